/*
 * Builds the display tables that the recorder settings pages show, each from one
 * recording-properties object. The pages covered are event recording outside the recording screen,
 * SD backup, smart coding, special days, sub-stream recording, main monitor, live sequence, other
 * monitor settings, sub monitor and web browser. Each method makes a new PageDataDS and appends
 * rows in a fixed order. Every row carries an ItemID from that page's command enum, usually a
 * Title from GetWord, and a Value or combo, checkbox or text metadata added by MakeComboData,
 * MakeCheckBoxData or MakeTextProp. The camera pages first walk every camera index through
 * GetCameraDataForRecProp and keep the results in lists indexed by camera number. Later rows read
 * those lists. Apart from recProp, the methods depend only on members such as RecType,
 * _subStreamSetPropriety and the feature checks.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;


namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PropEditorNXMainModel
    {
        #region イベント収録項目 

        /// <summary>
        /// 収録プロパティから表示用データを作成する(イベント収録中以外の画面)
        /// </summary>
        /// <param name="recProp">収録プロパティ</param>
        /// <returns>表示用のデータ</returns>
        public PageDataDS GetPageData_PageEventOutsideRecView(AcDocument.RecProperties recProp)
        {
            // Each call starts from an empty data set, so one page's rows never mix with
            // another's; the finished set goes back to the caller.
            PageDataDS pageDataDS = new PageDataDS();
            PageDataDS.PageDataDTRow row;
            List<string> strList = null;
            List<CameraData> camDataList = null;
            // Keyed by camera index 0 to RecCamNum-1 and filled in the first loop; the normal-data
            // loop reads it later to blank out cameras whose flag is set.
            Dictionary<int, bool> forceStreamModeList = new Dictionary<int, bool>();
            // Holds the stored event-data value for each camera; it is written by index, so it
            // must stay exactly RecCamNum long for the event-data loop.
            int[] numArray = new int[Define.RecCamNum];
            // One entry per camera, in camera order; an entry becomes true only when the AI check
            // below finds a positive setting.
            List<bool> supportAIList = new List<bool>();
            // These act as output buffers for recProp.GetValue: num for the normal-data value and
            // num2 for the event-data value, each overwritten per camera.
            var num = 0;
            var num2 = 0;
            string str = string.Empty;

            //---------------------------------------------------------------
            //カメラの情報を取得
            //---------------------------------------------------------------
            camDataList = new List<CameraData>();
            // One pass per camera index, with exactly one Add to each list per pass, so list
            // position i in camDataList, forceStreamModeList and supportAIList always means camera
            // i.
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                CameraData cameraData = null;
                bool flag = false;
                // Fills cameraData and flag through ref; this page ignores the return value, so
                // cameraData can still be null here, which is why the name loop below checks for
                // null.
                GetCameraDataForRecProp(recProp, i, ref cameraData, ref flag);
                camDataList.Add(cameraData);
                forceStreamModeList.Add(i, flag);
                // The false entry is added first so that index i exists; assigning
                // supportAIList[i] without it would throw ArgumentOutOfRangeException.
                supportAIList.Add(false);
                // Cam_AISetting is read only when IsSupportedAICamera returns true; otherwise
                // every camera keeps false.
                if (IsSupportedAICamera())
                {
                    var num3 = 0;
                    // num3 starts at 0 on each pass. Any value above 0 marks the camera as AI
                    // capable; for example 2 gives true, while 0 or a negative value leaves false.
                    recProp.GetValue(Define.RecPropID.Cam_AISetting, i, ref num3);
                    if (num3 > 0)
                    {
                        supportAIList[i] = true;
                    }
                }
            }

            //---------------------------------------------------------------
            //ページ名
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The title row carries only a heading from GetWord and no Value.
            row.ItemID = (int)Define.PageEventOutsideRec_CmdType.EventOutsidePageTitle;
            row.Title = GetWord(Define._3500RWordID.RecTitle);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //カメラ
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The Value of the camera row becomes a List<string> of model names, one per camera
            // index.
            row.ItemID = (int)Define.PageEventOutsideRec_CmdType.Camera;
            row.Title = GetWord(Define._3500RWordID.Camera);
            strList = new List<string>();

            //---------------------------------------------------------------
            //カメラデータから、カメラ名を取得
            //---------------------------------------------------------------
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                CameraData cameraData = camDataList[i];
                // A null CameraData adds an empty string rather than skipping the slot, so the
                // list keeps RecCamNum entries that line up with the camera columns.
                if (cameraData != null)
                {
                    str = cameraData.ModelName;
                }
                else
                {
                    str = string.Empty;
                }
                // str is shared across passes, but both branches assign it before this Add, so no
                // earlier camera's name leaks into the next slot.
                strList.Add(str);
            }
            row.Value = strList;
            pageDataDS.PageDataDT.Rows.Add(row);
            //---------------------------------------------------------------
            //圧縮形式
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventOutsideRec_CmdType.Compression;
            row.Title = GetWord(Define._3500RWordID.Compression);
            strList = new List<string>();

            //---------------------------------------------------------------
            //カメラデータから、圧縮形式を取得
            //---------------------------------------------------------------
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // A camera whose display model name identifies it as a microphone gets an empty
                // compression cell; any other camera gets the text that GetCompressionWord maps
                // from its compression code.
                if (CamData.IsMicrophone_DispModelName(camDataList[i].ModelNameDisp))
                {
                    strList.Add(string.Empty);
                }
                else
                {
                    strList.Add(PropEditorCameraData.GetCompressionWord(camDataList[i].Compression));
                }
            }
            row.Value = strList;
            pageDataDS.PageDataDT.Rows.Add(row);


            //---------------------------------------------------------------
            //パケット
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The packet row is a heading with no Value, like the title row.
            row.ItemID = (int)Define.PageEventOutsideRec_CmdType.EventPacket;
            row.Title = GetWord(Define._3500RWordID.Packet);
            pageDataDS.PageDataDT.Rows.Add(row);


            //---------------------------------------------------------------
            //通常録画データ
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // Unlike the event-data row, this row's Value holds the display strings themselves
            // rather than numeric selections.
            row.ItemID = (int)Define.PageEventOutsideRec_CmdType.EventOutside_normalData;
            row.Title = GetWord(Define._3500RWordID.CommonData);
            int[] valueArray = null;
            // GetOption fills valueArray with the candidate values for this property; the search
            // below walks them in that candidate order.
            recProp.GetOption(Define.RecPropID.EventOutsideNormalRecData, ref valueArray);
            strList = new List<string>();

            //---------------------------------------------------------------
            //RecClass.RecProperties 配列取得
            //---------------------------------------------------------------
            for (int camNo = 0; camNo < Define.RecCamNum; camNo++)
            {
                string str2 = string.Empty;

                // num is reused on each pass and receives the stored normal-data value for camera
                // camNo.
                recProp.GetValue(Define.RecPropID.EventOutsideNormalRecData, camNo, ref num);
                //3500User.設定候補の順に番号を検索して表示させる。
                for (int j = 0; j < valueArray.Length; j++)
                {
                    // Linear search over the candidates. For example, with candidates {0, 1, 2}
                    // and a stored value of 1, the match is at j = 1 and the label comes from
                    // GetString for 1; a stored value outside the list leaves str2 empty.
                    if (num == valueArray[j])
                    {
                        //変換テーブルから設定値を取得
                        str2 = recProp.GetString(Define.RecPropID.EventOutsideNormalRecData, valueArray[j]);
                        break;
                    }
                }
                // This check comes after the search so that it overrides any label: a camera whose
                // GetCameraDataForRecProp flag is set shows an empty cell whatever value is
                // stored.
                if (forceStreamModeList[camNo])
                {
                    str2 = string.Empty;
                }
                strList.Add(str2);
            }
            row.Value = strList;
            pageDataDS.PageDataDT.Rows.Add(row);
            // The event-data row uses combo metadata from MakeComboData and stores raw numeric
            // values, so the view maps them to choices itself instead of getting text.
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventOutsideRec_CmdType.EventOutside_eventData;
            row.Title = GetWord(Define._3500RWordID.EventData);
            // Adds the event-data combo choices to the row, passing the same flag pattern as the
            // other per-camera combos in this file.
            MakeComboData(Define.RecPropID.EventOutsideEventRecData, row, recProp, false, true, -1, -1);
            for(int camNo = 0; camNo < Define.RecCamNum; camNo++)
            {
                // num2 receives the stored event-data value for camera camNo, and each value goes
                // into the matching slot of numArray.
                recProp.GetValue(Define.RecPropID.EventOutsideEventRecData, camNo, ref num2);
                numArray[camNo] = num2;
            }
            // This page stores an int[] as the Value; the SD backup and smart coding pages store a
            // List<int> for the same kind of row.
            row.Value = numArray;
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //AI対応カメラのデータを作成
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The AI row has no Title; it only carries the per-camera bool list built in the first
            // loop.
            row.ItemID = (int)Define.PageEventOutsideRec_CmdType.SupportAICamera;
            row.Value = supportAIList;
            pageDataDS.PageDataDT.Rows.Add(row);

            return pageDataDS;
        }
        #endregion イベント収録項目 

        #region 3500SdBack項目 

        /// <summary>
        /// 収録プロパティから表示用データを作成する(3500SdBack)
        /// </summary>
        /// <param name="recProp">収録プロパティ</param>
        /// <returns>表示用のデータ</returns>
        public PageDataDS GetPageData_PageEventSdBackView(AcDocument.RecProperties recProp)
        {
            // A fresh data set per call, built the same way as the event-outside page.
            PageDataDS pageDataDS = new PageDataDS();
            PageDataDS.PageDataDTRow row;
            List<CameraData> camDataList = null;
            List<string> strList = null;
            List<bool> boolList = null;
            // The per-camera flag from GetCameraDataForRecProp, keyed by camera index; it is
            // checked while boolList is built.
            Dictionary<int, bool> forceStreamModeList = new Dictionary<int, bool>();
            List<int> intList = null;
            // num is reused as a buffer, first for StreamMode inside the first loop and then for
            // each camera's normal-data value.
            var num = 0;

            //---------------------------------------------------------------
            //カメラの情報を取得
            //---------------------------------------------------------------
            camDataList = new List<CameraData>();
            boolList = new List<bool>();
            // Builds camDataList and the per-camera SD-support flags together, one entry per
            // camera index in order.
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                CameraData cameraData = null;
                bool flag = false;
                // flag2 is the return value of GetCameraDataForRecProp. When it is false, the
                // camera gets false without its CameraData being inspected.
                bool flag2 = GetCameraDataForRecProp(recProp, i, ref cameraData, ref flag);
                camDataList.Add(cameraData);
                forceStreamModeList.Add(i, flag);
                if (flag2)
                {
                    // Starts true and can only be cleared. An SDMemBackupIF of 0 clears it;
                    // failing that, a set flag for this camera clears it.
                    bool boolValue = true;
                    if (cameraData.SDMemBackupIF == 0)
                    {
                        boolValue = false;
                    }
                    else if (forceStreamModeList[i])
                    {
                        boolValue = false;
                    }
                    // This model check runs after the two checks above, whatever they returned,
                    // and it can only turn the value false, never back to true.
                    if (CamData.IsDispModelName_X8570(cameraData.ModelName))
                    {
                        // For compression codes 256, 512 or 1024, the camera's StreamMode is read
                        // and a value of 11 clears support. For example, SDMemBackupIF 1, flag not
                        // set, compression 512 and StreamMode 11 give false, while StreamMode 3
                        // keeps true.
                        if (cameraData.Compression == 256 || cameraData.Compression == 512 || cameraData.Compression == 1024)
                        {
                            recProp.GetValue(Define.RecPropID.StreamMode, i, ref num);
                            if (num == 11)
                            {
                                boolValue = false;
                            }
                        }
                        else if (cameraData.Compression == 16 || cameraData.Compression == 32 || cameraData.Compression == 64)
                        {
                            boolValue = false;
                        }
                    }
                    // Exactly one entry is added per camera on either branch, so boolList index i
                    // matches camera i.
                    boolList.Add(boolValue);
                }
                else
                {
                    // When camera data could not be obtained, the camera is reported as
                    // unsupported.
                    boolList.Add(false);
                }
            }

            //---------------------------------------------------------------
            //ページ名
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The page title row uses the RecTitle word and has no Value.
            row.ItemID = (int)Define.PageEventSdBack_CmdType.SdBackPageTitle;
            row.Title = GetWord(Define._3500RWordID.RecTitle);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //全体設定
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // A heading row for the common settings, with no Value.
            row.ItemID = (int)Define.PageEventSdBack_CmdType.AllSetting;
            row.Title = GetWord(Define._3500RWordID.CommonSetting);
            pageDataDS.PageDataDT.Rows.Add(row);
            //---------------------------------------------------------------
            //カメラ
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();

            row.ItemID = (int)Define.PageEventSdBack_CmdType.Camera;
            row.Title = GetWord(Define._3500RWordID.Camera);
            strList = new List<string>();

            //---------------------------------------------------------------
            //カメラデータから、カメラ名を取得
            //---------------------------------------------------------------
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Model names are read straight from each CameraData; unlike the event-outside
                // page, there is no empty-string branch here.
                strList.Add(camDataList[i].ModelName);
            }
            row.Value = strList;
            pageDataDS.PageDataDT.Rows.Add(row);
            //---------------------------------------------------------------
            //圧縮形式
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();

            row.ItemID = (int)Define.PageEventSdBack_CmdType.Compression;
            row.Title = GetWord(Define._3500RWordID.Compression);
            strList = new List<string>();

            //---------------------------------------------------------------
            //カメラデータから、圧縮形式を取得
            //---------------------------------------------------------------
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Microphones get an empty compression cell and other cameras get their
                // compression word, the same rule as on the event-outside page.
                if (CamData.IsMicrophone_DispModelName(camDataList[i].ModelNameDisp))
                {
                    strList.Add(string.Empty);
                }
                else
                {
                    strList.Add(PropEditorCameraData.GetCompressionWord(camDataList[i].Compression));
                }
            }
            row.Value = strList;
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //通常録画データ
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The normal recording data row uses the SdBackData word as its title and pairs the
            // combo choices with raw per-camera values.
            row.ItemID = (int)Define.PageEventSdBack_CmdType.NormalRecData;
            row.Title = GetWord(Define._3500RWordID.SdBackData);
            // Adds the combo choices for EventSdBackNormalRecData; the Value set afterwards holds
            // the selected numbers rather than labels.
            MakeComboData(Define.RecPropID.EventSdBackNormalRecData, row, recProp, false, true, -1, -1);
            intList = new List<int>();
            for (int camNo = 0; camNo < Define.RecCamNum; camNo++)
            {
                // num is overwritten with each camera's stored value and then copied into intList,
                // so the list holds RecCamNum values in camera order.
                recProp.GetValue(Define.RecPropID.EventSdBackNormalRecData, camNo, ref num);
                intList.Add(num);
            }

            row.Value = intList;
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //対象データ
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // This row has no Title and carries the per-camera SD-support flags that the view can
            // use to decide which cameras to offer.
            row.ItemID = (int)Define.PageEventSdBack_CmdType.SupportSD;
            row.Value = boolList;
            pageDataDS.PageDataDT.Rows.Add(row);

            return pageDataDS;
        }
        #endregion 3500SdBack項目 

        #region 3500SmartCoding項目 

        /// <summary>
        /// 収録プロパティから表示用データを作成する(3500SmartCoding)
        /// </summary>
        /// <param name="recProp">収録プロパティ</param>
        /// <returns>表示用のデータ</returns>
        public PageDataDS GetPageData_PageEventSmartCodingView(AcDocument.RecProperties recProp)
        {
            // A fresh data set per call, built the same way as the SD backup page but with
            // different support rules.
            PageDataDS pageDataDS = new PageDataDS();
            PageDataDS.PageDataDTRow row;
            List<CameraData> camDataList = null;
            List<string> strList = null;
            List<bool> boolList = null;
            // The per-camera flag from GetCameraDataForRecProp; here it is the first condition
            // that can clear smart-coding support.
            Dictionary<int, bool> forceStreamModeList = new Dictionary<int, bool>();
            List<int> intList = null;
            var num = 0;

            //---------------------------------------------------------------
            //カメラの情報を取得
            //---------------------------------------------------------------
            camDataList = new List<CameraData>();
            boolList = new List<bool>();
            // One pass per camera, adding exactly one CameraData, one flag and one bool, so all
            // three stay aligned by camera index.
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                CameraData cameraData = null;
                bool flag = false;
                bool flag2 = GetCameraDataForRecProp(recProp, i, ref cameraData, ref flag);
                camDataList.Add(cameraData);
                forceStreamModeList.Add(i, flag);
                if (flag2)
                {
                    // Support stays true only when the flag is not set, the compression code is
                    // exactly 256 and FrameInsertion is exactly 1. For example, compression 256
                    // with FrameInsertion 2 gives false, and compression 512 gives false whatever
                    // FrameInsertion is.
                    bool boolValue = true;
                    if (forceStreamModeList[i])
                    {
                        boolValue = false;
                    }
                    else if (cameraData.Compression != 256)
                    {
                        boolValue = false;
                    }
                    else if (cameraData.FrameInsertion != 1)
                    {
                        boolValue = false;
                    }
                    boolList.Add(boolValue);
                }
                else
                {
                    // A camera whose data could not be obtained gets false, keeping the list at
                    // RecCamNum entries.
                    boolList.Add(false);
                }
            }

            //---------------------------------------------------------------
            //ページ名
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The title row uses the RecTitle word; the page's other rows follow in the same order
            // as on the SD backup page.
            row.ItemID = (int)Define.PageEventSmartCoding_CmdType.PageTitle;
            row.Title = GetWord(Define._3500RWordID.RecTitle);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //全体設定
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSmartCoding_CmdType.AllSetting;
            row.Title = GetWord(Define._3500RWordID.CommonSetting);
            pageDataDS.PageDataDT.Rows.Add(row);
            //---------------------------------------------------------------
            //カメラ
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();

            row.ItemID = (int)Define.PageEventSmartCoding_CmdType.Camera;
            row.Title = GetWord(Define._3500RWordID.Camera);
            strList = new List<string>();

            //---------------------------------------------------------------
            //カメラデータから、カメラ名を取得
            //---------------------------------------------------------------
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // The camera name list comes straight from CameraData.ModelName for each camera
                // index.
                strList.Add(camDataList[i].ModelName);
            }
            row.Value = strList;
            pageDataDS.PageDataDT.Rows.Add(row);
            //---------------------------------------------------------------
            //圧縮形式
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();

            row.ItemID = (int)Define.PageEventSmartCoding_CmdType.Compression;
            row.Title = GetWord(Define._3500RWordID.Compression);
            strList = new List<string>();

            //---------------------------------------------------------------
            //カメラデータから、圧縮形式を取得
            //---------------------------------------------------------------
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Microphones get an empty compression cell, and other cameras get their
                // compression word.
                if (CamData.IsMicrophone_DispModelName(camDataList[i].ModelNameDisp))
                {
                    strList.Add(string.Empty);
                }
                else
                {
                    strList.Add(PropEditorCameraData.GetCompressionWord(camDataList[i].Compression));
                }
            }
            row.Value = strList;
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //スマートコーディング
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSmartCoding_CmdType.SmartCoding;
            row.Title = GetWord(Define._3500RWordID.SmartCoding);
            // Adds the smart-coding combo choices; the per-camera stored values are attached as a
            // List<int> just below.
            MakeComboData(Define.RecPropID.SmartCoding, row, recProp, false, true, -1, -1);
            intList = new List<int>();
            for (int camNo = 0; camNo < Define.RecCamNum; camNo++)
            {
                // num receives the smart-coding setting for camera camNo and is copied into the
                // list straight away.
                recProp.GetValue(Define.RecPropID.SmartCoding, camNo, ref num);
                intList.Add(num);
            }

            row.Value = intList;
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //対象データ
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The per-camera support flags go into a row that has no Title, using this page's
            // SupportSD ItemID.
            row.ItemID = (int)Define.PageEventSmartCoding_CmdType.SupportSD;
            row.Value = boolList;
            pageDataDS.PageDataDT.Rows.Add(row);

            return pageDataDS;
        }
        #endregion 3500SmartCoding項目 

        /// <summary>
        /// 収録プロパティから表示用データを作成する(3500Special)
        /// </summary>
        /// <param name="recProp">収録プロパティ</param>
        /// <returns>表示用のデータ</returns>
        public PageDataDS GetPageData_PageEventSpecialDayView(AcDocument.RecProperties recProp)
        {
            // A fresh data set per call; this page has no per-camera data and uses 30 fixed entry
            // slots instead.
            PageDataDS pageDataDS = new PageDataDS();
            PageDataDS.PageDataDTRow row;
            List<int> numList = null;
            // num is a shared buffer that GetValue overwrites before every Add in all three loops.
            var num = 0;

            //---------------------------------------------------------------
            //ページ名
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSpecialDay_CmdType.SpecialDayPageTitle;
            row.Title = GetWord(Define._3500RWordID.SpecialDayTitle);
            pageDataDS.PageDataDT.Rows.Add(row);

            // The start day row pairs its combo choices with the start value stored in each of the
            // 30 entries.
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSpecialDay_CmdType.StartDay;
            row.Title = GetWord(Define._3500RWordID.SpecialDayStartDay);
            MakeComboData(Define.RecPropID.StartDay, row, recProp, false, true, -1, -1);
            numList = new List<int>();
            // Reads a fixed 30 entries rather than RecCamNum; index i is the entry number, and the
            // end-day and special-day loops use the same 30 indices, so entry i lines up across
            // the three rows.
            for (int i = 0; i < 30; i++)
            {
                recProp.GetValue(Define.RecPropID.StartDay, i, ref num);
                numList.Add(num);
            }
            row.Value = numList;
            pageDataDS.PageDataDT.Rows.Add(row);

            // The end day row has the same shape as the start day row: combo metadata plus a
            // List<int> of 30 stored values.
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSpecialDay_CmdType.EndDay;
            row.Title = GetWord(Define._3500RWordID.SpecialDayEndDay);
            MakeComboData(Define.RecPropID.EndDay, row, recProp, false, true, -1, -1);
            numList = new List<int>();
            for (int i = 0; i < 30; i++)
            {
                recProp.GetValue(Define.RecPropID.EndDay, i, ref num);
                numList.Add(num);
            }
            row.Value = numList;
            pageDataDS.PageDataDT.Rows.Add(row);

            // The special day row completes the three parallel 30-entry lists for this page.
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSpecialDay_CmdType.SpecialDay;
            row.Title = GetWord(Define._3500RWordID.SpecialDay);
            MakeComboData(Define.RecPropID.SpecialDay, row, recProp, false, true, -1, -1);
            numList = new List<int>();
            for (int i = 0; i < 30; i++)
            {
                recProp.GetValue(Define.RecPropID.SpecialDay, i, ref num);
                numList.Add(num);
            }
            row.Value = numList;
            pageDataDS.PageDataDT.Rows.Add(row);
            // Returns the title row and three rows of 30 values each.
            return pageDataDS;
        }

        /// <summary>
        /// 収録プロパティから表示用データを作成する(3500SubStreamRec)
        /// </summary>
        /// <param name="recProp">収録プロパティ</param>
        /// <returns>表示用のデータ</returns>
        public PageDataDS GetPageData_PageEventSubStreamRecView(AcDocument.RecProperties recProp)
        {
            // A fresh data set per call; most rows here are headings or combo rows with no
            // per-camera values attached.
            PageDataDS pageDataDS = new PageDataDS();
            PageDataDS.PageDataDTRow row;
            // Buffer for the single CamRecordSettingEnable read below; it starts at 0.
            int num = 0;

            //---------------------------------------------------------------
            //ページ名 サブストリーム録画
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The page title row and the sub-stream combo row below both use the SubStreamRec
            // word.
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamRecTitle;
            row.Title = GetWord(Define._3500RWordID.SubStreamRec);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //サブストリーム録画
            //---------------------------------------------------------------
            // “カメラ毎にデータを設定する場合”
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamRec;
            row.Title = GetWord(Define._3500RWordID.SubStreamRec);
            // Unlike the per-camera combos on the event pages, this call passes false as the
            // second flag and no value list is attached afterwards.
            MakeComboData(Define.RecPropID.SubStreamRec, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            // “幾つかのカメラ毎にデータを設定する場合”
            if (RecType == Define.NvRecType.NX400)
            {
                row = pageDataDS.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamRecIsSetPropriety; // 幾つかのカメラ毎にデータを設定する場合（チェックONなら、リストで選択可能
                // The Value is the _subStreamSetPropriety member of this model, not something read
                // from recProp, so it reflects whatever state the class holds when the page is
                // built.
                row.Value = _subStreamSetPropriety;
                pageDataDS.PageDataDT.Rows.Add(row);
            }

            // “カメラ進行表示時の通常録画コマ数を上限にする”
            if (IsDisp_CamAdvancedSettingView())
            {
                row = pageDataDS.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamRecIsLimited;
                row.Value = true;
                // The Value is inverted from the stored setting: a CamRecordSettingEnable of 1
                // gives false, and any other value, such as 0, keeps true.
                recProp.GetValue(Define.RecPropID.CamRecordSettingEnable, ref num);
                if (num == 1)
                {
                    row.Value = false;
                }
                pageDataDS.PageDataDT.Rows.Add(row);
            }


            //---------------------------------------------------------------
            //説明
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.Information1;
            // Joins three information words with newlines. Because the text goes through
            // string.Format with no arguments, any brace pair in the words is read as a format
            // item, so literal braces in them must be doubled.
            row.Title = string.Format(GetWord(Define._3500RWordID.Information1) + "\n" + GetWord(Define._3500RWordID.Information2) + "\n" + GetWord(Define._3500RWordID.Information3), new object[0]);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //画素数
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The resolution and compression rows are headings only, with no Value or combo data.
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamRecResolution;
            row.Title = GetWord(Define._3500RWordID.Resolution);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //圧縮形式
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamRecCam;
            row.Title = GetWord(Define._3500RWordID.Compression);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //項目名1～4
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // Four heading rows, numbered 1 to 4 like the four FPS combo rows further down.
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamFPSTitle_1;
            row.Title = GetWord(Define._3500RWordID.SubStreamItem1);
            pageDataDS.PageDataDT.Rows.Add(row);

            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamFPSTitle_2;
            row.Title = GetWord(Define._3500RWordID.SubStreamItem2);
            pageDataDS.PageDataDT.Rows.Add(row);

            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamFPSTitle_3;
            row.Title = GetWord(Define._3500RWordID.SubStreamItem3);
            pageDataDS.PageDataDT.Rows.Add(row);

            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamFPSTitle_4;
            row.Title = GetWord(Define._3500RWordID.SubStreamItem4);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //1
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // Each numbered FPS row has no Title of its own; it carries only the combo data for
            // its frame property.
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamFPS_1;
            MakeComboData(Define.RecPropID.LiveSubStreamFrame, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //2
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamFPS_2;
            // The second FPS row uses RecSubStreamFrame, with the same flag pattern as the first.
            MakeComboData(Define.RecPropID.RecSubStreamFrame, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //3
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamFPS_3;
            // The third FPS row uses SubStreamEventFrame.
            MakeComboData(Define.RecPropID.SubStreamEventFrame, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //4
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.SubStreamFPS_4;
            // The fourth FPS row uses SubStreamTransferFrame.
            MakeComboData(Define.RecPropID.SubStreamTransferFrame, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //説明
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // A closing information row whose only content is its text.
            row.ItemID = (int)Define.PageEventSubStreamRec_CmdType.Information4;
            row.Title = GetWord(Define._3500RWordID.Information4);
            pageDataDS.PageDataDT.Rows.Add(row);

            return pageDataDS;
        }


        #region モニタ収録項目 

        /// <summary>
        /// 収録プロパティから表示用データを作成する(メインモニタ)
        /// </summary>
        /// <param name="recProp">収録プロパティ</param>
        /// <returns>表示用のデータ</returns>
        public PageDataDS GetPageData_PageMonitorMainMonitorView(AcDocument.RecProperties recProp)
        {
            // A fresh data set per call for the main monitor page.
            PageDataDS pageDataDS = new PageDataDS();
            PageDataDS.PageDataDTRow row;
            List<string> strList = null;
            // str is reused as the output buffer of the string GetValue overload for each camera.
            string str = string.Empty;

            //---------------------------------------------------------------
            //Title
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_MainMonitorView_CmdType.MainMonitor;
            row.Title = GetWord(Define._3500RWordID.MainMonitor);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            // 画面表示時間
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_MainMonitorView_CmdType.DetailScreenDisplayTime;
            row.Title = GetWord(Define._3500RWordID.DetailScreenDisplayTime);
            // The display-time row is a single combo for the main monitor, with no per-camera
            // list.
            MakeComboData(Define.RecPropID.MonitorMainScreenDisplayTime, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //詳細画面選択位置
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_MainMonitorView_CmdType.DetailScreenPosition;
            row.Title = GetWord(Define._3500RWordID.DetailScreenPosition);
            // The detail-position row is also a single combo; the property ID is used exactly as
            // it is spelled in the enum.
            MakeComboData(Define.RecPropID.MonitorMainDetailDisplayPositon, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //左下ボタン
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // A heading row for the lower-left button, with no Value.
            row.ItemID = (int)Define.PageMonitor_MainMonitorView_CmdType.AddFaverateButton;
            row.Title = GetWord(Define._3500RWordID.AddFavoriteButton);
            pageDataDS.PageDataDT.Rows.Add(row);
            //---------------------------------------------------------------
            //ライブ詳細開始時
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // This row uses the RecTitle word as its heading and carries no Value.
            row.ItemID = (int)Define.PageMonitor_MainMonitorView_CmdType.Live_Detail_Cwpan;
            row.Title = GetWord(Define._3500RWordID.RecTitle);
            pageDataDS.PageDataDT.Rows.Add(row);
            //---------------------------------------------------------------
            //Camera
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_MainMonitorView_CmdType.Camera;
            // The camera row reuses the MainMonitor word as its title, and its Value is a
            // per-camera list of camera-number strings.
            row.Title = GetWord(Define._3500RWordID.MainMonitor);
            strList = new List<string>();
            //---------------------------------------------------------------
            // RecClass.RecProperties 配列取得
            //---------------------------------------------------------------
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Each camera's CameraNo text is written into str and then copied into the list,
                // giving RecCamNum strings in camera order.
                recProp.GetValue(Define.RecPropID.CameraNo, i, ref str);
                strList.Add(str);
            }
            row.Value = strList;
            // The text-property metadata for CameraNo goes on the same row that already holds the
            // per-camera strings, so the row carries both the values and their editing metadata.
            MakeTextProp(Define.RecPropID.CameraNo, row, recProp);
            pageDataDS.PageDataDT.Rows.Add(row);

            return pageDataDS;
        }
        /// <summary>
        /// 収録プロパティから表示用データを作成する(ライブシーケンス表示)
        /// </summary>
        /// <param name="recProp">収録プロパティ</param>
        /// <returns>表示用のデータ</returns>
        public PageDataDS GetPageData_PageMonitorLiveSequenceView(AcDocument.RecProperties recProp)
        {
            // A fresh data set per call for the live sequence page.
            PageDataDS pageDataDS = new PageDataDS();
            PageDataDS.PageDataDTRow row;
            List<bool> boolList;
            // Buffer for each camera's MonitorLiveSwitchScreen value.
            int num = 0;

            //---------------------------------------------------------------
            ////Title
            ////---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_LiveSequenceView_CmdType.LiveSequence;
            row.Title = GetWord(Define._3500RWordID.LiveSequence);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            ////シーケンス切替時間
            ////---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_LiveSequenceView_CmdType.SequenceSwitchTime;
            row.Title = GetWord(Define._3500RWordID.SequenceSwitchTime);
            // The switch-time row is a single combo for the live sequence.
            MakeComboData(Define.RecPropID.MonitorLiveSwitchTime, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            ////---------------------------------------------------------------
            ////シーケンス繰り返し開始
            ////---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_LiveSequenceView_CmdType.SequenceStart;
            row.Title = GetWord(Define._3500RWordID.SequenceStart);
            // The repeat-start row is a checkbox backed by MonitorLiveSwitchRoundNumber, not a
            // combo.
            MakeCheckBoxData(Define.RecPropID.MonitorLiveSwitchRoundNumber, row, recProp, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            ////---------------------------------------------------------------
            ////ページレイアウト
            ////---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_LiveSequenceView_CmdType.PageLayout;
            row.Title = GetWord(Define._3500RWordID.PageLayout);
            // The page-layout row is a combo for MonitorLivePageSwitch.
            MakeComboData(Define.RecPropID.MonitorLivePageSwitch, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            ////---------------------------------------------------------------
            ////選択モード
            ////---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The select-mode and RecTitle rows are headings only.
            row.ItemID = (int)Define.PageMonitor_LiveSequenceView_CmdType.SelectMode;
            row.Title = GetWord(Define._3500RWordID.SelectMode);
            pageDataDS.PageDataDT.Rows.Add(row);

            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_LiveSequenceView_CmdType.RecTitle;
            row.Title = GetWord(Define._3500RWordID.RecTitle);
            pageDataDS.PageDataDT.Rows.Add(row);

            ////---------------------------------------------------------------
            ////シーケンス詳細
            ////---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_LiveSequenceView_CmdType.SequenceDetail;
            row.Title = GetWord(Define._3500RWordID.SequenceDetail);
            boolList = new List<bool>();
            // Builds one bool per camera index: only a stored value of exactly 1 gives true, and
            // 0, 2 or anything else gives false.
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                recProp.GetValue(Define.RecPropID.MonitorLiveSwitchScreen, i, ref num);
                if (num == 1)
                {
                    boolList.Add(true);
                    continue;
                }
                boolList.Add(false);
            }
            row.Value = boolList;
            pageDataDS.PageDataDT.Rows.Add(row);

            // Returns the live sequence rows in the order they were added.
            return pageDataDS;
        }

        //---------------------------------------------------------------
        /// <summary>
        ///収録プロパティから表示用データを作成する（その他設定）
        /// </summary>
        /// <param name="recProp">収録プロパティ</param>
        /// <returns>表示用のデータ</returns>
        //---------------------------------------------------------------
        public PageDataDS GetPageData_PageMonitorOtherSettingView(AcDocument.RecProperties recProp)
        {
            // A fresh data set per call for the other-settings page; several of its rows appear
            // only when a feature check passes.
            PageDataDS pageDataDS = new PageDataDS();
            PageDataDS.PageDataDTRow row;
            List<bool> boolList;
            // Shared buffer, first for the 40 quick options and then for the discussion time.
            int num = 0;

            //---------------------------------------------------------------
            //Title
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.OtherSetting;
            row.Title = GetWord(Define._3500RWordID.OtherSetting);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //クイック選択ボタン(クイック選択)
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.QuickSelection;
            boolList = new List<bool>();
            // Reads a fixed 40 quick-option slots, independent of RecCamNum. As elsewhere, only a
            // value of exactly 1 counts as selected.
            for (int i = 0; i < 40; i++)
            {
                recProp.GetValue(Define.RecPropID.MonitorOtherQuickOption, i, ref num);
                if (num == 1)
                {
                    boolList.Add(true);
                    continue;
                }
                boolList.Add(false);
            }
            row.Value = boolList;
            pageDataDS.PageDataDT.Rows.Add(row);
            // カメラ選択パネル使用状態
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // Three rows with no Title whose Values come from the visibility checks for the 24, 32
            // and 64 panels rather than from recProp.
            row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.DisplayMatrix_24;
            row.Value = IsMntOthSelPanel24_Visible();
            pageDataDS.PageDataDT.Rows.Add(row);

            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.DisplayMatrix_32;
            row.Value = IsMntOthSelPanel32_Visible();
            pageDataDS.PageDataDT.Rows.Add(row);

            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.DisplayMatrix_64;
            row.Value = IsMntOthSelPanel64_Visible();
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //カメラ選択
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.CameraSelection;
            // The camera-selection row is a heading only.
            row.Title = GetWord(Define._3500RWordID.CameraSelection);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //常時モニタ連動
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.MonitorLink;
            row.Title = GetWord(Define._3500RWordID.AlwaysMonitorLink);
            // The monitor-link row is a checkbox backed by MonitorOtherAlwaysMonitorLink.
            MakeCheckBoxData(Define.RecPropID.MonitorOtherAlwaysMonitorLink, row, recProp, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //カメラ選択機能選択パネル
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.CameraSelectionPanel;
            row.Title = GetWord(Define._3500RWordID.CameraSelectionPanel);
            // The selection-panel row is a checkbox backed by SetMonSelPanel.
            MakeCheckBoxData(Define.RecPropID.SetMonSelPanel, row, recProp, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //ｺｰﾘﾄﾞｺﾝﾄﾛｰﾙ
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.CoridorControl;
            row.Title = GetWord(Define._3500RWordID.CoridorControl);
            // The corridor-control row is a checkbox backed by the CoridorControl property,
            // spelled as it appears in the enum.
            MakeCheckBoxData(Define.RecPropID.CoridorControl, row, recProp, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //会話時間
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.DiscussionTime;
            row.Title = GetWord(Define._3500RWordID.DiscussionTime);
            // The discussion time is stored as a plain int Value, with no combo or checkbox
            // metadata attached.
            recProp.GetValue(Define.RecPropID.MonitorDiscussionTime, ref num);
            row.Value = num;
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //表示器ｺﾝﾄﾛ-ﾙ
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            // The display-control row is a heading only.
            row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.DisplayControl;
            row.Title = GetWord(Define._3500RWordID.DigitalizerControl);
            pageDataDS.PageDataDT.Rows.Add(row);

            // Optional rows follow. Each one is added only when its support check passes, and some
            // carry just the value true so that the view can tell the feature is present.
            if (Is_SupportCorridorPanel())
            {
                row = pageDataDS.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.CorridorControl;
                row.Value = true;
                pageDataDS.PageDataDT.Rows.Add(row);
            }

            if (Is_SupportTPanel())
            {
                row = pageDataDS.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.TPCCamSelection;
                row.Value = true;
                pageDataDS.PageDataDT.Rows.Add(row);
            }

            //---------------------------------------------------------------
            //短点禱の使用
            //---------------------------------------------------------------
            if (Is_SupportShortTimePray())
            {
                row = pageDataDS.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.ShortTimePrayer;
                row.Title = GetWord(Define._3500RWordID.ShortTimePrayer);
                MakeCheckBoxData(Define.RecPropID.ShortTimePraySetting, row, recProp, false, -1, -1);
                pageDataDS.PageDataDT.Rows.Add(row);
            }
            // This row carries only its ItemID, with no Title or Value, and is present only when
            // Is_MntOthPanel_NX100 returns true.
            if (Is_MntOthPanel_NX100())
            {
                row = pageDataDS.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.OtherPanel_NX100;
                pageDataDS.PageDataDT.Rows.Add(row);
            }

            // アスペクト維持
            if (IsSupportedMntOthMaintainAspect())
            {
                row = pageDataDS.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)Define.PageMonitor_OtherSettingView_CmdType.MaintainAspect;
                row.Title = GetWord(Define._3500RWordID.MaintainAspect);
                MakeCheckBoxData(Define.RecPropID.IsMaintainImageAspectRatio, row, recProp, false, -1, -1);
                pageDataDS.PageDataDT.Rows.Add(row);
            }

            return pageDataDS;
        }
        //---------------------------------------------------------------
        /// <summary>
        ///収録プロパティから表示用データを作成する（サブモニタ）
        /// </summary>
        /// <param name="recProp">収録プロパティ</param>
        /// <returns>表示用のデータ</returns>
        //---------------------------------------------------------------
        public PageDataDS GetPageData_PageMonitorSubMonitorView(AcDocument.RecProperties recProp)
        {
            // A fresh data set per call for the sub monitor page.
            PageDataDS pageDataDS = new PageDataDS();
            PageDataDS.PageDataDTRow row;
            List<bool> boolList;
            // Buffer for each camera's MonitorSubSwitchScreen value.
            var num = 0;

            //---------------------------------------------------------------
            //Title
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_SubMonitorView_CmdType.SubMonitor;
            // The title row uses the MainMonitor word even though its ItemID is SubMonitor.
            row.Title = GetWord(Define._3500RWordID.MainMonitor);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //画面表示時間
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_SubMonitorView_CmdType.DetailScreenDisplayTime;
            row.Title = GetWord(Define._3500RWordID.DetailScreenDisplayTime);
            // The display-time row is a single combo for the sub monitor.
            MakeComboData(Define.RecPropID.MonitorSubScreenDisplayTime, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //カメラ選択
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_SubMonitorView_CmdType.CameraSelection;
            // The camera-selection row is a heading that uses the sub-monitor word.
            row.Title = GetWord(Define._3500RWordID.SubMonitorCameraSelection);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            // 詳細画面選択位置
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_SubMonitorView_CmdType.DetailScreenPosition;
            // This combo is for the sub detail position, but its title comes from the
            // SequenceSwitchTime word.
            row.Title = GetWord(Define._3500RWordID.SequenceSwitchTime);
            MakeComboData(Define.RecPropID.MonitorSubDetailDisplayPositon, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //常時モニタ連動
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_SubMonitorView_CmdType.AlwaysMonitorLink;
            // This checkbox is backed by MonitorSubAlwaysMonitorLink, and its title comes from the
            // SequenceStart word.
            row.Title = GetWord(Define._3500RWordID.SequenceStart);
            MakeCheckBoxData(Define.RecPropID.MonitorSubAlwaysMonitorLink, row, recProp, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //ページレイアウト
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_SubMonitorView_CmdType.PageLayout;
            row.Title = GetWord(Define._3500RWordID.PageLayout);
            // The page-layout row is a combo for MonitorSubPageSwitch.
            MakeComboData(Define.RecPropID.MonitorSubPageSwitch, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //選択モード
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_SubMonitorView_CmdType.SelectMode;
            row.Title = GetWord(Define._3500RWordID.SelectMode);
            pageDataDS.PageDataDT.Rows.Add(row);

            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_SubMonitorView_CmdType.RecTitle;
            row.Title = GetWord(Define._3500RWordID.RecTitle);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //シーケンス詳細
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_SubMonitorView_CmdType.SequenceDetail;
            row.Title = GetWord(Define._3500RWordID.SequenceDetail);
            boolList = new List<bool>();
            // One bool per camera, where only a stored value of exactly 1 means the camera is in
            // the sequence.
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                recProp.GetValue(Define.RecPropID.MonitorSubSwitchScreen, i, ref num);
                if (num == 1)
                {
                    boolList.Add(true);
                    continue;
                }
                boolList.Add(false);
            }
            row.Value = boolList;
            pageDataDS.PageDataDT.Rows.Add(row);
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_SubMonitorView_CmdType.CorridorStyleSelect;
            row.Title = GetWord(Define._3500RWordID.SubMonitorTitle);
            // Unlike the other combos on this page, this one passes true as its first flag.
            MakeComboData(Define.RecPropID.MonitorSubCorridorStyle, row, recProp, true, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_SubMonitorView_CmdType.CorridorMaxCount;
            // Sets the maximum corridor count from the recorder type: 32 for NX400, 9 for NX300
            // and NX200, and 2 for NX100. Any other type leaves Value unset, yet the row is still
            // added.
            switch (RecType)
            {
                case Define.NvRecType.NX400:
                    row.Value = 32;
                    break;

                case Define.NvRecType.NX300:
                    row.Value = 9;
                    break;

                case Define.NvRecType.NX200:
                    row.Value = 9;
                    break;

                case Define.NvRecType.NX100:
                    row.Value = 2;
                    break;

                default:
                    break;
            }
            pageDataDS.PageDataDT.Rows.Add(row);

            return pageDataDS;
        }

        /// <summary>
        /// 収録プロパティから表示用データを作成する(Webブラウザ表示)
        /// </summary>
        /// <param name="recProp">収録プロパティ</param>
        /// <returns>表示用のデータ</returns>
        public PageDataDS GetPageData_PageMonitorWebBrowserView(AcDocument.RecProperties recProp)
        {
            // A fresh data set per call for the web browser page.
            PageDataDS pageDataDS = new PageDataDS();
            PageDataDS.PageDataDTRow row;
            List<string> strList = null;
            // str is reused as the output buffer for each comment string.
            string str = string.Empty;

            //---------------------------------------------------------------
            //Title
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_WebBrowserView_CmdType.WebBrowserView;
            row.Title = GetWord(Define._3500RWordID.WebBrowserView);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //ブラウザ
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_WebBrowserView_CmdType.Browser;
            row.Title = GetWord(Define._3500RWordID.Browser);
            // The browser row is a combo for MonitorBrowserType.
            MakeComboData(Define.RecPropID.MonitorBrowserType, row, recProp, false, false, -1, -1);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //操作端末
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_WebBrowserView_CmdType.OperationTerminal;
            // The terminal and image-quality rows are headings only.
            row.Title = GetWord(Define._3500RWordID.OperationTerminal);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //表示画質
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_WebBrowserView_CmdType.DisplayImageQuality;
            row.Title = GetWord(Define._3500RWordID.DisplayImageQuality);
            pageDataDS.PageDataDT.Rows.Add(row);

            //---------------------------------------------------------------
            //制御コメント
            //---------------------------------------------------------------
            row = pageDataDS.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)Define.PageMonitor_WebBrowserView_CmdType.ControlComment;
            // The control-comment row holds a List<string> of comment texts and also gets text
            // metadata.
            row.Title = GetWord(Define._3500RWordID.ControlComment);
            strList = new List<string>();

            //---------------------------------------------------------------
            // RecClass.RecProperties 配列取得
            //---------------------------------------------------------------
            for (int i = 0; i < 8; i++)
            {
                recProp.GetValue(Define.RecPropID.MonitorBrowserComment, i, ref str);
                strList.Add(str);
            }
            row.Value = strList;
            // Adds text-input metadata for MonitorBrowserComment to the row that already holds the
            // 8 strings.
            MakeTextProp(Define.RecPropID.MonitorBrowserComment, row, recProp);
            pageDataDS.PageDataDT.Rows.Add(row);

            return pageDataDS;
        }
        #endregion モニタ収録項目 
    }
}
