/*
 * Builds a per-camera settings grid for the event smart coding mode and moves its values to and
 * from the page's PageDataDS. The first camera row is the one placed by the designer;
 * InitializeView copies its look and position to build the other rows and keys every row by
 * channel index in m_dicViewItem, with the all-cameras combo stored under RecCamNum + 1.
 * SetPageData fills titles, model numbers, encoder types, combo choices and enabled flags from the
 * data rows, and GetPageData writes each channel's chosen value back into the smart coding row.
 * Picking a value in the all-cameras combo copies it to every enabled channel combo and then
 * clears the all-cameras combo again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.Define;
using Lorvolin.Bus.AdminConsole.DefineData;
using Lorvolin.Bus.AdminConsole.DefinePropData;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// イベントスマートコーディング設定画面クラス
    /// </summary>   
    /// <remarks>
    /// <para>作成日：2019/07/30</para>
    /// </remarks>
    public partial class PageEventSmartCodingView : PageBaseView
    {
        /// <summary>
        /// 表示要素索引
        /// </summary>
        enum ViewItemIndex
        {
            /// <summary>
            /// Key for the designer-placed first camera row; it equals channel index 0, so loops
            /// over 0..RecCamNum-1 reach it along with the built rows.
            /// </summary>
            All = 0,
            /// <summary>
            /// First channel index that InitializeView builds in code; the loop there starts here.
            /// </summary>
            Channel = 1,        // カメラ
        }

        /// <summary>
        /// 表示要素
        /// </summary>
        private class ViewItemData
        {
            /// <summary>
            /// カメラ
            /// </summary>
            public Label Channel { get; set; }

            /// <summary>
            /// 品番
            /// </summary>
            public Label Model { get; set; }

            /// <summary>
            /// 圧縮方式
            /// </summary>
            public Label Comp { get; set; }

            /// <summary>
            /// スマートコーディング
            /// </summary>
            public ComboBoxExt SmartCoding { get; set; }
        }

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageEventSmartCodingView()
        {
            // Must run before InitializeView, which reads the designer controls' colors, sizes and
            // positions as templates for the built rows.
            InitializeComponent();

            InitializeView();
        }

        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void InitializeView()
        {
            // 背景
            BackColor = Settings.Default.ConfigArea_BackColor;
            // ラベルの文字
            ForeColor = Settings.Default.ConfigArea_FontColor;

            // タイトル（帯のみテーマの色を使用）
            this.pnl_SmartCodingAll.BackColor = Settings.Default.ConfigArea_Title_BackColor;
            // Only the all-cameras combo panel gets the title colors here; its Enter and Leave
            // handlers later switch its background between the highlight color and this title
            // color.
            this.pnl_SmartCodingAll.ForeColor = Settings.Default.ConfigArea_Title_FontColor;

            // 各コンポーネントの文字の色を変更
            SetCtrlColors(Controls);

            // 表示要素作成
            this.m_dicViewItem = new Dictionary<int, ViewItemData>();

            // カメラ1
            ViewItemData viewItem = new ViewItemData();
            // Camera 1 reuses the designer controls directly, so later loops can treat every
            // channel the same through the dictionary.
            viewItem.Channel = this.lbl_Ch;
            viewItem.Model = this.lbl_Model;
            viewItem.Comp = this.lbl_Comp;
            viewItem.SmartCoding = this.cmb_SmartCoding;
            m_dicViewItem.Add((int)ViewItemIndex.All, viewItem);

            // カメラ1はデザイナ上に配置済み
            // カメラ2以降は動的に生成する
            Func<Panel, Control, Panel> CreatePanel = null;
            // Builds rows 2 to RecCamNum. Each new row sits one row height plus a one-pixel gap
            // below the one above it, at template Y + (Height + 1) * channelIndex. With lbl_Ch at
            // Y 114 and height 31, channelIndex 2 lands at 114 + 32 * 2 = 178.
            for (int channelIndex = (int)ViewItemIndex.Channel; channelIndex < Define.RecCamNum; channelIndex++)
            {
                // カメラコントロールのパネル作成ローカル関数
                CreatePanel = (src, control) => new Panel()
                {
                    BackColor = src.BackColor,
                    ForeColor = src.ForeColor,
                    Size = src.Size,
                    Location = new System.Drawing.Point(src.Location.X,
                                                        src.Location.Y + (src.Size.Height + 1) * channelIndex),
                    Controls = { control }
                };

                // カメラ
                var LabelComponent = new Label();
                // The visible camera number is one-based, so channelIndex 1 shows "2".
                LabelComponent.Text = string.Format(@"{0}", channelIndex + 1);
                LabelComponent.BackColor = lbl_Ch.BackColor;
                LabelComponent.ForeColor = lbl_Ch.ForeColor;
                LabelComponent.TextAlign = lbl_Ch.TextAlign;
                LabelComponent.Size = lbl_Ch.Size;
                // Same offset formula as every other column, so the cells of one camera stay on
                // one row.
                LabelComponent.Location = new System.Drawing.Point(lbl_Ch.Location.X,
                                                                   lbl_Ch.Location.Y + (lbl_Ch.Size.Height + 1) * channelIndex);
                Controls.Add(LabelComponent);

                // 品番
                var model = new Label();
                model.BackColor = this.lbl_Model.BackColor;
                model.ForeColor = this.lbl_Model.ForeColor;
                model.TextAlign = this.lbl_Model.TextAlign;
                model.Size = this.lbl_Model.Size;
                // The model label keeps the designer label's X and moves down by one row step per
                // channel.
                model.Location = new System.Drawing.Point(this.lbl_Model.Location.X,
                                                          this.lbl_Model.Location.Y + (this.lbl_Model.Size.Height + 1) * channelIndex);
                Controls.Add(model);

                // 圧縮方式
                var comp = new Label();
                comp.BackColor = this.lbl_Comp.BackColor;
                comp.ForeColor = this.lbl_Comp.ForeColor;
                comp.TextAlign = this.lbl_Comp.TextAlign;
                comp.Size = this.lbl_Comp.Size;
                // The encoder type column uses the same step as the other columns.
                comp.Location = new System.Drawing.Point(this.lbl_Comp.Location.X,
                                                         this.lbl_Comp.Location.Y + (this.lbl_Comp.Size.Height + 1) * channelIndex);
                Controls.Add(comp);

                // スマートコーディング
                var smartCoding = new ComboBoxExt();
                smartCoding.BackColor = cmb_SmartCoding.BackColor;
                smartCoding.ForeColor = cmb_SmartCoding.ForeColor;
                smartCoding.DropDownStyle = cmb_SmartCoding.DropDownStyle;
                smartCoding.Size = cmb_SmartCoding.Size;
                // This position is relative to the new panel, not the page, so each combo keeps
                // the template's inset inside its own panel; the row offset is applied to the
                // panel by CreatePanel.
                smartCoding.Location = new System.Drawing.Point(this.cmb_SmartCoding.Location.X,
                                                                this.cmb_SmartCoding.Location.Y);
                // CreatePanel is called right after it is assigned in this pass, so the
                // channelIndex it captures is the current one and the panel lands on this camera's
                // row.
                Controls.Add(CreatePanel(this.pnl_SmartCoding, smartCoding));

                // A new ViewItemData is needed for each row; reusing the camera 1 object would
                // overwrite its controls.
                viewItem = new ViewItemData();
                viewItem.Channel = LabelComponent;
                viewItem.Model = model;
                viewItem.Comp = comp;
                viewItem.SmartCoding = smartCoding;
                // Each key matches the index of that channel's entries in the lists that
                // SetPageData and GetPageData read and write.
                m_dicViewItem.Add(channelIndex, viewItem);
            }

            // 全カメラ変更コンボボックス
            viewItem = new ViewItemData();
            // The all-cameras entry has only its combo set; Channel, Model and Comp stay null, so
            // loops must not read those from this key.
            viewItem.SmartCoding = this.cmb_SmartCodingAll;
            // Stored at RecCamNum + 1, past the last channel key of RecCamNum - 1, so channel
            // loops never pick up this entry.
            m_dicViewItem.Add(Define.RecCamNum + 1, viewItem);
        }

        protected override void ApplyStandardFormProperty()
        {
            base.ApplyStandardFormProperty();

            //ドロップダウンリストの項目をスクロール可能にする
            SetComboboxProperties(this, 500);

            // Needs m_dicViewItem to hold keys 0 to RecCamNum - 1, which InitializeView creates.
            for (int channelIndex = 0; channelIndex < Define.RecCamNum; channelIndex++)
            {
                // 品番
                var model = this.m_dicViewItem[channelIndex].Model;
                // Model text of 30 or more characters is drawn two points smaller than the
                // standard font; shorter text keeps the font it already has.
                if (model.Text.Length >= 30)
                {
                    model.Font = new System.Drawing.Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize - 2);
                }
            }
        }
        #endregion

        #region デザイナー イベント

        /// <summary>
        /// ページ情報の設定
        /// </summary>
        /// <remarks>PageDataDSから値を取得し、コントロールに設定する</remarks>
        protected override void SetPageData()
        {
            //data_List
            List<string> modelList = new List<string>();
            // The value lists below hold one entry per channel and are read by channel index, so
            // each needs at least RecCamNum entries or indexing throws.
            List<string> dataList_Comp = new List<string>();
            List<int> default_value_List = new List<int>();
            List<bool> enableList = null;

            // 全ch
            int itemValue_All = -1;

            // Each row's ItemID picks which controls get its Title and Value; rows with any other
            // ItemID are skipped.
            foreach (PageDataDS.PageDataDTRow pageDataRow in this.PageDataDS.PageDataDT.Rows)
            {
                switch (pageDataRow.ItemID)
                {
                    // チャンネル
                    case (int)PageItemID.CH_TITLE:
                        this.lbl_Ch_Title.Text = pageDataRow.Title;
                        break;
                    // カメラ設定
                    case (int)PageItemID.CAMERA_SETTING:
                        this.lbl_CamSetting.Text = pageDataRow.Title;
                        break;

                    // 品番
                    case (int)PageItemID.MODEL_NO:
                        this.lbl_ModelTitle.Text = pageDataRow.Title;
                        // Value is cast to List<string> here; a row carrying any other type makes
                        // the cast throw.
                        modelList = (List<string>)pageDataRow.Value;
                        for (int channelIndex = 0; channelIndex < Define.RecCamNum; channelIndex++)
                        {
                            // 各ch
                            var viewItem = this.m_dicViewItem[channelIndex];
                            // Channel i shows model entry i, and camera 1 is entry 0.
                            viewItem.Model.Text = modelList[channelIndex];
                        }
                        break;

                    // 圧縮方式
                    case (int)PageItemID.ENCODER_TYPE:
                        this.lbl_CompTitle.Text = pageDataRow.Title;
                        // The encoder type row also carries a List<string> with one entry per
                        // channel.
                        dataList_Comp = (List<string>)pageDataRow.Value;
                        for (int channelIndex = 0; channelIndex < Define.RecCamNum; channelIndex++)
                        {
                            // 各ch
                            var viewItem = this.m_dicViewItem[channelIndex];
                            viewItem.Comp.Text = dataList_Comp[channelIndex];
                        }
                        break;

                    // スマートコーディング
                    case (int)PageItemID.EVENT_SMARTCODING_MODE:
                        // The same data row feeds both the all-cameras combo and every channel
                        // combo, so they offer the same choices.
                        this.lbl_SmartCodingTitle.Text = pageDataRow.Title;
                        // 全ch変更
                        this.SetComboData(ref this.cmb_SmartCodingAll, pageDataRow, itemValue_All, true);

                        // Here Value is a List<int> of the selected value per channel, and each
                        // channel combo starts on its own entry.
                        default_value_List = (List<int>)pageDataRow.Value;
                        for (int channelIndex = 0; channelIndex < Define.RecCamNum; channelIndex++)
                        {
                            ViewItemData viewItem;
                            ComboBoxExt smartCoding;

                            // 各ch
                            viewItem = this.m_dicViewItem[channelIndex];
                            smartCoding = viewItem.SmartCoding;
                            SetComboData(ref smartCoding, pageDataRow, default_value_List[channelIndex], true);
                        }
                        break;

                    // 対象カメラ（モデル、IVS、エンコーダの判定から出力しているのでフラグは正しい）
                    case (int)PageItemID.CAM_USABLE_IVS_ENCORDER:
                        // 要素取得
                        enableList = (List<bool>)pageDataRow.Value;

                        // Each combo's Enabled flag comes from the matching bool;
                        // cmb_SmartCodingAll_SelectedIndexChanged later skips disabled combos.
                        for (int channelIndex = 0; channelIndex < Define.RecCamNum; channelIndex++)
                        {
                            // 各ch
                            var viewItem = this.m_dicViewItem[channelIndex];
                            // Only the combo is turned off; that camera's labels still show their
                            // text.
                            viewItem.SmartCoding.Enabled = enableList[channelIndex];
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 選択された内容を取得し、PageDataに設定
        /// </summary>
        /// <param name="pageDataDS">ページ情報</param>
        /// <returns>PageDataDS</returns>
        /// <remarks>選択された値をPageDataDSに設定する</remarks>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            // chk is never set to false in this method, so the call returns true.
            bool chk = true;

            //全てのカテゴリと項目分ループ
            List<int> dataList = new List<int>();

            // The rows come from this instance's PageDataDS, not from the parameter, which is
            // replaced with that dataset at the end.
            foreach (PageDataDS.PageDataDTRow pageDataRow in this.PageDataDS.PageDataDT.Rows)
            {
                switch (pageDataRow.ItemID)
                {
                    // スマートコーディング
                    case (int)PageItemID.EVENT_SMARTCODING_MODE:

                        // Values are added in channel order, so entry i of the new list belongs to
                        // camera i + 1, matching the order SetPageData read.
                        for (int channelIndex = 0; channelIndex < Define.RecCamNum; channelIndex++)
                        {
                            // 各ch
                            var viewItem = this.m_dicViewItem[channelIndex];
                            ComboBoxExt smartCoding = viewItem.SmartCoding;

                            // 要素追加
                            dataList.Add(smartCoding.GetInternalVal());
                        }

                        // 値設定
                        pageDataRow.Value = dataList;
                        // The row's Value is replaced by the new list rather than edited in place.
                        break;
                }
            }

            // 最終設定
            pageDataDS = this.PageDataDS;

            return chk;
        }
        #endregion
        #region イベント

        /// <summary>
        /// 一括変更ボックス選択変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_SmartCodingAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 全ch
            int itemValue_All = -1;
            ViewItemData viewItem;

            // The entry fetched here is overwritten in the channel loop before it is used.
            viewItem = this.m_dicViewItem[Define.RecCamNum + 1];

            // コンボボックス
            var smartCoding_All = sender as ComboBoxExt;
            if (smartCoding_All == null)
            {
                // Only a ComboBoxExt sender is handled; any other sender leaves all combos
                // unchanged.
                return;
            }

            // 未選択の場合は抜ける
            if (itemValue_All == smartCoding_All.GetInternalVal())
            {
                // -1 marks no selection, so a combo that has been reset to -1 copies nothing to
                // the channels.
                return;
            }

            // 一括変更コンボボックスの値
            int itemValue = smartCoding_All.GetInternalVal();

            // 一括変更コンボボックスの値を未選択に戻す
            smartCoding_All.SetInternalVal(itemValue_All);

            // 各ch
            for (int channelIndex = 0; channelIndex < Define.RecCamNum; channelIndex++)
            {
                // Channel keys 0 to RecCamNum - 1 cover every camera, including the
                // designer-placed first one.
                viewItem = this.m_dicViewItem[channelIndex];

                // コンボボックス
                var smartCoding = viewItem.SmartCoding;

                // 入力不可の場合は変更しない
                if (false == smartCoding.Enabled)
                {
                    // Disabled channels keep their current value, so the all-cameras choice
                    // reaches only the enabled combos.
                    continue;
                }

                // コンボボックスの値を退避
                var itemValue_Deadevasion = smartCoding.GetInternalVal();

                // コンボボックスの値を一括変更時のものにセット
                if (false == smartCoding.SetInternalVal(itemValue))
                {
                    // 退避値にセットし直す
                    smartCoding.SetInternalVal(itemValue_Deadevasion);
                }
            }
        }

        /// <summary>
        /// イベント_一括変更_緑色にする
        /// </summary>
        /// <param name="sender">出力</param>
        /// <param name="e">イベント</param>
        private void cmb_SmartCodingAll_Enter(object sender, EventArgs e)
        {
            // Highlights the all-cameras panel while its combo has focus.
            this.pnl_SmartCodingAll.BackColor = Settings.Default.ConfigArea_AllChangeComboPanel_BackColor;
        }

        /// <summary>
        /// イベント_一括変更_元の色に戻す
        /// </summary>
        /// <param name="sender">出力</param>
        /// <param name="e">イベント</param>
        private void cmb_SmartCodingAll_Leave(object sender, EventArgs e)
        {
            // Puts back the same title color that InitializeView set, ending the highlight.
            this.pnl_SmartCodingAll.BackColor = Settings.Default.ConfigArea_Title_BackColor;
        }
        #endregion
    }
}
