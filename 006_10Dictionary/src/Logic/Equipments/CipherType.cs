namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 暗号化タイプ列挙型
    /// </summary>
    public enum CipherType
    {
        /// <summary>
        /// 暗号化通信ではない(Off)
        /// </summary>
        Off = 0 ,

        /// <summary>
        /// 暗号化通信(On)
        /// </summary>
        On = 1
    }
}
