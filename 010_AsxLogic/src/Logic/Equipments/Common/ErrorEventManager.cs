/*
 * A single shared publisher of network and system error events. Code that detects a fault calls a
 * Fire method, and every subscribed screen handler runs.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 障害イベントの通知先（画面側が購読する）
    /// </summary>
    public class ErrorEventManager
    {
        /// <summary>
        /// Created eagerly when the class is first used; callers reach it through Instance.
        /// </summary>
        private static readonly ErrorEventManager _instance = new ErrorEventManager();

        /// <summary>インスタンス</summary>
        public static ErrorEventManager Instance
        {
            get { return _instance; }
        }

        /// <summary>ネットワーク障害イベント</summary>
        public event EventHandler<NetworkErrorEventArgs> NetworkError;

        /// <summary>システム障害イベント</summary>
        public event EventHandler<SystemErrorEventArgs> SystemError;

        /// <summary>ネットワーク障害を通知する</summary>
        public void FireNetworkErrorEvent(NetworkErrorEventArgs e)
        {
            // Copying the delegate first means a handler removed between the null test and the
            // call cannot cause a null reference.
            EventHandler<NetworkErrorEventArgs> handler = NetworkError;
            if (handler != null)
            {
                // Handlers run one after another on the caller's thread; an exception from one
                // stops the rest and reaches the caller.
                handler(this, e);
            }
        }

        /// <summary>システム障害を通知する</summary>
        public void FireSystemErrorEvent(SystemErrorEventArgs e)
        {
            EventHandler<SystemErrorEventArgs> handler = SystemError;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
