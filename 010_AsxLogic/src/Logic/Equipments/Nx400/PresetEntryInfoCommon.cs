namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// プリセット登録結果情報
    /// </summary>
    public class PresetEntryInfoCommon
    {
        /// <summary>登録結果</summary>
        public PresetEntryResult Result { get; set; }
    }
}
