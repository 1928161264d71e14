using System;

namespace Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel
{
    /// <summary>
    /// 録画情報（タイムライン DB の T_TIMELINEINFO 1 行）
    /// </summary>
    [Serializable]
    public class TimeLineInfoModel
    {
        /// <summary>機器の IP アドレス</summary>
        public string IpAddress { get; set; }
        /// <summary>ポート番号</summary>
        public int Port { get; set; }
        /// <summary>チャンネル番号</summary>
        public int Ch { get; set; }
        /// <summary>装置ID</summary>
        public int EquipmentId { get; set; }
        /// <summary>カメラID</summary>
        public int CameraId { get; set; }
        /// <summary>記録開始日時</summary>
        public DateTime Start { get; set; }
        /// <summary>記録終了日時</summary>
        public DateTime Fin { get; set; }
        /// <summary>タイムゾーン（"+0900"）</summary>
        public string Tzn { get; set; }
        /// <summary>記録間隔</summary>
        public int Interval { get; set; }
        /// <summary>サマータイム（"S" または " "）</summary>
        public string Dst { get; set; }
        /// <summary>記録原因</summary>
        public string Event { get; set; }
        /// <summary>記録形式</summary>
        public string Format { get; set; }
        /// <summary>画質</summary>
        public int Quality { get; set; }
        /// <summary>記録レート</summary>
        public string Rate { get; set; }
        /// <summary>テキスト有無（1: 有り）</summary>
        public int Ftext { get; set; }
        /// <summary>アラーム番号</summary>
        public string Alm { get; set; }
        /// <summary>音声有無（"A": 映像+音声、"V": 映像のみ）</summary>
        public string Av { get; set; }
    }
}
