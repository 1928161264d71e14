using Lorvolin.Bus.Asx.FW.DateLib;

namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// 検索結果 1 件
    /// </summary>
    public class SearchResultItem
    {
        /// <summary>装置ID</summary>
        public int EquipmentId { get; set; }
        /// <summary>カメラID</summary>
        public int CameraId { get; set; }
        /// <summary>チャンネル番号</summary>
        public int ChannelId { get; set; }
        /// <summary>録画日時</summary>
        public AsDateTime RecordDateTime { get; set; }
        /// <summary>フレーム番号</summary>
        public int FrameNo { get; set; }
        /// <summary>録画トリガ</summary>
        public string RecordTrigger { get; set; }
        /// <summary>テキスト有無</summary>
        public int TextExistence { get; set; }
        /// <summary>レコード番号</summary>
        public string RecordNo { get; set; }
        /// <summary>ファイル名</summary>
        public string FileName { get; set; }
        /// <summary>ストリーム種別</summary>
        public int StreamType { get; set; }
    }
}
