namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 機器コンポーネントの共通インタフェース
    /// </summary>
    public interface IEquipment
    {
        /// <summary>
        /// 機器タイプ情報を取得する
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="defaultValue">未定義時の値（null なら未定義は ArgumentException）</param>
        string GetInfo(string key, object defaultValue);
    }
}
