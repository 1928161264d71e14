/*
 * Gives every caller one process-wide manager whose ASDB property always returns the same
 * RegistryObject.
 */
namespace Lorvolin.Bus.Asx.Logic.RegistryRemoteObject
{
    /// <summary>
    /// レジストリアクセスオブジェクトの取得
    /// </summary>
    /// <remarks>
    /// 元は別プロセスのサーバへのリモートオブジェクト。ここではプロセス内でレジストリ（Mono では ~/.mono/registry）を直接読む。
    /// </remarks>
    public class RegistryRemoteObjectManager
    {
        /// <summary>
        /// Created by the static initializer, not lazily on the first Instance call.
        /// </summary>
        private static readonly RegistryRemoteObjectManager _instance = new RegistryRemoteObjectManager();
        /// <summary>
        /// One reader for the lifetime of the process.
        /// </summary>
        private readonly RegistryObject _asdb = new RegistryObject();

        /// <summary>インスタンス</summary>
        public static RegistryRemoteObjectManager Instance
        {
            get { return _instance; }
        }

        /// <summary>レジストリアクセスオブジェクト</summary>
        public RegistryObject ASDB
        {
            get { return _asdb; }
        }
    }
}
