/*
 * OK is zero, so it is also the default value of the type.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// プリセット登録結果
    /// </summary>
    public enum PresetEntryResult
    {
        OK = 0,
    }
}
