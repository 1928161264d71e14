/*
 * Builds the row tables for the basic-setting pages by reading the recorder's settings from a
 * RecProperties object, one PageDataDS per page. Each method creates rows one by one and gives
 * each an ItemID, usually a localized Title from GetWord, and where there is data a Value that
 * holds a flag, a list of strings or integers, or a per-index array. Many rows are filled by
 * passing the row and recProp to the MakeComboData, MakeCheckBoxData, MakeTextProp and
 * MakeTextData helpers. The three alarm pages reduce each alarm entry's per-camera selection flags
 * to a single channel number and duration before attaching the arrays to their rows. Some rows are
 * added only when a check such as IsSupportedEmergencyRec or IsDisp_AIPrivacyGuard returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Text;
using AcSettingCtrl;
using dbAccess;
using DBModel;
using PropEditorNV;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PropEditorNXMainModel
    {
        #region "[NewBasicSetting] Recording System"
        /// <summary>
        /// [NewBasicSetting] Recording System
        /// </summary>
        /// <param name="recProp"></param>
        /// <returns></returns>
        public PageDataDS GetPageData_PageRecordingSettingListView(RecProperties recProp)
        {
            // Rows are appended one at a time, so the order of the Add calls below sets the row
            // order in PageDataDT.
            PageDataDS pageDS = new PageDataDS();
            PageDataDS.PageDataDTRow pageDataDTRow;
            // A new list is made for each per-camera row, so each row's Value is its own list of
            // Define.RecCamNum strings, and entry i belongs to camera index i.
            List<string> targetList = null;
            List<CameraData> camDataForRecList = null;
            string tmp = string.Empty;
            // Declared once and reused by every loop below; each GetValue receives it by ref, and
            // the word lookup right after it reads whatever it then holds.
            int value = 0;
            // Keyed by camera index. A true entry blanks that camera's cell in most rows below,
            // and it also makes the audio row read CAMERA_NAME instead of REC_AUDIO.
            Dictionary<int, bool> baseCameraMtrxForRecList = new Dictionary<int, bool>();

            // Filled in index order, so camDataForRecList[i] lines up with index i in the later
            // loops that read ModelName and Compression.
            camDataForRecList = new List<CameraData>();

            for (int i = 0; i < Define.RecCamNum; i++)
            {
                CameraData camData = null;
                bool isMatrix = false;

                // GetCameraDataForRecProp fills camData and isMatrix through ref and returns
                // whether the index is a camera. The CameraData is stored even when the return is
                // false, because the model-name and compression rows read an entry for every
                // index.
                bool isCamera = GetCameraDataForRecProp(recProp, i, ref camData, ref isMatrix);
                camDataForRecList.Add(camData);
                // The matrix flag from the call is stored first, and the check below can still
                // raise it to true. Each key from 0 to RecCamNum-1 is added exactly once, so Add
                // never meets a duplicate key.
                baseCameraMtrxForRecList.Add(i, isMatrix);

                //マトリクス用の場合、本体が使用されているか確認する
                if (isCamera == false)
                {
                    // Cleared before the read, so the test below starts from 0 for this index and
                    // not from whatever an earlier iteration left in value.
                    value = 0;
                    recProp.GetValue(PropDefine.CAMERA_NAME, i, ref value);
                    // A nonzero CAMERA_NAME on an index that is not a camera also sets the flag.
                    // For example, with isCamera false and CAMERA_NAME 3, the flag becomes true.
                    // That camera is then blank in the compression, resolution, rate, quality,
                    // mode and frame-rate rows, and its audio cell shows the word for
                    // GetWordID_MicroAudio(3).
                    if (value != 0)
                    {
                        baseCameraMtrxForRecList[i] = true;
                    }
                }
            }

            //タイトル
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            // The title row carries only an ItemID and a Title; no Value is set.
            pageDataDTRow.ItemID = (int)ItemID.RECORDING_SETTING_TITLE;
            pageDataDTRow.Title = GetWord(Res.RECORDINGSET_CAMERASET);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //ヘッダー
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            // The camera-number header row has no Value.
            pageDataDTRow.ItemID = (int)ItemID.RECORDING_SETTING_CAM_NO;
            pageDataDTRow.Title = GetWord(Res.ASSIGN_CAMERA_NO);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.RECORDING_SETTING_MODEL_NAME;
            pageDataDTRow.Title = GetWord(Res.MODEL);

            // One model name per index, taken from the CameraData gathered above. The flag is not
            // checked here, so flagged cameras still show a model name.
            targetList = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                targetList.Add(camDataForRecList[i].ModelName);
            }
            pageDataDTRow.Value = targetList;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //AV圧縮方式
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.RECORDING_SETTING_AVC;
            pageDataDTRow.Title = GetWord(Res.AVC_METHOD);

            targetList = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Flagged indexes get an empty compression cell. All other indexes get the text
                // that PropEditorCameraData.GetCompressionWord returns for the camera's
                // Compression.
                if (baseCameraMtrxForRecList[i])
                {
                    tmp = string.Empty;
                }
                else
                {
                    tmp = PropEditorCameraData.GetCompressionWord(camDataForRecList[i].Compression);
                }
                targetList.Add(tmp);
            }
            pageDataDTRow.Value = targetList;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.RECORDING_SETTING_RESOLUTION_AV;
            pageDataDTRow.Title = GetWord(Res.AV_IMAGE_SIZE);

            targetList = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // REC_RESOLUTION is read per camera and mapped to a word id. A word id of 0 means
                // there is no word, and the cell is left empty.
                recProp.GetValue(PropDefine.REC_RESOLUTION, i, ref value);
                int wordid = RecordingSettingDataClass.GetWordID_Resolution(value);
                if (wordid != 0)
                {
                    tmp = GetWord(wordid);
                }
                else
                {
                    tmp = string.Empty;
                }

                // The flag check runs after the lookup and overrides it, so a flagged camera is
                // blank whatever its resolution value is.
                if (baseCameraMtrxForRecList[i])
                {
                    tmp = string.Empty;
                }
                targetList.Add(tmp);
            }
            pageDataDTRow.Value = targetList;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.RECORDING_SETTING_RATE_AV;
            pageDataDTRow.Title = GetWord(Res.AV_FPS);

            targetList = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Same lookup-then-blank pattern as the resolution row, using REC_RATE and
                // GetWordID_Rate.
                recProp.GetValue(PropDefine.REC_RATE, i, ref value);
                int wordid = RecordingSettingDataClass.GetWordID_Rate(value);
                if (wordid != 0)
                {
                    tmp = GetWord(wordid);
                }
                else
                {
                    tmp = string.Empty;
                }

                if (baseCameraMtrxForRecList[i])
                {
                    tmp = string.Empty;
                }
                targetList.Add(tmp);
            }
            pageDataDTRow.Value = targetList;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.RECORDING_SETTING_PICTURE_QUALITY;
            pageDataDTRow.Title = GetWord(Res.AV_QUALITY);

            targetList = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Same pattern again, using REC_QUALITY and GetWordID_Quality.
                recProp.GetValue(PropDefine.REC_QUALITY, i, ref value);
                int wordid = RecordingSettingDataClass.GetWordID_Quality(value);
                if (wordid != 0)
                {
                    tmp = GetWord(wordid);
                }
                else
                {
                    tmp = string.Empty;
                }

                if (baseCameraMtrxForRecList[i])
                {
                    tmp = string.Empty;
                }
                targetList.Add(tmp);
            }
            pageDataDTRow.Value = targetList;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.RECORDING_SETTING_AUDIO;
            pageDataDTRow.Title = GetWord(Res.AV_AUDIO);

            targetList = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Reset for each camera so the word-id test below does not see the previous
                // camera's id.
                int wordid = 0;
                if (baseCameraMtrxForRecList[i])
                {
                    // For flagged cameras the audio cell is not blanked, unlike the other rows.
                    // CAMERA_NAME is read instead: 0 is passed to GetWordID_Audio, and any other
                    // value is passed to GetWordID_MicroAudio.
                    wordid = 0;
                    recProp.GetValue(PropDefine.CAMERA_NAME, i, ref value);
                    if (value == 0)
                    {
                        wordid = RecordingSettingDataClass.GetWordID_Audio(value);
                    }
                    else
                    {
                        wordid = RecordingSettingDataClass.GetWordID_MicroAudio(value);
                    }
                    if (wordid != 0)
                    {
                        tmp = GetWord(wordid);
                    }
                    else
                    {
                        tmp = string.Empty;
                    }
                }
                else
                {
                    // Non-flagged cameras take their audio text from REC_AUDIO through
                    // GetWordID_Audio. A word id of 0 again gives an empty cell.
                    recProp.GetValue(PropDefine.REC_AUDIO, i, ref value);
                    wordid = RecordingSettingDataClass.GetWordID_Audio(value);
                    if (wordid != 0)
                    {
                        tmp = GetWord(wordid);
                    }
                    else
                    {
                        tmp = string.Empty;
                    }
                }
                targetList.Add(tmp);
            }
            pageDataDTRow.Value = targetList;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.RECORDING_SETTING_RECORDING_MODE;
            pageDataDTRow.Title = GetWord(Res.RECORDING_MODE);
            int[] option = null;
            // The option values for REC_CAM_MODE are fetched once, before the loop, and shared by
            // every camera's lookup.
            recProp.GetOption(PropDefine.REC_CAM_MODE, ref option);
            targetList = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Cleared so that a camera whose mode value matches no option gets an empty cell
                // rather than the previous camera's text.
                tmp = string.Empty;
                recProp.GetValue(PropDefine.REC_CAM_MODE, i, ref value);
                // Linear search through the option values. On the first match, the text comes from
                // GetString for that option and the search stops. For example, with options {0, 1,
                // 2} and value 2, the match is at j = 2 and GetString(REC_CAM_MODE, 2) supplies
                // the cell.
                for (int j = 0; j < option.Length; j++)
                {
                    if (value == option[j])
                    {
                        tmp = recProp.GetString(PropDefine.REC_CAM_MODE, option[j]);
                        break;
                    }
                }
                // The flag is applied after the search, so a flagged camera is blank even when its
                // mode matched an option.
                if (baseCameraMtrxForRecList[i])
                {
                    tmp = string.Empty;
                }
                targetList.Add(tmp);
            }
            pageDataDTRow.Value = targetList;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.RECORDING_SETTING_SUB_FRAME_RATE;
            pageDataDTRow.Title = GetWord(Res.RECORDING_SUB_PICT_FRAME_RATE);

            targetList = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // The sub-picture frame rate is read from REC_COMP_SUB_RATE and uses the same
                // GetWordID_Rate mapping as the AV frame-rate row.
                recProp.GetValue(PropDefine.REC_COMP_SUB_RATE, i, ref value);
                int wordid = RecordingSettingDataClass.GetWordID_Rate(value);
                if (wordid != 0)
                {
                    tmp = GetWord(wordid);
                }
                else
                {
                    tmp = string.Empty;
                }

                if (baseCameraMtrxForRecList[i])
                {
                    tmp = string.Empty;
                }
                targetList.Add(tmp);
            }
            pageDataDTRow.Value = targetList;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.RECORDING_SETTING_ALARM_FRAME_RATE;
            pageDataDTRow.Title = GetWord(Res.RECORDING_ALM_PICT_FRAME_RATE);

            targetList = new List<string>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // The alarm-picture frame rate is read from REC_ALRM_SUB_RATE and also goes
                // through GetWordID_Rate, then the flag blanking.
                recProp.GetValue(PropDefine.REC_ALRM_SUB_RATE, i, ref value);
                int wordid = RecordingSettingDataClass.GetWordID_Rate(value);
                if (wordid != 0)
                {
                    tmp = GetWord(wordid);
                }
                else
                {
                    tmp = string.Empty;
                }

                if (baseCameraMtrxForRecList[i])
                {
                    tmp = string.Empty;
                }
                targetList.Add(tmp);
            }
            pageDataDTRow.Value = targetList;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            // The separator row closes this table, with the advanced-settings heading as its title
            // and no Value.
            pageDataDTRow.ItemID = (int)ItemID.LINE_SEPARATOR;
            pageDataDTRow.Title = GetWord(Res.ADVANCED_SETTINGS);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            return pageDS;
        }
        #endregion "[NewBasicSetting] Recording System"

        #region "[NewBasicSetting] Trigger input setup"
        /// <summary>
        ///[NewBasicSetting] Sensor setup
        /// </summary>
        /// <param name="recProp"></param>
        /// <returns></returns>
        public PageDataDS GetPageData_PageEventSetupView(RecProperties recProp)
        {
            PageDataDS pageDS = new PageDataDS();
            PageDataDS.PageDataDTRow pageDataDTRow;

            // A constant, so the sensor mask row's Value is always true and is not read from
            // recProp.
            bool value = true;

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT_SENSOR_MASK;
            pageDataDTRow.Value = value;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT_SENSOR_SETUP;
            // A heading row with a title and no Value.
            pageDataDTRow.Title = GetWord(Res.TRIGGER_INPUT_SENSOR_SETUP);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT1_OPERATION;
            pageDataDTRow.Title = GetWord(Res.VARIOUS_INPUT_1_OPERATION);
            // Each of the four operation rows passes its own property, EVENT_SENSOR_OPERATION
            // through EVENT_SENSOR_OPERATION4, to MakeComboData along with the row.
            MakeComboData(PropDefine.EVENT_SENSOR_OPERATION, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT2_OPERATION;
            pageDataDTRow.Title = GetWord(Res.VARIOUS_INPUT_2_OPERATION);
            MakeComboData(PropDefine.EVENT_SENSOR_OPERATION2, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT3_OPERATION;
            pageDataDTRow.Title = GetWord(Res.VARIOUS_INPUT_3_OPERATION);
            MakeComboData(PropDefine.EVENT_SENSOR_OPERATION3, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT4_OPERATION;
            pageDataDTRow.Title = GetWord(Res.VARIOUS_INPUT_4_OPERATION);
            MakeComboData(PropDefine.EVENT_SENSOR_OPERATION4, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            // The private-mode operation row exists only when IsDisp_AIPrivacyGuard returns true.
            // When it returns false, the row is absent and every later row sits one position
            // earlier in the table.
            if(IsDisp_AIPrivacyGuard())
            {
                pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
                pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT_PRIVATE_MODE_OPERATION;
                pageDataDTRow.Title = GetWord(Res.AI_PRIVACY_GUARD_PRIVATE_MODE_OPERATION);
                // The private-mode row uses EVENT_SENSOR_OPERATION5, the property after the four
                // input operations.
                MakeComboData(PropDefine.EVENT_SENSOR_OPERATION5, pageDataDTRow, recProp);
                pageDS.PageDataDT.Rows.Add(pageDataDTRow);
            }

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT_FORCE_RECORD;
            pageDataDTRow.Title = GetWord(Res.FORCED_RECORDING);
            // The forced-recording combo is built from EVENT_FORCED_RECORDING.
            MakeComboData(PropDefine.EVENT_FORCED_RECORDING, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT_OTHER_SET;
            // A heading row for the other settings that follow; it has no Value.
            pageDataDTRow.Title = GetWord(Res.OTHER_SETTING);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT_SENSOR1_SETUP;
            pageDataDTRow.Title = GetWord(Res.VARIOUS_INPUT_1);
            // The sensor rows share the property EVENT_SENSOR0_ST_RECOND and differ only in the
            // last argument to MakeCheckBoxData, which is the input number minus one (0, 1, 2, and
            // 3 for the optional fourth).
            MakeCheckBoxData(PropDefine.EVENT_SENSOR0_ST_RECOND, pageDataDTRow, recProp, true, 0);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT_SENSOR2_SETUP;
            pageDataDTRow.Title = GetWord(Res.VARIOUS_INPUT_2);
            MakeCheckBoxData(PropDefine.EVENT_SENSOR0_ST_RECOND, pageDataDTRow, recProp, true, 1);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT_SENSOR3_SETUP;
            pageDataDTRow.Title = GetWord(Res.VARIOUS_INPUT_3);
            MakeCheckBoxData(PropDefine.EVENT_SENSOR0_ST_RECOND, pageDataDTRow, recProp, true, 2);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            // The fourth input row, with index 3, is added only when IsAlarmEventFaceAlarm returns
            // true.
            if (IsAlarmEventFaceAlarm())
            {
                pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
                pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT_SENSOR4_SETUP;
                pageDataDTRow.Title = GetWord(Res.VARIOUS_INPUT_4);
                MakeCheckBoxData(PropDefine.EVENT_SENSOR0_ST_RECOND, pageDataDTRow, recProp, true, 3);
                pageDS.PageDataDT.Rows.Add(pageDataDTRow);
            }

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRIGGER_INPUT_CONTROL_VARIOUS_INPUT;
            pageDataDTRow.Title = GetWord(Res.CONTROL_VARIOUS_INPUTS);
            // The control row for the various inputs is a combo built from
            // EVENT_SENSOR_FORCE_RECORD_SCHEDULE.
            MakeComboData(PropDefine.EVENT_SENSOR_FORCE_RECORD_SCHEDULE, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            return pageDS;
        }
        #endregion "[NewBasicSetting] Trigger input setup"

        #region "[NewBasicSetting] Timer alarm detail view"
        /// <summary>
        /// [NewBasicSetting] Timer alarm detail view
        /// </summary>
        /// <param name="recProp"></param>
        /// <returns></returns>
        public PageDataDS GetPageData_PageEventTrmAlmView(RecProperties recProp)
        {
            PageDataDS pageDS = new PageDataDS();
            PageDataDS.PageDataDTRow pageDataDTRow;
            // These four rows are created early but added to the table only after the scan loop
            // has filled their Values, so they end up as the last rows of the page.
            PageDataDS.PageDataDTRow channelRow;
            PageDataDS.PageDataDTRow durationRow;
            PageDataDS.PageDataDTRow beginFormatRow;
            PageDataDS.PageDataDTRow endFormatRow;
            int activeCount;

            // One slot per timer alarm entry. After the loop, slot e holds entry e's channel
            // number, duration, begin format and end format.
            int[] channelData = new int[Define.TermAlarmNum];
            int[] durationData = new int[Define.TermAlarmNum];
            int[] beginData = new int[Define.TermAlarmNum];
            int[] endData = new int[Define.TermAlarmNum];

            //Timer alarm channel
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRM_ALARM_CONFIG_TITLE;
            pageDataDTRow.Title = GetWord(Res.TMR_ALM_SETTING);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Record mode
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRM_ALARM_RECORDING_MODE;
            pageDataDTRow.Title = GetWord(Res.TMR_ALM_MOD);
            // The recording-mode combo comes from ALARM_MODE and the pre-alarm combo from
            // ALARM_PRE_EVENT.
            MakeComboData(PropDefine.ALARM_MODE, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Recording pre-alarm time
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.TRM_ALARM_PRE_TIME;
            pageDataDTRow.Title = GetWord(Res.ALM_PRE_ALM);
            MakeComboData(PropDefine.ALARM_PRE_EVENT, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Arrogate recording
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            // A title-only row with no Value.
            pageDataDTRow.ItemID = (int)ItemID.ARROGATE_RECORDING;
            pageDataDTRow.Title = GetWord(Res.ARROGATE_RECORDING);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Selective discharge
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            // Also title-only.
            pageDataDTRow.ItemID = (int)ItemID.SELECT_REC;
            pageDataDTRow.Title = GetWord(Res.SELECT_REC);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //設定
            channelRow = pageDS.PageDataDT.NewPageDataDTRow();
            channelRow.ItemID = (int)ItemID.TRM_ALARM_CONF_SETTINGS;
            channelRow.Title = GetWord(Res.TMR_ALM_CH_SETTING);
            // MakeComboData is called with two extra arguments, false and true, on a row that has
            // not been added yet. Its Value is replaced by channelData after the loop.
            MakeComboData(PropDefine.TMRALM_CONF, channelRow, recProp, false, true);

            //既定の時間
            durationRow = pageDS.PageDataDT.NewPageDataDTRow();
            durationRow.ItemID = (int)ItemID.TRM_ALARM_CONF_DURATION_TIME_SECONDS;
            durationRow.Title = GetWord(Res.DEFAULT_DURATION_TIME);
            // MakeTextProp is given the default-time property, while the row's Value later becomes
            // the per-entry durations.
            MakeTextProp(PropDefine.TMRALM_DEFAULT_TIME, durationRow, recProp);

            //開始時刻のフォーマット
            beginFormatRow = pageDS.PageDataDT.NewPageDataDTRow();
            beginFormatRow.ItemID = (int)ItemID.TRM_ALARM_CONF_TIME_FORMAT;
            beginFormatRow.Title = GetWord(Res.BEGIN_TIME_FORMAT);
            // The begin-format and end-format combos use the same two extra arguments as the
            // channel row.
            MakeComboData(PropDefine.TMRALM_DATE_FORM, beginFormatRow, recProp, false, true);

            //終了時刻のフォーマット
            endFormatRow = pageDS.PageDataDT.NewPageDataDTRow();
            endFormatRow.ItemID = (int)ItemID.TRM_ALARM_CONF_TIME_METHOD;
            endFormatRow.Title = GetWord(Res.END_TIME_FORMAT);
            MakeComboData(PropDefine.TMRALM_HM_FORM, endFormatRow, recProp, false, true);

            //各タイマーアラームの、全カメラの設定を参照して、
            //チャンネル設定、録画時間、開始時刻形式、終了時刻形式を読み込む
            for (int eventIndex = 0; eventIndex < Define.TermAlarmNum; eventIndex++)
            {
                // Each alarm entry starts with a count of 0 and all four slots at 0. A 0 in
                // channelData means no camera is selected for that entry.
                activeCount = 0;
                channelData[eventIndex] = 0;
                durationData[eventIndex] = 0;
                beginData[eventIndex] = 0;
                endData[eventIndex] = 0;
                int tmpFlg = 0;
                int tmpTime = 0;

                // Every camera index is checked for this alarm entry, and the count includes every
                // selected camera, not just the first.
                for (int cameraIndex = 0; cameraIndex < Define.RecCamNum; cameraIndex++)
                {
                    // TMRALM_CONF is read with two indexes, the alarm entry and the camera. Any
                    // nonzero flag counts that camera as selected.
                    recProp.GetValue(PropDefine.TMRALM_CONF, eventIndex, cameraIndex, ref tmpFlg);
                    if (tmpFlg != 0)
                    {
                        //選択されたチャンネル数をカウント
                        activeCount++;

                        //チャンネル設定、録画時間は、
                        //選択されたチャンネルで１番目のカメラで統一する
                        if (channelData[eventIndex] == 0)
                        {
                            recProp.GetValue(PropDefine.TMRALM_SETTIME, eventIndex, cameraIndex, ref tmpTime);
                            // Stored 1-based. Camera index 0 becomes channel 1, and 0 stays
                            // reserved for "none".
                            channelData[eventIndex] = cameraIndex + 1;
                            durationData[eventIndex] = tmpTime;
                        }
                    }
                }

                //チャンネルが複数選択なら255(これ以上
                if (activeCount > 1)
                {
                    channelData[eventIndex] = 255;
                }

                //同上に
                recProp.GetValue(PropDefine.TMRALM_DATE_FORM, eventIndex, ref tmpFlg);
                beginData[eventIndex] = tmpFlg;

                recProp.GetValue(PropDefine.TMRALM_HM_FORM, eventIndex, ref tmpFlg);
                endData[eventIndex] = tmpFlg;
            }

            //読み込んだデータを、TMRALM_CONF、TMRALM_DEFAULT_TIME、TMRALM_DATE_FORM、TMRALM_HM_FORMに統一する
            channelRow.Value = channelData;
            durationRow.Value = durationData;
            beginFormatRow.Value = beginData;
            endFormatRow.Value = endData;

            // Added after the title and combo rows, in the order channel, duration, begin format,
            // end format.
            pageDS.PageDataDT.Rows.Add(channelRow);
            pageDS.PageDataDT.Rows.Add(durationRow);
            pageDS.PageDataDT.Rows.Add(beginFormatRow);
            pageDS.PageDataDT.Rows.Add(endFormatRow);

            return pageDS;
        }
        #endregion "[NewBasicSetting] Timer alarm detail view"

        #region "[NewBasicSetting] Trigger alarm detail view"
        /// <summary>
        /// [NewBasicSetting] Sensor alarm detail view
        /// </summary>
        /// <param name="recProp"></param>
        /// <returns></returns>
        public PageDataDS GetPageData_PageEventSiteAlmView(RecProperties recProp)
        {
            PageDataDS pageDS = new PageDataDS();
            PageDataDS.PageDataDTRow pageDataDTRow;
            PageDataDS.PageDataDTRow channelRow;
            PageDataDS.PageDataDTRow durationRow;
            PageDataDS.PageDataDTRow beginFormatRow;
            int activeCount;

            // Here the outer index is a trigger source and the inner index is a target camera, and
            // both run over Define.RecCamNum. So each array has one slot per trigger source.
            int[] channelData = new int[Define.RecCamNum];
            int[] durationData = new int[Define.RecCamNum];
            int[] beginData = new int[Define.RecCamNum];

            //Sensor alarm channel
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.SENSOR_ALARM_CONFIG_TITLE;
            pageDataDTRow.Title = GetWord(Res.SITE_ALM_SETTING);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Record mode
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.SENSOR_ALARM_RECORDING_MODE;
            pageDataDTRow.Title = GetWord(Res.TMR_ALM_MOD);
            // STALARM_MODE and STALARM_PRE_EVENT supply the mode and pre-alarm combos.
            MakeComboData(PropDefine.STALARM_MODE, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Recording pre-alarm time
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.SENSOR_ALARM_PRE_TIME;
            pageDataDTRow.Title = GetWord(Res.ALM_PRE_ALM);
            MakeComboData(PropDefine.STALARM_PRE_EVENT, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Arrogate recording
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.SENSOR_ALARM_ARROGATE_RECORDING;
            // A title-only row.
            pageDataDTRow.Title = GetWord(Res.ARROGATE_RECORDING_2);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Selective discharge
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.SENSOR_ALARM_SELECT_REC;
            // Also title-only.
            pageDataDTRow.Title = GetWord(Res.ASSIGN_CAMERA_NO);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //設定
            channelRow = pageDS.PageDataDT.NewPageDataDTRow();
            channelRow.ItemID = (int)ItemID.SENSOR_ALARM_CONF_SETTINGS;
            channelRow.Title = GetWord(Res.TMR_ALM_CH_SETTING);
            // Same deferred pattern as the timer alarm page. The row is built here, and its Value
            // and position are set after the scan.
            MakeComboData(PropDefine.STALARM_CONF, channelRow, recProp, false, true);

            //既定の時間
            durationRow = pageDS.PageDataDT.NewPageDataDTRow();
            durationRow.ItemID = (int)ItemID.SENSOR_ALARM_CONF_DURATION_TIME_SECONDS;
            durationRow.Title = GetWord(Res.DEFAULT_DURATION_TIME);
            MakeTextProp(PropDefine.STALARM_DEFAULT_TIME, durationRow, recProp);

            //開始時刻のフォーマット
            beginFormatRow = pageDS.PageDataDT.NewPageDataDTRow();
            beginFormatRow.ItemID = (int)ItemID.SENSOR_ALARM_CONF_TIME_FORMAT;
            beginFormatRow.Title = GetWord(Res.BEGIN_TIME_FORMAT);
            MakeComboData(PropDefine.STALARM_DATE_FORM, beginFormatRow, recProp, false, true);

            // One display flag per index. A flag stays false unless the AI check below sets it.
            bool[] isDisp_AIScene = new bool[Define.RecCamNum];

            //AIシーン選択
            PageDataDS.PageDataDTRow tmpR_AIScene = pageDS.PageDataDT.NewPageDataDTRow();
            // The AI scene row gets an ItemID but no Title, and its Value is the flag array.
            tmpR_AIScene.ItemID = (int)ItemID.SENSOR_ALARM_CONF_AI_SCENE;

            //各トリガーアラームの、Nレコーダの全カメラの設定を参照して、
            //チャンネル設定、録画時間、開始時刻形式を読み込む
            for (int cameraIndex = 0; cameraIndex < Define.RecCamNum; cameraIndex++)
            {
                activeCount = 0;
                channelData[cameraIndex] = 0;
                durationData[cameraIndex] = 0;
                beginData[cameraIndex] = 0;
                int tmpFlg = 0;
                int tmpTime = 0;

                isDisp_AIScene[cameraIndex] = false;
                // AI_APPLICATION is read only when IsSupportedAICamera returns true. A value above
                // 0 turns the flag on for this index.
                if (IsSupportedAICamera())
                {
                    recProp.GetValue(PropDefine.AI_APPLICATION, cameraIndex, ref tmpFlg);
                    if (tmpFlg > 0)
                    {
                        isDisp_AIScene[cameraIndex] = true;
                    }
                    // Cleared so the AI value is not what tmpFlg holds when the channel scan
                    // begins.
                    tmpFlg = 0;
                }

                for (int targetCameraIndex = 0; targetCameraIndex < Define.RecCamNum; targetCameraIndex++)
                {
                    // STALARM_CONF is indexed by trigger source and then target camera, and a
                    // nonzero value counts as selected.
                    recProp.GetValue(PropDefine.STALARM_CONF, cameraIndex, targetCameraIndex, ref tmpFlg);
                    if (tmpFlg != 0)
                    {
                        //選択されたチャンネル数をカウント
                        activeCount++;

                        //チャンネル設定、録画時間は、
                        //選択されたチャンネルで１番目のカメラで統一する
                        if (channelData[cameraIndex] == 0)
                        {
                            recProp.GetValue(PropDefine.STALARM_SETTIME, cameraIndex, targetCameraIndex, ref tmpTime);
                            // 1-based channel, with the duration taken from STALARM_SETTIME for
                            // the same pair. Later selected cameras do not replace these values.
                            channelData[cameraIndex] = targetCameraIndex + 1;
                            durationData[cameraIndex] = tmpTime;
                        }
                    }
                }

                //チャンネルが複数選択なら255(これ以上
                if (activeCount > 1)
                {
                    // The same 255 marker for two or more selected cameras. The duration still
                    // comes from the first selected camera.
                    channelData[cameraIndex] = 255;
                }

                //同上に
                recProp.GetValue(PropDefine.STALARM_DATE_FORM, cameraIndex, ref tmpFlg);
                beginData[cameraIndex] = tmpFlg;
            }

            //読み込んだデータを、STALARM_CONF、STALARM_DEFAULT_TIME、STALARM_DATE_FORMに統一する
            channelRow.Value = channelData;
            durationRow.Value = durationData;
            beginFormatRow.Value = beginData;

            // AIシーン
            tmpR_AIScene.Value = isDisp_AIScene;

            pageDS.PageDataDT.Rows.Add(channelRow);
            pageDS.PageDataDT.Rows.Add(durationRow);
            pageDS.PageDataDT.Rows.Add(beginFormatRow);
            // The AI scene row is added last, after the three reduced rows.
            pageDS.PageDataDT.Rows.Add(tmpR_AIScene);

            return pageDS;
        }
        #endregion "[NewBasicSetting] Sensor alarm detail view"

        #region "[NewBasicSetting] Command alarm detail view"
        /// <summary>
        /// [NewBasicSetting] Command alarm detail view
        /// </summary>
        /// <param name="recProp"></param>
        /// <returns></returns>
        public PageDataDS GetPageData_PageEventCmdAlmView(RecProperties recProp)
        {
            PageDataDS pageDS = new PageDataDS();
            PageDataDS.PageDataDTRow pageDataDTRow;
            PageDataDS.PageDataDTRow channelRow;
            PageDataDS.PageDataDTRow durationRow;
            PageDataDS.PageDataDTRow beginFormatRow;
            int activeCount;

            // Sized to a fixed 128 entries, independent of Define.RecCamNum, while the inner scan
            // still covers Define.RecCamNum target cameras.
            int[] channelData = new int[128];
            int[] durationData = new int[128];
            int[] beginData = new int[128];

            //Sensor alarm channel
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.COMMAND_ALARM_CONFIG_TITLE;
            pageDataDTRow.Title = GetWord(Res.CMD_ALM_SETTING);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Record mode
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.COMMAND_ALARM_RECORDING_MODE;
            pageDataDTRow.Title = GetWord(Res.TMR_ALM_MOD);
            // COMALARM_MODE and COMALARM_PRE_EVENT supply the mode and pre-alarm combos.
            MakeComboData(PropDefine.COMALARM_MODE, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Recording pre-alarm time
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.COMMAND_ALARM_PRE_TIME;
            pageDataDTRow.Title = GetWord(Res.ALM_PRE_ALM);
            MakeComboData(PropDefine.COMALARM_PRE_EVENT, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Recording pre-alarm time since the occurrence
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.COMMAND_ALARM_OCCURRENCE_SCOPE;
            // A title-only row.
            pageDataDTRow.Title = GetWord(Res.PRE_ALM_TIME_BEFORE_OCCURRENCE);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Recording post-alarm time since the cancellation
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.COMMAND_ALARM_CANCELLATION_SCOPE;
            // Also title-only.
            pageDataDTRow.Title = GetWord(Res.PRE_ALM_TIME_BEFORE_CANCELLATION);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //設定
            channelRow = pageDS.PageDataDT.NewPageDataDTRow();
            channelRow.ItemID = (int)ItemID.COMMAND_ALARM_CONF_SETTINGS;
            channelRow.Title = GetWord(Res.TMR_ALM_CH_SETTING);
            // Built now and filled after the scan. The extra arguments false and true match the
            // other alarm pages.
            MakeComboData(PropDefine.COMALARM_CONF, channelRow, recProp, false, true);

            //既定の時間
            durationRow = pageDS.PageDataDT.NewPageDataDTRow();
            durationRow.ItemID = (int)ItemID.COMMAND_ALARM_CONF_DURATION_TIME_SECONDS;
            durationRow.Title = GetWord(Res.DEFAULT_DURATION_TIME);
            MakeTextProp(PropDefine.COMALARM_DEFAULT_TIME, durationRow, recProp);

            //開始時刻のフォーマット
            beginFormatRow = pageDS.PageDataDT.NewPageDataDTRow();
            beginFormatRow.ItemID = (int)ItemID.COMMAND_ALARM_CONF_TIME_FORMAT;
            beginFormatRow.Title = GetWord(Res.BEGIN_TIME_FORMAT);
            MakeComboData(PropDefine.COMALARM_DATE_FORM, beginFormatRow, recProp, false, true);

            //各トリガーアラームの、全カメラの設定を参照して、
            //チャンネル設定、録画時間、開始時刻形式を読み込む
            for (int cameraIndex = 0; cameraIndex < 128; cameraIndex++)
            {
                activeCount = 0;
                channelData[cameraIndex] = 0;
                durationData[cameraIndex] = 0;
                beginData[cameraIndex] = 0;
                int tmpFlg = 0;
                int tmpTime = 0;

                for (int targetCameraIndex = 0; targetCameraIndex < Define.RecCamNum; targetCameraIndex++)
                {
                    // Indexed by command entry and then target camera. A nonzero value marks the
                    // camera as selected.
                    recProp.GetValue(PropDefine.COMALARM_CONF, cameraIndex, targetCameraIndex, ref tmpFlg);
                    if (tmpFlg != 0)
                    {
                        //選択されたチャンネル数をカウント
                        activeCount++;

                        //チャンネル設定、録画時間は、
                        //選択されたチャンネルで１番目のカメラで統一する
                        if (channelData[cameraIndex] == 0)
                        {
                            // The first selected camera supplies the channel, as its index + 1,
                            // and the duration from COMALARM_SETTIME.
                            recProp.GetValue(PropDefine.COMALARM_SETTIME, cameraIndex, targetCameraIndex, ref tmpTime);
                            channelData[cameraIndex] = targetCameraIndex + 1;
                            durationData[cameraIndex] = tmpTime;
                        }
                    }
                }

                //チャンネルが複数選択なら255(これ以上
                if (activeCount > 1)
                {
                    // 255 marks a command entry with more than one selected camera.
                    channelData[cameraIndex] = 255;
                }

                //同上に
                recProp.GetValue(PropDefine.COMALARM_DATE_FORM, cameraIndex, ref tmpFlg);
                beginData[cameraIndex] = tmpFlg;
            }

            //読み込んだデータを、COMALARM_CONF、COMALARM_DEFAULT_TIME、COMALARM_DATE_FORMに統一する
            channelRow.Value = channelData;
            durationRow.Value = durationData;
            beginFormatRow.Value = beginData;

            // These three rows come after the title and combo rows, in the order channel,
            // duration, begin format.
            pageDS.PageDataDT.Rows.Add(channelRow);
            pageDS.PageDataDT.Rows.Add(durationRow);
            pageDS.PageDataDT.Rows.Add(beginFormatRow);

            return pageDS;
        }
        #endregion "[NewBasicSetting] Command alarm detail view"

        #region "[NewBasicSetting] Advanced settings"
        /// <summary>
        /// [NewBasicSetting] Advanced settings
        /// </summary>
        /// <param name="recProp"></param>
        /// <returns></returns>
        public PageDataDS GetPageData_PageEventAdvancedView(RecProperties recProp)
        {
            PageDataDS pageDS = new PageDataDS();
            PageDataDS.PageDataDTRow pageDataDTRow;

            //Recording interval
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.ADV_SET_AVE_INTERVAL;
            pageDataDTRow.Title = GetWord(Res.CAPTURE_INTERVAL);
            // The recording-interval combo comes from REC_CAPTURE_INTERVAL.
            MakeComboData(PropDefine.REC_CAPTURE_INTERVAL, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Auto recovery time
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.ADV_SET_SELF_RECOVER_TIME;
            // A title-only row with no Value.
            pageDataDTRow.Title = GetWord(Res.AUTORECOVERY_TIME);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Recording hour/Recording minute
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.ADV_SET_WORKING_RECORD_TIME;
            pageDataDTRow.Title = GetWord(Res.SET_REC_TIME);
            // The recording-time combo is built from ADV_REC_RAPID_WORKING.
            MakeComboData(PropDefine.ADV_REC_RAPID_WORKING, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.ADV_SET_WORKING_RECORD_TIME2;
            pageDataDTRow.Title = GetWord(Res.SET_REC_TIME_2);
            // The second recording-time row passes ADV_TIME_SETTING_TIME to both MakeTextProp and
            // MakeTextData. MakeTextData gets false, -1 and -1 as its extra arguments.
            MakeTextProp(PropDefine.ADV_TIME_SETTING_TIME, pageDataDTRow, recProp);
            MakeTextData(PropDefine.ADV_TIME_SETTING_TIME, pageDataDTRow, recProp, false, -1, -1);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Storage duration of criminal or important client data
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.ADV_SET_REC_TIME_4_EMERGENCY_FEATURE;
            // Only the title depends on IsSupportedEmergencyRec. The combo below uses
            // ADV_REC_TIME_4_EMERGENCY_FEATURE in both cases.
            if (IsSupportedEmergencyRec())
            {
                // G Model
                pageDataDTRow.Title = GetWord(Res.REC_TIME_4_EMERGENCY_FEATURE_2);
            }
            else
            {
                // W Model
                pageDataDTRow.Title = GetWord(Res.EXTENTION_REC);
            }
            MakeComboData(PropDefine.ADV_REC_TIME_4_EMERGENCY_FEATURE, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Data erasure schedule setup
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.ADV_SET_REC_SPAN;
            pageDataDTRow.Title = GetWord(Res.ERASE_DATA_SCHEDULE_SETUP);
            // The data-erasure schedule combo comes from ADV_REC_SPAN.
            MakeComboData(PropDefine.ADV_REC_SPAN, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.ADV_SET_REC_SUB_STREAM;
            // The sub-stream row has no Title, and its Value is the class field
            // _subStreamSetPropriety, not a value from recProp. This row is always added.
            pageDataDTRow.Value = _subStreamSetPropriety;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            // The sub-stream alarm row, whose Value is fixed at false, is added only when
            // IsDisp_SubStreamRecView returns true.
            if (IsDisp_SubStreamRecView())
            {
                pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
                pageDataDTRow.ItemID = (int)ItemID.ADV_SET_REC_SUB_STREAM_ALARM;
                pageDataDTRow.Value = false;
                pageDS.PageDataDT.Rows.Add(pageDataDTRow);
            }

            //Time limit to display of the motion reference image
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID =(int)ItemID.ADV_SET_MOSAIC_DISP_TIME;
            // The title is two localized words joined by a newline, so it covers two lines.
            pageDataDTRow.Title = string.Format(GetWord(Res.TIME_LIMIT_2_DISPLAY_OF_THE_MOTION_2) + "\n" + GetWord(Res.TIME_LIMIT_2_DISPLAY_OF_THE_MOTION_3));
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Operation setting when S-IPS function cannot be communicated
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.ADV_SET_SIPS_COMERROR;
            // A title-only row with no Value.
            pageDataDTRow.Title = GetWord(Res.SIPS_COM_OPE);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //SIPS100 transperent function contincal
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.ADV_SET_SIPS_TRASPERENT;
            pageDataDTRow.Title = GetWord(Res.SIPS_TRASPERENT);
            // The SIPS and C3 rows are check boxes, built by MakeCheckBoxData with no extra
            // arguments.
            MakeCheckBoxData(PropDefine.ADV_SIPS_TRASPERENT, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //C3 communication protocol setting
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.ADV_SET_C3_COM_PRO;
            pageDataDTRow.Title = GetWord(Res.C3_COM_PROTOCOL);
            MakeCheckBoxData(PropDefine.ADV_C3_COM_PROTOCOL, pageDataDTRow, recProp);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            // The same check that chose the emergency title above. When it returns true, a heading
            // row and a combo row from ADV_FREE_COMMAND_LIST_1 are added.
            if (IsSupportedEmergencyRec())
            {
                //Program setting of information list 1 when criminal or important client data storage setting is active
                pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
                pageDataDTRow.ItemID = (int)ItemID.ADV_SET_FREE_COMMAND_LIST_1_TITLE;
                pageDataDTRow.Title = GetWord(Res.FREE_COMMAND_LIST_1_PRG_TITLE);
                pageDS.PageDataDT.Rows.Add(pageDataDTRow);

                //Information list 1 display when performing image storage
                pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
                pageDataDTRow.ItemID = (int)ItemID.ADV_SET_FREE_COMMAND_LIST_1;
                pageDataDTRow.Title = GetWord(Res.FREE_COMMAND_LIST_1_PRG_M1);
                MakeComboData(PropDefine.ADV_FREE_COMMAND_LIST_1, pageDataDTRow, recProp);
                pageDS.PageDataDT.Rows.Add(pageDataDTRow);
            }

            // The metadata start-extension check box is added only when IsSupportedEveRecExtend
            // returns true.
            if (IsSupportedEveRecExtend())
            {
                //Event trigger metadata start time extention
                pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
                pageDataDTRow.ItemID = (int)ItemID.ADV_SET_EVENT_TRIGGER_METADATA_START_EXTENTION;
                pageDataDTRow.Title = GetWord(Res.EVENT_TRIGGER_METADATA_START_EXTENTION);
                MakeCheckBoxData(PropDefine.ADV_EVENT_TRIGGER_METADATA_EXTENTION, pageDataDTRow, recProp);
                pageDS.PageDataDT.Rows.Add(pageDataDTRow);
            }

            return pageDS;
        }
        #endregion "[NewBasicSetting] Advanced settings"

        #region "[NewBasicSetting] Other"

        #region "[NewBasicSetting] Extension alarm setting"
        /// <summary>
        /// [NewBasicSetting] Extension alarm setting
        /// </summary>
        /// <param name="recProp"></param>
        /// <returns></returns>
        public PageDataDS GetPageData_PageEventExtensionAlarmView(RecProperties recProp)
        {
            PageDataDS pageDS = new PageDataDS();
            PageDataDS.PageDataDTRow pageDataDTRow;
            // stinputList collects the eight input strings and sniputList the eight timer values.
            // Each list becomes the Value of its own row.
            List<string> stinputList = null;
            List<int> sniputList = null;

            //Extension alarm setting
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.EXTENTION_ALM_TITLE;
            // The heading row for the extension alarm, with no Value.
            pageDataDTRow.Title = GetWord(Res.CAPTURE_INTERVAL);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Input signal
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.EXTENTION_ALM_INPUT_SIGNAL;
            // A title-only row with no Value.
            pageDataDTRow.Title = GetWord(Res.INPUT_SIGNAL_2);
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Type of inputs
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.EXTENTION_ALM_INPUT;
            pageDataDTRow.Title = GetWord(Res.INPUTS);
            // MakeTextProp runs first. The Value assigned below replaces anything in Value, so the
            // list is what the row holds when it is returned.
            MakeTextProp(PropDefine.EVENT_ALARM_EXTENTION_INPUT, pageDataDTRow, recProp);

            stinputList = new List<string>();
            // Reads a fixed eight entries, indexes 0 to 7 of EVENT_ALARM_EXTENTION_INPUT, into a
            // list in index order.
            for (int i = 0; i < 8; i++)
            {
                // Fresh for each index, so each read starts from an empty string and not from the
                // previous input's text.
                string str = string.Empty;
                recProp.GetValue(PropDefine.EVENT_ALARM_EXTENTION_INPUT, i, ref str);
                stinputList.Add(str);
            }
            pageDataDTRow.Value = stinputList;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            //Decision timer
            pageDataDTRow = pageDS.PageDataDT.NewPageDataDTRow();
            pageDataDTRow.ItemID = (int)ItemID.EXTENTION_ALM_TIMER;
            pageDataDTRow.Title = GetWord(Res.DECISION_TIMER_2);                     //"Decision timer"
            // The same order as the input row: MakeTextProp first, then Value is replaced by the
            // list built below.
            MakeTextProp(PropDefine.EVENT_ALARM_EXTENTION_TIMER, pageDataDTRow, recProp);

            sniputList = new List<int>();
            // Eight timer values from EVENT_ALARM_EXTENTION_TIMER, indexes 0 to 7, stored as
            // integers.
            for (int i = 0; i < 8; i++)
            {
                // Reset to 0 for each index so no timer inherits the previous index's value.
                int tmpInput = 0;
                recProp.GetValue(PropDefine.EVENT_ALARM_EXTENTION_TIMER, i, ref tmpInput);
                sniputList.Add(tmpInput);
            }
            pageDataDTRow.Value = sniputList;
            pageDS.PageDataDT.Rows.Add(pageDataDTRow);

            return pageDS;
        }
        #endregion "[NewBasicSetting] Extension alarm setting"

        #endregion "[NewBasicSetting] Other"

    }
}
