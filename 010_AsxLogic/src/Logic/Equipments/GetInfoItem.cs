using System.Collections.Generic;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 機器情報（GetInfo CGI の解析結果）
    /// </summary>
    public class GetInfoItem
    {
        /// <summary>カタログ名</summary>
        public string CatalogName { get; set; }
        /// <summary>表示用カタログ名</summary>
        public string DispCatalogName { get; set; }
        /// <summary>ベースカタログ名</summary>
        public string BaseCatalogName { get; set; }
        /// <summary>バージョン</summary>
        public string Version { get; set; }
        /// <summary>MAC アドレス</summary>
        public string MacAddress { get; set; }
        /// <summary>AI プライバシーガード</summary>
        public int AIPrivacyGuard { get; set; }
        /// <summary>4 ストリーム切り出し対応</summary>
        public bool Crop4stream { get; set; }
        /// <summary>拡張機能一覧</summary>
        public IEnumerable<string> ExtFunctions { get; set; }
    }
}
