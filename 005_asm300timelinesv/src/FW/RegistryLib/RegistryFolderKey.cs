/*
 * Reads string settings from one named settings folder: the name is fixed at construction, and
 * each read passes it with the value name to the ASDB object of
 * RegistryRemoteObjectManager.Instance.
 */
using Lorvolin.Bus.Asx.Logic.RegistryRemoteObject;

namespace Lorvolin.Bus.Asx.FW.RegistryLib
{
    /// <summary>
    /// ASM300 の設定値フォルダ 1 つ
    /// </summary>
    public class RegistryFolderKey
    {
        private readonly string _folder;

        /// <summary>コンストラクタ</summary>
        /// <param name="folder">フォルダ名</param>
        public RegistryFolderKey(string folder)
        {
            _folder = folder;
        }

        /// <summary>文字列値を読む（未設定は空文字）</summary>
        public string GetStringValue(string name)
        {
            return RegistryRemoteObjectManager.Instance.ASDB.GetStringRegistry(_folder, name);
        }
    }
}
