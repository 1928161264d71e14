using Lorvolin.Bus.Asx.Logic.Equipments;
using System;
using System.Collections.ObjectModel;
using System.Threading;

namespace Lorvolin.Bus.Asx.Gui.ASMDownloadQueue
{
    /// <summary>
    /// ダウンロード対象情報モデル
    /// </summary>
    public class DownloadInformationModel
    {
        #region 定義

        /// <summary>
        /// ファイル種別
        /// </summary>
        public enum FileTypes
        {
            MP4,
            EFP
        }

        /// <summary>
        /// ダウンロード種別（要求種別：NONE/DOWNLOAD/BACKUP、ダウンロード方式：HTTP/FTP）
        /// </summary>
        public enum DownloadType
        {
            /// <summary>
            /// One enum serves two roles. The constructor takes NONE, DOWNLOAD or BACKUP as the
            /// request kind, while DownloadMethodType is set to HTTP or FTP.
            /// </summary>
            NONE,
            DOWNLOAD,
            BACKUP,
            HTTP,
            FTP
        }

        /// <summary>
        /// ダウンロード結果
        /// </summary>
        public enum DownloadResults
        {
            /// <summary>
            /// DownloadQueueModel files each item by this value: NotYet and Loading in the target
            /// list, NG and FailedToBurn in the error list, Canceled in the cancel list. OK and
            /// NoData stay only in history, and only they may be trimmed from it.
            /// </summary>
            NotYet,         //!< 未ダウンロード
            Loading,        //!< ダウンロード中
            OK,             //!< ダウンロード終了
            NG,             //!< ダウンロード失敗
            NoData,         //!< 対象無し
            Canceled,       //!< 中止
            FailedToBurn    //!< データ書出し失敗
        }

        #endregion

        /// <summary>
        /// 採番（受付順）
        /// </summary>
        private static int _sequence = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="equipmentId">機器ID</param>
        /// <param name="dirPath">ダウンロード先フォルダ名</param>
        /// <param name="saveFileName">保存ファイル名</param>
        /// <param name="downloadFileName">ダウンロードファイル名</param>
        /// <param name="fileType">ファイル種別</param>
        /// <param name="viewerOn">レコ映像取りこみ</param>
        /// <param name="audioOn">音声ダウンロード</param>
        /// <param name="reservedSD">予約SD</param>
        /// <param name="recorderName">レコーダ名（ASM300側の表示用）</param>
        /// <param name="cameraName">カメラ名（ASM300側の表示用）</param>
        /// <param name="downloadList">カメラSDダウンロードリスト</param>
        /// <param name="uid">UID</param>
        /// <param name="channel">channel</param>
        /// <param name="nameChanged">保存ファイル名変更要求</param>
        /// <param name="cameraCH">Camera CH</param>
        /// <param name="downloadType">要求種別（NONE/DOWNLOAD/BACKUP）</param>
        public DownloadInformationModel(
            int equipmentId,
            string dirPath,
            string saveFileName,
            string downloadFileName,
            FileTypes fileType,
            bool viewerOn,
            bool audioOn,
            bool reservedSD,
            string recorderName,
            string cameraName,
            Collection<SDDownloadInfo> downloadList,
            string uid,
            string channel,
            bool nameChanged,
            int cameraCH,
            DownloadType downloadType)
        {
            // 受付順に並ぶID（Download履歴のキー）
            Id = Interlocked.Increment(ref _sequence).ToString("D10");
            // The Id set above is zero-padded to ten digits so the string keys of the sorted
            // history follow arrival order, e.g. 9 gives "0000000009" before 10 gives
            // "0000000010". The counter is static and Interlocked, so two threads never get the
            // same number.
            EquipmentId = equipmentId;
            DirPath = dirPath;
            SaveFileName = saveFileName;
            DownloadFileName = downloadFileName;
            ViewerOn = viewerOn;
            AudioOn = audioOn;
            ReservedSD = reservedSD;
            // The caller's collection is kept, not copied. Null lets the queue pick the camera
            // command from the device's capability; a non-null list always selects the CGI
            // command.
            DownloadList = downloadList;
            Uid = uid;
            Channel = channel;
            NameChanged = nameChanged;
            CameraCH = cameraCH;

            // ダウンロード要求はHTTPを試み（判定NGでFTPへ切替）、それ以外（未指定・バックアップ）はFTP
            DownloadMethodType = (downloadType == DownloadType.DOWNLOAD) ? DownloadType.HTTP : DownloadType.FTP;
            // Every item starts NotYet, the state the queue expects for a fresh entry in its
            // target list.
            DownloadResult = DownloadResults.NotYet;
        }

        /// <summary>
        /// Download情報ID
        /// </summary>
        public String Id { get; private set; }

        /// <summary>
        /// 機器ID
        /// </summary>
        public int EquipmentId { get; private set; }

        /// <summary>
        /// ダウンロード先フォルダ名
        /// </summary>
        public String DirPath { get; private set; }

        /// <summary>
        /// 保存ファイル名
        /// </summary>
        public String SaveFileName { get; private set; }

        /// <summary>
        /// ダウンロードファイル名
        /// </summary>
        public String DownloadFileName { get; private set; }

        /// <summary>
        /// レコ映像取りこみ
        /// </summary>
        public bool ViewerOn { get; private set; }

        /// <summary>
        /// 音声ダウンロード
        /// </summary>
        public bool AudioOn { get; private set; }

        /// <summary>
        /// 予約SD
        /// </summary>
        public bool ReservedSD { get; private set; }

        /// <summary>
        /// カメラSDダウンロードリスト
        /// </summary>
        public Collection<SDDownloadInfo> DownloadList { get; private set; }

        /// <summary>
        /// UID
        /// </summary>
        public String Uid { get; private set; }

        /// <summary>
        /// channel
        /// </summary>
        public String Channel { get; private set; }

        /// <summary>
        /// 保存ファイル名変更要求
        /// </summary>
        public bool NameChanged { get; private set; }

        /// <summary>
        /// Camera CH
        /// </summary>
        public int CameraCH { get; private set; }

        /// <summary>
        /// ダウンロード方式（HTTP/FTP）
        /// </summary>
        public DownloadType DownloadMethodType { get; set; }

        /// <summary>
        /// ダウンロード結果
        /// </summary>
        public DownloadResults DownloadResult { get; set; }
    }
}
