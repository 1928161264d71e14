using System;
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
    }
}
