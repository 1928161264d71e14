/*
 * Builds the data sets behind several camera, recording and schedule settings pages. Each method
 * returns a PageDataDS whose rows carry an EnumPropEditorNX ItemID, a localized title from
 * GetWord, and, where needed, a Value or combo data taken from the RecProperties passed in.
 * Per-camera values are gathered by looping over Define.RecCamNum channels and calling
 * recProp.GetValue with the channel index, so any list stored in Value is indexed by channel. The
 * camera pages first call GetCameraDataForRecProp once per channel and keep the returned
 * CameraData objects for the rows built after it. The schedule detail page starts from the common
 * schedule data set and adds its title row at the end, and rows always appear in the table in the
 * order they are added.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole;
using Lorvolin.Bus.AdminConsole.WindowCommon;
using Lorvolin.Bus.AdminConsole.PropEditorBase;
using Lorvolin.Bus.AdminConsole.PropEditorNV;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.PropEditorPX;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    // メイン新規ページが参照するデータセットクラス
    public partial class PropEditorNXMainModel
    {
        #region PageCameraRegist用データ

        /// <summary>
        /// PageCameraRegist録画用要約設定ページのリストビュー用データ取得メソッド
        /// </summary>
        public PageDataDS GetPageData_PageCameraRegistListView(RecProperties recProp)
        {
            // Builds the summary list view. Every per-camera row's Value is a list with exactly
            // Define.RecCamNum entries, where entry i belongs to channel i, so a row may leave a
            // channel blank but never skip it.
            PageDataDS dt = new PageDataDS();
            PageDataDS.PageDataDTRow row;
            // strValues gets a fresh list for each row instead of being cleared, because each row
            // keeps the list object as its Value. Clearing and refilling one shared list would
            // change the values of rows already added.
            List<string> strValues = null;
            // StrValue and IntValue are the ref targets for every recProp.GetValue call in this
            // method. Each result is added to its list before the next call overwrites the
            // variable.
            string StrValue = string.Empty;
            List<int> IntValues = null;

            //CameraDataリスト作成
            List<CameraData> camDataList = null;
            int IntValue = 0;
            camDataList = new List<CameraData>();
            // Camera data is collected for all channels first, so the model-name and compression
            // rows can read camDataList[i] with the same index as the property reads. This page
            // ignores both the bool return and the ret flag.
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                CameraData result = null;
                bool ret = false;

                // result is filled through ref. The rows below read ModelName, ModelNameDisp and
                // Compression from every entry, so each channel needs a CameraData here.
                GetCameraDataForRecProp(recProp, i, ref result, ref ret);
                camDataList.Add(result);
            }

            // カメラ番号
            row = dt.PageDataDT.NewPageDataDTRow();
            // The camera-number and connection-port rows carry only a title. No Value is set for
            // them in this method.
            row.ItemID = (int)EnumPropEditorNX.CamNumber;
            row.Title = GetWord(6200100);
            dt.PageDataDT.Rows.Add(row);

            // 接続ポート
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.Port;
            row.Title = GetWord(6000170);
            dt.PageDataDT.Rows.Add(row);
            
            // 機種名
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.ModelName;
            row.Title = GetWord(6000175);
            strValues = new List<string>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                // The model name is stored exactly as CameraData holds it. It is not the display
                // name (ModelNameDisp) used for the sound-unit test further down.
                strValues.Add(camDataList[i].ModelName);
            }
            row.Value = strValues;
            dt.PageDataDT.Rows.Add(row);

            //カメラ名称
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.DisPrp_CamName;
            row.Title = GetWord(6030059);
            strValues = new List<string>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                // The camera name comes from the extended DisPrpCamName property in
                // AcPrpUiDefineRecPlayCommon. This differs from the CamName property read on the
                // privacy guard page.
                recProp.GetValue((int)AcPrpUiDefineRecPlayCommon.DefineRecordingPropertiesEx.DisPrpCamName, i, ref StrValue);
                strValues.Add(StrValue);
            }
            row.Value = strValues;
            dt.PageDataDT.Rows.Add(row);

            // 圧縮方式
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.Compression;
            row.Title = GetWord(6000179);
            strValues = new List<string>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                //サウンドユニットの場合、空
                if (CamData.IsMicrophone_DispModelName(camDataList[i].ModelNameDisp))
                {
                    //サウンドユニットは圧縮方式を非表示
                    strValues.Add(string.Empty);
                }
                else
                {
                    // For other devices, the numeric compression code is turned into its display
                    // word. The row therefore holds text, not codes.
                    strValues.Add(PropEditorCameraData.GetCompressionWord(camDataList[i].Compression));
                }
            }
            row.Value = strValues;
            dt.PageDataDT.Rows.Add(row);

            // The authentication row is added only when IsSupportedAuthentication returns true.
            // The number of rows on this page, and the position of every row after this one,
            // depend on that check.
            if (IsSupportedAuthentication())
            {
                //認証値
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.Authentication;
                row.Title = GetWord(6000184);
                strValues = new List<string>();
                for (int i = 0; i < Define.RecCamNum; ++i)
                {
                    // The raw license-key integer is read per channel, mapped to a word ID, and
                    // then localized. Only the resulting text is stored, so the raw value cannot
                    // be recovered from this row.
                    recProp.GetValue((int)AcPrpUiDefineRecPlayCommon.DefineRecordingPropertiesEx.AddPrpUnitLicenseKey, i, ref IntValue);
                    int wordId = PropEditorCameraData.GetWordID_Auth(IntValue);
                    strValues.Add(GetWord(wordId));
                }
                row.Value = strValues;
                dt.PageDataDT.Rows.Add(row);
            }
            // 機種名略称
            row = dt.PageDataDT.NewPageDataDTRow();
            // The short model name is read from the extended DisPrpShortModel property, using the
            // same StrValue buffer as the camera-name row.
            row.ItemID = (int)EnumPropEditorNX.DisPrp_ShortModel;
            row.Title = GetWord(6030014);
            strValues = new List<string>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                recProp.GetValue((int)AcPrpUiDefineRecPlayCommon.DefineRecordingPropertiesEx.DisPrpShortModel, i, ref StrValue);
                strValues.Add(StrValue);
            }
            row.Value = strValues;
            dt.PageDataDT.Rows.Add(row);

            // 車両運行ID
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.VehicleOperationID;
            row.Title = GetWord(6030016);
            // Unlike the rows above it, the vehicle operation ID row holds a List<int>. Anyone
            // reading its Value must cast to the integer list, not to a string list.
            IntValues = new List<int>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                // The value comes from DisPrpCarrierNo. The recording settings page reads
                // CarrierNo for its own vehicle operation ID list instead.
                recProp.GetValue((int)AcPrpUiDefineRecPlayCommon.DefineRecordingPropertiesEx.DisPrpCarrierNo, i, ref IntValue);
                IntValues.Add(IntValue);
            }
            row.Value = IntValues;

            dt.PageDataDT.Rows.Add(row);

            // 次へ
            row = dt.PageDataDT.NewPageDataDTRow();
            // This navigation row to the advanced view has only a title. It is always added last,
            // so it follows the optional authentication row when that row is present.
            row.ItemID = (int)EnumPropEditorNX.MoveScreen_To_PageCameraRegistAdvancedView;
            row.Title = GetWord(6000204);
            dt.PageDataDT.Rows.Add(row);

            return dt;
        }

        #endregion

        #region PageCameraRegist用データ

        /// <summary>
        /// PageCameraRegist録画用詳細設定ページのリストビュー用データ取得メソッド
        /// </summary>
        public PageDataDS GetPageData_PageCameraRegistAdvancedView(RecProperties recProp)
        {
            // Builds the advanced view. Besides the model and compression rows, it works out for
            // each channel whether the face-count setting can be used, and stores the answers as a
            // list of booleans.
            PageDataDS dt = new PageDataDS();
            PageDataDS.PageDataDTRow row;

            List<CameraData> camDataList = null;
            List<string> strValues = null;
            List<bool> boolValues = null;

            // The dictionary is keyed by channel index, with one key added per loop pass. Keys
            // therefore run from 0 to RecCamNum-1 with no duplicates, so Dictionary.Add never
            // meets an existing key here.
            Dictionary<int, bool> uiViewFlagList = new Dictionary<int, bool>();//指定したカメラが使用済みかどうかを格納
            List<int> intValues;

            // supportMultiSSCameraMode is reused as the ref buffer in two places: first for the
            // per-channel MainFaceJudgMode check inside the loop, and later for the values of the
            // PrimaryFaceDetector row.
            int supportMultiSSCameraMode = 0;

            camDataList = new List<CameraData>();
            boolValues = new List<bool>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                CameraData result = null;
                bool ret = false;

                // pretUse is the method's return value and ret is its ref output. When pretUse is
                // false, the channel gets false without any further check of result.
                bool pretUse = GetCameraDataForRecProp(recProp, i, ref result, ref ret);

                camDataList.Add(result);
                uiViewFlagList.Add(i, ret);

                if (pretUse)
                {
                    // isFaceCount starts true, and the checks below can only clear it. A used
                    // channel stays enabled only if its compression is not 1, ret is false,
                    // MainFaceJudgMode is not 1, and BrandID % 10 equals 1.
                    bool isFaceCount = true;

                    // 圧縮方式がJPEG の場合は顔判定数は0固定
                    if (result.Compression == 1)
                    {
                        isFaceCount = false;
                    }
                        // 重複選択しているカメラが 既に他のカメラに重複設定している場合は0固定
                    else if (uiViewFlagList[i] == true)
                    {
                        isFaceCount = false;
                    }
                        // サブストリームで 正面顔検出設定が メインストリームと連動で、 メインストリーム側が 現在 正面顔選択されているものは連動表示のみとし、ユーザーから操作不可で0固定
                    else
                    {
                        // MainFaceJudgMode is read for this channel. A value of 1 disables face
                        // counting, as the comment above this branch describes.
                        recProp.GetValue((int)DefineRecordingProperties.MainFaceJudgMode, i, ref supportMultiSSCameraMode);
                        if ((supportMultiSSCameraMode == 1))
                        {
                            isFaceCount = false;
                        }

                        // サポートしていないカメラは、ユーザーから操作不可
                        // (メインストリームのカメラを使用、マージ分割に対応しているカメラをチェック）
                        int brandFor4100 = result.BrandID % 10;
                        if (brandFor4100 != 1)
                        {
                            isFaceCount = false;
                        }
                    }
                    // Both branches add exactly one bool per channel, so boolValues stays
                    // index-aligned with camDataList.
                    boolValues.Add(isFaceCount);
                }
                else
                {
                    // 使用していないカメラチャネルは 0固定
                    boolValues.Add(false);
                }
            }

            // 接続ポート
            row = dt.PageDataDT.NewPageDataDTRow();
            // The port row on this page has its own ItemID (CameraRegistAdvanced_Port) but the
            // same title word as the summary page.
            row.ItemID = (int)EnumPropEditorNX.CameraRegistAdvanced_Port;
            row.Title = GetWord(6000170);
            dt.PageDataDT.Rows.Add(row);

            // 機種名
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.CameraRegistAdvanced_ModelName;
            row.Title = GetWord(6000175);
            strValues = new List<string>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                strValues.Add(camDataList[i].ModelName);
            }
            row.Value = strValues;
            dt.PageDataDT.Rows.Add(row);

            // 圧縮方式
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.CameraRegistAdvanced_Compression;
            row.Title = GetWord(6000179);
            strValues = new List<string>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                //サウンドユニットの場合、空
                if (CamData.IsMicrophone_DispModelName(camDataList[i].ModelNameDisp))
                {
                    //サウンドユニットは圧縮方式を非表示
                    strValues.Add(string.Empty);
                }
                else
                {
                    strValues.Add(PropEditorCameraData.GetCompressionWord(camDataList[i].Compression));
                }
            }
            row.Value = strValues;
            dt.PageDataDT.Rows.Add(row);

            // 正面顔検出設定
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.PrimaryFaceDetector;
            row.Title = GetWord(6030124);
            // MakeComboData fills the choices for the front-face detector setting from
            // MainFaceJudgMode. It is passed false, true, -1, -1 here, while the per-channel calls
            // on the recording page pass the channel index in the fifth argument.
            MakeComboData((int)DefineRecordingProperties.MainFaceJudgMode, row, recProp, false, true, -1, -1);

            // Value holds the raw MainFaceJudgMode per channel. The disable rule in the first loop
            // read this same property, so mode 1 shows up here as the selected value for a channel
            // whose face count was forced off.
            intValues = new List<int>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                recProp.GetValue((int)DefineRecordingProperties.MainFaceJudgMode, i, ref supportMultiSSCameraMode);
                intValues.Add(supportMultiSSCameraMode);
            }
            row.Value = intValues;
            dt.PageDataDT.Rows.Add(row);

            // CP顔
            row = dt.PageDataDT.NewPageDataDTRow();
            // The CP face row has no title. Its Value is the list of per-channel enable flags
            // built in the first loop.
            row.ItemID = (int)EnumPropEditorNX.CPFaceDetection;
            row.Value = boolValues;
            dt.PageDataDT.Rows.Add(row);

            return dt;
        }

        #endregion

        #region 詳細設定用データ

        public PageDataDS GetPageData_PageCameraAdvancedSttingView(RecProperties recProp)
        {
            // Builds a fixed three-row page with no per-channel values. Only the AI setting row
            // reads recProp, through MakeCheckBoxData.
            PageDataDS dt = new PageDataDS();
            PageDataDS.PageDataDTRow row;

            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.MultiQuality;
            row.Title = GetWord(6030166);
            dt.PageDataDT.Rows.Add(row);

            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.AISetting;
            row.Title = GetWord(6030239);
            // The checkbox state for the AI setting row is taken from AIQualityMode_15_15, with
            // -1, -1 passed as the last two arguments.
            MakeCheckBoxData((int)DefineRecordingProperties.AIQualityMode_15_15, row, recProp, false, -1, -1);
            dt.PageDataDT.Rows.Add(row);

            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.MultiQualityAIValue;
            // The four words are joined with "\n" into a single title, so one row shows several
            // lines of text. No newline follows the last word.
            StringBuilder word = new StringBuilder();
            word.Append(GetWord(6030243));
            word.Append("\n");
            word.Append(GetWord(6030240));
            word.Append("\n");
            word.Append(GetWord(6030241));
            word.Append("\n");
            word.Append(GetWord(6030242));
            row.Title = word.ToString ();
            dt.PageDataDT.Rows.Add(row);

            return dt;
        }

        #endregion

        #region 車載AI プライバシーガード関連付け用データ

        /// <summary>
        /// PageAIPrivacyGuardRecording録画映像AI顔モザイク配信設定ページの関連付けするリストビュー用データ取得メソッド
        /// </summary>
        public PageDataDS GetPageData_PageAIPrivacyGuardRecordingView(RecProperties recProp)
        {
            // Follows the same per-channel pattern as the advanced view, but the flag here depends
            // on whether the camera is an AI camera, its compression, and, for Next-S cameras, its
            // recording resolution.
            PageDataDS dt = new PageDataDS();
            PageDataDS.PageDataDTRow row;

            List<CameraData> camDataList = null;
            List<string> strValues = null;
            List<bool> boolValues = null;

            Dictionary<int, bool> uiViewFlagList = new Dictionary<int, bool>();//指定したカメラが使用済みかどうかを格納
            // AudioValue is only the ref buffer for the CamName reads further down.
            string AudioValue = string.Empty;
            List<int> intValues;

            // selectNextCameraResolution is reused as the ref buffer for SelectResolutionRecord
            // inside the loop, and later for the PrivacyGuardCameraMode values.
            int selectNextCameraResolution = 0;

            camDataList = new List<CameraData>();
            boolValues = new List<bool>();
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                CameraData result = null;
                bool ret = false;

                bool pretUse = GetCameraDataForRecProp(recProp, i, ref result, ref ret);

                camDataList.Add(result);
                uiViewFlagList.Add(i, ret);

                if (pretUse)
                {
                    // The flag is true only for AI cameras with compression 256 or 16. A Next-S
                    // camera is also cleared when its recording resolution is
                    // R_176_144_H264_NCAMERA. Example: an AI camera with compression 16 that is
                    // not Next-S stays true, while an AI camera with compression 1 becomes false.
                    bool isFaceCount = true;

                    //AI & H.264カメラ以外ならFD機能非対応
                    if (result.IsAICamera())
                    {
                        if (result.Compression == 256 || result.Compression == 16)
                        {
                            isFaceCount = true;

                            if (result.IsNextSCamera())
                            {
                                // Only Next-S cameras read SelectResolutionRecord. Other AI
                                // cameras with a matching compression keep true without any
                                // resolution check.
                                recProp.GetValue((int)AcPrpUiDefineRecPlayCommon.DefineRecordingPropertiesEx.SelectResolutionRecord, i, ref selectNextCameraResolution);
                                //サブストリームなら常にisFaceCount=0
                                if (selectNextCameraResolution == (int)Define.RECODING_RESOLUTION.R_176_144_H264_NCAMERA)
                                {
                                    isFaceCount = false;
                                }
                            }
                        }
                        else
                        {
                            isFaceCount = false;
                        }
                    }
                    else
                    {
                        isFaceCount = false;
                    }
                    // Exactly one entry is added per channel in every branch, so the list lines up
                    // with the ports and model names shown on this page.
                    boolValues.Add(isFaceCount);
                }
                else
                {
                    // 使用していないカメラチャネルは 0固定
                    boolValues.Add(false);
                }
            }

            // 顔モザイク配信
            row = dt.PageDataDT.NewPageDataDTRow();
            // The two description rows come before the per-camera rows and carry only titles.
            row.ItemID = (int)EnumPropEditorNX.AIPrivacyGuardRecording_0;
            row.Title = GetWord(6030245);
            dt.PageDataDT.Rows.Add(row);

            // プライバシーガード排他機能説明
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.AIPrivacyGuardRecording_1;
            row.Title = GetWord(6030251);
            dt.PageDataDT.Rows.Add(row);

            // 接続ポート
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.AIPrivacyGuardRecording_Port;
            row.Title = GetWord(6000170);
            dt.PageDataDT.Rows.Add(row);

            // 機種名
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.AIPrivacyGuardRecording_ModelName;
            row.Title = GetWord(6000175);
            strValues = new List<string>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                strValues.Add(camDataList[i].ModelName);
            }
            row.Value = strValues;
            dt.PageDataDT.Rows.Add(row);

            // 圧縮方式
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.AIPrivacyGuardRecording_Compression;
            row.Title = GetWord(6000179);
            strValues = new List<string>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                //サウンドユニットの場合、空
                if (CamData.IsMicrophone_DispModelName(camDataList[i].ModelNameDisp))
                {
                    //サウンドユニットは圧縮方式を非表示
                    strValues.Add(string.Empty);
                }
                else
                {
                    strValues.Add(PropEditorCameraData.GetCompressionWord(camDataList[i].Compression));
                }
            }
            row.Value = strValues;
            dt.PageDataDT.Rows.Add(row);

            // カメラ名称
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.CamName;
            row.Title = GetWord(6030040);
            strValues = new List<string>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                // The camera name here comes from DefineRecordingProperties.CamName, not from the
                // DisPrpCamName used on the summary page.
                recProp.GetValue((int)DefineRecordingProperties.CamName, i, ref AudioValue);
                strValues.Add(AudioValue);
            }
            row.Value = strValues;
            dt.PageDataDT.Rows.Add(row);

            // AI 顔モザイク配信カメラ
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.AIPrivacyGuardRecording_rec_cam_inf;
            row.Title = GetWord(6040079);
            // The combo choices are set directly into SelectedRange by
            // MakeComboAIPrivacyGuardRecCam, not through MakeComboData. Value then holds the raw
            // PrivacyGuardCameraMode for each channel.
            row.SelectedRange = MakeComboAIPrivacyGuardRecCam(recProp);

            intValues = new List<int>();
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                recProp.GetValue((int)DefineRecordingProperties.PrivacyGuardCameraMode, i, ref selectNextCameraResolution);
                intValues.Add(selectNextCameraResolution);
            }
            row.Value = intValues;
            dt.PageDataDT.Rows.Add(row);

            // CP顔
            row = dt.PageDataDT.NewPageDataDTRow();
            // The last row has no title. Its Value is the per-channel eligibility list worked out
            // in the first loop.
            row.ItemID = (int)EnumPropEditorNX.AIPrivacyGuardRecording_2;
            row.Value = boolValues;
            dt.PageDataDT.Rows.Add(row);

            return dt;
        }

        #endregion

        #region 通常予約用データ

        public PageDataDS GetPageData_PageScheSheduleSelectView(RecProperties recProp)
        {
            // The first row is created together with the variable declaration. The two rows after
            // it each get a fresh row from NewPageDataDTRow, so no row object is added twice.
            PageDataDS dt = new PageDataDS();
            PageDataDS.PageDataDTRow row = dt.PageDataDT.NewPageDataDTRow();

            // チャプタータイトル
            row.ItemID = (int)EnumPropEditorNX.ListViewScheduleBase;
            row.Title = GetWord(6040005);
            dt.PageDataDT.Rows.Add(row);

            // 追加
            row = dt.PageDataDT.NewPageDataDTRow();
            // The add row and the next-page row carry only titles. Which schedule is being edited
            // is decided by the scheIndex passed to GetPageData_PageScheScheduleView, not here.
            row.ItemID = (int)EnumPropEditorNX.AddSchedule;
            row.Title = GetWord(6040201);
            dt.PageDataDT.Rows.Add(row);

            // 次へ
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.MoveScreen_To_PageScheScheduleView;
            row.Title = GetWord(6000205);
            dt.PageDataDT.Rows.Add(row);

            return dt;
        }

        #endregion

        #region スケジュール詳細設定ページ

        /// <summary>
        /// スケジュール詳細設定ページのデータセットを取得
        /// </summary>
        /// <param name="recProp">録画設定を保持しているプロパティ</param>
        /// <param name="scheIndex">スケジュールインデックス</param>
        /// <returns>スケジュール詳細設定ページに表示するプロパティデータ</returns>
        public PageDataDS GetPageData_PageScheScheduleView(RecProperties recProp, int scheIndex)
        {
            // The data set starts as the full common schedule set, so this page holds every common
            // row with the title row added after them.
            PageDataDS dt = GetPageData_PageScheduleViewCommon(recProp);
            PageDataDS.PageDataDTRow row;

            // タイトル
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.Title;
            // The title is the word followed directly by the one-based index, with no separator.
            // For example, scheIndex 0 gives the word followed by "1", and scheIndex 2 gives the
            // word followed by "3".
            row.Title = string.Format("{0}{1}", GetWord(6040201), scheIndex + 1);
            // The schedule's own data is attached as the Value of the title row. It comes from
            // GetScheduleData for the given scheIndex.
            row.Value = GetScheduleData(scheIndex, recProp);
            dt.PageDataDT.Rows.Add(row);

            return dt;
        }

        /// <summary>
        /// スケジュール詳細設定ページとスケジュール同時設定ページのデータセットを取得
        /// </summary>
        /// <param name="recProp">録画設定を保持しているプロパティ</param>
        /// <returns>スケジュール詳細設定ページに表示するプロパティデータ</returns>
        private PageDataDS GetPageData_PageScheduleViewCommon(RecProperties recProp)
        {
            // Most common rows carry only a title. A few get combo choices from MakeComboData, and
            // the last one holds the GPS schedule mode value.
            PageDataDS dt = new PageDataDS();
            PageDataDS.PageDataDTRow row;

            int deviceType = 0;

            // 記録動作
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecordingAction;
            row.Title = GetWord(6040006);
            dt.PageDataDT.Rows.Add(row);

            // 記録モード
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecordingMode;
            row.Title = GetWord(6040007);
            dt.PageDataDT.Rows.Add(row);

            // 記録周期
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecordingPeriod;
            row.Title = GetWord(6000153);
            dt.PageDataDT.Rows.Add(row);

            // 有効期限
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.ExpirationDate;
            row.Title = GetWord(6000154);
            dt.PageDataDT.Rows.Add(row);

            // 記録方法
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecordingMethod;
            row.Title = GetWord(6000155);
            dt.PageDataDT.Rows.Add(row);

            // ファイル追加方法
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.FileAddMethod;
            row.Title = GetWord(6000156);
            dt.PageDataDT.Rows.Add(row);

            // 記録期限
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecordingExpiration;
            row.Title = GetWord(6000157);
            dt.PageDataDT.Rows.Add(row);

            // 単体優先記録
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.IndividualPriorityRecord;
            row.Title = GetWord(6000158);
            dt.PageDataDT.Rows.Add(row);

            // グループ優先
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.GroupPriority;
            row.Title = GetWord(6000159);
            dt.PageDataDT.Rows.Add(row);

            // 記録動作強制変化時間(動作無）
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.NoActionChageTime;
            row.Title = GetWord(6040008);
            dt.PageDataDT.Rows.Add(row);

            // 記録動作強制変化時間(動作中)
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.DuringActionChageTime;
            row.Title = GetWord(6040009);
            dt.PageDataDT.Rows.Add(row);

            // 記録動作強制変化時間(通電中)
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.EnergizedChageTime;
            row.Title = GetWord(6040010);
            dt.PageDataDT.Rows.Add(row);

            // 記録データ回り込み
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecordingWraparound;
            row.Title = GetWord(6040026);
            dt.PageDataDT.Rows.Add(row);

            // ファイル回り込み時格納ストリーム 
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.WraparoundRecStream;
            row.Title = GetWord(6040027);
            // The wraparound-stream and pre-alarm rows pass 0, -1 as the last two MakeComboData
            // arguments. The measurement-mode and HD after-recording rows below pass 0, 0.
            MakeComboData((int)DefineRecordingProperties.FileBackSurroundingRecData, row, recProp, false, true, 0, -1);

            dt.PageDataDT.Rows.Add(row);

            // プレアラームストリーム
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.PreAlarmStream;
            row.Title = GetWord(6040028);
            // The pre-alarm stream choices come from DefineMeasureAlarmPrp, not from
            // DefineRecordingProperties like the other combos on this page.
            MakeComboData((int)DefineMeasureAlarmPrp.PREALARM_TARGET_STREAM, row, recProp, false, true, 0, -1);

            dt.PageDataDT.Rows.Add(row);

            // アラームモード
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.AlarmMode;
            row.Title = GetWord(6040015);
            dt.PageDataDT.Rows.Add(row);

            // 動作変化ＯＮ区間動画時間計測モード
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.ActionChageTimeMode;
            // The two measurement-mode rows get no Title. They carry only their combo data.
            MakeComboData((int)DefineRecordingProperties.ChangeMeasureMethod, row, recProp, false, true, 0, 0);
            dt.PageDataDT.Rows.Add(row);

            // 動作変化ＯＦＦ区間動画時間計測モード
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.ActionChageTimeModeFORF;
            MakeComboData((int)DefineRecordingProperties.ChangeMeasureMethodF, row, recProp, false, true, 0, 0);
            dt.PageDataDT.Rows.Add(row);

            // HD画質アフレコ対象 
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.HdImageQualityAft;
            row.Title = GetWord(6040018);
            // The HD after-recording target and save-stream combos read their property IDs from
            // Define.RecordingEx.
            MakeComboData((int)Define.RecordingEx.HD_AFTERRECORDING_TARGET_CAMERA, row, recProp, false, true, 0, 0);
            dt.PageDataDT.Rows.Add(row);

            // HD画質アフレコ時保存ストリーム　
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.HdImageQualityAftSaveStream;
            row.Title = GetWord(6040019);
            MakeComboData((int)Define.RecordingEx.HD_AFTERRECORDING_SAVE_STREAM, row, recProp, false, true, 0, 0);
            dt.PageDataDT.Rows.Add(row);

            // 付加情報(CP圧縮対応ユニット用)
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.GpsInfForDevice;
            row.Title = GetWord(6000221);
            dt.PageDataDT.Rows.Add(row);

            // 付加情報(ＡＩカメラ用)
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.GpsInfForAI;
            row.Title = GetWord(6000194);
            dt.PageDataDT.Rows.Add(row);

            // スケジュール(GPS付)
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.ScheduleOfGps;
            // This GetValue overload takes no channel index, so the GPS schedule mode is a single
            // int for the whole page, not a per-channel list.
            recProp.GetValue((int)DefineSchedulePrp.DefineSchedulePrpEx.SCHEDULE_MODE_GPS, ref deviceType);
            row.Value = deviceType;
            dt.PageDataDT.Rows.Add(row);

            return dt;
        }

        #endregion

        #region 録画設定ページデータ

        public PageDataDS GetPageData_PageRecordingSettingView(RecProperties recProp)
        {
            // Builds page-level rows first, then transfer rows whose Value is fixed at -1, and
            // finally a block of device rows for each channel.
            PageDataDS dt = new PageDataDS();
            PageDataDS.PageDataDTRow row = null;

            string strValue = string.Empty;
            int intValue = 0;

            // Every transfer row gets this -1 as its Value, not a value read from recProp. Only
            // their combo choices are built.
            int unselectValue = -1;

            // These two flags are changed during the method and passed to
            // MakeRateComboDataAllLine. They are true/false for the transfer frame, true/true for
            // both cell-line rows, and false/false for each channel's frame row.
            bool isPreRecValue = true;
            bool isAfterRecValue = false;

            List<int> intValues = new List<int>();

            // チャプタータイトル
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.ListViewCameraSetBase;
            row.Title = GetWord(6040000);
            dt.PageDataDT.Rows.Add(row);

            // 接続ポート
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecordingSetting_Port;
            row.Title = GetWord(6000170);
            dt.PageDataDT.Rows.Add(row);

            // 機種名
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecordingSetting_ModelName;
            row.Title = GetWord(6000175);
            dt.PageDataDT.Rows.Add(row);

            // 圧縮方式
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecordingSetting_Compression;
            row.Title = GetWord(6000179);
            dt.PageDataDT.Rows.Add(row);

            // プレ記録
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.PreRecord;
            row.Title = GetWord(6040041);
            dt.PageDataDT.Rows.Add(row);

            // P画像閾値
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.PImageValue;
            row.Title = GetWord(6040042);
            dt.PageDataDT.Rows.Add(row);

            // 記録解像度
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecodingResolution;
            row.Title = GetWord(6040043);
            dt.PageDataDT.Rows.Add(row);

            // ビットレート制御
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.BitRateControl;
            row.Title = GetWord(6040044);
            dt.PageDataDT.Rows.Add(row);

            // 記録フレーム
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecFrame;
            row.Title = GetWord(6040045);
            dt.PageDataDT.Rows.Add(row);

            // 記録品質
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecQuality;
            row.Title = GetWord(6040201);
            dt.PageDataDT.Rows.Add(row);

            // 記録音声
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecAudio;
            row.Title = GetWord(6040251);
            dt.PageDataDT.Rows.Add(row);

            // 記録音声形式
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.RecAudioForm;
            row.Title = GetWord(6040252);
            dt.PageDataDT.Rows.Add(row);

            // 音声入力解除しきい値
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.AudioInputThreshold;
            row.Title = GetWord(6040253);
            dt.PageDataDT.Rows.Add(row);

            // 転送解像度
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.TransResolution;
            // The transfer resolution choices use FULL_RESOLUTION, not any one camera's supported
            // resolution set.
            MakeResolutionComboData(row, RecordingSettingDataClass.FULL_RESOLUTION);

            row.Value = unselectValue;
            dt.PageDataDT.Rows.Add(row);

            // 転送フレーム
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.TransFrame;
            MakeRateComboDataAllLine(row, isPreRecValue, isAfterRecValue);
            row.Value = unselectValue;
            dt.PageDataDT.Rows.Add(row);

            // 転送品質
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.TransQuality;
            // The quality choices are built from a fixed compression value of 16, not from each
            // camera's compression. This fits the existing note that only the common quality names
            // are shown.
            MakeQualityComboData(row, 16);
            //転送品質は共通設定の品質名称のみ表示されている。
            row.Value = unselectValue;
            dt.PageDataDT.Rows.Add(row);

            // 転送音声
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.TransAudio;
            // When AAC is supported, the choices come from MakeAudioComboData_SupportAacLc with 5.
            // Otherwise they come from MakeAudioComboData with 12.
            if (IsSupportedAacLc())//AAC対応
            {
                MakeAudioComboData_SupportAacLc(5, row);
            }
            else
            {
                MakeAudioComboData(12, row);
            }
            row.Value = unselectValue;
            dt.PageDataDT.Rows.Add(row);

            // 転送音声形式
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.TransAudioForm;
            MakeComboData((int)DefineSchedulePrp.DefineSchedulePrpEx.DIRECT_VOICE_CODEC, row, recProp, false, true, -1, -1);
            row.Value = unselectValue;
            dt.PageDataDT.Rows.Add(row);

            // 大容量携帯回線映像計測対象フレーム
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.LargeCapacityCellCam;
            // Both flags are set to true here. The standard cell-line row below reuses them
            // unchanged, so both cell rows get the same frame choices.
            isAfterRecValue = true;
            isPreRecValue = true;
            MakeRateComboDataAllLine(row, isPreRecValue, isAfterRecValue);
            row.Value = unselectValue;
            dt.PageDataDT.Rows.Add(row);

            // 標準携帯回線映像計測対象フレーム
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.DefCellCam;
            MakeRateComboDataAllLine(row, isPreRecValue, isAfterRecValue);
            row.Value = unselectValue;
            dt.PageDataDT.Rows.Add(row);

            //グループリスト
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.DisPrpCamName;
            // The group list is taken from CamData.GroupList and filed under the DisPrpCamName
            // ItemID.
            row.Value = CamData.GroupList;
            dt.PageDataDT.Rows.Add(row);

            //車両運行IDリスト
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.VehicleOperationIDList;

            //車両運行ID
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                // The vehicle operation IDs come from CarrierNo. intValues was created empty at
                // the top of the method, so it ends with one entry per channel.
                recProp.GetValue((int)DefineRecordingProperties.CarrierNo, i, ref intValue);
                intValues.Add(intValue);
            }
            row.Value = intValues;
            dt.PageDataDT.Rows.Add(row);

            /// 各カメラごとのデータ
            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.AuthenticationDetail;
            row.Title = GetWord(6000221);
            dt.PageDataDT.Rows.Add(row);

            row = dt.PageDataDT.NewPageDataDTRow();
            row.ItemID = (int)EnumPropEditorNX.AIPairDetail;
            row.Title = GetWord(6000194);
            dt.PageDataDT.Rows.Add(row);

            /// マイク
            bool isMicrophone = false;

            // Every pass adds the same 15 rows in a fixed order, from DeviceIsMicrophone through
            // IsFacemode. Each of those ItemIDs therefore appears RecCamNum times, and the rows
            // for channel i differ from other channels' rows only by position.
            for (int i = 0; i < Define.RecCamNum; ++i)
            {
                //コード抑制状態を取得 
                recProp.GetValue((int)AcPrpUiDefineRecPlayCommon.DefineRecordingPropertiesEx.SoundRestrictRecord, i, ref intValue);


                CameraData result = null;
                // Camera data is looked up only when the value is positive. The ret output is
                // received in waste and then ignored.
                if (intValue > 0)
                {
                    bool waste = false;
                    GetCameraDataForRecProp(recProp, i, ref result, ref waste);
                }

                // If result is still null, any nonzero value gives the unknown-device data
                // labelled with word 4000884, and zero gives a default CameraData. Example: a
                // value of -1 skips the lookup and ends up with the unknown placeholder.
                if (result == null)
                {
                    if (intValue != 0)
                    {
                        result = CameraData.GetUnknownData(GetWord(4000884));
                    }
                    else
                    {
                        result = new CameraData();
                    }
                }

                // マイク
                isMicrophone = CamData.IsMicrophone_DispModelName(result.ModelNameDisp);
                // 不明選択時は、サウンドユニット項目に戻す
                if (result.ModelID == 999999)
                {
                    recProp.GetValue((int)DefineDisPlay.MicInfForUnknown, i, ref intValue);
                    if (intValue != 0)
                    {
                        isMicrophone = true;
                    }
                }
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.DeviceIsMicrophone;
                row.Value = isMicrophone;
                dt.PageDataDT.Rows.Add(row);


                // 不明カメラ
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.DeviceIsUnknown;
                // DeviceIsUnknown is true exactly when ModelID is 999999. The same test also picks
                // the fixed audio support value used in the AAC branch below.
                if (result.ModelID == 999999)
                {
                    row.Value = true;
                }
                else
                {
                    row.Value = false;
                }
                dt.PageDataDT.Rows.Add(row);

                // 顔モザイクTypeAIカメラかどうか　
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.HumanFaceDetectionAI;
                row.Value = result.IsAIPG;
                dt.PageDataDT.Rows.Add(row);
                
                // ペアリングTypeAIカメラかどうか　
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.AIPairing;
                row.Value = result.IsAIPair;
                dt.PageDataDT.Rows.Add(row);

                // 8550正面顔、X8570施設カメラライセンス有
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.DeviceForX8570oriX8500;
                // This check goes through the _camData instance, not the static CamData, and is
                // given ModelName instead of ModelNameDisp.
                row.Value = _camData.IsDispModelName_X8570(result.ModelName);
                dt.PageDataDT.Rows.Add(row);

                // 機種名
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.DeviceModelName;
                row.Value = result.ModelName;
                dt.PageDataDT.Rows.Add(row);

                // 圧縮方式
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.DeviceCompression;

                // サウンドユニットの場合、空
                if (isMicrophone)
                {
                    strValue = string.Empty;
                }
                else
                {
                    strValue = PropEditorCameraData.GetCompressionWord(result.Compression);
                }
                row.Value = strValue;
                dt.PageDataDT.Rows.Add(row);

                // 画質
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.ImageQuality;
                // The quality choices depend on this camera's compression. The selected value is
                // the channel's ImageQualityRecord.
                MakeQualityComboData(row, result.Compression);
                recProp.GetValue((int)DefineRecordingProperties.ImageQualityRecord, i, ref intValue);
                row.Value = intValue;
                dt.PageDataDT.Rows.Add(row);

                // 音声
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.VoiceDetail;

                // サウンドユニットの場合、音声ユニット専用フォーマットへ(アナログのみ)
                if (isMicrophone)
                {
                    // For microphones, MakeMicroAudioComboData gets the channel and recProp. This
                    // branch reads no AudioRecord value and does not set row.Value itself.
                    MakeMicroAudioComboData(i, row, recProp);
                }
                else
                {
                    if (IsSupportedAacLc())//AAC対応
                    {
                        // Unknown models use the fixed audio support value 7, and other models use
                        // their own SupportAudio. Without AAC, AudioIF decides the choices.
                        if (result.ModelID == 999999)
                        {
                            MakeAudioComboData_SupportAacLc(7, row);
                        }
                        else
                        {
                            MakeAudioComboData_SupportAacLc(result.SupportAudio, row);
                        }
                    }
                    else
                    {
                        MakeAudioComboData(result.AudioIF, row);
                    }
                    recProp.GetValue((int)DefineRecordingProperties.AudioRecord, i, ref intValue);

                    row.Value = intValue;
                }
                dt.PageDataDT.Rows.Add(row);

                // 付加情報 (GPS)
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.GPDInfForDevice;
                row.Title = GetWord(6040201);
                // The GPS, heart-rate and sensor combos pass false, false and the channel index i.
                // This differs from the page-level MakeComboData calls, which pass true as the
                // fourth argument.
                MakeComboData((int)DefineRecordingProperties.GPDManegeRecord, row, recProp, false, false, i, -1);
                dt.PageDataDT.Rows.Add(row);

                // 付加情報 (心拍)
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.HeaBeatInfForDevice;
                MakeComboData((int)DefineRecordingProperties.HeartRecord, row, recProp, false, false, i, -1);
                dt.PageDataDT.Rows.Add(row);

                // 付加情報 (センサー)
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.SensorInfForDevice;
                MakeComboData((int)DefineRecordingProperties.SensorRecord, row, recProp, false, false, i, -1);
                dt.PageDataDT.Rows.Add(row);

                /// フレーム設定
                // フレーム
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.DeviceRecFrame;
                // Both flags are reset to false on every pass before the frame combo is built.
                // This matters because the rows before the loop left them both true.
                isPreRecValue = false;
                isAfterRecValue = false;
                MakeRateComboDataAllLine(row, isPreRecValue, isAfterRecValue);
                recProp.GetValue((int)DefineRecordingProperties.FrameRecord, i, ref intValue);
                row.Value = intValue;
                dt.PageDataDT.Rows.Add(row);

                // 解像度
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.RecordedResolution;
                // The resolution choices come from this camera's SupportResolution. The selected
                // value is the channel's ResolutionRecord.
                MakeResolutionComboData(row, result.SupportResolution);
                recProp.GetValue((int)DefineRecordingProperties.ResolutionRecord, i, ref intValue);
                row.Value = intValue;
                dt.PageDataDT.Rows.Add(row);
                
                //顔処理モードかどうか 
                row = dt.PageDataDT.NewPageDataDTRow();
                row.ItemID = (int)EnumPropEditorNX.IsFacemode;
                // IsFaceMode takes only recProp, with no channel index, so every channel's
                // IsFacemode row gets a value computed from the same input.
                row.Value = IsFaceMode(recProp);
                dt.PageDataDT.Rows.Add(row);


            }

            return dt;
        }

        #endregion
    }
}
