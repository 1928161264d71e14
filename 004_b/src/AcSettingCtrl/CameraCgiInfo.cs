/*
 * Carries one camera CGI item as three values: an integer kind, an integer setting number and a
 * value of any type. The constructor fills all three at once, and each property afterwards reads
 * or replaces its field directly, with no checks.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// カメラCGI情報を保持
    /// </summary>
    public class CameraCgiInfo
    {
        private int m_CgiKind;
        private int m_CgiParam;
        /// <summary>
        /// Typed as object, so an int, a string or null can all be held here; a value type is boxed
        /// on the way in, and a reader must cast it back to the type it expects.
        /// </summary>
        private object m_CgiValue;

        /// <summary>
        /// cgiKind
        /// </summary>
        public int CgiKind
        {
            set
            {
                m_CgiKind = value;
            }
            get
            {
                return m_CgiKind;
            }
        }

        /// <summary>
        /// cgiParam
        /// </summary>
        public int CgiParam
        {
            set
            {
                m_CgiParam = value;
            }
            get
            {
                return m_CgiParam;
            }
        }

        /// <summary>
        /// カメラCGI値
        /// </summary>
        public object CgiValue
        {
            set
            {
                m_CgiValue = value;
            }
            get
            {
                return m_CgiValue;
            }
        }

        /// <summary>
        /// カメラCGI情報のコンストラクタ
        /// </summary>
        /// <param name="cgiKind">[in]ｾｯﾄ/ｹﾞｯﾄ/ﾘｽﾄ/（ｾｯﾄｵﾝﾘｰ/ｹﾞｯﾄｵﾝﾘｰ）</param>
        /// <param name="cgiParam">[in]カメラ設定番号</param>
        /// <param name="cgiValue">[in]カメラ設定値</param>
        public CameraCgiInfo(int cgiKind, int cgiParam, object cgiValue)
        {
            m_CgiKind   = cgiKind;
            m_CgiParam  = cgiParam;
            m_CgiValue  = cgiValue;
        }
    }
}
