/*
 * Holds one row of LPR advice output as four strings: a project name, its value, a color and the
 * advice text. Every field starts as an empty string rather than null, so readers need no null
 * check until a setter assigns null.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// LPRアドバイス結果出力用
    /// </summary>
    public class LprAdviceInfo
    {
        private string m_ProjectName;
        private string m_Value;
        /// <summary>
        /// Color is kept as plain text, and nothing here parses or checks it.
        /// </summary>
        private string m_Color;
        private string m_Advice;

        public string ProjectName
        {
            get {return m_ProjectName;}
            set {m_ProjectName = value;}
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public string Color
        {
             get {return m_Color;}
            set {m_Color = value;}
        }
        public string Advice 
        {
             get {return m_Advice;}
            set {m_Advice = value;}
        }

        public LprAdviceInfo()
        {
            m_ProjectName = string.Empty;
            m_Value = string.Empty;
            m_Color = string.Empty;
            m_Advice = string.Empty;
        }
    }
}
