namespace Lorvolin.Bus.Asx.FW.Common
{
    /// <summary>
    /// 機器コマンドコンポーネントの共通インタフェース（EquipmentManager.QueryCommand で取得される）
    /// </summary>
    public interface ICommand
    {
    }
}
