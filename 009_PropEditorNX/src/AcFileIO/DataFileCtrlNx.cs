using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX シリーズ設定ファイル入出力
    /// </summary>
    public class DataFileCtrlNx : DataFileCtrl
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">機種</param>
        /// <param name="dataVersion">データバージョン</param>
        protected DataFileCtrlNx(string model, int dataVersion)
            : base(model, dataVersion)
        {
        }

        /// <summary>
        /// 設定値に変更があるか
        /// </summary>
        /// <param name="recProp">編集中のデータ</param>
        /// <param name="recPropOrigin">読込時のデータ</param>
        /// <returns>true: 変更あり</returns>
        public bool IsChangeItem(RecProperties recProp, RecProperties recPropOrigin)
        {
            return !recProp.IsSameValues(recPropOrigin);
        }
    }
}
