/*
 * Pairs a language's display text with its integer kind; both are set by the constructor and can
 * be changed through properties that read or write the fields directly.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// 言語項目情報
    /// </summary>
    public class LanguageItemInfo
    {
        private string m_ValueStr;
        private int m_Value;

        /// <summary>
        /// 言語値
        /// </summary>
        public string ValueStr
        {
            set
            {
                m_ValueStr = value;
            }

            get
            {
                return m_ValueStr;
            }
        }

        /// <summary>
        /// 言語種別
        /// </summary>
        public int Value
        {
            set
            {
                m_Value = value;
            }

            get
            {
                return m_Value;
            }
        }

        /// <summary>
        /// 言語項目情報
        /// </summary>
        /// <param name="valuestr">言語値</param>
        /// <param name="val">言語種別</param>
        public LanguageItemInfo(string valuestr, int val)
        {
            // No empty-string default is applied here, so a null valuestr stays null and readers
            // of ValueStr must allow for it.
            this.m_ValueStr = valuestr;
            this.m_Value = val;
        }
    }
}
