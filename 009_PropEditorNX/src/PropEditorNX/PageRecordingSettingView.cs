/*
 * Builds and drives the recording-settings page: a bulk row of combos, then one row per camera
 * with model and compression labels and combos for resolution, rate, quality, audio, schedule,
 * event and emergency recording. The constructor clones the designer's first camera row for the
 * other channels and registers every row in m_dicViewItem (key 0 for the bulk row,
 * 1..Define.RecCamNum for cameras). SetPageData fills titles and combos from PageDataDT and
 * enables or disables each combo from per-camera flags. Change handlers keep rows consistent, and
 * GetInputCameraData reads the result back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 録画設定画面.
    /// </summary>
    public partial class PageRecordingSettingView : PageBaseView
    {
        /// <summary>
        /// 画面項目管理用クラス.
        /// </summary>
        private class ViewItemData
        {
            /// <summary>カメララベル.</summary>
            public Label Channel { get; set; }
            /// <summary>品番.</summary>
            public Label Model { get; set; }
            /// <summary>圧縮方式.</summary>
            public Label Comp { get; set; }
            /// <summary>解像度パネル.</summary>
            public Panel ResolutionPanel { get; set; }
            /// <summary>解像度.</summary>
            public ComboBoxExt Resolution { get; set; }
            /// <summary>レート.</summary>
            public ComboBoxExt Rate { get; set; }
            /// <summary>画質.</summary>
            public ComboBoxExt Quality { get; set; }
            /// <summary>録音.</summary>
            public ComboBoxExt Audio { get; set; }
            /// <summary>スケジュール.</summary>
            public ComboBoxExt Schedule { get; set; }
            /// <summary>イベント録画.</summary>
            public ComboBoxExt EventRec { get; set; }
            /// <summary>緊急録画.</summary>
            public ComboBoxExt EmergencyRec { get; set; }
            /// <summary>実在カメラ判定.</summary>
            public bool IsExistsCam { get; set; }
        }

        /// <summary>
        /// 画面項目のIndex.
        /// </summary>
        private enum ViewItemIndex
        {
            /// <summary>全て.</summary>
            All,
            /// <summary>カメラ1.</summary>
            Channel,
        }

        /// <summary>
        /// 画面項目管理用クラスリスト.
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem;

        /// <summary>
        /// True while the view is being built or filled from page data; cmbAll_SelectedIndexChanged
        /// returns at once and the resolution handler skips group propagation while it is set, so
        /// filling combos does not fan out into other rows.
        /// </summary>
        private bool _isInitialize = false;

        /// <summary>
        /// Copy of the audio choices taken from the first camera whose channel flag is set;
        /// ChangeComboItem_MicrophoneAudio rebuilds every linked camera's audio list from it, and
        /// does nothing while it holds one item or fewer.
        /// </summary>
        private List<ComboItemInfo> _microphoneItemList;

        /// <summary>
        /// カメラCHとの関連付け（section内の値と紐付き）.
        /// </summary>
        private Dictionary<int, int> _connectMicrophoneCH;

        /// <summary>
        /// Indexed by zero-based channel and assigned from the row with item ID 140; each entry's
        /// GroupId and Ch drive ResolutionChange_GroupMultiCam, where an empty GroupId means the
        /// channel has no group.
        /// </summary>
        public List<GroupingMultiCam> _groupList;

        /// <summary>
        /// Indexed by zero-based channel, assigned from the row with item ID 260; a zero entry
        /// makes CheckConsistency_ResolutionAndSdmem accept any resolution for that channel.
        /// </summary>
        public List<int> _sdMemValueList;

        /// <summary>
        /// Filled with one entry per item-154 row in the order the camera blocks arrive, so its
        /// index is the zero-based channel only if every block carries exactly one such row.
        /// </summary>
        public List<bool> _multiCamFlagList;

        /// <summary>解像度パネルの初期カラー</summary>
        private System.Drawing.Color _colrResol;

        /// <summary>カメラのAIプライバシー設定状況.</summary>
        public List<bool> _aiPrivacyFlgList;

        /// <summary>
        /// 解像度取得プロパティ.
        /// </summary>
        public int ChangeResolution { get; set; }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public PageRecordingSettingView()
        {
            // Must run before InitializeView, which reads the designer controls' colours, sizes
            // and locations to clone the remaining camera rows.
            InitializeComponent();

            // 表示設定.
            this.InitializeView();
        }

        /// <summary>
        /// 画面の表示設定.
        /// </summary>
        private void InitializeView()
        {
            // Raised for the whole build so that any change events fired while rows are created
            // are ignored by the bulk handler; cleared again at the end of this method.
            _isInitialize = true;

            // Page colours come from application settings and are applied before SetCtrlColors
            // recolours child controls.
            this.BackColor = PropEditorNX.Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = PropEditorNX.Properties.Settings.Default.ConfigArea_FontColor;

            // Runs before _colrResol is captured and before the clones are made, so both the
            // baseline panel colour and the cloned rows take the colours left by this call rather
            // than the designer colours.
            base.SetCtrlColors(this.Controls);

            // デフォルトで生成しているフォームを登録する.
            this._colrResol = this.pnl_Resolution.BackColor;

            // Key 0 is the bulk row, keys 1..Define.RecCamNum are camera rows; every loop below
            // that walks cameras assumes all of those keys exist.
            this.m_dicViewItem = new Dictionary<int, ViewItemData>();

            // The bulk row has no channel, model or compression labels, so those properties stay
            // null; code reaching key 0 through Model or Channel would fail.
            var all = new ViewItemData();
            all.Resolution = cmb_ResolutionAll;
            all.Rate = cmb_RateAll;
            all.Quality = cmb_QualityAll;
            all.Audio = cmb_AudioAll;
            all.Schedule = cmb_ScheduleAll;
            all.EventRec = cmb_EventRecAll;
            all.EmergencyRec = cmb_EmergencyRecAll;
            all.ResolutionPanel = pnl_ResolutionAll;
            this.m_dicViewItem.Add((int)ViewItemIndex.All, all);

            // Camera 1 reuses the controls placed in the designer; only the rows after it are
            // built in code.
            var cam = new ViewItemData();
            cam.Channel = lbl_Ch_Title;
            cam.Model = lbl_Model;
            cam.Comp = lbl_Comp;
            cam.Resolution = cmb_Resolution;
            cam.Rate = cmb_Rate;
            cam.Quality = cmb_Quality;
            cam.Audio = cmb_Audio;
            cam.Schedule = cmb_Schedule;
            cam.EventRec = cmb_EventRec;
            cam.EmergencyRec = cmb_EmergencyRec;
            cam.ResolutionPanel = pnl_Resolution;
            this.m_dicViewItem.Add((int)ViewItemIndex.Channel, cam);

            // カメラ後ろの項目はデフォルトで作成してもレイアウトが無理だったので作り直し!~
            for (int i = 1; i < Define.RecCamNum; i++)
            {
                // Invoked within the same iteration, so the shared loop variable i still holds
                // this row's value; each new panel copies the template panel and is moved down 32
                // pixels per row, e.g. row i = 3 lands at the template Y plus 96.
                Func<Panel, Control, Panel> camParentCreator = (Panel src, Control control) =>
                {
                    return new Panel()
                    {
                        BackColor = src.BackColor,
                        ForeColor = src.ForeColor,
                        Size = src.Size,
                        Location = new Point(src.Location.X, src.Location.Y + (32 /* panelのY座標のズレによる補正 */ * (i)/* ずらす回数 */)),
                        Controls = { control },
                    };
                };

                #region 行ごとのパネルを作成

                // The channel number shown is i + 1, matching the dictionary key this row gets
                // below, so the second row reads 2.
                var lbl_chTitle = new Label()
                {
                    Text = string.Format("{0}", i + 1),
                    BackColor = lbl_Ch_Title.BackColor,
                    ForeColor = lbl_Ch_Title.ForeColor,
                    TextAlign = lbl_Ch_Title.TextAlign,
                    Size = lbl_Ch_Title.Size,
                    Location = new Point(lbl_Ch_Title.Location.X, lbl_Ch_Title.Location.Y + 32 * i),
                };
                this.pnl_Camera.Controls.Add(lbl_chTitle);

                // This label copies lbl_Model's geometry and is stored as the row's Model below,
                // even though the local name says comp.
                var lbl_comp = new Label()
                {
                    BackColor = lbl_Model.BackColor,
                    ForeColor = lbl_Model.ForeColor,
                    TextAlign = lbl_Model.TextAlign,
                    Size = lbl_Model.Size,
                    Location = new Point(lbl_Model.Location.X, lbl_Model.Location.Y + 32 * i),
                };
                this.pnl_Camera.Controls.Add(lbl_comp);

                // Copies lbl_Comp's geometry and is stored as the row's Comp, the reverse of its
                // local name.
                var lbl_model = new Label()
                {
                    BackColor = this.lbl_Comp.BackColor,
                    ForeColor = this.lbl_Comp.ForeColor,
                    TextAlign = this.lbl_Comp.TextAlign,
                    Size = this.lbl_Comp.Size,
                    Location = new Point(this.lbl_Comp.Location.X, this.lbl_Comp.Location.Y + 32 * i),
                };
                pnl_Camera.Controls.Add(lbl_model);

                // Each clone subscribes to the same handler as its template; the handler finds
                // which row fired by comparing the sender against every row's combo in
                // m_dicViewItem.
                var canopyResolution = (ComboBoxExt)cmb_Resolution.Clone();
                canopyResolution.SelectedIndexChanged += this.cmb_Resolution_SelectedIndexChanged;
                var pnl_resolution = camParentCreator(pnl_Resolution, canopyResolution);
                pnl_Camera.Controls.Add(pnl_resolution);

                var canopyRate = (ComboBoxExt)cmb_Rate.Clone();
                canopyRate.SelectedIndexChanged += this.cmb_Rate_SelectedIndexChanged;
                var pnl_rate = camParentCreator(pnl_Rate, canopyRate);
                pnl_Camera.Controls.Add(pnl_rate);

                // Quality, schedule, event and emergency clones get no change handler, matching
                // their designer templates, which have none either.
                var canopyQuality = (ComboBoxExt)cmb_Quality.Clone();
                var pnl_quality = camParentCreator(pnl_Quality, canopyQuality);
                pnl_Camera.Controls.Add(pnl_quality);

                var canopyAudio = (ComboBoxExt)cmb_Audio.Clone();
                canopyAudio.SelectedIndexChanged += this.cmb_Audio_SelectedIndexChanged;
                var pnl_audio = camParentCreator(pnl_Audio, canopyAudio);
                pnl_Camera.Controls.Add(pnl_audio);

                var canopySchedule = (ComboBoxExt)cmb_Schedule.Clone();
                var pnl_schedule = camParentCreator(pnl_Schedule, canopySchedule);
                pnl_Camera.Controls.Add(pnl_schedule);

                var canopyEventRec = (ComboBoxExt)this.cmb_EventRec.Clone();
                var pnl_eventRec = camParentCreator(this.pnl_EventRec, canopyEventRec);
                this.pnl_Camera.Controls.Add(pnl_eventRec);

                var canopyEmergencyRec = (ComboBoxExt)this.cmb_EmergencyRec.Clone();
                var pnl_emergencyRec = camParentCreator(this.pnl_EmergencyRec, canopyEmergencyRec);
                this.pnl_Camera.Controls.Add(pnl_emergencyRec);

                #endregion
                // Registered under i + 1, so with Define.RecCamNum = 4 the loop runs i = 1..3 and
                // adds keys 2, 3 and 4.
                var independence = new ViewItemData();
                independence.Channel = lbl_chTitle;
                independence.Model = lbl_comp;
                independence.Comp = lbl_model;
                independence.Resolution = canopyResolution;
                independence.Rate = canopyRate;
                independence.Quality = canopyQuality;
                independence.Audio = canopyAudio;
                independence.Schedule = canopySchedule;
                independence.EventRec = canopyEventRec;
                independence.EmergencyRec = canopyEmergencyRec;
                independence.ResolutionPanel = pnl_resolution;
                this.m_dicViewItem.Add(i + 1, independence);
            }

            _isInitialize = false;
        }

        /// <summary>
        /// <see cref="FormBase.ApplyStandardFormProperty()"/>.
        /// </summary>
        protected override void ApplyStandardFormProperty()
        {
            // 言語ごとフォントを更新する
            if (SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.ja ||
                SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.fj ||
                SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.zh ||
                SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.fj2)
            {
                // For the four listed languages the whole page uses a font one point smaller than
                // the standard size; both branches set combo properties with the same width
                // argument of 500.
                this.UpdateFontAll(this, SharedInstance.StdFontFaceName, SharedInstance.StdFontSize - (1.0f));
                this.SetComboboxProperties(this, 500);
            }
            else
            {
                this.UpdateFontAll(this, SharedInstance.StdFontFaceName, SharedInstance.StdFontSize);
                this.SetComboboxProperties(this, 500);
            }

            /////////////////////////////
            // 項目の長さに合わせている項目は、最大長にあわせるとき同じサイズで設定しているため、
            // ここで最大長を指定したフォントを設定する
            for (int i = 1; i <= Define.RecCamNum; i++)
            {
                // Runs after the rows exist; any model label with 30 or more characters gets a
                // font two points below the standard size so long model names fit the fixed label
                // width.
                var item = this.m_dicViewItem[i];
                var labelText = item.Model.Text;
                if (labelText.Length >= 30)
                    item.Model.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize - (2.0f));
            }

        }


        /// <summary>
        /// <see cref="PageBaseView.SetPageData()"/>.
        /// </summary>
        protected override void SetPageData()
        {
            // Held true while combos are filled so the bulk handler ignores the resulting
            // selection changes and the resolution handler does not push values to group members.
            _isInitialize = true;
            // Both microphone structures are recreated here, so every call to SetPageData starts
            // from an empty link table.
            _microphoneItemList = new List<ComboItemInfo>();
            _connectMicrophoneCH = new Dictionary<int, int>();

            // The first 23 rows of PageDataDT carry titles, bulk combos, the group list and the SD
            // memory list; per-camera blocks start at row 23, so the table must hold at least 23
            // rows.
            int chItemIndex = 23;

            // 表示テキストを設定する.
            for (int i = 0; i < chItemIndex; i++)
            {
                PageDataDS.PageDataDTRow row = (PageDataDS.PageDataDTRow)this.PageDataDS.PageDataDT.Rows[i];

                // Matching is by ItemID, not by position, so the order of these first 23 rows does
                // not matter.
                switch (row.ItemID)
                {
                    case 128: /* カメラ */
                        this.lbl_Cam_Title.Text = row.Title;
                        break;
                    case 129: /* 品番 */
                        this.lbl_Model_Title.Text = row.Title;
                        break;
                    case 130: /* 圧縮方式 */
                        this.lbl_Comp_Title.Text = row.Title;
                        break;
                    case 131: /* 基本設定 */
                        this.lbl_BaseSetup_Title.Text = row.Title;
                        break;
                    case 132: /* 解像度 */
                        this.lbl_Resolution_Title.Text = row.Title;
                        break;
                    case 133: /* レート */
                        this.lbl_Rate_Title.Text = row.Title;
                        break;
                    case 134: /* 画質 */
                        this.lbl_Quality_Title.Text = row.Title;
                        break;
                    case 135: /* 録音 */
                        this.lbl_Audio_Title.Text = row.Title;
                        break;
                    case 136: /* スケジュール */
                        this.lbl_Schedule_Title.Text = row.Title;
                        break;
                    case 137: //フレームレート個別設定
                        this.lbl_FrameRateSetup_Title.Text = row.Title;
                        break;
                    case 138: //イベント録画レート
                        this.lbl_EventRec_Title.Text = row.Title;
                        break;
                    case 139: //緊急録画レート
                        this.lbl_EmergencyRec_Title.Text = row.Title;
                        break;
                    // Bulk combos are filled with their row's own Value as the selection argument
                    // and true, while the camera branches below pass -1 for channels whose channel
                    // flag is set.
                    case 141:
                        SetComboData(ref this.cmb_ResolutionAll, row, (int)row.Value, true);
                        break;
                    case 142:
                        SetComboData(ref this.cmb_RateAll, row, (int)row.Value, true);
                        break;
                    case 143:
                        SetComboData(ref this.cmb_QualityAll, row, (int)row.Value, true);
                        break;
                    case 144:
                        SetComboData(ref this.cmb_AudioAll, row, (int)row.Value, true);
                        break;
                    case 145:
                        SetComboData(ref this.cmb_ScheduleAll, row, (int)row.Value, true);
                        break;
                    case 146: //イベント録画レート
                        SetComboData(ref this.cmb_EventRecAll, row, (int)row.Value, true);
                        break;
                    case 147: //緊急録画レート
                        SetComboData(ref this.cmb_EmergencyRecAll, row, (int)row.Value, true);
                        break;
                    case 148: /* 保存 */
                        this.btn_Save.Text = row.Title;
                        break;
                    case 149: /* キャンセル */
                        this.btn_Cancel.Text = row.Title;
                        break;
                    // Item IDs 140 and 260 carry lists rather than titles; the values are cast
                    // directly, so these rows must hold a List of GroupingMultiCam and a List of
                    // int.
                    case 140:
                        this._groupList = (List<GroupingMultiCam>)row.Value;
                        break;
                    case 260:
                        this._sdMemValueList = (List<int>)row.Value;
                        break;
                }
            }

            // Collects the Value of each audio row for channels that have the channel flag but no
            // usable model; after the loop each value is used as a channel key to lock that row.
            List<int> setCamList = new List<int>();
            {
                // Starts at -1 so the first item-150 row makes it 0 and the first camera block
                // maps to key count + 1 = 1; any item 155–163 row arriving before a 150 row would
                // address key 0, the bulk row.
                int count = -1;
                // These flags are not reset when a new block starts, so each block relies on its
                // own 150, 151, 153 and 155 rows arriving before the combo rows that read them.
                bool isModelNameExists = false;
                bool isChFlag = false;
                bool isCam = false;
                bool isFaceAuthentication = false;
                this._multiCamFlagList = new List<bool>();
                this._aiPrivacyFlgList = new List<bool>();
                // Walks the camera blocks; within a block, rows 150 (channel flag), 151 and 153
                // must precede 155, and 155 must precede the combo rows 157–163, because those
                // branches read the flags set earlier.
                for (int i = chItemIndex; i < PageDataDS.PageDataDT.Rows.Count; i++)
                {
                    PageDataDS.PageDataDTRow row = (PageDataDS.PageDataDTRow)this.PageDataDS.PageDataDT.Rows[i];

                    switch (row.ItemID)
                    {
                        // カメラ
                        case 150:
                            count += 1;
                            isChFlag = (bool)row.Value;
                            break;
                        // カメラボタン
                        case 151:
                            isCam = (bool)row.Value;
                            break;
                        //AIプライバシー
                        case 152:
                            // The AI privacy list, like the multi-camera list, grows by one per
                            // row, so its index lines up with the zero-based channel used by
                            // CheckConsistency_ResolutionAndAIPrivacy.
                            _aiPrivacyFlgList.Add((bool)row.Value);
                            break;
                        // 顔認証
                        case 153:
                            isFaceAuthentication = (bool)row.Value;
                            break;
                        case 154:
                            _multiCamFlagList.Add((bool)row.Value);
                            break;
                        // 品番
                        case 155:
                            var model = this.m_dicViewItem[count + 1];
                            // 説明文用. CHを表示させているので.
                            model.Model.Text = (string)row.Value;
                            // A model counts as present only when its text is non-empty and the
                            // 151 flag is false; e.g. text set with isCam true gives false, so the
                            // combos below are shown but disabled.
                            if (model.Model.Text.Length <= 0)
                                isModelNameExists = false;
                            else if (isCam)
                                isModelNameExists = false;
                            else
                                isModelNameExists = true;
                            // Stored per row so cmb_Rate_SelectedIndexChanged and
                            // ChangeComboEnable_CameraAudio can later tell which rows had a
                            // present model.
                            model.IsExistsCam = isModelNameExists;
                            break;
                        // 圧縮方式
                        case 156:
                            var comp = this.m_dicViewItem[count + 1];
                            comp.Comp.Text = (string)row.Value;
                            break;
                        // 解像度
                        case 157:
                            var resolution = this.m_dicViewItem[count + 1];
                            var cmbResolution = resolution.Resolution;
                            // Re-enabled first because the same combo instance is reused across
                            // calls to SetPageData and may still be disabled from an earlier load.
                            cmbResolution.Enabled = true;
                            // Three outcomes: channel flag set means disabled and filled with -1
                            // as the selection; model present means editable; otherwise filled and
                            // disabled as a placeholder. Rate, quality, event and emergency follow
                            // the same pattern.
                            if (isChFlag)
                            {
                                cmbResolution.Enabled = false;
                                SetComboData(ref cmbResolution, row, -1, true);
                            }
                            else if (isModelNameExists)
                            {
                                SetComboData(ref cmbResolution, row);
                            }
                            else
                            {
                                SetComboData(ref cmbResolution, row);
                                // 何も刺さってない場合はダミーとして出す.
                                cmbResolution.Enabled = false;
                            }
                            break;
                        // レート
                        case 158:
                            var rate = this.m_dicViewItem[count + 1];
                            var cmbRate = rate.Rate;
                            cmbRate.Enabled = true;
                            if (isChFlag)
                            {
                                cmbRate.Enabled = false;
                                SetComboData(ref cmbRate, row, -1, true);
                            }
                            else if (isModelNameExists)
                            {
                                SetComboData(ref cmbRate, row);
                            }
                            else
                            {
                                SetComboData(ref cmbRate, row);
                                cmbRate.Enabled = false;
                            }
                            break;
                        // 画質
                        case 159:
                            var quality = this.m_dicViewItem[count + 1];
                            var cmbQuality = quality.Quality;
                            cmbQuality.Enabled = true;
                            if (isChFlag)
                            {
                                cmbQuality.Enabled = false;
                                SetComboData(ref cmbQuality, row, -1, true);
                            }
                            else if (isModelNameExists)
                            {
                                SetComboData(ref cmbQuality, row);
                            }
                            else
                            {
                                SetComboData(ref cmbQuality, row);
                                cmbQuality.Enabled = false;
                            }
                            break;
                        // 録音
                        case 160:
                            var audio = this.m_dicViewItem[count + 1];
                            var cmbAudio = audio.Audio;
                            cmbAudio.Enabled = true;
                            // Audio differs from the other combos: a present model with the
                            // channel flag links this camera into the microphone table, while a
                            // flagged channel without a model is queued in setCamList for locking.
                            if (isModelNameExists)
                            {
                                SetComboData(ref cmbAudio, row);
                                // Taken with as; the code goes on to use it without a null check,
                                // so audio rows for these cameras must carry a List of
                                // ComboItemInfo in SelectedRange.
                                var selectList = row.SelectedRange as List<ComboItemInfo>;
                                if (isChFlag)
                                {
                                    int setAudio = (int)row.Value;
                                    // Only the first linked camera's choices are copied; later
                                    // linked cameras are assumed to offer the same list.
                                    if (_microphoneItemList.Count <= 0)
                                    {
                                        foreach (var data in selectList)
                                        {
                                            var item = new ComboItemInfo();
                                            item.Value = data.Value;
                                            item.ValueString = data.ValueString;
                                            _microphoneItemList.Add(item);
                                        }
                                    }
                                    // Key is this camera's channel and value is the audio value it
                                    // selected; Add throws if one block carries two audio rows for
                                    // a linked camera.
                                    this._connectMicrophoneCH.Add(count + 1/* カメラのCH */, setAudio);
                                }
                                else if (selectList.Count <= 1)
                                {
                                    // 1チャンネルコーデックでは、カメラが録音１を設定して場合、項目が１しかないので無効化する.
                                    cmbAudio.Enabled = false;
                                }
                            }
                            else if (isChFlag)
                            {
                                // The audio value is kept as a channel number;
                                // ChangeComboEnable_MicrophoneAudio later disables every combo
                                // except schedule on that channel.
                                setCamList.Add((int)row.Value);
                                SetComboData(ref cmbAudio, row);
                                cmbAudio.Enabled = false;
                            }
                            else
                            {
                                SetComboData(ref cmbAudio, row);
                                // 何も刺さってない場合はダミーとして出す.
                                cmbAudio.Enabled = false;
                            }
                            break;
                        // スケジューリング
                        case 161:
                            var schedule = this.m_dicViewItem[count + 1];
                            var cmbSchedule = schedule.Schedule;
                            cmbSchedule.Enabled = true;
                            if (isChFlag)
                            {
                                cmbSchedule.Enabled = false;
                                SetComboData(ref cmbSchedule, row, -1, true);
                            }
                            else if (isModelNameExists)
                            {
                                SetComboData(ref cmbSchedule, row);
                            }
                            else
                            {
                                SetComboData(ref cmbSchedule, row);
                                // For a placeholder row the schedule stays editable only when the
                                // 151 flag is set and face authentication is off; every other
                                // placeholder disables it.
                                if (isCam)
                                {
                                    if (isFaceAuthentication)
                                    {
                                        cmbSchedule.Enabled = false;
                                    }
                                    else
                                    {
                                        cmbSchedule.Enabled = true;
                                    }
                                }
                                else
                                {
                                    cmbSchedule.Enabled = false;
                                }

                            }
                            break;

                        case 162: //イベント録画レート
                            var eventRec = this.m_dicViewItem[count + 1];
                            var cmbEventRec = eventRec.EventRec;
                            cmbEventRec.Enabled = true;
                            if (isChFlag)
                            {
                                cmbEventRec.Enabled = false;
                                SetComboData(ref cmbEventRec, row, -1, true);
                            }
                            else if (isModelNameExists)
                            {
                                SetComboData(ref cmbEventRec, row);
                            }
                            else
                            {
                                SetComboData(ref cmbEventRec, row);
                                // 何も刺さってない場合はダミーとして出す.
                                cmbEventRec.Enabled = false;
                            }
                            break;
                        case 163: //緊急録画レート
                            var emergencyRec = this.m_dicViewItem[count + 1];
                            var cmbEmergencyRec = emergencyRec.EmergencyRec;
                            cmbEmergencyRec.Enabled = true;
                            if (isChFlag)
                            {
                                cmbEmergencyRec.Enabled = false;
                                SetComboData(ref cmbEmergencyRec, row, -1, true);
                            }
                            else if (isModelNameExists)
                            {
                                SetComboData(ref cmbEmergencyRec, row);
                            }
                            else
                            {
                                SetComboData(ref cmbEmergencyRec, row);
                                // 何も刺さってない場合はダミーとして出す.
                                cmbEmergencyRec.Enabled = false;
                            }
                            break;
                        //顔認証
                        case 546:
                            // Disables resolution, rate, quality, event and emergency combos for
                            // each flagged channel, overriding the enable choices made above.
                            this.CheckFaceMode((List<bool>)row.Value);
                            break;
                    }

                }
            }

            /* コンボボックスの値とコンボボックスの変更に伴うEnableの処理 */
            ChangeComboItem_MicrophoneAudio();
            // Runs after the list rebuild above, so the locked rows stay disabled even where the
            // rebuild changed other audio combos.
            foreach (var setCam in setCamList)
            {
                ChangeComboEnable_MicrophoneAudio(setCam);
            }

            // Runs last among the audio steps so it can disable a linked camera's own audio combo
            // when its target row has no present model.
            ChangeComboEnable_CameraAudio(_connectMicrophoneCH);

            /* パネルの色を戻す処理 */
            for (int i = 1; i <= Define.RecCamNum; i++)
            {
                // Filling the resolution combos may have run the resolution handler and painted
                // panels red; every camera panel is reset to the baseline colour here.
                ChengeColor_Resolute(i, _colrResol);
            }


            _isInitialize = false;
        }

        /// <summary>
        /// チャンネル毎の入力カメラ情報を取得.
        /// </summary>
        /// <returns>登録カメラ情報のリスト</returns>
        public List<RegistCameraData> GetInputCameraData()
        {
            // Returns one entry per camera row in channel order, so index 0 is channel 1.
            List<RegistCameraData> res = new List<RegistCameraData>();

            for (int i = 1; i <= Define.RecCamNum; i++)
            {
                RegistCameraData info = new RegistCameraData();

                var cam = this.m_dicViewItem[i];
                info.ModelName = cam.Model.Text;

                // Rows with an empty model give an entry with only ModelName set; all other fields
                // keep their defaults.
                if (info.ModelName.Length > 0)
                {
                    info.Resolution = cam.Resolution.GetInternalVal();
                    info.Rate = cam.Rate.GetInternalVal();
                    info.Quality = cam.Quality.GetInternalVal();
                    info.Audio = cam.Audio.GetInternalVal();
                    info.Schedule = cam.Schedule.GetInternalVal();

                    // 65534 is replaced by the row's main rate, so a row with rate 300 and event
                    // set to 65534 reports EventRec = 300; any other value is passed through.
                    if(cam.EventRec.GetInternalVal() == 65534)        //個別が「左と同じ」の場合
                    {
                        info.EventRec = cam.Rate.GetInternalVal();
                    }
                    else
                    {
                        info.EventRec = cam.EventRec.GetInternalVal();
                    }

                    if(cam.EmergencyRec.GetInternalVal() == 65534)    //個別が「左と同じ」場合
                    {
                        info.EmergencyRec = cam.Rate.GetInternalVal();
                    }
                    else
                    {
                        info.EmergencyRec = cam.EmergencyRec.GetInternalVal();
                    }
                }

                res.Add(info);
            }

            return res;
        }

        /// <summary>
        /// フレームレート個別設定が左と同じに変更
        /// </summary>
        public void ChangeIndividualRateItem(int ch, PageDataDS.PageDataDTRow row)
        {
            // Callers pass a zero-based channel; chNo is its row key, and channels past
            // Define.RecCamNum are ignored.
            int chNo = ch + 1;
            if (chNo > Define.RecCamNum)
                return;

            var cam = this.m_dicViewItem[chNo];
            var cmbEventRec = cam.EventRec;

            // The previous event value is read before the list is rebuilt, because SetComboData
            // replaces the items and selection.
            int setRate = cmbEventRec.GetInternalVal();
            SetComboData(ref cmbEventRec, row, 65534, true);
            // Keeps the individual value if it differs from the main rate and still exists in the
            // new list; otherwise it falls back to 65534. E.g. rate 300: previous 300 gives 65534,
            // previous 150 still offered stays 150, previous 150 no longer offered gives 65534.
            if (setRate == cam.Rate.GetInternalVal())
                cmbEventRec.SetInternalVal(65534);
            else if (!cmbEventRec.SetInternalVal(setRate))
                cmbEventRec.SetInternalVal(65534);

            var cmbEmergencyRec = cam.EmergencyRec;
            setRate = cmbEmergencyRec.GetInternalVal();
            SetComboData(ref cmbEmergencyRec, row, 65534, true);
            if (setRate == cam.Rate.GetInternalVal())
                cmbEmergencyRec.SetInternalVal(65534);
            else if (!cmbEmergencyRec.SetInternalVal(setRate))
                cmbEmergencyRec.SetInternalVal(65534);

        }
        /// <summary>
        /// レートの選択肢を更新する
        /// </summary>
        public void ChangeRateItem(int ch, PageDataDS.PageDataDTRow row)
        {
            int chNo = ch + 1;
            if (chNo > Define.RecCamNum)
                return;

            var cam = this.m_dicViewItem[chNo];
            var cmbRate = cam.Rate;
            int setRate;

            // The current rate is kept and passed as the selection; if the rebuilt list lacks it,
            // 1000 is tried and then 500, and if neither exists the selection is left as
            // SetComboData set it.
            setRate = cmbRate.GetInternalVal();
            SetComboData(ref cmbRate, row, setRate, true);
            if (!cmbRate.SetInternalVal(setRate))
            {
                if (!cmbRate.SetInternalVal(1000))
                    cmbRate.SetInternalVal(500);
            }
        }


        /// <summary>
        /// 保存処理.
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The page does not save itself; it raises event ID 23 through the base class and the
            // listener performs the save.
            PropEditorNXEventArgs args = new PropEditorNXEventArgs();
            args.EventID = 23;
            base.OnPageBaseViewEvent(args);
        }

        /// <summary>
        /// キャンセル処理.
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベントハンドラ</param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Raises event ID 24 through the base class; the listener decides what cancel does.
            PropEditorNXEventArgs args = new PropEditorNXEventArgs();
            args.EventID = 24;
            base.OnPageBaseViewEvent(args);
        }

        /// <summary>
        /// 一括変更用コンボ.
        /// </summary>
        private void cmbAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Bulk combos are used as triggers only: after a pick the combo is set back to -1, and
            // a combo already at -1 returns here, so the reset does not start another bulk copy.
            int targetValue = -1;
            int targetIndex = 0;

            // isInitialize = 初期化用フラグ.
            if (_isInitialize)
                return;

            var all = this.m_dicViewItem[(int)ViewItemIndex.All];
            var comboEx = sender as ComboBoxExt;

            if (comboEx == null)
                return;

            if (targetValue == comboEx.GetInternalVal())
                return;

            // The combo is matched against the bulk row's controls, and targetIndex reuses the
            // per-camera item IDs to pick which property to copy into each row.
            if (comboEx.Equals(all.Resolution))
                targetIndex = 157;
            else if (comboEx.Equals(all.Rate))
                targetIndex = 158;
            else if (comboEx.Equals(all.Quality))
                targetIndex = 159;
            else if (comboEx.Equals(all.Audio))
                targetIndex = 160;
            else if (comboEx.Equals(all.Schedule))
                targetIndex = 161;
            else if (comboEx.Equals(all.EventRec))
                targetIndex = 162;
            else if (comboEx.Equals(all.EmergencyRec))
                targetIndex = 163;

            if (targetIndex == 0)
                return;

            // The picked value is read before the bulk combo is reset to -1.
            int value = comboEx.GetInternalVal();
            comboEx.SetInternalVal(targetValue);

            for (int i = 1; i <= Define.RecCamNum; i++)
            {
                var set = this.m_dicViewItem[i];
                switch (targetIndex)
                {
                    case 157:
                        comboEx = set.Resolution;
                        break;
                    case 158:
                        comboEx = set.Rate;
                        break;
                    case 159:
                        comboEx = set.Quality;
                        break;
                    case 160:
                        comboEx = set.Audio;
                        break;
                    case 161:
                        comboEx = set.Schedule;
                        break;
                    case 162: //追加
                        comboEx = set.EventRec;
                        break;
                    case 163: //追加
                        comboEx = set.EmergencyRec;
                        break;
                }

                // Disabled combos are skipped, so placeholder, locked and face-authentication rows
                // keep their values.
                if (comboEx.Enabled)
                {
                    // 録音.
                    if (targetIndex == 160)
                    {
                        // 外接で指定されている時.
                        if (value == 1)
                        {
                            if (_connectMicrophoneCH.ContainsKey(i))
                                continue;
                            else if (comboEx.SetInternalVal(2))
                                continue;
                        }
                        else if (value == 3)
                        {
                            if (_connectMicrophoneCH.ContainsKey(i))
                                continue;
                        }
                    }

                    int currentValue = comboEx.GetInternalVal();
                    try
                    {
                        // A row whose list lacks the value keeps its current value, e.g. a bulk
                        // rate missing from camera 3's list leaves camera 3 unchanged; an
                        // exception also restores the previous value.
                        if (!comboEx.SetInternalVal(value))
                            comboEx.SetInternalVal(currentValue);
                    }
                    catch (Exception)
                    {
                        comboEx.SetInternalVal(currentValue);
                    }
                }
            }
        }

        /// <summary>
        /// 解像度コンボ.
        /// </summary>
        private void cmb_Resolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any row's resolution combo lands here, since every clone subscribed to this handler;
            // the loop finds the row by comparing references.
            var cmb = (ComboBoxExt)sender;
            if (cmb == null)
                return;

            for (int i = 1; i <= Define.RecCamNum; i++)
            {
                var item = this.m_dicViewItem[i];
                if (item.Resolution.Equals(cmb))
                {
                    // Stored in ChangeResolution before raising event ID 22 with the zero-based
                    // channel in ResultInt, so the listener can read the new resolution from this
                    // property.
                    this.ChangeResolution = cmb.GetInternalVal();
                    // 接続.
                    {
                        var args = new PropEditorNXEventArgs();
                        args.EventID = 22;
                        args.ResultInt = i - 1;
                        base.OnPageBaseViewEvent(args);
                    }


                    bool isGroupChange = false;
                    // Group propagation is skipped while the page is filling, so loaded values are
                    // not overwritten by other group members.
                    if (!_isInitialize)
                    {
                        if(!isGroupChange) {
                            isGroupChange = true;
                            this.ResolutionChange_GroupMultiCam(i-1, ChangeResolution);
                            isGroupChange = false;
                        }
                    }

                    //パネルの色を戻す処理
                    bool isPlunaibleRange = false;
                    // The panel turns red when either check fails for the zero-based channel; both
                    // lists are indexed by that channel, so they must already hold an entry for
                    // it.
                    if(!this.CheckConsistency_ResolutionAndSdmem(i-1, this.ChangeResolution))
                    {
                        isPlunaibleRange = true;
                    }

                    if(!this.CheckConsistency_ResolutionAndAIPrivacy(i - 1, this.ChangeResolution))
                    {
                        isPlunaibleRange = true;
                    }

                    if(isPlunaibleRange) {
                        ChengeColor_Resolute(i, System.Drawing.Color.Red);
                    }
                    else
                    {
                        ChengeColor_Resolute(i, this._colrResol);
                    }

                    break;
                }
            }

            //ボタン押下可不可の処理
            this.btn_Save.Enabled = CheckdColor_PanelResolution();
        }

        /// <summary>
        /// レートコンボ.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_Rate_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmb = (ComboBoxExt)sender;
            if (cmb == null)
                return;

            // Disabled rate combos are ignored, which covers rows disabled during loading.
            if (!cmb.Enabled)
                return;

            for (int i = 1; i <= Define.RecCamNum; i++)
            {
                var item = this.m_dicViewItem[i];
                if (item.Rate.Equals(cmb))
                {
                    // Rows with IsExistsCam false only clear individual rates that equal the new
                    // main rate; rows with IsExistsCam true instead toggle whether the individual
                    // combos are enabled.
                    if (!item.IsExistsCam) // カメラではない.
                    {
                        int rate120 = cmb.GetInternalVal();
                        // For rates 5000 and 6000 both individual combos are forced to 65534; the
                        // method returns at once, so no other row is checked.
                        if(rate120 == 5000 || rate120 == 6000)
                        {
                            item.EventRec.SetInternalVal(65534);     // イベント録画を設定出来ない
                            item.EmergencyRec.SetInternalVal(65534); // 緊急録画を設定出来ない
                            return;
                        }
                        
                        
                        // An individual rate equal to the new main rate is turned into 65534, e.g.
                        // changing the main rate to 300 while event is 300 makes event 65534.
                        if (rate120 == item.EventRec.GetInternalVal())
                            item.EventRec.SetInternalVal(65534);
                        if (rate120 == item.EmergencyRec.GetInternalVal())
                            item.EmergencyRec.SetInternalVal(65534);
                    }
                    else // カメラ.
                    {
                        int rate120 = cmb.GetInternalVal();
                        if(rate120 == 5000 || rate120 == 6000)
                        {
                            item.EventRec.SetInternalVal(65534);     // イベント録画を設定出来ない
                            item.EmergencyRec.SetInternalVal(65534); // 緊急録画を設定出来ない
                            item.EventRec.Enabled     = false;
                            item.EmergencyRec.Enabled = false;

                            return;
                        }

                        // Any other rate re-enables both individual combos, including ones that
                        // were disabled during loading.
                        item.EventRec.Enabled     = true;
                        item.EmergencyRec.Enabled = true;
                        
                    }


                    break;
                }
            }
        }


        /// <summary>
        /// 録音コンボ.
        /// </summary>
        private void cmb_Audio_SelectedIndexChanged(object sender, EventArgs e)
        {
            var cmb = (ComboBoxExt)sender;
            if (cmb == null)
                return;

            for (int i = 1; i <= Define.RecCamNum; i++)
            {
                var item = this.m_dicViewItem[i];
                if (item.Audio.Equals(cmb))
                {
                    // Negative values are ignored, which covers a cleared or unselected combo.
                    if (cmb.GetInternalVal() < 0)
                        return;

                    // Only linked cameras, the keys of _connectMicrophoneCH, react; other rows'
                    // audio changes do nothing here.
                    if (_connectMicrophoneCH.ContainsKey(i))
                    {
                        // カメラが持っていたマイクを「内蔵」にしてEnableを戻す
                        int mainteChNum = _connectMicrophoneCH[i]; //メンテナンス対象CH
                        // A non-zero link points at another channel row; that row is re-enabled
                        // and set to 0 before the link moves, so the old target is freed.
                        if (mainteChNum != 0)
                        {
                            var data = m_dicViewItem[mainteChNum];
                            data.Audio.Enabled = true;
                            data.Audio.SetInternalVal(0);// 内蔵.
                        }

                        // 変更後の値を設定
                        _connectMicrophoneCH[i] = cmb.GetInternalVal();

                        // Rebuilds every linked camera's list so the newly taken value disappears
                        // from the others' choices.
                        ChangeComboItem_MicrophoneAudio();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 録音用のコンボボックスの表示を変更する
        /// </summary>
        private void ChangeComboItem_MicrophoneAudio()
        {
            // With one item or fewer there is nothing to share between cameras, so lists and links
            // are left untouched.
            if(_microphoneItemList.Count <= 1)
                return; // DIGは1種類しか無いので対象外

            foreach (var connect in _connectMicrophoneCH)
            {
                // コンボボックスを対象のコントロールから取得
                var view = m_dicViewItem[connect.Key];
                var cmbAudio = view.Audio;

                // Detached while the list is cleared and refilled so the rebuild does not call
                // cmb_Audio_SelectedIndexChanged, which would change the links being iterated.
                cmbAudio.SelectedIndexChanged -= this.cmb_Audio_SelectedIndexChanged;
                cmbAudio.Clear(); // 中身を消して
                // 使用可能なマイク情報を設定
                foreach (var comboItem in _microphoneItemList)
                {
                    // 「無効と録音2」を除外（0はDIG用に通す）
                    if(comboItem.Value != 0)
                    {
                        // カメラに指定されていたら、除外する処理
                        var alredySelectItem = _connectMicrophoneCH.Where(data => data.Value == comboItem.Value).ToArray();
                        // Each non-zero choice claimed by a different linked camera is left out,
                        // while 0 is always offered. E.g. links 1→3 and 2→0 with choices 0, 3, 4
                        // give camera 1 the list 0, 3, 4 and camera 2 the list 0, 4.
                        if(alredySelectItem.Count() > 0 && alredySelectItem[0].Key != connect.Key)
                        {
                            continue;   //　設定済みはスキップする
                        }
                        
                    }

                    cmbAudio.Add(comboItem.Value, comboItem.ValueString);
                }

                // 値を設定
                cmbAudio.SetInternalVal(connect.Value);
                // Re-attached only after the selection is restored, so restoring the linked value
                // does not count as a user change.
                cmbAudio.SelectedIndexChanged += this.cmb_Audio_SelectedIndexChanged;

                // カメラのコンボを非表示
                // カメラに割り当てた録音2は見ていないだけで選択されている
                if(connect.Value != 0)
                {
                    // The linked value is used as a channel key: that row's audio combo is set to
                    // 1 and disabled, e.g. link 1→3 locks row 3 at 1.
                    view = m_dicViewItem[connect.Value];
                    cmbAudio = view.Audio;
                    cmbAudio.SetInternalVal(1);
                    cmbAudio.Enabled = false;
                }
            }

        }

        private void PageRecordingSettingView_VisibleChanged(object sender, EventArgs e)
        {
            // フォーカスがコンボボックスにあるとキーを押したときに値が
            // 変わるので強制的にキャンセルボタンにフォーカスを当てる
            this.btn_Save.Focus();
            // Setting both focus and ActiveControl keeps keyboard input off the combos whenever
            // visibility changes.
            base.ActiveControl = this.btn_Save;
        }

        /// <summary>
        /// 録音の設定変更に伴う他変更項目に影響が出ないようにするため、Enableを無効にする
        /// </summary>
        private void ChangeComboEnable_MicrophoneAudio(int setCam)
        {
            // Schedule is the only combo left enabled on the locked channel.
            m_dicViewItem[setCam].Resolution.Enabled = false;
            m_dicViewItem[setCam].Rate.Enabled = false;
            m_dicViewItem[setCam].Quality.Enabled = false;
            m_dicViewItem[setCam].Audio.Enabled = false;        //選択したカメラは常時Off
            m_dicViewItem[setCam].EventRec.Enabled    = false;
            m_dicViewItem[setCam].EmergencyRec.Enabled = false;
        }

        private void ChangeComboEnable_CameraAudio(Dictionary<int, int> conectMicList)
        {
            //カメラの接続場所は固定する
            foreach(var item in conectMicList)
            {
                int cameraNum = item.Key;
                int conectCh  = item.Value;
                // A link of 0 targets no channel; otherwise, when the target row has IsExistsCam
                // false, the linked camera's own audio combo is disabled so the link cannot be
                // changed.
                if(conectCh != 0) {
                    if (!m_dicViewItem[conectCh].IsExistsCam) {
                        //カメラでない場合は無効化する
                        m_dicViewItem[cameraNum].Audio.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// 顔認証機能のチェックにより、該当チャンネルの解像度以下の項目を無効にする
        /// </summary>
        /// <param name="lstFaceMode"></param>
        private void CheckFaceMode(List<bool> lstFaceMode)
        {
            // The list index is zero-based, so entry i disables row key i + 1; audio and schedule
            // are left alone.
            for (int i = 0; i < lstFaceMode.Count; i++)
            {
                
                if (lstFaceMode[i])
                {
                    var item = this.m_dicViewItem[i + 1];
                    item.Resolution.Enabled = false;
                    item.Rate.Enabled = false;
                    item.Quality.Enabled = false;
                    item.EventRec.Enabled    = false;
                    item.EmergencyRec.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 同じグループのマルチカメラに解像度を揃える
        /// </summary>
        public void ResolutionChange_GroupMultiCam(int ch, int setResolute)
        {
            // ch is zero-based and indexes _groupList directly; a channel with an empty GroupId
            // returns without touching other rows.
            var group = this._groupList[ch].GroupId;
            if (group == string.Empty)
                return;

            var target = from cams in this._groupList
                         group cams by cams.GroupId;

            foreach (var cols in target)
            {
                if (group == cols.Key)
                {
                    var items = cols.ToList();
                    foreach (var item in items)
                    {
                        // Every other member of the same group gets the new resolution through row
                        // key item.Ch + 1. E.g. a group holding channels 0 and 2, with channel 0
                        // set to value v, sets row 3 to v.
                        if (ch != item.Ch) {
                            var view = m_dicViewItem[item.Ch + 1];
                            view.Resolution.SetInternalVal(setResolute);
                        }
                    }
                    // Only the caller's group is processed, so the loop stops at the first
                    // matching key.
                    break;
                }
            }
        }
        /// <summary>
        /// 解像度とSDメモリ設定の整合性をチェックする
        /// </summary>
        public bool CheckConsistency_ResolutionAndSdmem(int ch, int resolut)
        {
            bool ret = true;

            // Only channels flagged as multi-camera are checked; all others pass.
            if(!this._multiCamFlagList[ch])
                return ret;

            if(this._sdMemValueList[ch] == 0)
                return ret;    //使用不可能（容量なし）の場合は下限のチェックをかけないようにする

            // Resolution 11 fails for such a channel, so its panel turns red and Save is disabled.
            if(resolut == 11)
                ret = false;

            return ret;
        }

        /// <summary>
        /// 解像度とAIプライバシー機能の整合性をチェックする
        /// </summary>
        public bool CheckConsistency_ResolutionAndAIPrivacy(int ch, int resolut)
        {
            bool ret = true;

            // Channels without the AI privacy flag pass for any resolution.
            if (!this._aiPrivacyFlgList[ch])           //AIプライバシー機能に非対応
                return ret;

            // Resolution 8 fails for a flagged channel, so its panel turns red.
            if (resolut == 8)
                ret = false;

            return ret;
        }

        /// <summary>
        /// 解像度の変更にともない、解像度入力の枠の色を変更する
        /// </summary>
        public void ChengeColor_Resolute(int ch, System.Drawing.Color col)
        {
            // Takes a one-based row key, unlike the two checks above, which take the zero-based
            // channel; key 0 would colour the bulk row's panel.
            var item = m_dicViewItem[ch];
            item.ResolutionPanel.BackColor = col;
        }

        /// <summary>
        /// 基本設定：解像度入力の枠における背景色が、全てが初期カラーであることをチェックする
        /// </summary>
        /// <returns></returns>
        private bool CheckdColor_PanelResolution()
        {
            bool ret = true;
            
            for(int i=1;i<=Define.RecCamNum;i++)
            {
                var item = m_dicViewItem[i];
                // Compares against the colour captured in InitializeView; the bulk row at key 0 is
                // not checked.
                if(item.ResolutionPanel.BackColor != this._colrResol)
                {
                    ret = false; 
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// 将来仕様モードを設定する。<br />
        /// (読み出し専用 : 保存ボタンのみ無効化)
        /// </summary>
        /// <param name="_objCtrls"></param>
        public override void SetFutureVerMode(Control.ControlCollection _objCtrls)
        {
            // Runs the base handling first, then also disables Save so the page stays read-only.
            base.SetFutureVerMode(_objCtrls);
            this.btn_Save.Enabled = false;
        }

    }
}
