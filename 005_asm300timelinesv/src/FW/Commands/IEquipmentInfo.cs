using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;

namespace Lorvolin.Bus.Asx.FW.Commands
{
    /// <summary>
    /// 機器情報コマンド（コマンド種別 "EquipmentInfo"）
    /// </summary>
    public interface IEquipmentInfo : ICommand
    {
        /// <summary>登録機器の一覧を取得する（0: 成功）</summary>
        int GetEquipmentList(ref Collection<EquipmentModel> equipmentList);
    }
}
