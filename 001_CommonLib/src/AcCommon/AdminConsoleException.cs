/*
 * Defines the console's exception type, which carries an integer error code and, optionally, the
 * Windows Forms control the error relates to. Constructors that take only a message, an inner
 * exception or nothing set the code to -1. The constructors that take a code store it as given.
 * Only the (int, Control) constructor records a control, so ErrorControl is null for every other
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;


namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    [Serializable]
    public class AdminConsoleException : System.Exception
    {
        /// <summary>
        /// Restores the base exception state from serialized data, but sets the code to -1 rather
        /// than reading a stored value back.
        /// </summary>
        protected AdminConsoleException(SerializationInfo info, StreamingContext context):base(info, context)
        {
            m_errorCode = -1;
        } 

        public AdminConsoleException(string message, Exception err) : base(message, err)
        {
            m_errorCode = -1;
        }
        public AdminConsoleException(string message) : base(message)
        {
            m_errorCode = -1;
        }

        public AdminConsoleException(int errorCode,Exception err):base(String.Empty,err)
        {
            m_errorCode = errorCode;
        }
        public AdminConsoleException(int errorCode, Control errCtrl)
        {
            m_errorCode      = errorCode;
            m_errorControl   = errCtrl;
        }
        public AdminConsoleException(int errorCode)
        {
            m_errorCode = errorCode;
        }
        public AdminConsoleException()
        {
            m_errorCode = -1;
        }

        private int m_errorCode;
        public int ErrorCode
        {
            get
            {
                return m_errorCode;
            }
        }

        private Control m_errorControl;
        public Control ErrorControl
        {
            get
            {
                return m_errorControl;
            }
        }
    }
}
