/*
 * Holds one row of the download history for display. The ID and result are copied from the
 * download model when the row is built, so they do not follow later changes to that model. Only
 * the check state can change afterwards, and changing it raises PropertyChanged so that a bound
 * view updates.
 */
using System;
using System.ComponentModel;

namespace Lorvolin.Bus.Asx.Gui.ASMDownloadQueue
{
    /// <summary>
    /// Download履歴 1行分の表示モデル
    /// </summary>
    public class DownloadQueueViewModel : INotifyPropertyChanged
    {
        private bool _isChecked;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="info">Download情報</param>
        /// <param name="isChecked">チェック状態</param>
        public DownloadQueueViewModel(DownloadInformationModel info, bool isChecked)
        {
            Id = info.Id;
            Result = info.DownloadResult;
            _isChecked = isChecked;
        }

        /// <summary>
        /// Download情報ID
        /// </summary>
        public String Id { get; private set; }

        /// <summary>
        /// ダウンロード結果
        /// </summary>
        public DownloadInformationModel.DownloadResults Result { get; private set; }

        /// <summary>
        /// チェック状態
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // If the new value equals the current one, nothing happens and no event is raised,
                // so listeners are told only about real changes.
                if (_isChecked != value)
                {
                    _isChecked = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsChecked"));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
