namespace Lorvolin.Bus.Asx.Logic.ASDBRemoteObject
{
    /// <summary>
    /// ASM300 DB アクセスオブジェクトの取得
    /// </summary>
    /// <remarks>
    /// 元は別プロセスの DB サーバへのリモートオブジェクト。ここではプロセス内で SQLite の DB を直接読む（Logic.AsDB）。
    /// </remarks>
    public class ASDBRemoteObjectManager
    {
        private static readonly ASDBRemoteObjectManager _instance = new ASDBRemoteObjectManager();
        private readonly ASDBObject _asdb = new ASDBObject();

        /// <summary>インスタンス</summary>
        public static ASDBRemoteObjectManager Instance
        {
            get { return _instance; }
        }

        /// <summary>DB アクセスオブジェクト</summary>
        public ASDBObject ASDB
        {
            get { return _asdb; }
        }
    }
}
