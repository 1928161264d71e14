namespace Lorvolin.Bus.Asx.FW.Common
{
    /// <summary>
    /// ASM300 のサービス種別
    /// </summary>
    public enum ASMServiceType
    {
        /// <summary>タイムラインサービス（asm300tlsrv.exe）</summary>
        TimeLine,
    }
}
