/*
 * Holds one camera's edited setting values, each with a change flag, together with the CGI texts
 * built for sending to that camera. Single values are stored as objects indexed up to
 * DeviceProperty.DP_MAX. Per-channel values sit in a second array whose first dimension is fixed
 * at 3 channels. The constructor sizes every array and starts both send lists empty. The character
 * checks test single characters of input text.
 */
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>カメラ設定情報
    /// </summary> <remarks>編集した設定値と変更フラグ、作成したCGI送信内容を保持する</remarks>
    public class DevSettingData {
        /// <summary>設定項目(m_PropertyValueの添字)
        /// </summary>
        public enum DeviceProperty {
            /// <summary>
            /// Length of m_PropertyValue and m_ValueChangeFlag, so every single-value index must be
            /// below 329.
            /// </summary>
            DP_MAX = 329
        }
        /// <summary>設定項目(chごと・m_PropertyValue_Chの添字)
        /// </summary>
        public enum DevicePropertyCh {
            /// <summary>
            /// Number of per-channel items kept for each channel.
            /// </summary>
            DC_MAX = 40
        }
        /// <summary>日時情報項目(DayTimeInfoの各項目)
        /// </summary>
        public enum DateTimeProperty {
            Month,
            Week,
            Weekday,
            Hour,
            AmPm,
            /// <summary>
            /// Counts the items above it; its value is 5.
            /// </summary>
            DT_MAX
        }

        /// <summary>設定項目内容</summary>
        public object[] m_PropertyValue;
        /// <summary>設定項目内容(chごと)</summary>
        public object[,] m_PropertyValue_Ch;
        /// <summary>プロパティ変更情報</summary>
        public bool[] m_ValueChangeFlag;
        /// <summary>プロパティ変更情報(chごと)</summary>
        public bool[,] m_ValueChangeFlag_Ch;

        /// <summary>機種(ModelCamera)</summary>
        public int m_ModelNo;
        /// <summary>機種種別(1:無線対応)</summary>
        public int m_ModelType;
        /// <summary>チャンネル数</summary>
        public int m_ChannelNum;
        /// <summary>撮像モード変更有無</summary>
        public bool m_ImageCaptureModeChangeFlag;

        /// <summary>CGI送信内容</summary>
        public List<SendCGIText> m_CgiSendTable;
        /// <summary>admin領域用CGI送信内容</summary>
        public List<SendCGIText> m_AdminCgiSendTable;
        /// <summary>admin登録有無</summary>
        public bool m_AdminRegistFlag;
        /// <summary>認証ユーザー名</summary>
        public string m_UserAuth_User;
        /// <summary>認証パスワード</summary>
        public string m_UserAuth_Password;
        /// <summary>IEEE802.1x設定情報</summary>
        public IEEE802_1xInfo m_IEEE802_1xInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DevSettingData() {
            // Values start as null and flags as false, meaning nothing has been edited.
            m_PropertyValue = new object[(int)DeviceProperty.DP_MAX];
            // The channel dimension is fixed at 3 and is not taken from m_ChannelNum, so a channel
            // index of 3 or more throws.
            m_PropertyValue_Ch = new object[3, (int)DevicePropertyCh.DC_MAX];
            m_ValueChangeFlag = new bool[(int)DeviceProperty.DP_MAX];
            m_ValueChangeFlag_Ch = new bool[3, (int)DevicePropertyCh.DC_MAX];
            // Both lists start empty, not null, so callers can add to them without checking.
            m_CgiSendTable = new List<SendCGIText>();
            m_AdminCgiSendTable = new List<SendCGIText>();
        }

        /// <summary>
        /// 文字がアルファベットか確認する
        /// </summary>
        public bool IsAlphaCheck(char chr) {
            // Only ASCII letters pass; full-width or accented letters return false.
            return (('a' <= chr) && ('z' >= chr)) || (('A' <= chr) && ('Z' >= chr));
        }

        /// <summary>
        /// 文字が数値か確認する
        /// </summary>
        public bool IsNumericCheck(char chr) {
            // Only ASCII digits 0 to 9 pass; full-width digits return false.
            return ('0' <= chr) && ('9' >= chr);
        }

        /// <summary>
        /// 文字が記号(effectの要素)か確認する
        /// </summary>
        public bool IsSignCheck(char chr, string effect) {
            // True when chr occurs anywhere in effect; a null effect throws instead of returning
            // false.
            return effect.IndexOf(chr) >= 0;
        }
    }
}
