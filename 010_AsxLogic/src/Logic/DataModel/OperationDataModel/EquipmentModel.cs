using System;
using System.Collections.Generic;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel
{
    /// <summary>
    /// 登録機器情報（ASM300 DB の T_MEQUIPMENT 1 行）
    /// </summary>
    [Serializable]
    public class EquipmentModel
    {
        /// <summary>装置ID</summary>
        public int EquipmentId { get; set; }
        /// <summary>カタログ名（機器タイプ）</summary>
        public string CatalogName { get; set; }
        /// <summary>バージョン</summary>
        public string VersionNo { get; set; }
        /// <summary>IP アドレス（ホスト名）</summary>
        public string IPAddress { get; set; }
        /// <summary>HTTP ポート番号</summary>
        public int HttpPortNo { get; set; }
        /// <summary>FTP ポート番号</summary>
        public int FtpPortNo { get; set; }
        /// <summary>ログインID</summary>
        public string EquipmentLoginId { get; set; }
        /// <summary>ログインパスワード</summary>
        public string EquipmentLoginPass { get; set; }
        /// <summary>HTTP プロキシを使うか</summary>
        public bool UseHttpFlag { get; set; }
        /// <summary>インターネットモード（FTP 使用）か</summary>
        public bool UseFtpFlag { get; set; }
        /// <summary>https で接続するか</summary>
        public bool SslFlag { get; set; }
        /// <summary>認証方式</summary>
        public HttpConnection.AuthenticationType Authentication { get; set; }
        /// <summary>1 画面の画面解像度</summary>
        public int LiveResolutionScreen1 { get; set; }
        /// <summary>4 画面の画面解像度</summary>
        public int LiveResolutionScreen4 { get; set; }
        /// <summary>フェールオーバーモード</summary>
        public int FailoverMode { get; set; }
        /// <summary>タイムゾーン（分、DB の既定と同じ 540）</summary>
        public int TimeZone { get; set; } = 540;
        /// <summary>機器種別（0: 録画装置）</summary>
        public int EquipmentType { get; set; }
        /// <summary>表示用カタログ名（品番）</summary>
        public string DispCatalogName { get; set; }
        /// <summary>タイムゾーン種別（0: サマータイム無し）</summary>
        public int TimeZoneType { get; set; }
        /// <summary>タイムゾーン地域（Windows のタイムゾーンID）</summary>
        public string TimeZoneArea { get; set; }
        /// <summary>サマータイム開始日時 1（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOnDateTime1 { get; set; }
        /// <summary>サマータイム終了日時 1（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOffDateTime1 { get; set; }
        /// <summary>サマータイム開始日時 2（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOnDateTime2 { get; set; }
        /// <summary>サマータイム終了日時 2（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOffDateTime2 { get; set; }
        /// <summary>サマータイム開始日時 3（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOnDateTime3 { get; set; }
        /// <summary>サマータイム終了日時 3（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOffDateTime3 { get; set; }
        /// <summary>サマータイム開始日時 4（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOnDateTime4 { get; set; }
        /// <summary>サマータイム終了日時 4（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOffDateTime4 { get; set; }
        /// <summary>サマータイム開始日時 5（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOnDateTime5 { get; set; }
        /// <summary>サマータイム終了日時 5（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOffDateTime5 { get; set; }
        /// <summary>サマータイム開始日時 6（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOnDateTime6 { get; set; }
        /// <summary>サマータイム終了日時 6（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOffDateTime6 { get; set; }
        /// <summary>サマータイム開始日時 7（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOnDateTime7 { get; set; }
        /// <summary>サマータイム終了日時 7（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOffDateTime7 { get; set; }
        /// <summary>サマータイム開始日時 8（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOnDateTime8 { get; set; }
        /// <summary>サマータイム終了日時 8（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOffDateTime8 { get; set; }
        /// <summary>サマータイム開始日時 9（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOnDateTime9 { get; set; }
        /// <summary>サマータイム終了日時 9（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOffDateTime9 { get; set; }
        /// <summary>サマータイム開始日時 10（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOnDateTime10 { get; set; }
        /// <summary>サマータイム終了日時 10（機器の現地時刻、無しは null）</summary>
        public DateTime? SummerOffDateTime10 { get; set; }
        /// <summary>チャンネル番号→カメラ</summary>
        public SortedList<int, CameraModel> CameraList { get; set; } = new SortedList<int, CameraModel>();
    }
}
