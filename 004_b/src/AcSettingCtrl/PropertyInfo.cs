/*
 * Links an integer property value to the integer value used for the same setting on the camera
 * side. Both are set by the constructor and can be changed later through plain read-write
 * properties.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// プロパティ情報
    /// </summary>
    public class PropertyInfo
    {
        private int m_PropertyValue;
        private int m_CgiParamValue;

        /// <summary>
        /// プロパティ値
        /// </summary>
        public int PropertyValue
        {
            set
            {
                m_PropertyValue = value;
            }

            get
            {
                return m_PropertyValue;
            }
        }

        /// <summary>
        /// カメラからの情報値
        /// </summary>
        public int CgiParamValue
        {
            set
            {
                m_CgiParamValue = value;
            }

            get
            {
                return m_CgiParamValue;
            }
        }

        /// <summary>
        /// プロパティ情報
        /// </summary>
        /// <param name="propertyValue">プロパティ値</param>
        /// <param name="cgiParamValue">cgiパラメータの値</param>
        public PropertyInfo(int propertyValue, int cgiParamValue)
        {
            // Both integers are copied as given; no mapping between them is computed or checked
            // here, so the caller decides which property value goes with which camera value.
            this.m_PropertyValue = propertyValue;
            this.m_CgiParamValue = cgiParamValue;
        }
    }
}
