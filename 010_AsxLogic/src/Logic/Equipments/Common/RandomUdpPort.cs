/*
 * Keeps, under a lock, the highest UDP port reported as in use, so concurrent callers record ports
 * without losing updates.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 映像受信に使う UDP ポートの管理（WebMedia と他の受信で同じポートを使わないよう、使用中の最後のポートを覚える）
    /// </summary>
    public static class RandomUdpPort
    {
        private static readonly object _lock = new object();
        private static int _curPort;

        /// <summary>
        /// 使用中のポートを記録する（次に割り当てるポートはこれより後から探す）
        /// </summary>
        public static void SetCurPort(int port)
        {
            lock (_lock)
            {
                // Only raises the mark. The field starts at 0, so a port at or below the stored
                // one, including 0 or a negative value, is ignored.
                if (port > _curPort)
                {
                    _curPort = port;
                }
            }
        }
    }
}
