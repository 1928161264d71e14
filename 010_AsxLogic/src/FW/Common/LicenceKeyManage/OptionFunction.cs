namespace Lorvolin.Bus.Asx.FW.Common.LicenceKeyManage
{
    /// <summary>
    /// ライセンスキーで許諾されるオプション機能（ConstantManager.OptionList に許諾済みのものが入る）
    /// </summary>
    public enum OptionFunction
    {
        /// <summary>VideoInsight IP Server 接続</summary>
        VI,
        /// <summary>Mikami 旋回台の制御（ワイパー・ライト等）</summary>
        Mikami,
    }
}
