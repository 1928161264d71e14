/*
 * Carries an eRET code as ErrorCode and the word id that was requested, as thrown by
 * WordingCtrl.GetWord(int). ErrorMessage is always empty, since only the constructor sets it.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    [Serializable]
    public class WordingException : AdminConsoleException
    {
        public WordingException(int errorCode, int wordId)
            : base(errorCode)
        {
            m_wordId = wordId;
            m_errMsg = string.Empty;
        }

        private string m_errMsg;
        public string ErrorMessage
        {
            get
            {
                return m_errMsg;
            }
        }

        private int m_wordId;
        public int WordId
        {
            get
            {
                return m_wordId;
            }
        }
    }
}
