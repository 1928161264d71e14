/*
 * Event arguments holding only the message id of an alarm to delete; the id is set once by the
 * constructor, is not checked for null and is exposed read-only.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// アラーム通知要求。
    /// </summary>
    public class AlarmDeleteEventArgs : EventArgs
    {
        private string _messageId;

        /// <summary>
        /// リピートアラーム
        /// </summary>
        /// <param name="messageId"></param>
        public AlarmDeleteEventArgs(string messageId)
        {
            _messageId = messageId;
        }

        public string MessageId
        {
            get { return _messageId; }
        }
    }
}
