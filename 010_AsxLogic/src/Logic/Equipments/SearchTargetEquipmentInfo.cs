using System.Collections.Generic;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 検索対象の装置とカメラ
    /// </summary>
    public class SearchTargetEquipmentInfo
    {
        /// <summary>装置ID</summary>
        public int EquipmentId { get; set; }
        /// <summary>対象カメラIDの一覧</summary>
        public List<int> TargetCameraIdList { get; set; }
    }
}
