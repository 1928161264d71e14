/*
 * Converts device setting codes to and from their display strings by searching tables of
 * LanguageItemInfo entries, each pairing an int Value with a ValueStr. The tables start empty and
 * are filled or replaced through the public properties, so every lookup fails until a caller
 * assigns them. Each Get method first rejects an enum argument at or above its MAX member. It then
 * picks the table for that key and scans it in list order, so the first matching entry wins when a
 * string or value appears twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    public class ItemWordCtrl
    {
        private List<LanguageItemInfo> m_ModelPropertyString;                            // 適用機種文字列テーブル
        private List<LanguageItemInfo> m_RecorderModelPropertyString;                    // 録画機器機種文字列テーブル

        /// <summary>
        /// Each dictionary holds one list per property enum value, and a property with no key
        /// behaves as having no strings, so every lookup against it returns false.
        /// </summary>
        private Dictionary<DevSettingData.DeviceProperty, List<LanguageItemInfo>> m_PropertyString;      // 設定値文字列  
        private Dictionary<DevSettingData.DevicePropertyCh, List<LanguageItemInfo>> m_PropertyString_Ch;      // 設定値文字列(チャンネル指定)   
        private Dictionary<DevSettingData.DateTimeProperty, List<LanguageItemInfo>> m_DateTimeString;    //日時情報文字列

        /// <summary>
        /// 適用機種文字列テーブルプロパティ
        /// </summary>
        public List<LanguageItemInfo> ModelProperty
        {
            get { return m_ModelPropertyString; }
            set { m_ModelPropertyString = value; }
        }

        /// <summary>
        /// 録画機器機種文字列テーブルプロパティ
        /// </summary>
        public List<LanguageItemInfo> RecorderModelProperty
        {
            get { return m_RecorderModelPropertyString; }
            set { m_RecorderModelPropertyString = value; }
        }

        /// <summary>
        /// Setters replace a whole table rather than merging into it, and assigning null makes
        /// later lookups on that table throw a NullReferenceException.
        /// </summary>
        public Dictionary<DevSettingData.DeviceProperty, List<LanguageItemInfo>> PropertyString
        {
            get { return m_PropertyString; }
            set { m_PropertyString = value; }
        }

        public Dictionary<DevSettingData.DevicePropertyCh, List<LanguageItemInfo>> PropertyString_Ch
        {
            get { return m_PropertyString_Ch; }
            set { m_PropertyString_Ch = value; }
        }

        public Dictionary<DevSettingData.DateTimeProperty, List<LanguageItemInfo>> DateTimeString
        {
            get { return m_DateTimeString; }
            set { m_DateTimeString = value; }
        }

        /// <summary>
        /// Every table starts empty rather than null, so lookups on a fresh instance fail by
        /// returning false or an empty string instead of throwing.
        /// </summary>
        public ItemWordCtrl()
        {
            m_ModelPropertyString = new List<LanguageItemInfo>();
            m_RecorderModelPropertyString = new List<LanguageItemInfo>();
            m_PropertyString = new Dictionary<DevSettingData.DeviceProperty, List<LanguageItemInfo>>();
            m_PropertyString_Ch = new Dictionary<DevSettingData.DevicePropertyCh, List<LanguageItemInfo>>();
            m_DateTimeString = new Dictionary<DevSettingData.DateTimeProperty, List<LanguageItemInfo>>();
        }

        /// <summary>
        /// Returns the ValueStr of the first model entry whose Value equals the enum cast to int.
        /// An out-of-range model and a model with no entry both give string.Empty, so callers
        /// cannot tell these cases apart. Example: entries (1,"A") then (1,"B") make model 1 return
        /// "A".
        /// </summary>
        public string GetModelString(ModelCamera model)
        {
            // Only values at or above MA_MAX are rejected here, and any other value, including a
            // negative one, goes on to the search.
            if (model >= ModelCamera.MA_MAX)
            {
                return string.Empty;
            }
            int count;
            string retModel = string.Empty;
            for (count = 0; count < m_ModelPropertyString.Count; count++)
            {
                if (m_ModelPropertyString[count].Value == (int)model)
                {
                    retModel = m_ModelPropertyString[count].ValueStr;
                    break;
                }
            }
            return retModel;
        }

        /// <summary>
        /// Maps a display string to its setting value, but accepts the value only if it is listed
        /// in paramRange for this property. Text is matched by string.CompareTo returning zero, and
        /// a null strItem never matches. The scan does not stop at the first text match, because
        /// entries whose value is out of range are skipped. Example: entries ("Auto",0) and
        /// ("Auto",3) with range {3} set intItem to 3. A null paramRange, or one without the key,
        /// returns false with intItem unchanged.
        /// </summary>
        public bool GetItemStringValue(DevSettingData.DeviceProperty deviceProperty, string strItem, Dictionary<int, List<int>> paramRange, ref int intItem)
        {
            bool retBool = true;

            if (deviceProperty >= DevSettingData.DeviceProperty.DP_MAX)
            {
                return false;
            }

            // paramRange is keyed by the property's int cast, not the enum, so callers must build
            // it with the same numbering.
            if (paramRange != null && paramRange.ContainsKey((int)deviceProperty))
            {
                List<int> rangeList = paramRange[(int)deviceProperty];

                if (m_PropertyString.ContainsKey(deviceProperty) == retBool)
                {
                    List<LanguageItemInfo> propertyString = m_PropertyString[deviceProperty];
                    for (int count = 0; count < propertyString.Count; count++)
                    {
                        if (propertyString[count].ValueStr.CompareTo(strItem) == 0)
                        {
                            if (rangeList.Contains(propertyString[count].Value) == retBool)
                            {
                                intItem = propertyString[count].Value;
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Does the same string-to-value search without a range check: the first entry whose
        /// ValueStr equals strItem supplies intItem, and false leaves intItem as it was.
        /// </summary>
        public bool GetItemStringValue(DevSettingData.DeviceProperty deviceProperty, string strItem, ref int intItem)
        {
            bool retBool = true;

            if (deviceProperty >= DevSettingData.DeviceProperty.DP_MAX)
            {
                return false;
            }

            if (m_PropertyString.ContainsKey(deviceProperty) == retBool)
            {
                List<LanguageItemInfo> propertyString = m_PropertyString[deviceProperty];
                for (int count = 0; count < propertyString.Count; count++)
                {
                    if (propertyString[count].ValueStr.CompareTo(strItem) == 0)
                    {
                        intItem = propertyString[count].Value;
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 設定値文字列テーブルプロパティ(チャンネル指定)
        /// </summary>
        /// <param name="deviceProperty"></param>
        /// <param name="value"></param>
        /// <param name="strValue"></param>
        /// <param name="nChNo"></param>
        /// <returns></returns>
        public bool GetItemStringValue(DevSettingData.DevicePropertyCh deviceProperty, Int32 value, ref string strValue, int nChNo)
        {
            bool retBool = true;

            if (deviceProperty >= DevSettingData.DevicePropertyCh.DC_MAX)
            {
                return false;
            }

            // Only channel numbers 0, 1 and 2 go on, and any other returns false with strValue
            // untouched. The channel number does not pick a table: every accepted channel searches
            // the same PropertyString_Ch list.
            if ((nChNo == 0) || (nChNo == 1) || (nChNo == 2))
            {
                // Cleared before the search so that a failed lookup for an accepted channel yields
                // an empty string rather than the caller's old text.
                strValue = string.Empty;
                if (this.PropertyString_Ch.ContainsKey(deviceProperty) == retBool)
                {
                    List<LanguageItemInfo> propertyString = this.PropertyString_Ch[deviceProperty];
                    for (int count = 0; count < propertyString.Count; count++)
                    {
                        if (propertyString[count].Value == value)
                        {
                            strValue = propertyString[count].ValueStr;
                            return true;
                        }
                    }
                }
                return false;
            }
            return false;

        }

        /// <summary>
        /// 設定値文字列テーブルプロパティ
        /// </summary>
        /// <param name="deviceProperty"></param>
        /// <param name="value"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public bool GetItemStringValue(DevSettingData.DeviceProperty deviceProperty, int value, ref string strValue)
        {
            bool retBool = true;

            if (deviceProperty >= DevSettingData.DeviceProperty.DP_MAX)
            {
                return false;
            }

            // Cleared only after the range check, so an out-of-range property leaves strValue
            // unchanged, while a missing table or unmatched value returns false with strValue
            // empty. Example: entries (0,"Off") and (1,"On") with value 1 give "On".
            strValue = string.Empty;
            
            if (this.PropertyString.ContainsKey(deviceProperty) == retBool)
            {
                List<LanguageItemInfo> propertyString = this.PropertyString[deviceProperty];
                for (int count = 0; count < propertyString.Count; count++)
                {
                    if (propertyString[count].Value == value)
                    {
                        strValue = propertyString[count].ValueStr;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 日時情報文字列テーブルプロパティ
        /// </summary>
        /// <param name="deviceProperty"></param>
        /// <param name="strItem"></param>
        /// <param name="intItem"></param>
        /// <returns></returns>
        public bool GetDateTimeStringValue(DevSettingData.DateTimeProperty deviceProperty, string strItem, ref int intItem)
        {
            bool retBool = true;

            if (deviceProperty >= DevSettingData.DateTimeProperty.DT_MAX)
            {
                return false;
            }

            // Returns early when the property has no table, then scans it like the string-to-value
            // overload: the first ValueStr equal to strItem gives intItem.
            List<LanguageItemInfo> propertyString = null;

            if (m_DateTimeString.ContainsKey(deviceProperty) == retBool)
            {
               propertyString = m_DateTimeString[deviceProperty];
            }
            else
            {
                return false;
            }

            for (int count = 0; count < propertyString.Count; count++)
            {
                if (propertyString[count].ValueStr.CompareTo(strItem) == 0)
                {
                    intItem = propertyString[count].Value;
                    return true;
                }
            }

            return false;
        }       
     
        /// <summary>
        /// プロパティ文字列テーブル
        /// </summary>
        /// <param name="type"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool GetPropertyStringTable(DevSettingData.DeviceProperty type, ref List<LanguageItemInfo> list)
        {
            bool retBool = true;
            
            if (type >= DevSettingData.DeviceProperty.DP_MAX)
            {
                return false;
            }

            if (m_PropertyString.ContainsKey(type) == retBool)
            {
                // The caller receives the stored list itself, not a copy, so adding or removing
                // entries through it changes what later lookups see. On false, list keeps whatever
                // the caller passed in.
                list = m_PropertyString[type];
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 日時情報文字列テーブル取得
        /// </summary>
        /// <param name="type"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool GetDateTimeStringTable(DevSettingData.DateTimeProperty type, ref List<LanguageItemInfo> list)
        {
            bool retBool = true;

            if (type >= DevSettingData.DateTimeProperty.DT_MAX)
            {
                return false;
            }

            if (m_DateTimeString.ContainsKey(type) == retBool)
            {
                // As with property tables, the returned list is the one held in m_DateTimeString,
                // so changes made through it are shared.
                list = m_DateTimeString[type];
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
