/*
 * Gives the name under which each ASM300 service type is registered.
 */
namespace Lorvolin.Bus.Asx.FW.Common
{
    /// <summary>
    /// ASM300 のサービス種別の拡張メソッド
    /// </summary>
    public static class ASMServiceTypeExtension
    {
        /// <summary>サービス名（サービスとして登録される名前）を返す</summary>
        public static string ServiceName(this ASMServiceType type)
        {
            switch (type)
            {
                case ASMServiceType.TimeLine:
                    return "ASM300 Time Line Service";
                default:
                    // Any other type uses its enum member name as is.
                    return type.ToString();
            }
        }
    }
}
