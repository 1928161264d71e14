namespace Lorvolin.Bus.Asx.FW.RegistryLib
{
    /// <summary>
    /// ASM300 の設定値フォルダ（レジストリ HKEY_CURRENT_USER\Software\Lorvolin\ASM300\(フォルダ)）
    /// </summary>
    /// <remarks>
    /// 読み出しは Logic.RegistryRemoteObject と同じレジストリ（Mono では ~/.mono/registry）。
    /// </remarks>
    public class RegistryFolder
    {
        private static readonly RegistryFolder _instance = new RegistryFolder();

        /// <summary>インスタンス</summary>
        public static RegistryFolder Instance
        {
            get { return _instance; }
        }

        /// <summary>フォルダを取得する</summary>
        /// <param name="folder">フォルダ名（例 "ASM300_Setting"）</param>
        public RegistryFolderKey GetKey(string folder)
        {
            return new RegistryFolderKey(folder);
        }
    }
}
