/*
 * Stores one record of LPR missing-data counts: a number, an area, the BreforTime text and a miss
 * count. The constructor sets the numbers to zero and the text to an empty string.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// LPR取りこぼしデータ数格納用
    /// </summary>
    public class LprMissingDataInfo
    {
        private int m_No;
        private int m_Area;
        /// <summary>
        /// BreforTime is a plain string with no format check, so any text can be stored in it.
        /// </summary>
        private string m_BreforTime;
        private int m_MisCount;

        public int No
        {
            get { return m_No; }
            set { m_No = value; }
        }

        public int Area
        {
            get { return m_Area; }
            set { m_Area = value; }
        }
        public string BreforTime
        {
            get { return m_BreforTime; }
            set { m_BreforTime = value; }
        }

        public int MisCount
        {
            get { return m_MisCount; }
            set { m_MisCount = value; }
        }

        public LprMissingDataInfo()
        {
            m_No = 0;
            m_Area = 0;
            m_BreforTime = string.Empty;
            m_MisCount = 0;
        }
    }
}
