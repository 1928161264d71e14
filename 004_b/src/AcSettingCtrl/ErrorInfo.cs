/*
 * Pairs an integer error kind with the integer number of the property where the error lies; both
 * are set by the constructor and can be changed later through plain properties.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// エラー情報
    /// </summary>
    public class ErrorInfo
    {
        private int m_ErrType;
        private int m_ErrProperty;

        /// <summary>
        /// エラー種別
        /// </summary>
        public int ErrType
        {
            set
            {
                m_ErrType = value;
            }

            get
            {
                return m_ErrType;
            }
        }

        /// <summary>
        /// エラー位置（プロパティの番号を指す）
        /// </summary>
        public int ErrProperty
        {
            set
            {
                m_ErrProperty = value;
            }

            get
            {
                return m_ErrProperty;
            }
        }

        /// <summary>
        /// エラー情報
        /// </summary>
        /// <param name="errtype">エラー種別</param>
        /// <param name="errproperty">エラー位置（プロパティの番号を指す）</param>
        public ErrorInfo(int errtype, int errproperty)
        {
            // Values are stored as given, with no range check, so a negative or unknown number is
            // kept unchanged.
            this.m_ErrType = errtype;
            this.m_ErrProperty = errproperty;
        }
    }
}
