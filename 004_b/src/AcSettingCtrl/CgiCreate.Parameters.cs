/*
 * Turns edited camera settings into CGI parameter strings and queues them as SendCGIText requests.
 * Settings are read from the shared m_PropertyValue array, and m_ValueChangeFlag marks which
 * entries were edited. m_CgiParamNameSetTable maps each parameter kind to CgiParamInfo entries:
 * CgiParamName is a String.Format template, and the CgiParamValue/CgiValueName pair maps a
 * property value to the text that is sent. The request builders make fragments through the
 * CreateCGIParm family, join them with CombainCGIParms, name the request through GetCgiName and
 * add it to m_CgiSendTable, m_AdminCgiSendTable or a DevSettingData table. The helpers report an
 * unknown or unusable kind as status 2, and the builders pass that status straight back. RatioGet
 * and GetImageCaptureModeInfo instead derive display values from the same property array.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    public partial class CgiCreate
    {
        #region public メソッド
        /// <summary>
        /// 画像サイズから画像アスペクト比を取得する
        /// </summary>
        /// <param name="ratio"></param>
        public void RatioGet(ref eImageRatio ratio)
        {
            const bool TRUE = true;

            // [MJPEG-SimpleSetting]
            eJpegResolution MJPEG_RESOLUTION = eJpegResolution.Unknown;

            // [H264-SimpleSetting]
            eH264Resolution H264_RESOLUTION = eH264Resolution.Unknown;

            // The ratio tests below try the 4:3 list, then 16:9, then 1:1, and each accepts a
            // match on either the MJPEG or the H264 choice. A conflict therefore resolves in that
            // order: MJPEG 640x480 with H264 1920x1080 gives ImageRatio4_3. The 4:3 test also
            // accepts either resolution whose integer value is 0. When no list matches, ratio
            // keeps the Unknown set here.
            ratio = eImageRatio.Unknown;

            // [MJPEG-SimpleSetting]
            object MJPEGTable1 = m_PropertyValue[39];
            object MJPEGTable2 = m_PropertyValue[42];
            object MJPEGTable3 = m_PropertyValue[45];
            // A missing entry is replaced with a boxed -1 before the enum casts below, so those
            // casts always have a value to unbox.
            if (MJPEGTable1 == null)
            {
                MJPEGTable1 = -1;
            }
            if (MJPEGTable2 == null)
            {
                MJPEGTable2 = -1;
            }
            if (MJPEGTable3 == null)
            {
                MJPEGTable3 = -1;
            }

            // [H264-SimpleSetting]
            object H264Table1 = m_PropertyValue[64];
            object H264Table2 = m_PropertyValue[96];
            object H264Table3 = m_PropertyValue[115];
            object H264Table4 = m_PropertyValue[134];
            if (H264Table1 == null)
            {
                H264Table1 = -1;
            }
            if (H264Table2 == null)
            {
                H264Table2 = -1;
            }
            if (H264Table3 == null)
            {
                H264Table3 = -1;
            }
            if (H264Table4 == null)
            {
                H264Table4 = -1;
            }

            // [ValueChangeFlagを見て最初に有効な値を取得する]
            if ((TRUE == m_ValueChangeFlag[39]) &&
                (null != MJPEGTable1) && ((eJpegResolution)MJPEGTable1 != eJpegResolution.Unknown))
            {
                // The first of tables 39, 42 and 45 whose change flag is set and whose value is
                // not Unknown wins. Later tables are ignored even if they also changed. If none
                // qualifies, MJPEG_RESOLUTION stays Unknown.
                MJPEG_RESOLUTION = (eJpegResolution)MJPEGTable1;
            }
            else if ((TRUE == m_ValueChangeFlag[42]) &&
                     (null != MJPEGTable2) && ((eJpegResolution)MJPEGTable2 != eJpegResolution.Unknown))
            {
                MJPEG_RESOLUTION = (eJpegResolution)MJPEGTable2;
            }
            else if ((TRUE == m_ValueChangeFlag[45]) &&
                     (null != MJPEGTable3) && ((eJpegResolution)MJPEGTable3 != eJpegResolution.Unknown))
            {
                MJPEG_RESOLUTION = (eJpegResolution)MJPEGTable3;
            }

            // The same first-match rule picks H264_RESOLUTION from tables 64, 96, 115 and 134,
            // independently of the MJPEG choice. Example: flags 64 and 96 both set, with 64
            // holding Unknown, takes table 96's value.
            if ((TRUE == m_ValueChangeFlag[64]) &&
                (null != H264Table1) && ((eH264Resolution)H264Table1 != eH264Resolution.Unknown))
            {
                H264_RESOLUTION = (eH264Resolution)H264Table1;
            }
            else if ((TRUE == m_ValueChangeFlag[96]) &&
                     (null != H264Table2) && ((eH264Resolution)H264Table2 != eH264Resolution.Unknown))
            {
                H264_RESOLUTION = (eH264Resolution)H264Table2;
            }
            else if ((TRUE == m_ValueChangeFlag[115]) &&
                     (null != H264Table3) && ((eH264Resolution)H264Table3 != eH264Resolution.Unknown))
            {
                H264_RESOLUTION = (eH264Resolution)H264Table3;
            }
            else if ((TRUE == m_ValueChangeFlag[134]) &&
                     (null != H264Table4) && ((eH264Resolution)H264Table4 != eH264Resolution.Unknown))
            {
                H264_RESOLUTION = (eH264Resolution)H264Table4;
            }

            // [値により比率を判定する]
            if ((MJPEG_RESOLUTION == eJpegResolution.JpegResolution4000x3000) ||
                (MJPEG_RESOLUTION == eJpegResolution.JpegResolution3072x2304) ||
                (MJPEG_RESOLUTION == eJpegResolution.JpegResolution2560x1920) ||
                (MJPEG_RESOLUTION == eJpegResolution.JpegResolution2048x1536) ||
                (MJPEG_RESOLUTION == eJpegResolution.JpegResolution1600x1200) ||
                (MJPEG_RESOLUTION == eJpegResolution.JpegResolution1280x960) ||
                (MJPEG_RESOLUTION == eJpegResolution.JpegResolution800x600) ||
                (MJPEG_RESOLUTION == eJpegResolution.JpegResolution640x480) ||
                (MJPEG_RESOLUTION == eJpegResolution.JpegResolution400x300) ||
                (MJPEG_RESOLUTION == eJpegResolution.JpegResolution320x240) ||
                (0 == (int)MJPEG_RESOLUTION) ||
                (H264_RESOLUTION == eH264Resolution.H264Resolution4000x3000) ||
                (H264_RESOLUTION == eH264Resolution.H264Resolution3072x2304) ||
                (H264_RESOLUTION == eH264Resolution.H264Resolution2560x1920) ||
                (H264_RESOLUTION == eH264Resolution.H264Resolution2048x1536) ||
                (H264_RESOLUTION == eH264Resolution.H264Resolution1600x1200) ||
                (H264_RESOLUTION == eH264Resolution.H264Resolution1280x960) ||
                (H264_RESOLUTION == eH264Resolution.H264Resolution800x600) ||
                (H264_RESOLUTION == eH264Resolution.H264Resolution640x480) ||
                (H264_RESOLUTION == eH264Resolution.H264Resolution400x300) ||
                (H264_RESOLUTION == eH264Resolution.H264Resolution320x240) ||
                (0 == (int)H264_RESOLUTION))
            {
                // [4:3]
                ratio = eImageRatio.ImageRatio4_3;
            }
            else if ((MJPEG_RESOLUTION == eJpegResolution.JpegResolution3840x2160) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution3072x1728) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution2560x1440) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution1920x1080) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution1280x720) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution640x360) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution320x180) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution160x90) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution3840x2160) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution3072x1728) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution2560x1440) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution1920x1080) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution1280x720) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution640x360) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution320x180) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution160x90))
            {
                // [16:9]
                ratio = eImageRatio.ImageRatio16_9;
            }
            else if ((MJPEG_RESOLUTION == eJpegResolution.JpegResolution2992x2992) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution2816x2816) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution2192x2192) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution2048x2048) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution1280x1280) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution640x640) ||
                     (MJPEG_RESOLUTION == eJpegResolution.JpegResolution320x320) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution2992x2992) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution2816x2816) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution2192x2192) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution2048x2048) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution1280x1280) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution640x640) ||
                     (H264_RESOLUTION == eH264Resolution.H264Resolution320x320))
            {
                // [1:1]
                ratio = eImageRatio.ImageRatio1_1;
            }
        }

        /// <summary>
        /// ユーザー登録(登録者)以外のユーザー作成CGI用パラメータ作成
        /// </summary>
        /// <returns></returns>
        public int CreateCgiTextSetData2()
        {
            const bool TRUE = true;

            int retCode;
            string strCGIParm = null;
            List<string> paramList = new List<string>();
            strCGIParm = null;

            // Properties 72, 104, 123 and 142 are each checked the same way. A property qualifies
            // only when it is flagged as changed and holds a boxed int other than -1. Each
            // qualifying property is mapped through CreateCGIParm with kinds 402, 403, 404 and 405
            // in turn, and all fragments end up in one request.
            if (TRUE == m_ValueChangeFlag[72])
            {
                object websel = m_PropertyValue[72];
                if ((null != websel) &&
                    ((int)websel != -1))
                {
                    strCGIParm = String.Empty;
                    // Returns at the first kind that fails. The request is only built after all
                    // four checks, so a failure queues nothing, even for properties that had
                    // already succeeded.
                    retCode = CreateCGIParm(402, (int)websel, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return (retCode);
                    }

                    paramList.Add(strCGIParm);
                }
            }

            if (TRUE == m_ValueChangeFlag[104])
            {
                object emailsel = m_PropertyValue[104];
                if ((null != emailsel) &&
                    ((int)emailsel != -1))
                {
                    strCGIParm = String.Empty;
                    retCode = CreateCGIParm(403, (int)emailsel, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return (retCode);
                    }

                    paramList.Add(strCGIParm);
                }
            }

            if (TRUE == m_ValueChangeFlag[123])
            {
                object ftpsel = m_PropertyValue[123];
                if ((null != ftpsel) &&
                    ((int)ftpsel != -1))
                {
                    strCGIParm = String.Empty;
                    retCode = CreateCGIParm(404, (int)ftpsel, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return (retCode);
                    }

                    paramList.Add(strCGIParm);
                }
            }

            if (TRUE == m_ValueChangeFlag[142])
            {
                object schesel = m_PropertyValue[142];
                if ((null != schesel) &&
                    ((int)schesel != -1))
                {
                    strCGIParm = String.Empty;
                    retCode = CreateCGIParm(405, (int)schesel, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return (retCode);
                    }

                    paramList.Add(strCGIParm);
                }
            }

            // When no property qualified, no request is queued and 0 is still returned.
            if (0 < paramList.Count)
            {
                SendCGIText send = new SendCGIText();
                // The fragments are joined with & into one type-23 request, added after whatever
                // m_CgiSendTable already holds.
                send.CGIType = 23;
                send.CGIName = GetCgiName(23);
                send.CGIParm = CombainCGIParms(paramList);
                m_CgiSendTable.Add(send);
            }

            return (0);
        }

        /// <summary>
        /// 日時のCGIパラメータを生成する
        /// </summary>
        /// <param name="devData"></param>
        /// <returns></returns>
        public int CreateCgiTextDateTime(ref DevSettingData devData)
        {
            const bool TRUE = true;

            SendCGIText send;
            List<string> paramList = new List<string>();
            string strCGIParm = null;
            int retCode;

            // [日時]
            if (TRUE == devData.m_ValueChangeFlag[274])
            {
                // Flag 274 is read from devData rather than this object's m_ValueChangeFlag, while
                // the parameter tables used below belong to this object.
                DateTime dateTimeWork;
                // The device receives the host's local clock at the moment this runs, not a value
                // stored in devData.
                dateTimeWork = DateTime.Now;

                // Builds the date and time fragments from kinds 272 and 273. Any failure returns
                // before devData's table is touched.
                retCode = CreateCGIParmDateTime(dateTimeWork, ref strCGIParm);
                if (0 != retCode)
                {
                    return (retCode);
                }

                paramList.Add(strCGIParm);

                strCGIParm = null;

                // A kind-271 fragment for property value 1 is added alongside the date and time.
                // It fails with 2 when no kind-271 entry has CgiParamValue 1.
                retCode = CreateCGIParm(271, 1, ref strCGIParm);
                if (0 != retCode)
                {
                    return (retCode);
                }

                paramList.Add(strCGIParm);

                if (0 < paramList.Count)
                {
                    send = new SendCGIText();
                    send.CGIType = 2;
                    send.CGIName = GetCgiName(2);
                    send.CGIParm = CombainCGIParms(paramList);
                    // Inserting at index 0 places this type-2 request ahead of every request
                    // already queued in devData's table.
                    devData.m_CgiSendTable.Insert(0, send);
                }
            }

            return (0);
        }

        /// <summary>
        /// CGI種別からCGI名称を返す
        /// </summary>
        /// <param name="cgiType"></param>
        /// <returns></returns>
        public string GetCgiName(int cgiType)
        {
            // An absent table or an unknown type gives an empty string rather than an exception,
            // so callers can queue a request with an empty CGIName.
            Dictionary<int, string> tbl = m_CgiKindTable;
            if (null == tbl)
            {
                return string.Empty;
            }

            if (!tbl.ContainsKey(cgiType))
            {
                return string.Empty;
            }

            return m_CgiKindTable[cgiType];
        }

        /// <summary>
        /// nPropCamValueの代替CGIパラメータを作成する
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="strPropCamVal"></param>
        /// <param name="strCGIParm"></param>
        /// <returns></returns>
        public int CreateCGIParm(int kind, string strPropCamVal, ref string strCGIParm)
        {
            // Status 2 means the kind is absent or has no entries, and strCGIParm is left
            // untouched in both cases.
            if (!m_CgiParamNameSetTable.ContainsKey(kind))
            {
                // [存在しないKeyだった場合]
                return 2;
            }

            List<CgiParamInfo> CgiParamInfo = m_CgiParamNameSetTable[kind];
            if (CgiParamInfo.Count == 0)
            {
                // [CGIパラメータ名がない]
                return 2;
            }

            // Only the first entry's template is used. The value is formatted in exactly as given,
            // without URL encoding; CreateCGIParm2 is the variant that encodes.
            string strParamName = CgiParamInfo[0].CgiParamName;
            strCGIParm = String.Format(strParamName, strPropCamVal);

            return 0;
        }

        /// <summary>
        /// nPropCamValueの代替CGIパラメータを作成する 値はint
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="nPropCamVal"></param>
        /// <param name="strCGIParm"></param>
        /// <returns></returns>
        public int CreateCGIParm(int kind, int nPropCamVal, ref string strCGIParm)
        {
            string ret_cgi_param_name = string.Empty;
            string ret_cgi_param_value = string.Empty;
            if (!m_CgiParamNameSetTable.ContainsKey(kind))
            {
                // [存在しないKeyだった場合]
                return 2;
            }

            List<CgiParamInfo> CgiParamInfo = m_CgiParamNameSetTable[kind];
            if (CgiParamInfo.Count == 0)
            {
                // [CGIパラメータ名がない]
                return 2;
            }

            // Entries are scanned in list order for the first whose CgiParamValue equals
            // nPropCamVal. The text sent is that entry's CgiValueName formatted into that same
            // entry's CgiParamName, so different values of one kind can use different templates.
            // Example: for entries (0, off) and (1, on), value 1 skips the first entry and formats
            // the second entry's template with on.
            bool hit_flag = false;
            foreach (CgiParamInfo var in CgiParamInfo)
            {
                // The match test runs before the -1 test. A value of -1 therefore leaves the loop
                // after the first entry and succeeds only if that first entry has CgiParamValue
                // -1.
                if (var.CgiParamValue == nPropCamVal)
                {
                    // [検索対象に引数と同じ値が存在した場合]
                    ret_cgi_param_name = var.CgiParamName;
                    ret_cgi_param_value = var.CgiValueName;
                    hit_flag = true;
                    break;
                }
                else if (nPropCamVal == -1)
                {
                    // [引数が-1の場合はhit_flagはFalseのまま抜ける]
                    break;
                }
            }

            // No match, including the early exit for -1, returns 2 and leaves strCGIParm
            // unchanged.
            if (hit_flag == false)
            {
                // [ヒットしなかった場合]
                return 2;
            }

            strCGIParm = String.Format(ret_cgi_param_name, ret_cgi_param_value);

            return 0;
        }

        /// <summary>
        /// 文字列をURLエンコードしてCGIパラメータを作成する
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="strPropCamVal"></param>
        /// <param name="strCGIParm"></param>
        /// <returns></returns>
        public int CreateCGIParm2(int kind, string strPropCamVal, ref string strCGIParm)
        {
            if (!m_CgiParamNameSetTable.ContainsKey(kind))
            {
                // [存在しないKeyだった場合]
                return 2;
            }

            List<CgiParamInfo> CgiParamInfoList = m_CgiParamNameSetTable[kind];
            // The condition holds only when there is exactly one entry. Kinds with zero or several
            // entries return 2.
            if ((CgiParamInfoList.Count != 0) && (CgiParamInfoList.Count <= 1))
            {
                // [CGIパラメータ名が1件の時]
                string strParamName = CgiParamInfoList[0].CgiParamName;
                string result = string.Empty;
                // A null or empty value is sent as an empty string. Any other value is URL-encoded
                // as UTF-8, so a space becomes + and an & inside the value becomes %26. That keeps
                // the value from splitting the &-joined parameter list.
                if (!(string.IsNullOrEmpty(strPropCamVal)))
                {
                    result = HttpUtility.UrlEncode(strPropCamVal, Encoding.UTF8);
                }
                strCGIParm = String.Format(strParamName, result);
                return 0;
            }

            // [CGIパラメータ名が0件か、2件以上の時]
            return 2;
        }

        /// <summary>
        /// 開始日時のCGIパラメータを生成する
        /// </summary>
        /// <param name="datetime"></param>
        /// <param name="strCGIParm"></param>
        /// <returns></returns>
        public int CreateCGIParmStartDateTime(DayTimeInfo datetime, ref string strCGIParm)
        {
            int retCode;
            string strMonthFormat = null;
            string strWeekFormat = null;
            string strWeekdayFormat = null;
            string strHourFormat = null;
            string strAmPmFormat = null;
            strMonthFormat = string.Empty;
            strWeekFormat = string.Empty;
            strWeekdayFormat = string.Empty;
            strHourFormat = string.Empty;
            strAmPmFormat = string.Empty;

            // The templates for kinds 261 to 265 are read from entry 0 of each list. The first
            // missing kind returns 2 before any value is converted, leaving strCGIParm unchanged.
            retCode = GetCGIParamName(261, 0, ref strMonthFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            retCode = GetCGIParamName(262, 0, ref strWeekFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            retCode = GetCGIParamName(263, 0, ref strWeekdayFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            retCode = GetCGIParamName(264, 0, ref strHourFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            retCode = GetCGIParamName(265, 0, ref strAmPmFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            // -----
            string strMonth = ConvertDevicePropertyToDeviceValue(261, datetime.Month);
            // Each DayTimeInfo field is translated through its kind's CgiParamValue/CgiValueName
            // pairs. A field with no matching entry becomes an empty string, and that part is
            // still sent.
            string strWeek = ConvertDevicePropertyToDeviceValue(262, datetime.Week);
            string strWeekday = ConvertDevicePropertyToDeviceValue(263, datetime.Weekday);
            string strHour = ConvertDevicePropertyToDeviceValue(264, datetime.Hour);
            string strAmPm = ConvertDevicePropertyToDeviceValue(265, datetime.AmPm);

            // [CGIパラメータを作る]
            string ParamMonth = string.Format(strMonthFormat, strMonth);
            string ParamWeek = string.Format(strWeekFormat, strWeek);
            string ParamWeekday = string.Format(strWeekdayFormat, strWeekday);
            string ParamHour = string.Format(strHourFormat, strHour);
            string ParamAmPm = string.Format(strAmPmFormat, strAmPm);

            // [&で繋げる]
            string str = "&";
            // The five fragments are always joined in month, week, weekday, hour, AM/PM order,
            // with four & separators even when some values are empty.
            strCGIParm =
                ParamMonth +
                str +
                ParamWeek +
                str +
                ParamWeekday +
                str +
                ParamHour +
                str +
                ParamAmPm;

            return (0);
        }

        /// <summary>
        /// 終了日時のCGIパラメータを生成する
        /// </summary>
        /// <param name="datetime"></param>
        /// <param name="strCGIParm"></param>
        /// <returns></returns>
        public int CreateCGIParmEndDateTime(DayTimeInfo datetime, ref string strCGIParm)
        {
            int retCode;
            string strMonthFormat = null;
            string strWeekFormat = null;
            string strDayOfWeekFormat = null;
            string strHourFormat = null;
            string strAmPmFormat = null;
            strMonthFormat = string.Empty;
            strWeekFormat = string.Empty;
            strDayOfWeekFormat = string.Empty;
            strHourFormat = string.Empty;
            strAmPmFormat = string.Empty;

            // Follows the same steps as CreateCGIParmStartDateTime but uses kinds 266 to 270, so
            // start and end times have separate templates and value tables. A missing kind returns
            // 2 with strCGIParm unchanged.
            retCode = GetCGIParamName(266, 0, ref strMonthFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            retCode = GetCGIParamName(267, 0, ref strWeekFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            retCode = GetCGIParamName(268, 0, ref strDayOfWeekFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            retCode = GetCGIParamName(269, 0, ref strHourFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            retCode = GetCGIParamName(270, 0, ref strAmPmFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            // -----
            string strMonth = ConvertDevicePropertyToDeviceValue(266, datetime.Month);
            string strWeek = ConvertDevicePropertyToDeviceValue(267, datetime.Week);
            string strDayOfWeek = ConvertDevicePropertyToDeviceValue(268, datetime.Weekday);
            string strHour = ConvertDevicePropertyToDeviceValue(269, datetime.Hour);
            string strAmPm = ConvertDevicePropertyToDeviceValue(270, datetime.AmPm);

            // [CGIパラメータを作る]
            string ParamMonth = string.Format(strMonthFormat, strMonth);
            string ParamWeek = string.Format(strWeekFormat, strWeek);
            string ParamDayOfWeek = string.Format(strDayOfWeekFormat, strDayOfWeek);
            string ParamHour = string.Format(strHourFormat, strHour);
            string ParamAmPm = string.Format(strAmPmFormat, strAmPm);

            // [&で繋げる]
            string str = "&";
            // Joined in the same field order as the start parameters, so the two strings line up
            // part for part.
            strCGIParm =
                ParamMonth +
                str +
                ParamWeek +
                str +
                ParamDayOfWeek +
                str +
                ParamHour +
                str +
                ParamAmPm;

            return (0);
        }

        /// <summary>
        /// 日時(現在時刻)のCGIパラメータを生成する
        /// </summary>
        /// <param name="datetime"></param>
        /// <param name="strCGIParm"></param>
        /// <returns></returns>
        public int CreateCGIParmDateTime(DateTime datetime, ref string strCGIParm)
        {
            int retCode;
            string strDateFormat = string.Empty;
            string strTimeFormat = string.Empty;

            // Both templates must exist before strCGIParm is written. Otherwise 2 is returned and
            // strCGIParm keeps its earlier value.
            retCode = GetCGIParamName(272, 0, ref strDateFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            // The date is written as eight digits, year then month then day. The time is six
            // digits with a 24-hour hour, so 9:05:30 PM gives 210530. The two fragments are joined
            // with &.
            retCode = GetCGIParamName(273, 0, ref strTimeFormat);
            if (0 != retCode)
            {
                return (retCode);
            }

            // [日付/時刻を&で繋げる]
            strCGIParm =
                string.Format(strDateFormat, datetime.ToString("yyyyMMdd")) +
                "&" +
                string.Format(strTimeFormat, datetime.ToString("HHmmss"));

            return (0);
        }

        /// <summary>
        /// 管理者ユーザー作成CGI用パラメータ作成
        /// </summary>
        /// <param name="adminRegistFlag"></param>
        /// <param name="AdminUser"></param>
        /// <param name="AdminPassword"></param>
        /// <returns></returns>
        public int CreateCgiTextRegistAdminUser(ref bool adminRegistFlag, ref string AdminUser, ref string AdminPassword)
        {
            const bool TRUE = true;

            int retCode;
            string strCGIParm = null;
            object obj1 = null;
            object obj2 = null;
            object obj3 = null;

            // The admin queue is replaced on every call. A call that returns early therefore
            // leaves it empty.
            m_AdminCgiSendTable = new List<SendCGIText>();
            List<string> paramList;
            adminRegistFlag = false;

            // Properties 15 and 16 supply the entered admin ID and password. They must be non-null
            // strings for the comparisons below. The outputs start as these values and change only
            // in the branches that pick a device user.
            string tmpAdminUser = (string)m_PropertyValue[15];
            AdminUser = tmpAdminUser;
            string tmpAdminPass = (string)m_PropertyValue[16];
            AdminPassword = tmpAdminPass;

            int cnt;
            int ui;

            // [管理者ユーザーが既に登録されているかチェック(全18ユーザー分)]
            for (cnt = 0, ui = 216; cnt < 18; cnt++, ui += 3)
            {
                // User slot cnt occupies three consecutive properties: ID at ui-2, password at
                // ui-1 and the enabled flag at ui, which must be a boxed int. Slot 0 is 214 to 216
                // and slot 17 is 265 to 267. String.CompareTo is culture-sensitive, and a non-null
                // ID compared with a null slot ID never gives 0.
                obj1 = m_PropertyValue[ui - 2];
                obj2 = m_PropertyValue[ui - 1];
                obj3 = m_PropertyValue[ui];

                // An enabled slot with the entered ID and either no password or the entered
                // password means the admin already exists. The method then returns 0, with
                // adminRegistFlag false and the outputs holding the entered credentials.
                if ((tmpAdminUser.CompareTo((string)obj1) == 0) &&
                    ((string.IsNullOrEmpty((string)obj2) == TRUE) ||
                    (tmpAdminPass.CompareTo((string)obj2) == 0)) &&
                    (1 == (int)obj3))
                {
                    // [管理者ユーザーが既に登録されている(IDがマッチし、PW無しOrPWもマッチし、有効)]
                    return 0;
                }
            }

            // [ユーザー登録されているかチェック]
            for (cnt = 0, ui = 216; cnt < 18; cnt++, ui += 3)
            {
                // This pass stops at the first enabled slot that has both an ID and a password.
                // The break leaves obj1 to obj3 holding that slot with cnt below 18. If no slot
                // qualifies, cnt reaches 18 and the objects hold slot 17.
                obj1 = m_PropertyValue[ui - 2];
                obj2 = m_PropertyValue[ui - 1];
                obj3 = m_PropertyValue[ui];

                if ((false == string.IsNullOrEmpty((string)obj1)) &&
                    (false == string.IsNullOrEmpty((string)obj2)) &&
                    (1 == (int)obj3))
                {
                    // [登録済みユーザーあり]
                    break;
                }
            }

            // When such a slot exists and its credentials differ from the entered ones, that
            // slot's user is registered in place of the entered one.
            if (cnt < 18)
            {
                if ((tmpAdminUser.CompareTo((string)obj1) == 0) &&
                    (tmpAdminPass.CompareTo((string)obj2) == 0))
                {
                    // [ユーザー入力値とデバイスの値がマッチ]
                    adminRegistFlag = false;
                }
                else
                {
                    // [CGI信号を作る]
                    paramList = new List<string>();

                    strCGIParm = null;
                    // Kind 2 carries the slot ID, kinds 3 and 4 both carry its password, and kind
                    // 5 carries its enabled value. All four go into one type-0 request on
                    // m_AdminCgiSendTable. Any failing kind returns before the request is queued.
                    retCode = CreateCGIParm2(2, (string)obj1, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return (retCode);
                    }
                    paramList.Add(strCGIParm);

                    strCGIParm = null;
                    retCode = CreateCGIParm2(3, (string)obj2, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return (retCode);
                    }
                    paramList.Add(strCGIParm);

                    strCGIParm = null;
                    retCode = CreateCGIParm2(4, (string)obj2, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return (retCode);
                    }
                    paramList.Add(strCGIParm);

                    strCGIParm = null;
                    retCode = CreateCGIParm(5, (int)obj3, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return (retCode);
                    }
                    paramList.Add(strCGIParm);

                    if (0 < paramList.Count)
                    {
                        SendCGIText send = new SendCGIText();
                        send.CGIType = 0;
                        send.CGIName = GetCgiName(0);
                        send.CGIParm = CombainCGIParms(paramList);
                        m_AdminCgiSendTable.Add(send);
                    }

                    // The outputs switch to the registered slot's credentials, so the caller sees
                    // the user actually sent. Example: entered x/p with slot 1 holding u1/q
                    // enabled queues u1/q, sets the flag true and outputs u1/q.
                    adminRegistFlag = true;
                    AdminUser = (string)obj1;
                    AdminPassword = (string)obj2;
                }
            }

            // Without a registration, the outputs move to the first enabled slot that has an ID
            // but no password, and AdminPassword becomes that slot's empty or null value. If there
            // is no such slot, the outputs keep their earlier values.
            if (false == adminRegistFlag)
            {
                // [Password無しで有効なユーザーを取得する]
                for (cnt = 0, ui = 216; cnt < 18; cnt++, ui += 3)
                {
                    obj1 = m_PropertyValue[ui - 2];
                    obj2 = m_PropertyValue[ui - 1];
                    obj3 = m_PropertyValue[ui];

                    if ((false == string.IsNullOrEmpty((string)obj1)) &&
                    (string.IsNullOrEmpty((string)obj2) == TRUE) &&
                    (1 == (int)obj3))
                    {
                        // [ID有り、Password無し、有効]
                        AdminUser = (string)obj1;
                        AdminPassword = (string)obj2;
                        break;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// ユーザー登録(登録者以外)CGI生成処理
        /// </summary>
        /// <param name="AdminUser"></param>
        /// <returns></returns>
        public int CreateCgiTextRegistAllUser(string AdminUser)
        {
            const bool TRUE = true;

            int retCode, cnt, ui;
            List<string> paramList;
            SendCGIText send;
            string strCGIParm = null;

            // No requests are queued without an admin ID, because that ID is what excludes the
            // admin's own slot below.
            if (TRUE == string.IsNullOrEmpty(AdminUser))
            {
                // [登録者なし]
                return 0;
            }

            // Walks the same 18 three-property slots as CreateCgiTextRegistAdminUser. Only slots
            // where the ID, password or enabled flag changed are visited.
            cnt = 0;
            ui = 216;
            while (cnt < 18)
            {
                // [全18ユーザー分 -- ループカウンタ]
                if ((m_ValueChangeFlag[ui - 2] == TRUE) ||
                    (m_ValueChangeFlag[ui - 1] == TRUE) ||
                    (m_ValueChangeFlag[ui] == TRUE))
                {
                    object[] obj = m_PropertyValue;
                    object objTmpId = obj[ui - 2];
                    object objTmpPassword = obj[ui - 1];
                    object objValid = obj[ui];

                    // A slot is sent only when it has a non-empty ID and password and its ID
                    // differs from AdminUser in a culture-sensitive comparison. The enabled flag
                    // is not checked for 1, so changed slots that are disabled are sent as well,
                    // carrying their own flag value.
                    if (((false == string.IsNullOrEmpty((string)objTmpId)) &&
                       (false == string.IsNullOrEmpty((string)objTmpPassword))) &&
                       (AdminUser.CompareTo((string)objTmpId) != 0))
                    {
                        // [識別ID取得成功、Password取得成功、新規登録者以外]
                        paramList = new List<string>();

                        strCGIParm = null;

                        // A failing kind returns at once. Requests already queued for earlier
                        // slots stay in m_CgiSendTable.
                        retCode = CreateCGIParm2(2, (string)objTmpId, ref strCGIParm);
                        if (0 != retCode)
                        {
                            return (retCode);
                        }

                        paramList.Add(strCGIParm);

                        strCGIParm = null;
                        retCode = CreateCGIParm2(3, (string)objTmpPassword, ref strCGIParm);
                        if (0 != retCode)
                        {
                            return (retCode);
                        }

                        paramList.Add(strCGIParm);

                        strCGIParm = null;
                        retCode = CreateCGIParm2(4, (string)objTmpPassword, ref strCGIParm);
                        if (0 != retCode)
                        {
                            return (retCode);
                        }

                        paramList.Add(strCGIParm);
                        strCGIParm = null;
                        // objValid must be a boxed int with a matching kind-5 entry. Otherwise
                        // CreateCGIParm returns 2 and the walk stops at this slot.
                        retCode = CreateCGIParm(5, (int)objValid, ref strCGIParm);
                        if (0 != retCode)
                        {
                            return (retCode);
                        }

                        paramList.Add(strCGIParm);

                        if (0 < paramList.Count)
                        {
                            // Unlike CreateCgiTextSetData2, each qualifying slot gets its own
                            // type-0 request, added to m_CgiSendTable in slot order.
                            send = new SendCGIText();
                            send.CGIType = 0;
                            send.CGIName = GetCgiName(0);
                            send.CGIParm = CombainCGIParms(paramList);
                            m_CgiSendTable.Add(send);
                        }
                    }
                }

                ui += 3;
                cnt++;
            }

            return (0);
        }

        /// <summary>
        /// CGI IEEE802.1x（有線LAN認証）情報SET　CGIパラメータを生成する
        /// </summary>
        /// <param name="devData"></param>
        /// <returns></returns>
        public bool CreateCgiIEEE802_1x(ref DevSettingData devData)
        {
            int retCode;
            string strCGIParm = null;
            List<string> paramList;
            SendCGIText send;
            string strWork = null;

            // A null devData or null IEEE802_1x info returns false before either request list is
            // touched.
            if (devData == null)
			{
				return (false);
			}

			m_IEEE802_1xInfo = devData.m_IEEE802_1xInfo;
			if (null == m_IEEE802_1xInfo)
			{
				return (false);
			}

            // m_CgiSendTable is replaced, discarding requests queued earlier on this object.
            // devData receives the new list only at the end, so an early false return leaves
            // devData's table as it was while this object already holds the new list.
            m_CgiSendTable = new List<SendCGIText>();
            paramList = new List<string>();
            strWork = string.Empty;

            EncryptBCD encryptBCD = new EncryptBCD();
            // A new 16-character random string is made on each call. The same string is sent under
            // kind 6 and passed as the second argument to every Encrypt call below.
            string random = CreateRandStringUpper(16);
            strCGIParm = null;

            // Settings 0 and 1 produce a kind-316 fragment. Any other setting adds nothing and
            // skips the block below, so no request is queued, but devData still receives the empty
            // list and true is returned.
            if ((0 == m_IEEE802_1xInfo.IEEE802_1x_Setting) ||
               (1 == m_IEEE802_1xInfo.IEEE802_1x_Setting))
            {
                retCode = CreateCGIParm(316,
                                        m_IEEE802_1xInfo.IEEE802_1x_Setting, ref strCGIParm);
                if (0 != retCode)
                {
                    return false;
                }

                paramList.Add(strCGIParm);
            }

            if (1 == m_IEEE802_1xInfo.IEEE802_1x_Setting)
            {
                strCGIParm = null;
                // Only EAP methods 0 and 1 are sent; any other value is left out of the request.
                if ((1 == m_IEEE802_1xInfo.EAPMethods) || (0 == m_IEEE802_1xInfo.EAPMethods))
                {
                    retCode = CreateCGIParm(317,
                        m_IEEE802_1xInfo.EAPMethods, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return false;
                    }

                    paramList.Add(strCGIParm);
                }

                strCGIParm = null;
                if (false == string.IsNullOrEmpty(random))
                {
                    retCode = CreateCGIParm2(6,
                        random, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return false;
                    }

                    paramList.Add(strCGIParm);
                }

                strCGIParm = null;
                // Each non-empty credential is encrypted with the random string and 32 into
                // strWork, then URL-encoded under kind 2 for the user ID, 3 for the password and 4
                // for the re-entered password. Empty fields are omitted. strWork is shared, so
                // each fragment is built immediately after its own Encrypt call.
                if (false == string.IsNullOrEmpty(m_IEEE802_1xInfo.UserId))
                {
                    encryptBCD.Encrypt(m_IEEE802_1xInfo.UserId, random, 32,
                                        ref strWork);
                    retCode = CreateCGIParm2(2,
                                                strWork, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return false;
                    }

                    paramList.Add(strCGIParm);
                }

                strCGIParm = null;
                if (false == string.IsNullOrEmpty(m_IEEE802_1xInfo.Password))
                {
                    encryptBCD.Encrypt(m_IEEE802_1xInfo.Password, random, 32, ref strWork);
                    retCode = CreateCGIParm2(3, strWork, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return false;
                    }

                    paramList.Add(strCGIParm);
                }

                strCGIParm = null;
                if (false == string.IsNullOrEmpty(m_IEEE802_1xInfo.RePassword))
                {
                    encryptBCD.Encrypt(m_IEEE802_1xInfo.RePassword, random, 32, ref strWork);
                    retCode = CreateCGIParm2(4, strWork, ref strCGIParm);
                    if (0 != retCode)
                    {
                        return false;
                    }

                    paramList.Add(strCGIParm);
                }
            }

            // Every fragment goes into a single type-25 request.
            if (0 < paramList.Count)
            {
                send = new SendCGIText();
                send.CGIType = 25;
                send.CGIName = GetCgiName(25);
                send.CGIParm = CombainCGIParms(paramList);
                m_CgiSendTable.Add(send);
            }

			devData.m_CgiSendTable = m_CgiSendTable;

            return true;
        }
        #endregion

        #region private メソッド
        /// <summary>
        /// CGIのパラメータ名称を取得する
        /// </summary>
        /// <param name="kind"></param>
        /// <param name="nPropCameraVal"></param>
        /// <param name="strParmName"></param>
        /// <returns></returns>
        public int GetCGIParamName(int kind, int nPropCameraVal, ref string strParmName)
        {
            // Returns the template at list position nPropCameraVal, not the entry whose
            // CgiParamValue matches it; the callers here pass 0 to get the first template. A
            // position at or beyond Count returns 2, and a negative position makes the list
            // indexer throw.
            if (!m_CgiParamNameSetTable.ContainsKey(kind))
            {
                // [存在しないKeyだった場合]
                return 2;
            }

            List<CgiParamInfo> List = m_CgiParamNameSetTable[kind];
            if (List.Count != 0 && List.Count > nPropCameraVal)
            {
                strParmName = List[nPropCameraVal].CgiParamName;
                return 0;
            }

            return 2;
        }

        /// <summary>
        /// nValueに該当する文字列を返す
        /// </summary>
        /// <param name="cgiKind"></param>
        /// <param name="nValue"></param>
        /// <returns></returns>
        public string ConvertDevicePropertyToDeviceValue(int cgiKind, int nValue)
        {
            string CgiValue = string.Empty;
            // Every failure path gives an empty string rather than a status, so callers go on to
            // format empty text. Example: entries (1, Jan) and (2, Feb) with nValue 2 give Feb,
            // while nValue 13 gives an empty string.
            if (!m_CgiParamNameSetTable.ContainsKey(cgiKind))
            {
                // [存在しないKeyはEmpty]
                return CgiValue;
            }

            List<CgiParamInfo> Cgiinfo = m_CgiParamNameSetTable[cgiKind];
            if (Cgiinfo != null && Cgiinfo.Count != 0)
            {
                // If several entries share a value, the first one in list order wins.
                foreach (CgiParamInfo item in Cgiinfo)
                {
                    if (nValue == item.CgiParamValue)
                    {
                        CgiValue = item.CgiValueName;
                        break;
                    }
                }
                return CgiValue;
            }
            return CgiValue;
        }

        /// <summary>
        /// Checks only that cgiKind exists, then returns nValue as decimal text without consulting
        /// the entries. Example: 15 gives "15", and an unknown kind gives an empty string.
        /// </summary>
        public string ConvertDevicePropertyToDeviceValue_String(int cgiKind, int nValue)
        {
            string CgiValue = string.Empty;
            if (!m_CgiParamNameSetTable.ContainsKey(cgiKind))
            {
                // [存在しないKeyはEmpty]
                return CgiValue;
            }
            return Convert.ToString(nValue);
        }

        /// <summary>
        /// objに該当する文字列を返す
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string GetString(object obj)
        {
            const bool TRUE = true;

            // A null argument throws AdminConsoleException rather than returning a value.
            if (null == obj)
            {
                throw new AdminConsoleException();
            }

            // Matching is by exact runtime type. A string is returned as is and a boxed int
            // becomes its decimal text. Anything else, including a boxed enum or long, gives an
            // empty string.
            Type type = obj.GetType();
            if (TRUE == (typeof(string) == type))
            {
                return (string)obj;
            }

            if (TRUE == (typeof(int) == type))
            {
                int i1 = (int)obj;
                return i1.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// paramListの値を'&'で展開する
        /// </summary>
        /// <param name="paramList"></param>
        /// <returns></returns>
        public string CombainCGIParms(List<string> paramList)
        {
            int ctr;

            // An empty list gives an empty string, and paramList must not be null. Entries are
            // joined with & in list order, so [a=1, b=2, c=3] gives a=1&b=2&c=3. Empty entries are
            // kept, so [a, empty, b] gives a&&b.
            string CombinedParms = string.Empty;
            int countParam = paramList.Count;
            if (1 <= countParam)
            {
                CombinedParms = paramList[0];
            }

            // ctr starts at 1 because entry 0 was placed without a separator. The do-while runs
            // only when there are at least two entries.
            ctr = 1;
            if (1 < countParam)
            {
                do
                {
                    CombinedParms += ("&" + paramList[ctr]);
                    ctr++;
                } while (ctr < countParam);
            }

            return CombinedParms;
        }

        /// <summary>
        /// 所定のプロパティの値を画像モード/画像フォーマット/表示レイアウトの組に変換する
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="imagePattern"></param>
        /// <param name="layout"></param>
        public void GetImageCaptureModeInfo(ref int mode, ref int imagePattern, ref int layout)
        {
            // -----
            object obj1 = m_PropertyValue[35];
            // A missing property 35 becomes -1 and reaches the default case of all three switches.
            // imagePattern and layout then become -1, and mode is read from property 297.
            if (null == obj1)
            {
                obj1 = -1;
            }

            // [画像フォーマット]
            switch ((int)obj1)
            {
                // Several source values share one format, for example 71 and 72 both give 18.
                // These pairings differ from the pairings in the mode switch below.
                case 71:
                case 72:
                    imagePattern = 18;
                    break;
                case 74:
                    imagePattern = 19;
                    break;
                case 76:
                case 92:
                    imagePattern = 21;
                    break;
                case 78:
                case 94:
                    imagePattern = 22;
                    break;
                case 80:
                case 82:
                    imagePattern = 23;
                    break;
                case 84:
                case 86:
                    imagePattern = 25;
                    break;
                case 88:
                    imagePattern = 26;
                    break;
                case 90:
                    imagePattern = 20;
                    break;
                case 96:
                case 98:
                    imagePattern = 24;
                    break;
                default:
                    imagePattern = -1;
                    break;
            }

            // [表示レイアウト]
            switch ((int)obj1)
            {
                // The listed values from 71 to 88 give layout 1, those from 90 to 98 give layout
                // 2, and any other value gives -1.
                case 71:
                case 72:
                case 74:
                case 76:
                case 78:
                case 80:
                case 82:
                case 84:
                case 86:
                case 88:
                    layout = 1;
                    break;
                case 90:
                case 92:
                case 94:
                case 96:
                case 98:
                    layout = 2;
                    break;
                default:
                    layout = -1;
                    break;
            }

            // [画像モード]
            switch ((int)obj1)
            {
                // Only eight values fix the mode, at 6 or 5. Every other value, including 74 to
                // 78, 88 and 90 to 94, takes the mode from property 297, which must then hold a
                // boxed int. Example: 92 gives imagePattern 21, layout 2 and the mode from 297.
                case 71:
                case 80:
                case 84:
                case 96:
                    mode = 6;
                    break;
                case 72:
                case 82:
                case 86:
                case 98:
                    mode = 5;
                    break;
                default:
                    object obj2 = m_PropertyValue[297];
                    mode = (int)obj2;
                    break;
            }
        }

        /// <summary>
        /// ランダムを作る
        /// </summary>
        /// <param name="nRandLen"></param>
        /// <returns></returns>
        public static string CreateRandStringUpper(int nRandLen)
        {
            int i;
            // An nRandLen of 0 gives an empty string, and a negative value makes the array
            // allocation throw.
            byte[] bdata = new byte[nRandLen];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(bdata);
            }

            StringBuilder builder = new StringBuilder();
            string chars = "1234567890ABCDEF";
            int maxIndex = chars.Length;
            for (i = 0; i < nRandLen; i++)
            {
                // Each random byte picks one of the 16 characters by its remainder. 256 is a
                // multiple of 16, so every character is equally likely. Example: byte 10 gives
                // index 10, A; byte 9 gives 0; byte 31 gives index 15, F.
                builder.Append(chars[bdata[i] % maxIndex]);
            }

            return builder.ToString();
        }
        #endregion
    }
}
