using System.Runtime.InteropServices;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// ＦＴＰ画像、音声ファイル一覧情報(登録実行用メニューテーブル削除対策)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FoFtpFileListInfoDisp
    {
        /// <summary>
        /// ファイルパス
        /// </summary>
        public string cFilePath;
        /// <summary>
        /// ファイルサイズ
        /// </summary>
        public int lFileSize;
        /// <summary>
        /// 作成日時
        /// </summary>
        public string cCreateTD;
        /// <summary>
        /// 最終アクセス日時
        /// </summary>
        public string cLastWriteTD;
        /// <summary>
        /// ファイル属性
        /// </summary>
        public int lFileAttributes;
        /// <summary>
        /// アラーム/イベント発生時刻(yyyy/mm/dd hh:nn:ss)
        /// </summary>
        public string cAlarmDate;
        /// <summary>
        /// アラーム/イベント発生種別
        /// </summary>
        public int lEventType;
        /// <summary>
        /// アラーム/イベント発生用ID
        /// </summary>
        public string cID;
        /// <summary>
        /// CGI発行用アラーム発生種別(ALM=アラーム、EVT=イベント)
        /// </summary>
        public string cSendCGIAlarmtype;
        /// <summary>
        /// 記録時間
        /// </summary>
        public string cRecTime;
        /// <summary>
        /// 記録サーバ端末
        /// </summary>
        public int sdDevice;
        /// <summary>
        /// 定義
        /// </summary>
        public string ivmdUserDeined;
    }
}
