/*
 * Builds the option lists that the recorder property editor's pages show for frame rate, quality,
 * audio, microphone source and AI privacy guard channel, writing each to a page row's
 * SelectedRange or returning it. Most builders look up the camera model stored for a channel in
 * RecProperties and search the camera catalogue that LoadCamData fills from the SQLite t_models
 * table. Those lookups find nothing until that catalogue holds entries. Other helpers copy
 * schedule and admin user settings between RecProperties and plain objects, group multi-sensor
 * cameras that share a cable-wire MAC, and answer feature checks from the recorder type and
 * version.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.dbAccess;

using Lorvolin.Bus.AdminConsole.PropEditorNV;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// MainMenu画面のモデル
    /// </summary>
    public partial class PropEditorNXMainModel
    {
        /// <summary>
        /// コンボデータ作成にて、指定のCH=ALL Lineのとき
        /// </summary>
        public void MakeRateComboDataAllLine(PageDataDS.PageDataDTRow row, bool isBulk, bool isAssignRate)
        {
            ComboItemInfo cmbItem;
            List<ComboItemInfo> selcteRangeItem;
            List<KeyValuePair<int, int>> rateList = new List<KeyValuePair<int, int>>();
            // isBulk picks GetAllLineRate, otherwise GetFullRate. In each pair the Key becomes the
            // item value and the Value is a word ID that GetWord turns into the display text.
            if (isBulk)
            {
                rateList = RecordingSettingDataClass.GetAllLineRate();
            }
            else
            {
                rateList = RecordingSettingDataClass.GetFullRate();
            }
            selcteRangeItem = new List<ComboItemInfo>();
            // Items keep the order in which the rate source returns them, so the combo shows rates
            // in that order.
            foreach (KeyValuePair<int, int> rateItme in rateList)
            {
                cmbItem = new ComboItemInfo();
                cmbItem.Value = rateItme.Key;
                cmbItem.ValueString = GetWord(rateItme.Value);
                selcteRangeItem.Add(cmbItem);
            }

            // The assign item is appended after all fixed rates, so when requested it is always
            // the last entry.
            if (isAssignRate)
            {
                MakeAssignRateComboDataAllLine(ref selcteRangeItem);
            }

            // The row's previous list is replaced, not merged.
            row.SelectedRange = selcteRangeItem;
        }

        /// <summary>
        /// コンボアイテム作成：任意レート設定（アドバンスモードのみ）※All Line専用
        /// </summary>
        public void MakeAssignRateComboDataAllLine(ref List<ComboItemInfo> comboItemInfoList)
        {
            // Adds one item with value 65534. MakeRateComboData adds the same value in its
            // IndividualRate branch and exempts it when trimming AI camera rates. Its text comes
            // from the rate word table like the other rates.
            ComboItemInfo cmbItem = new ComboItemInfo();
            cmbItem.Value = 65534;
            cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
            comboItemInfoList.Add(cmbItem);
        }


        /// <summary>
        /// コンボデータ作成
        /// </summary>
        /// <param name="IndividualRate">true=個別指定（アドバンスモード）、false=簡易設定とする</param>
        /// <returns>true=サポートカメラ、false=未サポートカメラ</returns>
        public bool MakeRateComboData(int channel, int resolution, PageDataDS.PageDataDTRow row, RecProperties recProp, Boolean IndividualRate)
        {
            // Returns false and leaves row.SelectedRange untouched when the channel has no
            // positive camera ID or the ID is not in the loaded catalogue.
            int modelID = 0;
            recProp.GetValue((int)IPRecCommandID.VER20_OVERLAY_CAMERA_ID, channel, ref modelID);
            if (modelID <= 0) return false;

            CameraData camData = this.CamData.SearchCameraData(modelID);
            if (camData == null) return false;

            List<ComboItemInfo> selcteRangeItem = new List<ComboItemInfo>();

            // 5fps
            if (camData.Resolution_5 != RecordingSettingDataClass.UNSUPPORT_RESOLUTION)
            {
                // The three lowest values share one test. They depend only on Resolution_5 not
                // being UNSUPPORT_RESOLUTION and, unlike the higher rates, ignore the resolution
                // argument.
                ComboItemInfo cmbItem = new ComboItemInfo();
                cmbItem.Value = 100;
                cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
                selcteRangeItem.Add(cmbItem);
                cmbItem = new ComboItemInfo();
                cmbItem.Value = 300;
                cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
                selcteRangeItem.Add(cmbItem);
                cmbItem = new ComboItemInfo();
                cmbItem.Value = 500;
                cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
                selcteRangeItem.Add(cmbItem);
            }

            // 10fps
            if (RecordingSettingDataClass.IsExistResolution_RateColumn(camData.Resolution_10, resolution))
            {
                // Each higher rate is offered only when IsExistResolution_RateColumn finds the
                // requested resolution in that rate's column of the camera data, so items come out
                // in ascending value order.
                ComboItemInfo cmbItem = new ComboItemInfo();
                cmbItem.Value = 1000;
                cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
                selcteRangeItem.Add(cmbItem);
            }
            // 12fps
            if (RecordingSettingDataClass.IsExistResolution_RateColumn(camData.Resolution_12, resolution))
            {
                ComboItemInfo cmbItem = new ComboItemInfo();
                cmbItem.Value = 1250;
                cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
                selcteRangeItem.Add(cmbItem);
            }
            // 15fps
            if (RecordingSettingDataClass.IsExistResolution_RateColumn(camData.Resolution_15, resolution))
            {
                ComboItemInfo cmbItem = new ComboItemInfo();
                cmbItem.Value = 1500;
                cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
                selcteRangeItem.Add(cmbItem);
            }
            // 25fps
            if (RecordingSettingDataClass.IsExistResolution_RateColumn(camData.Resolution_25, resolution))
            {
                ComboItemInfo cmbItem = new ComboItemInfo();
                cmbItem.Value = 2500;
                cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
                selcteRangeItem.Add(cmbItem);
            }
            // 30fps
            if (RecordingSettingDataClass.IsExistResolution_RateColumn(camData.Resolution_30, resolution))
            {
                ComboItemInfo cmbItem = new ComboItemInfo();
                cmbItem.Value = 3000;
                cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
                selcteRangeItem.Add(cmbItem);
            }

            // 個別設定（アドバンスモードのみ）
            if (IndividualRate)
            {
                // In individual mode the 65534 item takes the place of the 50 and 60 fps rates.
                // Those two are tested only in the simple-mode branch below.
                ComboItemInfo cmbItem = new ComboItemInfo();
                cmbItem.Value = 65534;
                cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
                selcteRangeItem.Add(cmbItem);
            }
            // 簡易設定
            else
            {
                // 50fps
                if (RecordingSettingDataClass.IsExistResolution_RateColumn(camData.Resolution_50, resolution))
                {
                    ComboItemInfo cmbItem = new ComboItemInfo();
                    cmbItem.Value = 5000;
                    cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
                    selcteRangeItem.Add(cmbItem);
                }
                // 60fps
                if (RecordingSettingDataClass.IsExistResolution_RateColumn(camData.Resolution_60, resolution))
                {
                    // 50 and 60 fps use the same column test as the other higher rates, against
                    // Resolution_50 and Resolution_60.
                    ComboItemInfo cmbItem = new ComboItemInfo();
                    cmbItem.Value = 6000;
                    cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Rate(cmbItem.Value));
                    selcteRangeItem.Add(cmbItem);
                }
            }

            // Trimming runs only when the recorder supports AI cameras and this channel's AI
            // privacy guard flag is positive. Otherwise every rate found above is kept.
            if (IsSupportedAICamera())
            {
                int cameraSettingFlag = 0;
                recProp.GetValue((int)IPRecCommandID.VER20_OVERLY__AI_PG_FLAG, channel, ref cameraSettingFlag);
                if (cameraSettingFlag > 0)  // ON
                {
                    // AI カメラ：1500fps以下の値を有効にする(1500 < fps)の値は削除する
                    int rateValue = 1500;
                    // NextS cameras get the lower cap of 1000 instead of 1500.
                    if (camData.IsNextSCamera())
                    {
                        // 次世代Sカメラ：1000fps以下の値を有効にする(1000 < fps)の値は削除する
                        rateValue = 1000;
                    }
                    // Walking backwards keeps RemoveAt from shifting items not yet checked.
                    // Example with cap 1000: [100, 300, 500, 1000, 1500, 3000, 65534] becomes
                    // [100, 300, 500, 1000, 65534], and 65534 stays because the test excludes it.
                    for (int index = selcteRangeItem.Count - 1; 0 <= index; index--)
                    {
                        ComboItemInfo cmbItem = selcteRangeItem[index];
                        if (cmbItem.Value != 65534 && rateValue < cmbItem.Value)
                        {
                            selcteRangeItem.RemoveAt(index);
                        }
                    }
                }
            }

            row.SelectedRange = selcteRangeItem;

            // True means a list was stored, even if every rate test failed and the list is empty.
            return true;
        }

        /// <summary>
        /// コンボデータ作成（画質）
        /// </summary>
        public void MakeQualityComboData(PageDataDS.PageDataDTRow row, int compMode)
        {
            ComboItemInfo cmbItem;
            List<ComboItemInfo> selcteRangeItem;
            // Quality choices depend only on the compression mode. ConvertQuality gives
            // value/word-ID pairs that become items in the order returned.
            List<KeyValuePair<int, int>> qualityList = RecordingSettingDataClass.ConvertQuality(compMode);

            selcteRangeItem = new List<ComboItemInfo>();
            foreach (KeyValuePair<int, int> rateItme in qualityList)
            {
                cmbItem = new ComboItemInfo();
                cmbItem.Value = rateItme.Key;
                cmbItem.ValueString = GetWord(rateItme.Value);
                selcteRangeItem.Add(cmbItem);
            }
            row.SelectedRange = selcteRangeItem;
        }

        /// <summary>
        /// コンボデータ作成（音声）
        /// </summary>
        public void MakeAudioComboData(int audioIF, PageDataDS.PageDataDTRow row)
        {
            ComboItemInfo cmbItem;
            List<ComboItemInfo> selcteRangeItem = new List<ComboItemInfo>();

            // Value 0 is always offered first, so the list is never empty.
            cmbItem = new ComboItemInfo();
            cmbItem.Value = 0;
            cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Audio(0));
            selcteRangeItem.Add(cmbItem);

            // audioIF 0 yields just [0], 7 adds value 2, and any other nonzero value adds value 1.
            // Example: audioIF 3 gives [0, 1] and audioIF 7 gives [0, 2].
            if (audioIF != 0)
            {
                if (audioIF == 7)   /// G726でAACフォーマット
                {
                    cmbItem = new ComboItemInfo();
                    cmbItem.Value = 2;
                    cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Audio(2));
                    selcteRangeItem.Add(cmbItem);
                }
                else
                {
                    cmbItem = new ComboItemInfo();
                    cmbItem.Value = 1;
                    cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Audio(1));
                    selcteRangeItem.Add(cmbItem);
                }
            }

            row.SelectedRange = selcteRangeItem;
        }

        /// <summary>
        /// コンボデータ作成（音声）：全記録CHを対象とした場合
        /// </summary>
        public void MakeAudioComboData_SupportAacLc(int supportAudio, PageDataDS.PageDataDTRow row)
        {
            ComboItemInfo cmbItem;
            List<ComboItemInfo> selcteRangeItem = new List<ComboItemInfo>();

            // Value 0 is always first; the remaining items come from bits of supportAudio.
            cmbItem = new ComboItemInfo();
            cmbItem.Value = 0;
            cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Audio(0));
            selcteRangeItem.Add(cmbItem);

            // Bit 1 adds value 1, bit 2 adds value 2 and bit 4 adds value 3, tested in that order.
            // Example: supportAudio 5 (bits 1 and 4) gives [0, 1, 3], and 6 gives [0, 2, 3].
            if (supportAudio != 0)
            {
                if ((supportAudio & 1) == 1)
                {
                    cmbItem = new ComboItemInfo();
                    cmbItem.Value = 1;
                    cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Audio(1));
                    selcteRangeItem.Add(cmbItem);
                }
                if ((supportAudio & 2) == 2)
                {
                    cmbItem = new ComboItemInfo();
                    cmbItem.Value = 2;
                    cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Audio(2));
                    selcteRangeItem.Add(cmbItem);
                }
                if ((supportAudio & 4) == 4)
                {
                    cmbItem = new ComboItemInfo();
                    cmbItem.Value = 3;
                    cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Audio(3));
                    selcteRangeItem.Add(cmbItem);
                }
            }

            row.SelectedRange = selcteRangeItem;
        }

        /// <summary>
        /// コンボデータ作成（マイクロ）
        /// </summary>
        public void MakeMicroAudioComboData(int channel, PageDataDS.PageDataDTRow row, RecProperties recProp)
        {
            int modelID = 0;
            ComboItemInfo cmbItem;
            List<ComboItemInfo> selcteCmbList = new List<ComboItemInfo>();

            // Value 0 always heads the list. Every other item is a recording channel number
            // counted from 1.
            cmbItem = new ComboItemInfo();
            cmbItem.Value = 0;
            cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_Audio(0));
            selcteCmbList.Add(cmbItem);

            // Every recording channel is scanned, not just the one being edited, because any
            // channel's camera may be offered as the microphone source.
            for (int recCh = 0; recCh < Define.RecCamNum; recCh++)
            {
                recProp.GetValue((int)IPRecCommandID.VER20_OVERLAY_CAMERA_ID, recCh, ref modelID);

                CameraData camdata = null;
                // IDs of zero or below are not looked up, so camdata stays null for them.
                if (modelID > 0)
                {
                    camdata = this._camData.SearchCameraData(modelID);
                }
                if (camdata == null)
                {
                    // A channel with ID 0 is skipped. A nonzero ID missing from the catalogue,
                    // including a negative one, is offered only if some channel already names it
                    // as microphone source, so an existing setting stays selectable.
                    if (modelID != 0)
                    {
                        int validChannel = recCh + 1;
                        // The scan stops at the first channel whose source matches, so the item is
                        // added once however many channels point at it.
                        for (int col = 0; col < Define.RecCamNum; col++)
                        {
                            int microSource = 0;
                            recProp.GetValue((int)IPRecCommandID.VER20_MICROPHONE_MICOROPHONE_SOURCE, col, ref microSource);
                            if (validChannel == microSource)
                            {
                                cmbItem = new ComboItemInfo();
                                cmbItem.Value = recCh + 1;
                                cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_MicroAudio(cmbItem.Value));
                                selcteCmbList.Add(cmbItem);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // A catalogued camera is offered only when its Omni_mic value is 1.
                    if (camdata.Omni_mic == 1)
                    {
                        cmbItem = new ComboItemInfo();
                        cmbItem.Value = recCh + 1;
                        cmbItem.ValueString = GetWord(RecordingSettingDataClass.GetWordID_MicroAudio(cmbItem.Value));
                        selcteCmbList.Add(cmbItem);
                    }
                }
            }

            row.SelectedRange = selcteCmbList;

            // The edited channel's current source is kept as row.Value only if it appears in the
            // new list; otherwise the row falls back to 0. Example: source 5 with items [0, 2, 5]
            // selects 5, while source 4 selects 0.
            int microCH = 0;
            recProp.GetValue((int)IPRecCommandID.VER20_MICROPHONE_MICOROPHONE_SOURCE, channel, ref microCH);
            row.Value = 0;
            //選択値チェック
            foreach (var info in selcteCmbList)
            {
                if (info.Value == microCH)
                {
                    row.Value = microCH;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the recording channels offered for AI privacy guard pairing. The list is headed
        /// by a blank item with value 0 that stands for no selection.
        /// </summary>
        public List<ComboItemInfo> MakeComboAIPrivacyGuardRecCam(RecProperties recProp)
        {
            ComboItemInfo cmbItem;
            List<ComboItemInfo> comboItems = new List<ComboItemInfo>();

            cmbItem = new ComboItemInfo();
            cmbItem.Value = 0;
            cmbItem.ValueString = string.Empty;
            comboItems.Add(cmbItem);

            int modelID = 0;
            int flag = 0;
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                recProp.GetValue((int)IPRecCommandID.VER20_OVERLAY_CAMERA_ID, i, ref modelID);
                recProp.GetValue((int)IPRecCommandID.VER20_OVERLAY_ASSIGNMENT_FLAG, i, ref flag);
                // A channel is listed when it has no camera (ID 0) or its assignment flag is
                // positive. A channel holding another camera with no assignment is left out.
                if (modelID == 0 || 0 < flag)  // 0=未設定、1=設定済み
                {
                    int RecCH = i + 1;
                    cmbItem = new ComboItemInfo();
                    cmbItem.Value = RecCH;
                    // The label is the word for ID 6000321 followed by the 1-based channel number.
                    // For example, i = 2 gives value 3 and that word followed by 3.
                    cmbItem.ValueString = string.Format("{0}{1}", GetWord(6000321), RecCH);
                    comboItems.Add(cmbItem);
                }
            }
            return comboItems;
        }

        /// <summary>
        /// コンボアイテムから指定値のアイテムを削除
        /// </summary>
        private PageDataDS.PageDataDTRow DeleteSelectComboItem(PageDataDS.PageDataDTRow row, int selectItem)
        {
            // The cast requires SelectedRange to hold a List<ComboItemInfo>. Every item whose
            // value equals selectItem is dropped, not just the first, and the others keep their
            // order in a new list.
            List<ComboItemInfo> cmbList = (List<ComboItemInfo>)row.SelectedRange;
            List<ComboItemInfo> outList = new List<ComboItemInfo>();
            foreach (ComboItemInfo cmbItem in cmbList)
            {
                if (cmbItem.Value != selectItem)
                {
                    outList.Add(cmbItem);
                }
            }
            row.SelectedRange = outList;
            // Returns the same row object it was given, now carrying the filtered list.
            return row;
        }

        /// <summary>
        /// Reads one schedule slot from RecProperties into a new ScheduleDataClass. SetScheduleData
        /// writes the same fields back with the same index layout, so a change to one must be
        /// mirrored in the other.
        /// </summary>
        private ScheduleDataClass GetScheduleData(int scheIndex, RecProperties recProp)
        {
            ScheduleDataClass data = new ScheduleDataClass();
            int value = 0;
            // The seven day flags, read at property positions 0 to 6, are stored at RecordingDay
            // positions 1 to 7. Position 0 is not written here.
            List<int> propIndex = new List<int>() { 1, 2, 3, 4, 5, 6, 7 };
            for (int i = 0; i < 7; i++)
            {
                recProp.GetValue((int)IPRecCommandID.VER20_SCHEDULE_RECORDING_DAY, scheIndex, i, ref value);
                data.RecordingDay[propIndex[i]] = value;
            }
            // Event and pre-recording times are single values per slot, not per time range.
            recProp.GetValue((int)IPRecCommandID.VER20_SCHEDULE_EVENT_RECORDING_TIME, scheIndex, ref value);
            data.EventRecordingTime = value;
            recProp.GetValue((int)IPRecCommandID.VER20_SCHEDULE_PRE_RECORDING_TIME, scheIndex, ref value);
            data.PreRecordingTime = value;

            int stTimeCmd = 0, unit = 0;
            // Twelve time ranges are stored as two units of six columns. For example, i = 7 gives
            // unit 1, column 1, and i = 5 gives unit 0, column 5.
            for (int i = 0; i < 12; i++)
            {
                unit = i / 6;
                stTimeCmd = i % 6;
                TimeRangeData timeRange = new TimeRangeData();
                recProp.GetValue((int)IPRecCommandID.VER20_SCHEDULE_ST_HOUR, scheIndex, unit, stTimeCmd, ref value);
                // Raw hour and minute values are converted to index form with ToHourIndex and
                // ToMinuteIndex before storage. SetScheduleData converts them back.
                timeRange.StTime.Hour = (int)TimeRangeData.ToHourIndex(value);
                recProp.GetValue((int)IPRecCommandID.VER20_SCHEDULE_ST_MIN, scheIndex, unit, stTimeCmd, ref value);
                timeRange.StTime.Minute = (int)TimeRangeData.ToMinuteIndex(value);
                recProp.GetValue((int)IPRecCommandID.VER20_SCHEDULE_END_HOUR, scheIndex, unit, stTimeCmd, ref value);
                timeRange.EdTime.Hour = (int)TimeRangeData.ToHourIndex(value);
                recProp.GetValue((int)IPRecCommandID.VER20_SCHEDULE_END_MIN, scheIndex, unit, stTimeCmd, ref value);
                timeRange.EdTime.Minute = (int)TimeRangeData.ToMinuteIndex(value);
                data.ScheduleRecordRange[i] = timeRange;

                recProp.GetValue((int)IPRecCommandID.VER21_SCHEDULE_ENABLE_FLAG, scheIndex, unit, stTimeCmd, ref value);
                data.ScheduleEnable[i] = value;
                recProp.GetValue((int)IPRecCommandID.VER21_SCHEDULE_EVENT_ENABLE_FLAG, scheIndex, unit, stTimeCmd, ref value);
                data.EventEnable[i] = value;

                recProp.GetValue((int)IPRecCommandID.VER20_SCHEDULE_EVENT_REC_EMAIL, scheIndex, unit, stTimeCmd, ref value);
                data.EventRecordMail[i] = value;
                recProp.GetValue((int)IPRecCommandID.VER20_SCHEDULE_EVENT_REC_ALARM, scheIndex, unit, stTimeCmd, ref value);
                data.EventRecordAlarm[i] = value;
            }
            return data;
        }

        /// <summary>
        /// スケジュールデータを設定
        /// </summary>
        public void SetScheduleData(int scheIndex, ref RecProperties recProp, ScheduleDataClass scheData)
        {
            // Writes scheData into the given RecProperties slot using the day mapping
            // GetScheduleData reads: RecordingDay positions 1 to 7 go to property positions 0 to
            // 6.
            List<int> propIndex = new List<int>() { 1, 2, 3, 4, 5, 6, 7 };
            for (int i = 0; i < 7; i++)
            {
                recProp.SetValue((int)IPRecCommandID.VER20_SCHEDULE_RECORDING_DAY, scheIndex, i,
                    (int)scheData.RecordingDay[propIndex[i]]);
            }
            recProp.SetValue((int)IPRecCommandID.VER20_SCHEDULE_EVENT_RECORDING_TIME, scheIndex,
                    (int)scheData.EventRecordingTime);
            recProp.SetValue((int)IPRecCommandID.VER20_SCHEDULE_PRE_RECORDING_TIME, scheIndex,
                (int)scheData.PreRecordingTime);
            int unit = 0, col = 0;
            TimeRangeData rangeData;
            // ScheduleRecordRange, ScheduleEnable, EventEnable, EventRecordMail and
            // EventRecordAlarm must each hold at least twelve entries, because every index from 0
            // to 11 is read. The unit and column split matches GetScheduleData.
            for (int i = 0; i < 12; i++)
            {
                unit = i / 6;
                col = i % 6;
                rangeData = scheData.ScheduleRecordRange[i];
                // Stored hour and minute indexes are cast to HourIndex and MinuteIndex and turned
                // back into raw values with ToIntHour and ToIntMinute, the reverse of the reading
                // conversion.
                recProp.SetValue((int)IPRecCommandID.VER20_SCHEDULE_ST_HOUR, scheIndex, unit, col, TimeRangeData.ToIntHour((HourIndex)rangeData.StTime.Hour));
                recProp.SetValue((int)IPRecCommandID.VER20_SCHEDULE_ST_MIN, scheIndex, unit, col, TimeRangeData.ToIntMinute((MinuteIndex)rangeData.StTime.Minute));
                recProp.SetValue((int)IPRecCommandID.VER20_SCHEDULE_END_HOUR, scheIndex, unit, col, TimeRangeData.ToIntHour((HourIndex)rangeData.EdTime.Hour));
                recProp.SetValue((int)IPRecCommandID.VER20_SCHEDULE_END_MIN, scheIndex, unit, col, TimeRangeData.ToIntMinute((MinuteIndex)rangeData.EdTime.Minute));
                recProp.SetValue((int)IPRecCommandID.VER21_SCHEDULE_ENABLE_FLAG, scheIndex, unit, col, scheData.ScheduleEnable[i]);
                recProp.SetValue((int)IPRecCommandID.VER21_SCHEDULE_EVENT_ENABLE_FLAG, scheIndex, unit, col, scheData.EventEnable[i]);
                recProp.SetValue((int)IPRecCommandID.VER20_SCHEDULE_EVENT_REC_EMAIL, scheIndex, unit, col, scheData.EventRecordMail[i]);
                recProp.SetValue((int)IPRecCommandID.VER20_SCHEDULE_EVENT_REC_ALARM, scheIndex, unit, col, scheData.EventRecordAlarm[i]);
            }
        }

        /// <summary>
        /// カメラ情報一覧読み込み
        /// </summary>
        public void LoadCamData()
        {
            SupportCameraData supporData;

            //未知
            supporData = new SupportCameraData();
            // Index 0 with an empty model name is added before any catalogue row.
            supporData.Index = 0;
            supporData.ModelName = string.Empty;
            this.CamData.SupportCamDataList.Add(supporData);

            int index = 0;
            // Indexes come from three ranges: entry cameras from 1, FTP cameras from 10001 and
            // face detection cameras from 20001. Each counter rises by one per catalogue row in
            // its class.
            int baseEntry = 1;      // Entryカメラの初期値
            int baseFtp = 10001;    // Ftpカメラの初期値
            int baseFace = 20001;   // 顔検出カメラの初期値
            int n;

            // Rows are limited to the current recorder type and version and read in disporder, so
            // both lists follow that column's order.
            string SQL = string.Format("select * from t_models where id_rec_models = {0} and id_version = {1} order by disporder;", (int)this.RecType, (int)this.RecVersion);
            DataTable dt = new DataTable();
            ((SQLiteAccess)_objDB).SelectDB(dt, SQL);
            foreach (DataRow dr in dt.Rows)
            {
                CameraData camData = new CameraData();
                // Numeric columns go through int.Parse on their text, so a non-numeric or empty
                // value throws and stops the load at that row.
                camData.ModelID = int.Parse(dr["id_cam_models"].ToString());
                camData.ModelUniqueID = dr["id_cam_models_unique"].ToString();
                camData.ModelName = dr["model_name"].ToString();
                // ModelNameDisp is the name used below to deduplicate SupportCamDataList. It is
                // also used in this class to match multi-sensor groups and microphone models.
                camData.ModelNameDisp = dr["model_name_disp"].ToString();
                camData.StreamNo = int.Parse(dr["stream_no"].ToString());
                camData.Resolution_5 = dr["resolution_5"].ToString();
                camData.Resolution_10 = dr["resolution_10"].ToString();
                camData.Resolution_12 = dr["resolution_12"].ToString();
                camData.Resolution_15 = dr["resolution_15"].ToString();
                camData.Resolution_25 = dr["resolution_25"].ToString();
                camData.Resolution_30 = dr["resolution_30"].ToString();
                camData.Resolution_50 = dr["resolution_50"].ToString();
                camData.Resolution_60 = dr["resolution_60"].ToString();
                camData.AudioIF = int.Parse(dr["voiceif"].ToString());
                camData.Omni_mic = int.Parse(dr["omni_mic"].ToString());
                camData.DefaultResol = int.Parse(dr["default_resolution"].ToString());
                camData.BrandID = int.Parse(dr["id_brand"].ToString());
                camData.FaceAlm = int.Parse(dr["facealm"].ToString());
                // Compression depends on stream_no, so StreamNo must be set before this line.
                // Compression and OptionID are derived from the text columns by catalogue helpers.
                camData.Compression = _camData.GetCompressMode(dr["compression"].ToString(), camData.StreamNo);
                camData.OptionID = _camData.ExtractionOptionID(dr["option_name"].ToString());
                camData.SDMemBackupIF = int.Parse(dr["sdmemif"].ToString());
                // The security column is parsed as hexadecimal text.
                camData.Security = Convert.ToInt32(dr["security"].ToString(), 16);
                camData.FrameInsertion = int.Parse(dr["frame_insertion"].ToString());
                camData.SupportAudio = int.Parse(dr["supported_voice"].ToString());
                camData.Bestshot = int.Parse(dr["face_bestshot"].ToString());
                camData.AuthMode = int.Parse(dr["authmode"].ToString());
                // SupportResolution takes Resolution_5 when that column is supported. Otherwise
                // SearchResolution_RateColumn picks a resolution from the other rate columns, and
                // only its resolution output is kept.
                if (camData.Resolution_5 != RecordingSettingDataClass.UNSUPPORT_RESOLUTION)
                {
                    camData.SupportResolution = camData.Resolution_5;
                }
                else
                {
                    int standard = 0;
                    int framerate = 0;
                    string resolution = string.Empty;
                    RecordingSettingDataClass.SearchResolution_RateColumn(camData, ref standard, ref framerate, ref resolution);
                    camData.SupportResolution = resolution;
                }

                // Every row is added to CamDataList; only SupportCamDataList is deduplicated
                // below. Each call appends to both lists without clearing them.
                this.CamData.CamDataList.Add(camData);

                // Classes are tested in order: an entry camera by brand ID first, then FaceAlm 0
                // as FTP, and anything else as face detection.
                if (IsEnableEntryCamera(camData.BrandID))
                {
                    index = baseEntry;
                    baseEntry++;
                    n = 1;          // Entryカメラは1で固定
                }
                else if (camData.FaceAlm == 0)
                {
                    index = baseFtp;
                    baseFtp++;
                    n = 10001;      // Ftpカメラは10001で固定
                }
                else
                {
                    index = baseFace;
                    baseFace++;
                    n = 20001;      // 顔検出カメラは20001で固定
                }
                // A display name already present within this class's range (n to n+9999) is not
                // added again. Its counter has still advanced, so indexes can skip numbers: two
                // FTP rows with the same display name consume 10001 and 10002, but only 10001 is
                // listed and the next new name gets 10003.
                SupportCameraData[] outArry = this.CamData.SupportCamDataList.Where(data => (data.ModelName == camData.ModelNameDisp && n <= data.Index && data.Index <= n + 9999)).ToArray();
                if (outArry.Count() <= 0)
                {
                    supporData = new SupportCameraData();
                    supporData.Index = index;
                    supporData.ModelName = camData.ModelNameDisp;
                    this.CamData.SupportCamDataList.Add(supporData);
                }
            }
        }

        private bool IsEnableEntryCamera(int brandID)
        {
            bool isEnable = true;
            // Tests one decimal digit of brandID: the hundreds digit for REST_OF_ASIA and the tens
            // digit elsewhere. A zero digit means not an entry camera. Example: 105 counts under
            // REST_OF_ASIA (hundreds digit 1) but not elsewhere (tens digit 0), while 120 counts
            // in both.
            if (AcCommon.SharedInstance.CountryDestinationType == AcCommon.SystemAdmin.CountryDestinationTypes.REST_OF_ASIA)
            {
                int cameraType = (brandID / 100) % 10;
                if (cameraType == 0)
                {
                    isEnable = false;
                }
            }
            else
            {
                int cameraType = (brandID / 10) % 10;
                if (cameraType == 0)
                {
                    isEnable = false;
                }
            }
            return isEnable;
        }

        /// <summary>
        /// ダイジェスト1exeCH設定が有効か
        /// </summary>
        /// <param name="auth">0=NULL,1=Digest,2=Basic</param>
        public bool IsEnableDigest(int auth)
        {
            bool isEnable = true;
            // Only 0 disables. Any other value, including ones outside the documented 1 and 2,
            // counts as enabled.
            if (auth == 0)  // NULL
            {
                isEnable = false;
            }
            return isEnable;
        }

        /// <summary>
        /// 多重センサーカメラのグルーピング
        /// </summary>
        public void GroupingMultiCam(RecProperties recProp)
        {
            int modelId = 0;
            string multiMac = string.Empty;
            string macAddress = string.Empty;

            // GroupList is rebuilt with exactly one entry per channel in channel order, so
            // GroupList[chNo2] below is channel chNo2's entry.
            this._camData.GroupList = new List<GroupingMultiCam>();
            for (int chNo = 0; chNo < Define.RecCamNum; chNo++)
            {
                GroupingMultiCam data = new GroupingMultiCam() { Ch = chNo };
                recProp.GetValue((int)IPRecCommandID.VER20_OVERLAY_CAMERA_ID, chNo, ref modelId);
                CameraData camData = this._camData.SearchCameraData(modelId);
                // A channel with no catalogued camera, or with a camera that is not multi-sensor,
                // gets an entry with only Ch set.
                if (camData == null || !this._camData.IsMultiSenserCam_DispModelName(camData.ModelName))
                {
                    this._camData.GroupList.Add(data);
                    continue;
                }
                // 初期化
                Guid guid = Guid.NewGuid();
                // Each multi-sensor channel starts with a fresh GUID, which it keeps if no earlier
                // channel matches.
                data.GroupId = guid.ToString();
                // Only earlier channels are checked, so a group takes the ID of its lowest
                // channel. A match needs the same display model name and the same cable-wire MAC,
                // and the first match wins. Example: channels 0, 1 and 2 with the same model and
                // MAC all end up with channel 0's GUID.
                for (int chNo2 = 0; chNo2 < chNo; chNo2++)
                {
                    recProp.GetValue((int)IPRecCommandID.VER20_OVERLAY_CAMERA_ID, chNo2, ref modelId);
                    CameraData camData2 = this._camData.SearchCameraData(modelId);
                    if (camData2 == null || !camData.ModelNameDisp.Equals(camData2.ModelNameDisp))
                    {
                        continue;
                    }
                    recProp.GetValue((int)IPRecCommandID.VER20_OVERLAY_CABLEWIRE_MAC, chNo, ref multiMac);
                    recProp.GetValue((int)IPRecCommandID.VER20_OVERLAY_CABLEWIRE_MAC, chNo2, ref macAddress);
                    if (multiMac.Equals(macAddress))
                    {
                        data.GroupId = this._camData.GroupList[chNo2].GroupId;
                        break;
                    }
                }
                this._camData.GroupList.Add(data);
            }
        }

        /// <summary>
        /// Returns an empty string for null and the input unchanged otherwise.
        /// </summary>
        public string GetStringNullConvert(string str)
        {
            string outstr = string.Empty;
            if (str != null)
            {
                outstr = str;
            }
            return outstr;
        }

        /// <summary>
        /// Looks up the display version text for the current recorder type and version. If several
        /// rows match, the last one wins, and no match gives an empty string.
        /// </summary>
        public string GetDispVersion()
        {
            string disp = string.Empty;
            string SQL = string.Format("select * from t_version where id_models={0} and id_version={1};", (int)this.RecType, (int)this.RecVersion);
            DataTable dt = new DataTable();
            ((SQLiteAccess)_objDB).SelectDB(dt, SQL);
            foreach (DataRow dr in dt.Rows)
            {
                disp = dr["ver_data"].ToString();
            }
            return disp;
        }

        /// <summary>
        /// Scans the 32 user slots in order and returns the names of registered ones only.
        /// Unregistered slots leave no gap, so a list position is not a slot number.
        /// </summary>
        public List<string> UserListCreate(RecProperties recProp)
        {
            bool regist = false;
            string user = string.Empty;
            List<string> userList = new List<string>();

            for (int userNo = 0; userNo < 32; userNo++)
            {
                recProp.GetValue((int)IPRecCommandID.VER20_USER_REGIST_FLAG, userNo, ref regist);
                recProp.GetValue((int)IPRecCommandID.VER20_USER_REGIST_NAME, userNo, ref user);
                if (regist)
                {
                    userList.Add(user);
                }
            }
            return userList;
        }

        /// <summary>
        /// Returns the admin name at position 0 and the password at position 1, both read from
        /// property slot 0.
        /// </summary>
        public List<string> UserAdminGet(RecProperties recProp)
        {
            List<string> outResist = new List<string>();
            string name = string.Empty;
            string pass = string.Empty;
            recProp.GetValue((int)IPRecCommandID.VER20_USER_ADMIN_NAME, 0, ref name);
            recProp.GetValue((int)IPRecCommandID.VER20_USER_ADMIN_PASSWORD, 0, ref pass);
            outResist.Add(name);
            outResist.Add(pass);
            return outResist;
        }

        /// <summary>
        /// Returns text properties for the admin name and then the password. A new TextProperty is
        /// created for each read, so the two list entries are separate objects.
        /// </summary>
        public List<TextProperty> UserAdminTextProp(RecProperties recProp)
        {
            List<TextProperty> outList = new List<TextProperty>();
            TextProperty tp = new TextProperty();
            recProp.GetTextProperty((int)IPRecCommandID.VER20_USER_ADMIN_NAME, ref tp);
            outList.Add(tp);
            tp = new TextProperty();
            recProp.GetTextProperty((int)IPRecCommandID.VER20_USER_ADMIN_PASSWORD, ref tp);
            outList.Add(tp);
            return outList;
        }

        /// <summary>
        /// True for NX100 at any version, NX200 from XVer6_00, NX300 from XVer5_00 and NX400 from
        /// XVer7_00. Other recorder types get false. Versions are compared by their integer enum
        /// values.
        /// </summary>
        public bool IsUserPassCheckTypeMix3()
        {
            bool isEnable = false;
            if (this.RecType == Define.NvRecType.NX100)
            {
                isEnable = true;
            }
            else if (this.RecType == Define.NvRecType.NX200)
            {
                if ((int)Define.NvRecVersion.XVer6_00 <= (int)this.RecVersion)
                {
                    isEnable = true;
                }
            }
            else if (this.RecType == Define.NvRecType.NX300)
            {
                if ((int)Define.NvRecVersion.XVer5_00 <= (int)this.RecVersion)
                {
                    isEnable = true;
                }
            }
            else if (this.RecType == Define.NvRecType.NX400)
            {
                if ((int)Define.NvRecVersion.XVer7_00 <= (int)this.RecVersion)
                {
                    isEnable = true;
                }
            }
            return isEnable;
        }

        /// <summary>
        /// adminRegist is indexed by AcUserConfig.AdminId.ID and PASS, so it must hold entries at
        /// both positions. Besides the name and password, this sets the admin flag, sets the FTP
        /// transfer name to 0 and gives FTP transfer the ALL authority level.
        /// </summary>
        public void UserAdminSet(RecProperties recProp, List<string> adminRegist)
        {
            recProp.SetValue((int)IPRecCommandID.VER20_USER_ADMIN_FLAG, 0, true);
            recProp.SetValue((int)IPRecCommandID.VER20_USER_ADMIN_NAME, 0, adminRegist[(int)AcUserConfig.AdminId.ID]);
            recProp.SetValue((int)IPRecCommandID.VER20_USER_ADMIN_PASSWORD, 0, adminRegist[(int)AcUserConfig.AdminId.PASS]);
            recProp.SetValue((int)IPRecCommandID.VER20_USER_FTP_TRANS_NAME, 0, 0);
            recProp.SetValue((int)IPRecCommandID.VER20_USER_FTP_TRANS_AUTH_LEVEL, 0, (int)Define.UserAuthMode.ALL);

            string user = string.Empty;
            // The mail destination is filled with the admin ID only when it is currently empty, so
            // an existing address is kept.
            recProp.GetValue((int)IPRecCommandID.VER20_MAIL_SEND_DESTIN_ADDRESS, ref user);
            if (user.Length <= 0)
            {
                recProp.SetValue((int)IPRecCommandID.VER20_MAIL_SEND_DESTIN_ADDRESS, adminRegist[(int)AcUserConfig.AdminId.ID]);
            }
        }

        public void SubStreamRecChange(Define.NvRecType recType, RecProperties recProp)
        {
            // Only NX400 is handled; for other types _subStreamSetPropriety keeps its previous
            // value.
            if (recType == Define.NvRecType.NX400)
            {
                this._subStreamSetPropriety = true;
                // The flag starts true. It drops to false, and VER21_RECORD_SUBSTREAM is set to 0,
                // at the first channel with index 64 or above that holds a catalogued camera; the
                // loop then stops. Cameras on channels below 64 never change the setting.
                for (int i = 0; i < Define.RecCamNum; i++)
                {
                    int modelId = 0;
                    recProp.GetValue((int)IPRecCommandID.VER20_OVERLAY_CAMERA_ID, i, ref modelId);
                    CameraData camData = this._camData.SearchCameraData(modelId);

                    if (camData != null)
                    {
                        if (64 <= i)
                        {
                            recProp.SetValue((int)IPRecCommandID.VER21_RECORD_SUBSTREAM, 0);
                            this._subStreamSetPropriety = false;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns one entry per face channel. An entry is true when either the face detection flag
        /// or the face privacy guard flag equals 1; any other value counts as off.
        /// </summary>
        private List<bool> IsFaceMode(RecProperties recProp)
        {
            List<bool> outList = new List<bool>();

            int value = 0;
            for (int faceCh = 0; faceCh < Define.RecFaceNum; faceCh++)
            {
                outList.Add(false);
                recProp.GetValue((int)IPRecCommandID.VER20_FACE_DETECTION_ENABLE_FLAG, faceCh, ref value);
                if (value == 1)
                {
                    outList[faceCh] = true;
                }
                // value is reset so the privacy guard check starts from 0 rather than from the
                // detection flag just read.
                value = 0;
                recProp.GetValue((int)IPRecCommandID.VER21_FACE_PRIVACY_GUARD_FLAG, faceCh, ref value);
                if (value == 1)
                {
                    outList[faceCh] = true;
                }
            }
            return outList;
        }
        /// <summary>
        /// Always returns true; the result is in camData. It ends up as the catalogue entry, an AI
        /// pair placeholder, an unknown camera placeholder, or an empty CameraData when the
        /// channel's ID is 0.
        /// </summary>
        private bool GetCameraDataForRecProp(RecProperties recProp, int chNo, ref CameraData camData, ref bool isMicrophone)
        {
            isMicrophone = false;
            bool isPg = false;
            int modelID = 0;

            recProp.GetValue((int)IPRecCommandID.VER20_OVERLAY_CAMERA_ID, chNo, ref modelID);
            CameraData camDataSearch = this._camData.SearchCameraData(modelID);
            if (camDataSearch != null)
            {
                int flag = 0;
                // When the recorder supports AI cameras, IsAIPG is set on the found entry from the
                // AI privacy guard flag, and a positive assignment flag marks the channel as an AI
                // pair.
                if (IsSupportedAICamera())
                {
                    recProp.GetValue((int)IPRecCommandID.VER20_OVERLY__AI_PG_FLAG, chNo, ref flag);
                    if (0 < flag)
                    {
                        camDataSearch.IsAIPG = true;
                    }
                    else
                    {
                        camDataSearch.IsAIPG = false;
                    }

                    recProp.GetValue((int)IPRecCommandID.VER20_OVERLAY_ASSIGNMENT_FLAG, chNo, ref flag);
                    if (0 < flag)
                    {
                        isPg = true;
                    }
                }

                // isMicrophone is set only on this path; every other outcome leaves it false.
                if (!isPg)
                {
                    camData = camDataSearch;
                    isMicrophone = this._camData.IsMicrophone_DispModelName(camDataSearch.ModelNameDisp);
                    return true;
                }

                // AI プライバシーガードカメラの場合
                string modelName = string.Format("{0} - {1}{2}", GetWord(6030245), GetWord(6000321), flag);
                // flag still holds the assignment flag value read last, so the placeholder name
                // ends with that number after the words for 6030245 and 6000321. For example, flag
                // 3 gives those words followed by 3.
                camData = CameraData.GetUnknownData(modelName);
                camData.IsAIPair = true;
                return true;
            }

            // A nonzero ID that is not in the catalogue, including a negative one, gets an unknown
            // camera placeholder named by word 4000884.
            if (modelID != 0)
            {
                // UnknownCamera
                camData = CameraData.GetUnknownData(GetWord(4000884));
                return true;
            }

            camData = new CameraData();
            return true;
        }

        /// <summary>
        /// サマータイム対応か
        /// </summary>
        public bool IsSupportedSummerTime()
        {
            // Only NX100 at XVer8_00 or lower is excluded; every other type and version is
            // supported.
            if (RecType == Define.NvRecType.NX100 && RecVersion <= Define.NvRecVersion.XVer8_00)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 言語選択可能か
        /// </summary>
        public bool IsSupportedLanguage()
        {
            // Same rule as IsSupportedSummerTime: only NX100 up to XVer8_00 returns false.
            if (RecType == Define.NvRecType.NX100 && RecVersion <= Define.NvRecVersion.XVer8_00)
            {
                return false;
            }
            return true;
        }
        public bool IsSupportedAuthentication()
        {
            // True for NX100 at any version, NX200 from XVer4_00, NX300 from XVer3_00 and NX400
            // from XVer5_00. Any other type returns false.
            if (RecType == Define.NvRecType.NX400)
            {
                if (Define.NvRecVersion.XVer5_00 <= RecVersion) {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                if (Define.NvRecVersion.XVer3_00 <= RecVersion)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX200)
            {
                if (Define.NvRecVersion.XVer4_00 <= RecVersion)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                return true;
            }
            return false;
        }
        public bool IsSupportedAacLc()
        {
            // True for NX100 and NX300 at any version, NX200 from XVer2_00 and NX400 from
            // XVer3_00. Any other type returns false.
            if (RecType == Define.NvRecType.NX200)
            {
                if (Define.NvRecVersion.XVer2_00 <= RecVersion)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                return true;
            }
            else if (RecType == Define.NvRecType.NX400)
            {
                if (Define.NvRecVersion.XVer3_00 <= RecVersion)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                return true;
            }
            return false;
        }
    }
}
