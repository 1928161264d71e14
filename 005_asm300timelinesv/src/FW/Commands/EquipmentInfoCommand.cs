/*
 * Gets all registered equipment from the database and returns the database layer's result code.
 */
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;

namespace Lorvolin.Bus.Asx.FW.Commands
{
    /// <summary>
    /// 機器情報コマンド（ASM300 DB の登録機器）
    /// </summary>
    public class EquipmentInfoCommand : IEquipmentInfo
    {
        /// <summary>登録機器の一覧を取得する（0: 成功）</summary>
        public int GetEquipmentList(ref Collection<EquipmentModel> equipmentList)
        {
            // A new EquipmentInfo is made for each call and disposed when the call returns.
            using (EquipmentInfo equipmentInfo = new EquipmentInfo())
            {
                return equipmentInfo.GetEquipmentList(ref equipmentList);
            }
        }
    }
}
