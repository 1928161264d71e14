/*
 * Holds one section of equipment-type settings as a key/value map under a catalog name. Lookups
 * return null for a missing key. NewControl builds the video display control by reflection from
 * the class name stored under VideoControl.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 機器タイプ（EquipmentType.txt の 1 セクション）
    /// </summary>
    /// <remarks>
    /// 主なキー: Equipment（機器コンポーネントのクラス名）、VideoControl（映像表示コントロールのクラス名）、
    /// Command.(コマンド名)（コマンドコンポーネントのクラス名）、Models（この機器タイプに当たる機種名のカンマ区切り）、
    /// MaxCameraConnection、HealthCheckCgiId など機器ごとの値。
    /// </remarks>
    public class EquipmentType
    {
        private readonly Dictionary<string, string> _info;

        /// <summary>コンストラクタ</summary>
        public EquipmentType(string catalogName, Dictionary<string, string> info)
        {
            CatalogName = catalogName;
            _info = info;
        }

        /// <summary>カタログ名</summary>
        public string CatalogName { get; private set; }

        /// <summary>機器タイプ情報を取得する（未定義は null）</summary>
        public string GetInfo(string key)
        {
            string value;
            // A missing key gives null rather than an exception. Callers that need a required
            // value check for null themselves.
            return _info.TryGetValue(key, out value) ? value : null;
        }

        /// <summary>
        /// 映像表示コントロール（VideoControl のクラス）を生成する
        /// </summary>
        /// <param name="type">表示の種別（ボタン種別）</param>
        public Control NewControl(string type)
        {
            // The type is searched only in this assembly, and throwOnError is true. A class name
            // that is not found there therefore throws instead of returning null. A missing
            // VideoControl key passes null here, which also throws.
            Type controlType = typeof(EquipmentType).Assembly.GetType(GetInfo("VideoControl"), true);
            return (Control)Activator.CreateInstance(controlType);
        }
    }
}
