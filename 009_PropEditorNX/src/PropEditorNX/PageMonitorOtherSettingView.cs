/*
 * A settings page that lets the user choose which screen-split buttons are offered and set several
 * other monitor options. It moves those values between its controls and the rows of
 * PageDataDS.PageDataDT, choosing what to do by each row's ItemID. The constructor creates the
 * controls and then applies colors, images and the default hidden state. SetPageData copies row
 * values into the controls and shows optional groups only for the rows that turn them on.
 * GetPageData writes control state back into the same rows and passes the dataset out. Both
 * methods read row 286 as a List<bool> with at least 26 entries, in a fixed order that matches the
 * split checkboxes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public class PageMonitorOtherSettingView : PageBaseView
    {
        /// <summary>
        /// Released in Dispose only when it is non-null; InitializeComponent does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbl_SelectScreen_Title;
        /// <summary>
        /// Holds every split checkbox/picture pair in four rows of a grid. Each checkbox sits 21 px
        /// left of its picture, and columns are 72 px apart: for example, chk_Screen_1 is at x=18
        /// with its picture at 39, and chk_Screen_4 is at 90 with its picture at 111.
        /// </summary>
        private System.Windows.Forms.Panel pnl_ActionMode;
        private System.Windows.Forms.PictureBox pic_Screen_1;
        private System.Windows.Forms.CheckBox chk_Screen_1;
        private System.Windows.Forms.PictureBox pic_Screen_4;
        private System.Windows.Forms.CheckBox chk_Screen_MixRate_4;
        private System.Windows.Forms.PictureBox pic_Screen_MixRate_4;
        private System.Windows.Forms.CheckBox chk_Screen_MixRate_3;
        private System.Windows.Forms.PictureBox pic_Screen_MixRate_3;
        private System.Windows.Forms.CheckBox chk_Screen_NonEqualDiv_16;
        private System.Windows.Forms.PictureBox pic_Screen_NonEqualDiv_16;
        private System.Windows.Forms.CheckBox chk_Screen_NonEqualDiv_9;
        private System.Windows.Forms.PictureBox pic_Screen_NonEqualDiv_9;
        private System.Windows.Forms.CheckBox chk_Screen_NonEqualDiv_3;
        private System.Windows.Forms.PictureBox pic_Screen_NonEqualDiv_3;
        private System.Windows.Forms.CheckBox chk_Screen_Side_16;
        private System.Windows.Forms.PictureBox pic_Screen_Side_16;
        private System.Windows.Forms.CheckBox chk_Screen_Side_12;
        private System.Windows.Forms.PictureBox pic_Screen_Side_12;
        private System.Windows.Forms.CheckBox chk_Screen_Side_9;
        private System.Windows.Forms.PictureBox pic_Screen_Side_9;
        private System.Windows.Forms.CheckBox chk_Screen_Side_4;
        private System.Windows.Forms.PictureBox pic_Screen_Side_4;
        private System.Windows.Forms.PictureBox pic_Screen_Side_1;
        private System.Windows.Forms.CheckBox chk_Screen_Side_1;
        private System.Windows.Forms.CheckBox chk_Screen_64;
        private System.Windows.Forms.PictureBox pic_Screen_64;
        private System.Windows.Forms.CheckBox chk_Screen_32;
        private System.Windows.Forms.PictureBox pic_Screen_32;
        private System.Windows.Forms.CheckBox chk_Screen_24;
        private System.Windows.Forms.PictureBox pic_Screen_24;
        private System.Windows.Forms.CheckBox chk_Screen_16;
        private System.Windows.Forms.PictureBox pic_Screen_16;
        private System.Windows.Forms.CheckBox chk_Screen_9;
        private System.Windows.Forms.PictureBox pic_Screen_9;
        private System.Windows.Forms.CheckBox chk_Screen_6;
        private System.Windows.Forms.PictureBox pic_Screen_6;
        private System.Windows.Forms.CheckBox chk_Screen_4;
        private Label lbl_OtherSetting_Title;
        private Panel pnl_HidePanel;
        private CheckBox chk_HidePanel;
        private Panel pnl_StretchPanel;
        private CheckBox chk_StretchPanel;
        /// <summary>
        /// The two radio buttons share this panel, so WinForms treats them as one group and
        /// checking one clears the other.
        /// </summary>
        private Panel pnl_FixHDMI;
        private RadioButton rb_FixHDMI_1080P;
        private RadioButton rb_FixHDMI_4K;
        private CheckBox chk_FixHDMI;
        private Panel pnl_ShortTimePray;
        private CheckBox chk_ShortTimePray;
        private CheckBox chk_Screen_Corridor_7;
        private PictureBox pic_Screen_Corridor_7;
        private CheckBox chk_Screen_Corridor_6;
        private PictureBox pic_Screen_Corridor_6;
        private CheckBox chk_Screen_Corridor_5;
        private PictureBox pic_Screen_Corridor_5;
        private CheckBox chk_Screen_Corridor_4;
        private PictureBox pic_Screen_Corridor_4;
        private CheckBox chk_Screen_Corridor_3;
        private PictureBox pic_Screen_Corridor_3;
        private CheckBox chk_Screen_Corridor_2;
        private PictureBox pic_Screen_Corridor_2;
        private CheckBox chk_Screen_MiniTLine;
        private PictureBox pic_Screen_MiniTLine;
        private CheckBox chk_Screen_TLine;
        private PictureBox pic_Screen_TLine;
        /// <summary>
        /// Stays hidden unless SetPageData meets row 300.
        /// </summary>
        private Panel pnl_MaintainAspect;
        private CheckBox chk_MaintainAspect;

        public PageMonitorOtherSettingView()
        {
            // Must run first, because InitializeView and the data methods use the controls it
            // creates; if they ran earlier, those fields would still be null.
            InitializeComponent();
            // Applies runtime defaults on top of the designer layout, so SetPageData starts from a
            // known visible and enabled state.
            InitializeView();
        }

        /// <summary>
        /// ページを初期化
        /// </summary>
        private void InitializeView()
        {
            // Sets the page's own colors from application settings before passing the whole
            // control tree to SetCtrlColors.
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;
            SetCtrlColors(this.Controls);

            // Thumbnails come from the resource file at runtime, since the designer leaves every
            // PictureBox empty.
            pic_Screen_1.Image = Properties.Resource.screen_1;
            pic_Screen_4.Image = Properties.Resource.screen_4;
            pic_Screen_6.Image = Properties.Resource.screen_6;
            pic_Screen_9.Image = Properties.Resource.screen_9;
            pic_Screen_16.Image = Properties.Resource.screen_16;
            pic_Screen_24.Image = Properties.Resource.screen_24;
            pic_Screen_32.Image = Properties.Resource.screen_32;
            pic_Screen_64.Image = Properties.Resource.screen_64;
            pic_Screen_Side_1.Image = Properties.Resource.screen_Side_1;
            pic_Screen_Side_4.Image = Properties.Resource.screen_Side_4;
            pic_Screen_Side_9.Image = Properties.Resource.screen_Side_9;
            pic_Screen_Side_12.Image = Properties.Resource.screen_Side_12;
            pic_Screen_Side_16.Image = Properties.Resource.screen_Side_16;
            pic_Screen_NonEqualDiv_3.Image = Properties.Resource.screen_NonEqualDiv_3;
            pic_Screen_NonEqualDiv_9.Image = Properties.Resource.screen_NonEqualDiv_9;
            pic_Screen_NonEqualDiv_16.Image = Properties.Resource.screen_NonEqualDiv_16;
            pic_Screen_MixRate_3.Image = Properties.Resource.screen_MixRate_3;
            pic_Screen_MixRate_4.Image = Properties.Resource.screen_MixRate_4;
            pic_Screen_Corridor_2.Image = Properties.Resource.screen_Corridor_2;
            pic_Screen_Corridor_3.Image = Properties.Resource.screen_Corridor_3;
            pic_Screen_Corridor_4.Image = Properties.Resource.screen_Corridor_4;
            pic_Screen_Corridor_5.Image = Properties.Resource.screen_Corridor_5;
            pic_Screen_Corridor_6.Image = Properties.Resource.screen_Corridor_6;
            pic_Screen_Corridor_7.Image = Properties.Resource.screen_Corridor_7;

            // 初期非表示
            this.pnl_ShortTimePray.Visible = false;
            // The six corridor pairs stay hidden unless row 296 carries true.
            this.pic_Screen_Corridor_2.Visible = false;
            this.pic_Screen_Corridor_3.Visible = false;
            this.pic_Screen_Corridor_4.Visible = false;
            this.pic_Screen_Corridor_5.Visible = false;
            this.pic_Screen_Corridor_6.Visible = false;
            this.pic_Screen_Corridor_7.Visible = false;
            this.chk_Screen_Corridor_2.Visible = false;
            this.chk_Screen_Corridor_3.Visible = false;
            this.chk_Screen_Corridor_4.Visible = false;
            this.chk_Screen_Corridor_5.Visible = false;
            this.chk_Screen_Corridor_6.Visible = false;
            this.chk_Screen_Corridor_7.Visible = false;

            // 拡張機能
            pic_Screen_TLine.Image = PropEditorNX.Properties.Resource.screen_Tpanel;
            pic_Screen_MiniTLine.Image = PropEditorNX.Properties.Resource.screen_MiniTpanel;
            // オプション機能のためデフォルトは非表示
            this.pic_Screen_TLine.Visible = false;
            this.pic_Screen_MiniTLine.Visible = false;
            this.chk_Screen_TLine.Visible = false;
            this.chk_Screen_MiniTLine.Visible = false;

            // The user cannot change list index 0. Its state comes only from the data, and
            // GetPageData writes it back unchanged.
            this.chk_Screen_1.Enabled = false;

            // Revealed only by row 300 in SetPageData.
            this.pnl_MaintainAspect.Visible = false;
        }

        /// <summary>
        /// DataSetから表示データをセット
        /// </summary>
        protected override void SetPageData()
        {
            List<bool> screenButtons = null;
            int value = 0;
            // Set by row 299. Acted on only after the loop, so the relayout does not depend on
            // where that row sits among the others.
            bool SelectScreen = false;

            // Rows whose ItemID has no case are ignored. If an ItemID appears twice, the later
            // row's values overwrite the earlier one's on the same controls.
            foreach (PageDataDS.PageDataDTRow pageData in this.PageDataDS.PageDataDT.Rows)
            {
                switch (pageData.ItemID)
                {
                    case 285:
                        // The row title replaces the designer's default heading text.
                        this.lbl_SelectScreen_Title.Text = pageData.Title;
                        break;
                    case 286:// SelectScreenModeButtons
                        // The cast throws if Value is not a List<bool>, and indexing throws if the
                        // list has fewer than 26 entries. Index order: 0–7 plain splits, 8–12
                        // Side, 13–15 NonEqualDiv, 16–17 MixRate, 18–23 Corridor, 24 TLine, 25
                        // MiniTLine. GetPageData uses the same mapping, so a change here must be
                        // mirrored there.
                        screenButtons = (List<bool>)pageData.Value;
                        this.chk_Screen_1.Checked = screenButtons[0];
                        this.chk_Screen_4.Checked = screenButtons[1];
                        this.chk_Screen_6.Checked = screenButtons[2];
                        this.chk_Screen_9.Checked = screenButtons[3];
                        this.chk_Screen_16.Checked = screenButtons[4];
                        this.chk_Screen_24.Checked = screenButtons[5];
                        this.chk_Screen_32.Checked = screenButtons[6];
                        this.chk_Screen_64.Checked = screenButtons[7];
                        this.chk_Screen_Side_1.Checked = screenButtons[8];
                        this.chk_Screen_Side_4.Checked = screenButtons[9];
                        this.chk_Screen_Side_9.Checked = screenButtons[10];
                        this.chk_Screen_Side_12.Checked = screenButtons[11];
                        this.chk_Screen_Side_16.Checked = screenButtons[12];
                        this.chk_Screen_NonEqualDiv_3.Checked = screenButtons[13];
                        this.chk_Screen_NonEqualDiv_9.Checked = screenButtons[14];
                        this.chk_Screen_NonEqualDiv_16.Checked = screenButtons[15];
                        this.chk_Screen_MixRate_3.Checked = screenButtons[16];
                        this.chk_Screen_MixRate_4.Checked = screenButtons[17];
                        this.chk_Screen_Corridor_2.Checked = screenButtons[18];
                        this.chk_Screen_Corridor_3.Checked = screenButtons[19];
                        this.chk_Screen_Corridor_4.Checked = screenButtons[20];
                        this.chk_Screen_Corridor_5.Checked = screenButtons[21];
                        this.chk_Screen_Corridor_6.Checked = screenButtons[22];
                        this.chk_Screen_Corridor_7.Checked = screenButtons[23];
                        this.chk_Screen_TLine.Checked = screenButtons[24];
                        this.chk_Screen_MiniTLine.Checked = screenButtons[25];
                        break;
                    case 293:
                        // One flag drives both the picture and the checkbox, so a pair always
                        // appears or disappears together. A hidden checkbox keeps its Checked
                        // state and is still written back by GetPageData.
                        pic_Screen_24.Visible = (bool)pageData.Value;
                        chk_Screen_24.Visible = (bool)pageData.Value;
                        break;
                    case 294:
                        pic_Screen_32.Visible = (bool)pageData.Value;
                        chk_Screen_32.Visible = (bool)pageData.Value;
                        break;
                    case 295:
                        pic_Screen_64.Visible = (bool)pageData.Value;
                        chk_Screen_64.Visible = (bool)pageData.Value;
                        break;
                    case 296:
                        // A single flag controls all six corridor pairs. A false value leaves them
                        // hidden, as InitializeView set them.
                        pic_Screen_Corridor_2.Visible = (bool)pageData.Value;
                        pic_Screen_Corridor_3.Visible = (bool)pageData.Value;
                        pic_Screen_Corridor_4.Visible = (bool)pageData.Value;
                        pic_Screen_Corridor_5.Visible = (bool)pageData.Value;
                        pic_Screen_Corridor_6.Visible = (bool)pageData.Value;
                        pic_Screen_Corridor_7.Visible = (bool)pageData.Value;
                        chk_Screen_Corridor_2.Visible = (bool)pageData.Value;
                        chk_Screen_Corridor_3.Visible = (bool)pageData.Value;
                        chk_Screen_Corridor_4.Visible = (bool)pageData.Value;
                        chk_Screen_Corridor_5.Visible = (bool)pageData.Value;
                        chk_Screen_Corridor_6.Visible = (bool)pageData.Value;
                        chk_Screen_Corridor_7.Visible = (bool)pageData.Value;
                        break;
                    case 297:
                        pic_Screen_TLine.Visible = (bool)pageData.Value;
                        pic_Screen_MiniTLine.Visible = (bool)pageData.Value;
                        chk_Screen_TLine.Visible = (bool)pageData.Value;
                        chk_Screen_MiniTLine.Visible = (bool)pageData.Value;
                        break;
                    case 287://その他の設定
                        // Only the title is used; this row's Value is not read here and is not
                        // written back in GetPageData.
                        this.lbl_OtherSetting_Title.Text = pageData.Title;
                        break;
                    case 288:// 全画面表示時の状態表示パネルを隠す
                        this.chk_HidePanel.Text = pageData.Title;
                        // The row's title is set as the checkbox text first, then the row is
                        // handed to SetCheckBoxData.
                        SetCheckBoxData(ref this.chk_HidePanel, pageData);
                        break;
                    case 289:// 画面表示でアスペクト比が16:9の画像を拡大して表示する
                        this.chk_StretchPanel.Text = pageData.Title;
                        SetCheckBoxData(ref this.chk_StretchPanel, pageData);
                        break;
                    case 290:
                        this.chk_FixHDMI.Text = pageData.Title;
                        SetCheckBoxData(ref this.chk_FixHDMI, pageData);
                        break;
                    case 291:// 出力信号の選択
                        this.rb_FixHDMI_4K.Text = pageData.Title;
                        // Unboxing to int throws unless the boxed value is exactly an int. Zero
                        // selects 4K and any other value selects 1080P; for example, a stored 2
                        // shows as 1080P.
                        value = (int)pageData.Value;
                        if (value == 0) this.rb_FixHDMI_4K.Checked = true;
                        else this.rb_FixHDMI_1080P.Checked = true;
                        break;
                    case 292:
                        // This row only supplies the second radio's label. Its selection is
                        // carried entirely by row 291.
                        this.rb_FixHDMI_1080P.Text = pageData.Title;
                        break;
                    case 298:
                        this.chk_ShortTimePray.Text = pageData.Title;
                        SetCheckBoxData(ref this.chk_ShortTimePray, pageData);
                        // The panel is shown only when row 298 exists. It is never hidden again
                        // here, so a second call keeps it visible.
                        pnl_ShortTimePray.Visible = true;
                        break;
                    case 299://アスペクト比維持パラメータ取得完了フラグ
                        // Only the presence of this row matters; its Value is never read.
                        SelectScreen = true;
                        break;
                    case 300://アスペクト比維持項目
                        this.chk_MaintainAspect.Text = pageData.Title;
                        SetCheckBoxData(ref this.chk_MaintainAspect, pageData);
                        this.pnl_MaintainAspect.Visible = true;
                        break;
                }
            }

            // Removes the 6, 9 and 16 variants from the plain, Side and NonEqualDiv rows. Hidden
            // boxes keep their checked values from the list, and GetPageData writes them back
            // unchanged.
            if(SelectScreen)
            {
                chk_Screen_6.Visible = false;
                pic_Screen_6.Visible = false;
                chk_Screen_9.Visible = false;
                pic_Screen_9.Visible = false;
                chk_Screen_16.Visible = false;
                pic_Screen_16.Visible = false;
                chk_Screen_Side_9.Visible = false;
                pic_Screen_Side_9.Visible = false;
                chk_Screen_Side_12.Visible = false;
                pic_Screen_Side_12.Visible = false;
                chk_Screen_Side_16.Visible = false;
                pic_Screen_Side_16.Visible = false;
                chk_Screen_NonEqualDiv_9.Visible = false;
                pic_Screen_NonEqualDiv_9.Visible = false;
                chk_Screen_NonEqualDiv_16.Visible = false;
                pic_Screen_NonEqualDiv_16.Visible = false;
                // Moves the MixRate pairs into the NonEqualDiv 9/16 slots, which are hidden but
                // keep their Location, so the third row has no gap. MixRate_3's checkbox goes from
                // (234,77) to (90,77) and its picture from (255,72) to (111,72). MixRate_4's
                // checkbox goes from (306,77) to (162,77) and its picture from (327,72) to
                // (183,72).
                chk_Screen_MixRate_3.Location = new Point(
                                                  chk_Screen_NonEqualDiv_9.Location.X,
                                                  chk_Screen_NonEqualDiv_9.Location.Y);
                pic_Screen_MixRate_3.Location = new Point(
                                                    pic_Screen_NonEqualDiv_9.Location.X,
                                                    pic_Screen_NonEqualDiv_9.Location.Y);
                chk_Screen_MixRate_4.Location = new Point(
                                                  chk_Screen_NonEqualDiv_16.Location.X,
                                                  chk_Screen_NonEqualDiv_16.Location.Y);
                pic_Screen_MixRate_4.Location = new Point(
                                                    pic_Screen_NonEqualDiv_16.Location.X,
                                                    pic_Screen_NonEqualDiv_16.Location.Y);
            }
        }

        /// <summary>
        /// 表示データをDataSetに格納して取得
        /// </summary>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            // Never changed afterwards, so every path returns true.
            bool ret = true;
            List<bool> screenButtons = null;

            // Reads and updates the page's own dataset, not the incoming argument. The argument's
            // value is ignored and replaced at the end.
            foreach (PageDataDS.PageDataDTRow pageData in this.PageDataDS.PageDataDT.Rows)
            {
                switch (pageData.ItemID)
                {
                    case 286:// SelectScreenModeButtons
                        // Changes the list stored in the row's Value in place, so the row needs no
                        // reassignment. It needs the same 26 entries that SetPageData indexed.
                        screenButtons = (List<bool>)pageData.Value;
                        screenButtons[0] = this.chk_Screen_1.Checked;
                        screenButtons[1] = this.chk_Screen_4.Checked;
                        screenButtons[2] = this.chk_Screen_6.Checked;
                        screenButtons[3] = this.chk_Screen_9.Checked;
                        screenButtons[4] = this.chk_Screen_16.Checked;
                        screenButtons[5] = this.chk_Screen_24.Checked;
                        screenButtons[6] = this.chk_Screen_32.Checked;
                        screenButtons[7] = this.chk_Screen_64.Checked;
                        screenButtons[8] = this.chk_Screen_Side_1.Checked;
                        screenButtons[9] = this.chk_Screen_Side_4.Checked;
                        screenButtons[10] = this.chk_Screen_Side_9.Checked;
                        screenButtons[11] = this.chk_Screen_Side_12.Checked;
                        screenButtons[12] = this.chk_Screen_Side_16.Checked;
                        screenButtons[13] = this.chk_Screen_NonEqualDiv_3.Checked;
                        screenButtons[14] = this.chk_Screen_NonEqualDiv_9.Checked;
                        screenButtons[15] = this.chk_Screen_NonEqualDiv_16.Checked;
                        screenButtons[16] = this.chk_Screen_MixRate_3.Checked;
                        screenButtons[17] = this.chk_Screen_MixRate_4.Checked;
                        screenButtons[18] = this.chk_Screen_Corridor_2.Checked;
                        screenButtons[19] = this.chk_Screen_Corridor_3.Checked;
                        screenButtons[20] = this.chk_Screen_Corridor_4.Checked;
                        screenButtons[21] = this.chk_Screen_Corridor_5.Checked;
                        screenButtons[22] = this.chk_Screen_Corridor_6.Checked;
                        screenButtons[23] = this.chk_Screen_Corridor_7.Checked;
                        screenButtons[24] = this.chk_Screen_TLine.Checked;
                        screenButtons[25] = this.chk_Screen_MiniTLine.Checked;
                        break;
                    case 288:// 全画面表示時の状態表示パネルを隠す
                        // Checkbox state is stored as the int 1 or 0, boxed into Value.
                        if (this.chk_HidePanel.Checked) pageData.Value = 1;
                        else pageData.Value = 0;
                        break;
                    case 289:
                        if (this.chk_StretchPanel.Checked) pageData.Value = 1;
                        else pageData.Value = 0;
                        break;
                    case 290:
                        if (this.chk_FixHDMI.Checked) pageData.Value = 1;
                        else pageData.Value = 0;
                        break;
                    case 291: // 出力信号の選択
                        // Inverse of SetPageData: 4K is stored as 0, otherwise 1. A stored 2
                        // therefore loads as 1080P and is saved back as 1.
                        if (this.rb_FixHDMI_4K.Checked == true) pageData.Value = 0;
                        else pageData.Value = 1;
                        break;
                    case 298:
                        if (this.chk_ShortTimePray.Checked) pageData.Value = 1;
                        else pageData.Value = 0;
                        break;
                    case 300://アスペクト比維持項目
                        if (this.chk_MaintainAspect.Checked) pageData.Value = 1;
                        else pageData.Value = 0;
                        break;
                }
            }

            // Hands the caller the same dataset object this page edited, rather than a copy.
            pageDataDS = this.PageDataDS;
            return ret;
        }

        /// <summary>
        /// 使用中リソースを解放
        /// </summary>
        /// <param name="disposing">マネージドリソースを解放する場合はtrue</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container only when called from Dispose() rather than a finalizer, and
            // only if one was set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always runs, so the base class releases its resources in both paths.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            pnl_FixHDMI = new Panel();
            rb_FixHDMI_1080P = new RadioButton();
            rb_FixHDMI_4K = new RadioButton();
            chk_FixHDMI = new CheckBox();
            pnl_StretchPanel = new Panel();
            chk_StretchPanel = new CheckBox();
            pnl_HidePanel = new Panel();
            chk_HidePanel = new CheckBox();
            lbl_OtherSetting_Title = new Label();
            pnl_ActionMode = new Panel();
            chk_Screen_MiniTLine = new CheckBox();
            pic_Screen_MiniTLine = new PictureBox();
            chk_Screen_TLine = new CheckBox();
            pic_Screen_TLine = new PictureBox();
            chk_Screen_Corridor_7 = new CheckBox();
            pic_Screen_Corridor_7 = new PictureBox();
            chk_Screen_Corridor_6 = new CheckBox();
            pic_Screen_Corridor_6 = new PictureBox();
            chk_Screen_Corridor_5 = new CheckBox();
            pic_Screen_Corridor_5 = new PictureBox();
            chk_Screen_Corridor_4 = new CheckBox();
            pic_Screen_Corridor_4 = new PictureBox();
            chk_Screen_Corridor_3 = new CheckBox();
            pic_Screen_Corridor_3 = new PictureBox();
            chk_Screen_Corridor_2 = new CheckBox();
            pic_Screen_Corridor_2 = new PictureBox();
            chk_Screen_MixRate_4 = new CheckBox();
            pic_Screen_MixRate_4 = new PictureBox();
            chk_Screen_MixRate_3 = new CheckBox();
            pic_Screen_MixRate_3 = new PictureBox();
            chk_Screen_NonEqualDiv_16 = new CheckBox();
            pic_Screen_NonEqualDiv_16 = new PictureBox();
            chk_Screen_NonEqualDiv_9 = new CheckBox();
            pic_Screen_NonEqualDiv_9 = new PictureBox();
            chk_Screen_NonEqualDiv_3 = new CheckBox();
            pic_Screen_NonEqualDiv_3 = new PictureBox();
            chk_Screen_Side_16 = new CheckBox();
            pic_Screen_Side_16 = new PictureBox();
            chk_Screen_Side_12 = new CheckBox();
            pic_Screen_Side_12 = new PictureBox();
            chk_Screen_Side_9 = new CheckBox();
            pic_Screen_Side_9 = new PictureBox();
            chk_Screen_Side_4 = new CheckBox();
            pic_Screen_Side_4 = new PictureBox();
            pic_Screen_Side_1 = new PictureBox();
            chk_Screen_Side_1 = new CheckBox();
            chk_Screen_64 = new CheckBox();
            pic_Screen_64 = new PictureBox();
            chk_Screen_32 = new CheckBox();
            pic_Screen_32 = new PictureBox();
            chk_Screen_24 = new CheckBox();
            pic_Screen_24 = new PictureBox();
            chk_Screen_16 = new CheckBox();
            pic_Screen_16 = new PictureBox();
            chk_Screen_9 = new CheckBox();
            pic_Screen_9 = new PictureBox();
            chk_Screen_6 = new CheckBox();
            pic_Screen_6 = new PictureBox();
            chk_Screen_4 = new CheckBox();
            pic_Screen_4 = new PictureBox();
            pic_Screen_1 = new PictureBox();
            chk_Screen_1 = new CheckBox();
            lbl_SelectScreen_Title = new Label();
            pnl_ShortTimePray = new Panel();
            chk_ShortTimePray = new CheckBox();
            pnl_MaintainAspect = new Panel();
            chk_MaintainAspect = new CheckBox();
            pnl_FixHDMI.SuspendLayout();
            pnl_StretchPanel.SuspendLayout();
            pnl_HidePanel.SuspendLayout();
            pnl_ActionMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_MiniTLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_TLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_MixRate_4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_MixRate_3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_NonEqualDiv_16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_NonEqualDiv_9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_NonEqualDiv_3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Side_16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Side_12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Side_9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Side_4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Side_1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_64).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_1).BeginInit();
            pnl_ShortTimePray.SuspendLayout();
            pnl_MaintainAspect.SuspendLayout();
            SuspendLayout();
            // 
            // pnl_FixHDMI
            // 
            pnl_FixHDMI.BackColor = Color.FromArgb(196, 213, 233);
            pnl_FixHDMI.Controls.Add(rb_FixHDMI_1080P);
            pnl_FixHDMI.Controls.Add(rb_FixHDMI_4K);
            pnl_FixHDMI.Controls.Add(chk_FixHDMI);
            pnl_FixHDMI.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnl_FixHDMI.Location = new Point(7, 318);
            pnl_FixHDMI.Margin = new Padding(1);
            pnl_FixHDMI.Name = "pnl_FixHDMI";
            pnl_FixHDMI.Size = new Size(678, 61);
            pnl_FixHDMI.TabIndex = 78;
            pnl_FixHDMI.Tag = "PANEL";
            // 
            // rb_FixHDMI_1080P
            // 
            rb_FixHDMI_1080P.AutoSize = true;
            rb_FixHDMI_1080P.Location = new Point(99, 31);
            rb_FixHDMI_1080P.Name = "rb_FixHDMI_1080P";
            rb_FixHDMI_1080P.Size = new Size(61, 19);
            rb_FixHDMI_1080P.TabIndex = 2;
            rb_FixHDMI_1080P.TabStop = true;
            rb_FixHDMI_1080P.Text = "1080P";
            rb_FixHDMI_1080P.UseVisualStyleBackColor = true;
            // 
            // rb_FixHDMI_4K
            // 
            rb_FixHDMI_4K.AutoSize = true;
            rb_FixHDMI_4K.Location = new Point(30, 31);
            rb_FixHDMI_4K.Name = "rb_FixHDMI_4K";
            rb_FixHDMI_4K.Size = new Size(40, 19);
            rb_FixHDMI_4K.TabIndex = 1;
            rb_FixHDMI_4K.TabStop = true;
            rb_FixHDMI_4K.Text = "4K";
            rb_FixHDMI_4K.UseVisualStyleBackColor = true;
            // 
            // chk_FixHDMI
            // 
            chk_FixHDMI.AutoSize = true;
            chk_FixHDMI.Location = new Point(30, 6);
            chk_FixHDMI.Name = "chk_FixHDMI";
            chk_FixHDMI.Size = new Size(223, 19);
            chk_FixHDMI.TabIndex = 0;
            chk_FixHDMI.Text = "HDMI出力を以下の信号形式に固定する";
            chk_FixHDMI.UseVisualStyleBackColor = true;
            // 
            // pnl_StretchPanel
            // 
            pnl_StretchPanel.BackColor = Color.FromArgb(196, 213, 233);
            pnl_StretchPanel.Controls.Add(chk_StretchPanel);
            pnl_StretchPanel.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnl_StretchPanel.Location = new Point(7, 285);
            pnl_StretchPanel.Margin = new Padding(1);
            pnl_StretchPanel.Name = "pnl_StretchPanel";
            pnl_StretchPanel.Size = new Size(678, 31);
            pnl_StretchPanel.TabIndex = 78;
            pnl_StretchPanel.Tag = "PANEL";
            // 
            // chk_StretchPanel
            // 
            chk_StretchPanel.AutoSize = true;
            chk_StretchPanel.Location = new Point(30, 6);
            chk_StretchPanel.Name = "chk_StretchPanel";
            chk_StretchPanel.Size = new Size(329, 19);
            chk_StretchPanel.TabIndex = 0;
            chk_StretchPanel.Text = "操作画面表示でアスペクト比が16:9の画像を拡大して表示する ";
            chk_StretchPanel.UseVisualStyleBackColor = true;
            // 
            // pnl_HidePanel
            // 
            pnl_HidePanel.BackColor = Color.FromArgb(196, 213, 233);
            pnl_HidePanel.Controls.Add(chk_HidePanel);
            pnl_HidePanel.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnl_HidePanel.Location = new Point(7, 232);
            pnl_HidePanel.Margin = new Padding(1);
            pnl_HidePanel.Name = "pnl_HidePanel";
            pnl_HidePanel.Size = new Size(678, 51);
            pnl_HidePanel.TabIndex = 77;
            pnl_HidePanel.Tag = "PANEL";
            // 
            // chk_HidePanel
            // 
            chk_HidePanel.Location = new Point(30, 6);
            chk_HidePanel.Name = "chk_HidePanel";
            chk_HidePanel.Size = new Size(618, 40);
            chk_HidePanel.TabIndex = 0;
            chk_HidePanel.Text = "全画面表示時の状態表示パネルと操作パネルを自動的に隠す";
            chk_HidePanel.UseVisualStyleBackColor = true;
            // 
            // lbl_OtherSetting_Title
            // 
            lbl_OtherSetting_Title.BackColor = Color.FromArgb(38, 64, 93);
            lbl_OtherSetting_Title.ForeColor = Color.White;
            lbl_OtherSetting_Title.Location = new Point(7, 199);
            lbl_OtherSetting_Title.Margin = new Padding(1);
            lbl_OtherSetting_Title.Name = "lbl_OtherSetting_Title";
            lbl_OtherSetting_Title.Padding = new Padding(5, 0, 5, 0);
            lbl_OtherSetting_Title.Size = new Size(678, 31);
            lbl_OtherSetting_Title.TabIndex = 76;
            lbl_OtherSetting_Title.Tag = "LABEL";
            lbl_OtherSetting_Title.Text = "その他の設定";
            lbl_OtherSetting_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnl_ActionMode
            // 
            pnl_ActionMode.BackColor = Color.FromArgb(196, 213, 233);
            pnl_ActionMode.Controls.Add(chk_Screen_MiniTLine);
            pnl_ActionMode.Controls.Add(pic_Screen_MiniTLine);
            pnl_ActionMode.Controls.Add(chk_Screen_TLine);
            pnl_ActionMode.Controls.Add(pic_Screen_TLine);
            pnl_ActionMode.Controls.Add(chk_Screen_Corridor_7);
            pnl_ActionMode.Controls.Add(pic_Screen_Corridor_7);
            pnl_ActionMode.Controls.Add(chk_Screen_Corridor_6);
            pnl_ActionMode.Controls.Add(pic_Screen_Corridor_6);
            pnl_ActionMode.Controls.Add(chk_Screen_Corridor_5);
            pnl_ActionMode.Controls.Add(pic_Screen_Corridor_5);
            pnl_ActionMode.Controls.Add(chk_Screen_Corridor_4);
            pnl_ActionMode.Controls.Add(pic_Screen_Corridor_4);
            pnl_ActionMode.Controls.Add(chk_Screen_Corridor_3);
            pnl_ActionMode.Controls.Add(pic_Screen_Corridor_3);
            pnl_ActionMode.Controls.Add(chk_Screen_Corridor_2);
            pnl_ActionMode.Controls.Add(pic_Screen_Corridor_2);
            pnl_ActionMode.Controls.Add(chk_Screen_MixRate_4);
            pnl_ActionMode.Controls.Add(pic_Screen_MixRate_4);
            pnl_ActionMode.Controls.Add(chk_Screen_MixRate_3);
            pnl_ActionMode.Controls.Add(pic_Screen_MixRate_3);
            pnl_ActionMode.Controls.Add(chk_Screen_NonEqualDiv_16);
            pnl_ActionMode.Controls.Add(pic_Screen_NonEqualDiv_16);
            pnl_ActionMode.Controls.Add(chk_Screen_NonEqualDiv_9);
            pnl_ActionMode.Controls.Add(pic_Screen_NonEqualDiv_9);
            pnl_ActionMode.Controls.Add(chk_Screen_NonEqualDiv_3);
            pnl_ActionMode.Controls.Add(pic_Screen_NonEqualDiv_3);
            pnl_ActionMode.Controls.Add(chk_Screen_Side_16);
            pnl_ActionMode.Controls.Add(pic_Screen_Side_16);
            pnl_ActionMode.Controls.Add(chk_Screen_Side_12);
            pnl_ActionMode.Controls.Add(pic_Screen_Side_12);
            pnl_ActionMode.Controls.Add(chk_Screen_Side_9);
            pnl_ActionMode.Controls.Add(pic_Screen_Side_9);
            pnl_ActionMode.Controls.Add(chk_Screen_Side_4);
            pnl_ActionMode.Controls.Add(pic_Screen_Side_4);
            pnl_ActionMode.Controls.Add(pic_Screen_Side_1);
            pnl_ActionMode.Controls.Add(chk_Screen_Side_1);
            pnl_ActionMode.Controls.Add(chk_Screen_64);
            pnl_ActionMode.Controls.Add(pic_Screen_64);
            pnl_ActionMode.Controls.Add(chk_Screen_32);
            pnl_ActionMode.Controls.Add(pic_Screen_32);
            pnl_ActionMode.Controls.Add(chk_Screen_24);
            pnl_ActionMode.Controls.Add(pic_Screen_24);
            pnl_ActionMode.Controls.Add(chk_Screen_16);
            pnl_ActionMode.Controls.Add(pic_Screen_16);
            pnl_ActionMode.Controls.Add(chk_Screen_9);
            pnl_ActionMode.Controls.Add(pic_Screen_9);
            pnl_ActionMode.Controls.Add(chk_Screen_6);
            pnl_ActionMode.Controls.Add(pic_Screen_6);
            pnl_ActionMode.Controls.Add(chk_Screen_4);
            pnl_ActionMode.Controls.Add(pic_Screen_4);
            pnl_ActionMode.Controls.Add(pic_Screen_1);
            pnl_ActionMode.Controls.Add(chk_Screen_1);
            pnl_ActionMode.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnl_ActionMode.Location = new Point(10, 43);
            pnl_ActionMode.Margin = new Padding(1);
            pnl_ActionMode.Name = "pnl_ActionMode";
            pnl_ActionMode.Size = new Size(675, 138);
            pnl_ActionMode.TabIndex = 61;
            pnl_ActionMode.Tag = "PANEL";
            // 
            // chk_Screen_MiniTLine
            // 
            chk_Screen_MiniTLine.AutoSize = true;
            chk_Screen_MiniTLine.Location = new Point(522, 108);
            chk_Screen_MiniTLine.Name = "chk_Screen_MiniTLine";
            chk_Screen_MiniTLine.Size = new Size(15, 14);
            chk_Screen_MiniTLine.TabIndex = 88;
            chk_Screen_MiniTLine.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_MiniTLine
            // 
            pic_Screen_MiniTLine.Location = new Point(543, 103);
            pic_Screen_MiniTLine.Name = "pic_Screen_MiniTLine";
            pic_Screen_MiniTLine.Size = new Size(45, 25);
            pic_Screen_MiniTLine.TabIndex = 87;
            pic_Screen_MiniTLine.TabStop = false;
            // 
            // chk_Screen_TLine
            // 
            chk_Screen_TLine.AutoSize = true;
            chk_Screen_TLine.Location = new Point(450, 108);
            chk_Screen_TLine.Name = "chk_Screen_TLine";
            chk_Screen_TLine.Size = new Size(15, 14);
            chk_Screen_TLine.TabIndex = 86;
            chk_Screen_TLine.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_TLine
            // 
            pic_Screen_TLine.Location = new Point(471, 103);
            pic_Screen_TLine.Name = "pic_Screen_TLine";
            pic_Screen_TLine.Size = new Size(45, 25);
            pic_Screen_TLine.TabIndex = 85;
            pic_Screen_TLine.TabStop = false;
            // 
            // chk_Screen_Corridor_7
            // 
            chk_Screen_Corridor_7.AutoSize = true;
            chk_Screen_Corridor_7.Location = new Point(378, 108);
            chk_Screen_Corridor_7.Name = "chk_Screen_Corridor_7";
            chk_Screen_Corridor_7.Size = new Size(15, 14);
            chk_Screen_Corridor_7.TabIndex = 84;
            chk_Screen_Corridor_7.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_Corridor_7
            // 
            pic_Screen_Corridor_7.Location = new Point(399, 103);
            pic_Screen_Corridor_7.Name = "pic_Screen_Corridor_7";
            pic_Screen_Corridor_7.Size = new Size(45, 25);
            pic_Screen_Corridor_7.TabIndex = 83;
            pic_Screen_Corridor_7.TabStop = false;
            // 
            // chk_Screen_Corridor_6
            // 
            chk_Screen_Corridor_6.AutoSize = true;
            chk_Screen_Corridor_6.Location = new Point(306, 108);
            chk_Screen_Corridor_6.Name = "chk_Screen_Corridor_6";
            chk_Screen_Corridor_6.Size = new Size(15, 14);
            chk_Screen_Corridor_6.TabIndex = 82;
            chk_Screen_Corridor_6.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_Corridor_6
            // 
            pic_Screen_Corridor_6.Location = new Point(327, 103);
            pic_Screen_Corridor_6.Name = "pic_Screen_Corridor_6";
            pic_Screen_Corridor_6.Size = new Size(45, 25);
            pic_Screen_Corridor_6.TabIndex = 81;
            pic_Screen_Corridor_6.TabStop = false;
            // 
            // chk_Screen_Corridor_5
            // 
            chk_Screen_Corridor_5.AutoSize = true;
            chk_Screen_Corridor_5.Location = new Point(234, 108);
            chk_Screen_Corridor_5.Name = "chk_Screen_Corridor_5";
            chk_Screen_Corridor_5.Size = new Size(15, 14);
            chk_Screen_Corridor_5.TabIndex = 80;
            chk_Screen_Corridor_5.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_Corridor_5
            // 
            pic_Screen_Corridor_5.Location = new Point(255, 103);
            pic_Screen_Corridor_5.Name = "pic_Screen_Corridor_5";
            pic_Screen_Corridor_5.Size = new Size(45, 25);
            pic_Screen_Corridor_5.TabIndex = 79;
            pic_Screen_Corridor_5.TabStop = false;
            // 
            // chk_Screen_Corridor_4
            // 
            chk_Screen_Corridor_4.AutoSize = true;
            chk_Screen_Corridor_4.Location = new Point(162, 108);
            chk_Screen_Corridor_4.Name = "chk_Screen_Corridor_4";
            chk_Screen_Corridor_4.Size = new Size(15, 14);
            chk_Screen_Corridor_4.TabIndex = 78;
            chk_Screen_Corridor_4.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_Corridor_4
            // 
            pic_Screen_Corridor_4.Location = new Point(183, 103);
            pic_Screen_Corridor_4.Name = "pic_Screen_Corridor_4";
            pic_Screen_Corridor_4.Size = new Size(45, 25);
            pic_Screen_Corridor_4.TabIndex = 77;
            pic_Screen_Corridor_4.TabStop = false;
            // 
            // chk_Screen_Corridor_3
            // 
            chk_Screen_Corridor_3.AutoSize = true;
            chk_Screen_Corridor_3.Location = new Point(90, 108);
            chk_Screen_Corridor_3.Name = "chk_Screen_Corridor_3";
            chk_Screen_Corridor_3.Size = new Size(15, 14);
            chk_Screen_Corridor_3.TabIndex = 76;
            chk_Screen_Corridor_3.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_Corridor_3
            // 
            pic_Screen_Corridor_3.Location = new Point(111, 103);
            pic_Screen_Corridor_3.Name = "pic_Screen_Corridor_3";
            pic_Screen_Corridor_3.Size = new Size(45, 25);
            pic_Screen_Corridor_3.TabIndex = 75;
            pic_Screen_Corridor_3.TabStop = false;
            // 
            // chk_Screen_Corridor_2
            // 
            chk_Screen_Corridor_2.AutoSize = true;
            chk_Screen_Corridor_2.Location = new Point(18, 108);
            chk_Screen_Corridor_2.Name = "chk_Screen_Corridor_2";
            chk_Screen_Corridor_2.Size = new Size(15, 14);
            chk_Screen_Corridor_2.TabIndex = 74;
            chk_Screen_Corridor_2.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_Corridor_2
            // 
            pic_Screen_Corridor_2.Location = new Point(39, 103);
            pic_Screen_Corridor_2.Name = "pic_Screen_Corridor_2";
            pic_Screen_Corridor_2.Size = new Size(45, 25);
            pic_Screen_Corridor_2.TabIndex = 73;
            pic_Screen_Corridor_2.TabStop = false;
            // 
            // chk_Screen_MixRate_4
            // 
            chk_Screen_MixRate_4.AutoSize = true;
            chk_Screen_MixRate_4.Location = new Point(306, 77);
            chk_Screen_MixRate_4.Name = "chk_Screen_MixRate_4";
            chk_Screen_MixRate_4.Size = new Size(15, 14);
            chk_Screen_MixRate_4.TabIndex = 72;
            chk_Screen_MixRate_4.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_MixRate_4
            // 
            pic_Screen_MixRate_4.Location = new Point(327, 72);
            pic_Screen_MixRate_4.Name = "pic_Screen_MixRate_4";
            pic_Screen_MixRate_4.Size = new Size(45, 25);
            pic_Screen_MixRate_4.TabIndex = 71;
            pic_Screen_MixRate_4.TabStop = false;
            // 
            // chk_Screen_MixRate_3
            // 
            chk_Screen_MixRate_3.AutoSize = true;
            chk_Screen_MixRate_3.Location = new Point(234, 77);
            chk_Screen_MixRate_3.Name = "chk_Screen_MixRate_3";
            chk_Screen_MixRate_3.Size = new Size(15, 14);
            chk_Screen_MixRate_3.TabIndex = 70;
            chk_Screen_MixRate_3.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_MixRate_3
            // 
            pic_Screen_MixRate_3.Location = new Point(255, 72);
            pic_Screen_MixRate_3.Name = "pic_Screen_MixRate_3";
            pic_Screen_MixRate_3.Size = new Size(45, 25);
            pic_Screen_MixRate_3.TabIndex = 69;
            pic_Screen_MixRate_3.TabStop = false;
            // 
            // chk_Screen_NonEqualDiv_16
            // 
            chk_Screen_NonEqualDiv_16.AutoSize = true;
            chk_Screen_NonEqualDiv_16.Location = new Point(162, 77);
            chk_Screen_NonEqualDiv_16.Name = "chk_Screen_NonEqualDiv_16";
            chk_Screen_NonEqualDiv_16.Size = new Size(15, 14);
            chk_Screen_NonEqualDiv_16.TabIndex = 68;
            chk_Screen_NonEqualDiv_16.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_NonEqualDiv_16
            // 
            pic_Screen_NonEqualDiv_16.Location = new Point(183, 72);
            pic_Screen_NonEqualDiv_16.Name = "pic_Screen_NonEqualDiv_16";
            pic_Screen_NonEqualDiv_16.Size = new Size(45, 25);
            pic_Screen_NonEqualDiv_16.TabIndex = 67;
            pic_Screen_NonEqualDiv_16.TabStop = false;
            // 
            // chk_Screen_NonEqualDiv_9
            // 
            chk_Screen_NonEqualDiv_9.AutoSize = true;
            chk_Screen_NonEqualDiv_9.Location = new Point(90, 77);
            chk_Screen_NonEqualDiv_9.Name = "chk_Screen_NonEqualDiv_9";
            chk_Screen_NonEqualDiv_9.Size = new Size(15, 14);
            chk_Screen_NonEqualDiv_9.TabIndex = 66;
            chk_Screen_NonEqualDiv_9.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_NonEqualDiv_9
            // 
            pic_Screen_NonEqualDiv_9.Location = new Point(111, 72);
            pic_Screen_NonEqualDiv_9.Name = "pic_Screen_NonEqualDiv_9";
            pic_Screen_NonEqualDiv_9.Size = new Size(45, 25);
            pic_Screen_NonEqualDiv_9.TabIndex = 65;
            pic_Screen_NonEqualDiv_9.TabStop = false;
            // 
            // chk_Screen_NonEqualDiv_3
            // 
            chk_Screen_NonEqualDiv_3.AutoSize = true;
            chk_Screen_NonEqualDiv_3.Location = new Point(18, 77);
            chk_Screen_NonEqualDiv_3.Name = "chk_Screen_NonEqualDiv_3";
            chk_Screen_NonEqualDiv_3.Size = new Size(15, 14);
            chk_Screen_NonEqualDiv_3.TabIndex = 64;
            chk_Screen_NonEqualDiv_3.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_NonEqualDiv_3
            // 
            pic_Screen_NonEqualDiv_3.Location = new Point(39, 72);
            pic_Screen_NonEqualDiv_3.Name = "pic_Screen_NonEqualDiv_3";
            pic_Screen_NonEqualDiv_3.Size = new Size(45, 25);
            pic_Screen_NonEqualDiv_3.TabIndex = 63;
            pic_Screen_NonEqualDiv_3.TabStop = false;
            // 
            // chk_Screen_Side_16
            // 
            chk_Screen_Side_16.AutoSize = true;
            chk_Screen_Side_16.Location = new Point(306, 46);
            chk_Screen_Side_16.Name = "chk_Screen_Side_16";
            chk_Screen_Side_16.Size = new Size(15, 14);
            chk_Screen_Side_16.TabIndex = 62;
            chk_Screen_Side_16.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_Side_16
            // 
            pic_Screen_Side_16.Location = new Point(327, 41);
            pic_Screen_Side_16.Name = "pic_Screen_Side_16";
            pic_Screen_Side_16.Size = new Size(45, 25);
            pic_Screen_Side_16.TabIndex = 61;
            pic_Screen_Side_16.TabStop = false;
            // 
            // chk_Screen_Side_12
            // 
            chk_Screen_Side_12.AutoSize = true;
            chk_Screen_Side_12.Location = new Point(234, 46);
            chk_Screen_Side_12.Name = "chk_Screen_Side_12";
            chk_Screen_Side_12.Size = new Size(15, 14);
            chk_Screen_Side_12.TabIndex = 60;
            chk_Screen_Side_12.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_Side_12
            // 
            pic_Screen_Side_12.Location = new Point(255, 41);
            pic_Screen_Side_12.Name = "pic_Screen_Side_12";
            pic_Screen_Side_12.Size = new Size(45, 25);
            pic_Screen_Side_12.TabIndex = 59;
            pic_Screen_Side_12.TabStop = false;
            // 
            // chk_Screen_Side_9
            // 
            chk_Screen_Side_9.AutoSize = true;
            chk_Screen_Side_9.Location = new Point(162, 46);
            chk_Screen_Side_9.Name = "chk_Screen_Side_9";
            chk_Screen_Side_9.Size = new Size(15, 14);
            chk_Screen_Side_9.TabIndex = 58;
            chk_Screen_Side_9.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_Side_9
            // 
            pic_Screen_Side_9.Location = new Point(183, 41);
            pic_Screen_Side_9.Name = "pic_Screen_Side_9";
            pic_Screen_Side_9.Size = new Size(45, 25);
            pic_Screen_Side_9.TabIndex = 57;
            pic_Screen_Side_9.TabStop = false;
            // 
            // chk_Screen_Side_4
            // 
            chk_Screen_Side_4.AutoSize = true;
            chk_Screen_Side_4.Location = new Point(90, 46);
            chk_Screen_Side_4.Name = "chk_Screen_Side_4";
            chk_Screen_Side_4.Size = new Size(15, 14);
            chk_Screen_Side_4.TabIndex = 56;
            chk_Screen_Side_4.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_Side_4
            // 
            pic_Screen_Side_4.Location = new Point(111, 41);
            pic_Screen_Side_4.Name = "pic_Screen_Side_4";
            pic_Screen_Side_4.Size = new Size(45, 25);
            pic_Screen_Side_4.TabIndex = 55;
            pic_Screen_Side_4.TabStop = false;
            // 
            // pic_Screen_Side_1
            // 
            pic_Screen_Side_1.Location = new Point(39, 41);
            pic_Screen_Side_1.Name = "pic_Screen_Side_1";
            pic_Screen_Side_1.Size = new Size(45, 25);
            pic_Screen_Side_1.TabIndex = 54;
            pic_Screen_Side_1.TabStop = false;
            // 
            // chk_Screen_Side_1
            // 
            chk_Screen_Side_1.AutoSize = true;
            chk_Screen_Side_1.Location = new Point(18, 46);
            chk_Screen_Side_1.Name = "chk_Screen_Side_1";
            chk_Screen_Side_1.Size = new Size(15, 14);
            chk_Screen_Side_1.TabIndex = 53;
            chk_Screen_Side_1.UseVisualStyleBackColor = true;
            // 
            // chk_Screen_64
            // 
            chk_Screen_64.AutoSize = true;
            chk_Screen_64.Location = new Point(522, 15);
            chk_Screen_64.Name = "chk_Screen_64";
            chk_Screen_64.Size = new Size(15, 14);
            chk_Screen_64.TabIndex = 52;
            chk_Screen_64.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_64
            // 
            pic_Screen_64.Location = new Point(543, 10);
            pic_Screen_64.Name = "pic_Screen_64";
            pic_Screen_64.Size = new Size(45, 25);
            pic_Screen_64.TabIndex = 51;
            pic_Screen_64.TabStop = false;
            // 
            // chk_Screen_32
            // 
            chk_Screen_32.AutoSize = true;
            chk_Screen_32.Location = new Point(450, 15);
            chk_Screen_32.Name = "chk_Screen_32";
            chk_Screen_32.Size = new Size(15, 14);
            chk_Screen_32.TabIndex = 50;
            chk_Screen_32.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_32
            // 
            pic_Screen_32.Location = new Point(471, 10);
            pic_Screen_32.Name = "pic_Screen_32";
            pic_Screen_32.Size = new Size(45, 25);
            pic_Screen_32.TabIndex = 49;
            pic_Screen_32.TabStop = false;
            // 
            // chk_Screen_24
            // 
            chk_Screen_24.AutoSize = true;
            chk_Screen_24.Location = new Point(378, 15);
            chk_Screen_24.Name = "chk_Screen_24";
            chk_Screen_24.Size = new Size(15, 14);
            chk_Screen_24.TabIndex = 48;
            chk_Screen_24.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_24
            // 
            pic_Screen_24.Location = new Point(399, 10);
            pic_Screen_24.Name = "pic_Screen_24";
            pic_Screen_24.Size = new Size(45, 25);
            pic_Screen_24.TabIndex = 47;
            pic_Screen_24.TabStop = false;
            // 
            // chk_Screen_16
            // 
            chk_Screen_16.AutoSize = true;
            chk_Screen_16.Location = new Point(306, 15);
            chk_Screen_16.Name = "chk_Screen_16";
            chk_Screen_16.Size = new Size(15, 14);
            chk_Screen_16.TabIndex = 46;
            chk_Screen_16.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_16
            // 
            pic_Screen_16.Location = new Point(327, 10);
            pic_Screen_16.Name = "pic_Screen_16";
            pic_Screen_16.Size = new Size(45, 25);
            pic_Screen_16.TabIndex = 45;
            pic_Screen_16.TabStop = false;
            // 
            // chk_Screen_9
            // 
            chk_Screen_9.AutoSize = true;
            chk_Screen_9.Location = new Point(234, 15);
            chk_Screen_9.Name = "chk_Screen_9";
            chk_Screen_9.Size = new Size(15, 14);
            chk_Screen_9.TabIndex = 44;
            chk_Screen_9.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_9
            // 
            pic_Screen_9.Location = new Point(255, 10);
            pic_Screen_9.Name = "pic_Screen_9";
            pic_Screen_9.Size = new Size(45, 25);
            pic_Screen_9.TabIndex = 43;
            pic_Screen_9.TabStop = false;
            // 
            // chk_Screen_6
            // 
            chk_Screen_6.AutoSize = true;
            chk_Screen_6.Location = new Point(162, 15);
            chk_Screen_6.Name = "chk_Screen_6";
            chk_Screen_6.Size = new Size(15, 14);
            chk_Screen_6.TabIndex = 42;
            chk_Screen_6.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_6
            // 
            pic_Screen_6.Location = new Point(183, 10);
            pic_Screen_6.Name = "pic_Screen_6";
            pic_Screen_6.Size = new Size(45, 25);
            pic_Screen_6.TabIndex = 41;
            pic_Screen_6.TabStop = false;
            // 
            // chk_Screen_4
            // 
            chk_Screen_4.AutoSize = true;
            chk_Screen_4.Location = new Point(90, 15);
            chk_Screen_4.Name = "chk_Screen_4";
            chk_Screen_4.Size = new Size(15, 14);
            chk_Screen_4.TabIndex = 40;
            chk_Screen_4.UseVisualStyleBackColor = true;
            // 
            // pic_Screen_4
            // 
            pic_Screen_4.Location = new Point(111, 10);
            pic_Screen_4.Name = "pic_Screen_4";
            pic_Screen_4.Size = new Size(45, 25);
            pic_Screen_4.TabIndex = 39;
            pic_Screen_4.TabStop = false;
            // 
            // pic_Screen_1
            // 
            pic_Screen_1.Location = new Point(39, 10);
            pic_Screen_1.Name = "pic_Screen_1";
            pic_Screen_1.Size = new Size(45, 25);
            pic_Screen_1.TabIndex = 38;
            pic_Screen_1.TabStop = false;
            // 
            // chk_Screen_1
            // 
            chk_Screen_1.AutoSize = true;
            chk_Screen_1.Location = new Point(18, 15);
            chk_Screen_1.Name = "chk_Screen_1";
            chk_Screen_1.Size = new Size(15, 14);
            chk_Screen_1.TabIndex = 37;
            chk_Screen_1.UseVisualStyleBackColor = true;
            // 
            // lbl_SelectScreen_Title
            // 
            lbl_SelectScreen_Title.BackColor = Color.FromArgb(38, 64, 93);
            lbl_SelectScreen_Title.ForeColor = Color.White;
            lbl_SelectScreen_Title.Location = new Point(10, 10);
            lbl_SelectScreen_Title.Margin = new Padding(1);
            lbl_SelectScreen_Title.Name = "lbl_SelectScreen_Title";
            lbl_SelectScreen_Title.Padding = new Padding(5, 0, 5, 0);
            lbl_SelectScreen_Title.Size = new Size(675, 31);
            lbl_SelectScreen_Title.TabIndex = 59;
            lbl_SelectScreen_Title.Tag = "LABEL";
            lbl_SelectScreen_Title.Text = "全画面表示の操作パネルに表示する画面分割ボタンの選択";
            lbl_SelectScreen_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnl_ShortTimePray
            // 
            pnl_ShortTimePray.BackColor = Color.FromArgb(196, 213, 233);
            pnl_ShortTimePray.Controls.Add(chk_ShortTimePray);
            pnl_ShortTimePray.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnl_ShortTimePray.Location = new Point(7, 381);
            pnl_ShortTimePray.Margin = new Padding(1);
            pnl_ShortTimePray.Name = "pnl_ShortTimePray";
            pnl_ShortTimePray.Size = new Size(678, 31);
            pnl_ShortTimePray.TabIndex = 79;
            pnl_ShortTimePray.Tag = "PANEL";
            // 
            // chk_ShortTimePray
            // 
            chk_ShortTimePray.AutoSize = true;
            chk_ShortTimePray.Location = new Point(30, 6);
            chk_ShortTimePray.Name = "chk_ShortTimePray";
            chk_ShortTimePray.Size = new Size(135, 19);
            chk_ShortTimePray.TabIndex = 0;
            chk_ShortTimePray.Text = "時短再生を有効にする";
            chk_ShortTimePray.UseVisualStyleBackColor = true;
            // 
            // pnl_MaintainAspect
            // 
            pnl_MaintainAspect.BackColor = Color.FromArgb(196, 213, 233);
            pnl_MaintainAspect.Controls.Add(chk_MaintainAspect);
            pnl_MaintainAspect.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnl_MaintainAspect.Location = new Point(7, 414);
            pnl_MaintainAspect.Margin = new Padding(1);
            pnl_MaintainAspect.Name = "pnl_MaintainAspect";
            pnl_MaintainAspect.Size = new Size(678, 31);
            pnl_MaintainAspect.TabIndex = 80;
            pnl_MaintainAspect.Tag = "PANEL";
            // 
            // chk_MaintainAspect
            // 
            chk_MaintainAspect.AutoSize = true;
            chk_MaintainAspect.Location = new Point(30, 6);
            chk_MaintainAspect.Name = "chk_MaintainAspect";
            chk_MaintainAspect.Size = new Size(319, 19);
            chk_MaintainAspect.TabIndex = 0;
            chk_MaintainAspect.Text = "全画面表示でアスペクト比を維持する（ライブシーケンス時除く）";
            chk_MaintainAspect.UseVisualStyleBackColor = true;
            // 
            // PageMonitorOtherSettingView
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(pnl_MaintainAspect);
            Controls.Add(pnl_ShortTimePray);
            Controls.Add(pnl_FixHDMI);
            Controls.Add(pnl_StretchPanel);
            Controls.Add(pnl_HidePanel);
            Controls.Add(lbl_OtherSetting_Title);
            Controls.Add(pnl_ActionMode);
            Controls.Add(lbl_SelectScreen_Title);
            Font = new Font("Arial", 8F);
            Name = "PageMonitorOtherSettingView";
            Size = new Size(700, 540);
            pnl_FixHDMI.ResumeLayout(false);
            pnl_FixHDMI.PerformLayout();
            pnl_StretchPanel.ResumeLayout(false);
            pnl_StretchPanel.PerformLayout();
            pnl_HidePanel.ResumeLayout(false);
            pnl_ActionMode.ResumeLayout(false);
            pnl_ActionMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_MiniTLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_TLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_7).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_6).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Corridor_2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_MixRate_4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_MixRate_3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_NonEqualDiv_16).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_NonEqualDiv_9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_NonEqualDiv_3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Side_16).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Side_12).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Side_9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Side_4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_Side_1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_64).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_32).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_24).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_16).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_9).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_6).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_4).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_Screen_1).EndInit();
            pnl_ShortTimePray.ResumeLayout(false);
            pnl_ShortTimePray.PerformLayout();
            pnl_MaintainAspect.ResumeLayout(false);
            pnl_MaintainAspect.PerformLayout();
            ResumeLayout(false);

        }
        #endregion
    }
}
