/*
 * Shows and edits a page of monitor settings: audio output camera and sub-monitor video format as
 * drop-down lists, and sub-monitor power-off detection and stream 2 live display as checkboxes.
 * SetPageData walks the rows of PageDataDS and matches each one by ItemID (321 to 325). It copies
 * the row's title into a label or checkbox and loads its value into the control. Panels whose row
 * is absent are hidden, and the panels beneath them move up to close the gap. GetPageData writes
 * the control states back into those same rows and hands out that dataset.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// Summary description for PageMonitorAdvancedView.
    /// </summary>
    public class PageMonitorAdvancedView : PageBaseView
    {
        #region 初期化

        /// <summary>
        /// Container disposed by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageMonitorAdvancedView()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // 表示値の初期設定
            this.InitializeView();
        }

        /// <summary>
        /// 表示の初期設定
        /// </summary>
        private void InitializeView()
        {
            // Page colors come from application settings and are set before SetCtrlColors is given
            // the child controls.
            this.BackColor = Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Settings.Default.ConfigArea_FontColor;

            this.SetCtrlColors(this.Controls);

            // ストリーム非表示
            pnl_Spot2nd.Visible = false;
        }

        #endregion

        /// <summary>
        /// ページデータを表示します。
        /// </summary>
        protected override void SetPageData()
        {
            // Each flag turns true only when a row for its item appears. After the loop, a false
            // flag hides that item's panel and shifts the panels below it.
            bool vis_VideoFormat = false;	// サブモニター(BCN)の映像方式：「表示/非表示」フラグ
            bool vis_DetectPowerOff = false;	//（サブ）HDMI出力電源オフの検出：「表示/非表示」フラグ

            // Rows may come in any order, and ItemIDs outside 321 to 325 fall through the switch
            // untouched.
            foreach (PageDataDS.PageDataDTRow row in PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case 321:                                                   // 音声出力カメラ選択
                        lbl_AudioOutput.Text = row.Title;
                        this.SetComboData(ref cmb_AudioOutput, row);
                        break;
                    case 322:                                                   // サブモニター(BCN)の映像方式
                        lbl_VideoFormat.Text = row.Title;
                        this.SetComboData(ref cmb_VideoFormat, row);
                        vis_VideoFormat = true;	// 「表示」
                        break;
                    case 323:                                                   // その他の設定
                        // Item 323 carries only the heading text for the section below and has no
                        // control value.
                        lbl_OtherSetup_Title.Text = row.Title;
                        break;
                    case 324:                                                   // サブモニター(HDMI)の電源オフ検出
                        chk_DetectPowerOff.Text = row.Title;
                        this.SetCheckBoxData(ref chk_DetectPowerOff, row);
                        vis_DetectPowerOff = true;	// 「表示」
                        break;
                    case 325:                                                   // モニター1画面表示時のライブ画像をストリーム2で表示
                        chk_Spot2nd.Text = row.Title;
                        this.SetCheckBoxData(ref chk_Spot2nd, row);
                        // The stream 2 panel starts hidden from InitializeView and needs no flag,
                        // because it sits lowest on the page, so hiding it moves nothing else.
                        pnl_Spot2nd.Visible = true;    // 非表示解除
                        break;
                }
            }
            // The designer height of the video format panel is 31, so with item 322 missing the
            // heading moves from Y 86 to 55, the power-off panel from 119 to 88, and the stream 2
            // panel from 152 to 121. This block must run before the power-off check, which places
            // the stream 2 panel at the power-off panel's already shifted position (88 here, or
            // 119 if video format is shown).
            if (!vis_VideoFormat)
            {
                // 機能を非表示に変更する。
                pnl_VideoFormat.Visible = false;

                // ラベルと取得パネル、設定パネルを移動
                int height = pnl_VideoFormat.Size.Height;
                this.lbl_OtherSetup_Title.Location = new System.Drawing.Point(this.lbl_OtherSetup_Title.Location.X, this.lbl_OtherSetup_Title.Location.Y - height);
                this.pnl_DetectPowerOff.Location = new System.Drawing.Point(this.pnl_DetectPowerOff.Location.X, this.pnl_DetectPowerOff.Location.Y - height);
                this.pnl_Spot2nd.Location = new System.Drawing.Point(this.pnl_Spot2nd.Location.X, this.pnl_Spot2nd.Location.Y - height);
            }
            // (サブ）HDMI出力電源オフの検出
            if (!vis_DetectPowerOff)
            {
                // 機能を非表示に変更する。(この機能の下までを上に移動させる)
                pnl_DetectPowerOff.Visible = false;
                // 取得パネル、設定パネルを移動
                this.pnl_Spot2nd.Location = new System.Drawing.Point(this.pnl_DetectPowerOff.Location.X, this.pnl_DetectPowerOff.Location.Y);
            }
        }

        /// <summary>
        /// ページデータを取得します。
        /// </summary>
        /// <param name="pageDataDS">ページデータ</param>
        /// <returns>ページデータが正常かどうか</returns>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool bolRet = true;

            // Only rows whose item has an editable control are updated; rows for 323 and for
            // unknown ItemIDs keep their values.
            foreach (PageDataDS.PageDataDTRow row in PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case 321:                                                   // 音声出力カメラ選択
                        row.Value = cmb_AudioOutput.GetInternalVal();
                        break;
                    case 322:                                                   // サブモニター(BCN)の映像方式
                        row.Value = cmb_VideoFormat.GetInternalVal();
                        break;
                    case 324:                                                   // (サブ）HDMIの電源オフ検出
                        // Checkbox states are stored as 1 for checked and 0 for unchecked, and the
                        // same holds for item 325 below.
                        if (chk_DetectPowerOff.Checked)
                        {
                            row.Value = 1;
                        }
                        else
                        {
                            row.Value = 0;
                        }
                        break;
                    case 325:                                                   // モニター1画面表示時のライブ画像をストリーム2で表示
                        if (chk_Spot2nd.Checked)
                        {
                            row.Value = 1;
                        }
                        else
                        {
                            row.Value = 0;
                        }
                        break;
                }
            }
            // The ref parameter receives the view's own dataset, the one whose rows were just
            // updated, and the method returns true on every path here.
            pageDataDS = this.PageDataDS;
            return bolRet;
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。破棄しない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, and the base class is
            // disposed in either case.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private System.Windows.Forms.Panel pnl_VideoFormat;
        private AcForms.ComboBoxExt cmb_VideoFormat;
        private System.Windows.Forms.Label lbl_VideoFormat;
        private System.Windows.Forms.Panel pnl_AudioOutput;
        private AcForms.ComboBoxExt cmb_AudioOutput;
        private System.Windows.Forms.Label lbl_AudioOutput;
        private System.Windows.Forms.Label lbl_OtherSetup_Title;
        private System.Windows.Forms.Panel pnl_DetectPowerOff;
        private System.Windows.Forms.CheckBox chk_DetectPowerOff;
        private System.Windows.Forms.Panel pnl_Spot2nd;
        private System.Windows.Forms.CheckBox chk_Spot2nd;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_VideoFormat = new System.Windows.Forms.Panel();
            this.cmb_VideoFormat = new AcForms.ComboBoxExt();
            this.lbl_VideoFormat = new System.Windows.Forms.Label();
            this.pnl_AudioOutput = new System.Windows.Forms.Panel();
            this.cmb_AudioOutput = new AcForms.ComboBoxExt();
            this.lbl_AudioOutput = new System.Windows.Forms.Label();
            this.lbl_OtherSetup_Title = new System.Windows.Forms.Label();
            this.pnl_DetectPowerOff = new System.Windows.Forms.Panel();
            this.chk_DetectPowerOff = new System.Windows.Forms.CheckBox();
            this.pnl_Spot2nd = new System.Windows.Forms.Panel();
            this.chk_Spot2nd = new System.Windows.Forms.CheckBox();
            this.pnl_VideoFormat.SuspendLayout();
            this.pnl_AudioOutput.SuspendLayout();
            this.pnl_DetectPowerOff.SuspendLayout();
            this.pnl_Spot2nd.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_VideoFormat
            // 
            this.pnl_VideoFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_VideoFormat.Controls.Add(this.cmb_VideoFormat);
            this.pnl_VideoFormat.Controls.Add(this.lbl_VideoFormat);
            this.pnl_VideoFormat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_VideoFormat.Location = new System.Drawing.Point(10, 43);
            this.pnl_VideoFormat.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_VideoFormat.Name = "pnl_VideoFormat";
            this.pnl_VideoFormat.Size = new System.Drawing.Size(675, 31);
            this.pnl_VideoFormat.TabIndex = 62;
            this.pnl_VideoFormat.Tag = "PANEL";
            // 
            // cmb_VideoFormat
            // 
            this.cmb_VideoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_VideoFormat.FormattingEnabled = true;
            this.cmb_VideoFormat.Location = new System.Drawing.Point(254, 4);
            this.cmb_VideoFormat.Name = "cmb_VideoFormat";
            this.cmb_VideoFormat.Size = new System.Drawing.Size(245, 23);
            this.cmb_VideoFormat.TabIndex = 0;
            // 
            // lbl_VideoFormat
            // 
            this.lbl_VideoFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_VideoFormat.ForeColor = System.Drawing.Color.White;
            this.lbl_VideoFormat.Location = new System.Drawing.Point(0, 0);
            this.lbl_VideoFormat.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_VideoFormat.Name = "lbl_VideoFormat";
            this.lbl_VideoFormat.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_VideoFormat.Size = new System.Drawing.Size(250, 31);
            this.lbl_VideoFormat.TabIndex = 36;
            this.lbl_VideoFormat.Tag = "LABEL";
            this.lbl_VideoFormat.Text = "サブモニター(BCN)の映像方式";
            this.lbl_VideoFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_AudioOutput
            // 
            this.pnl_AudioOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_AudioOutput.Controls.Add(this.cmb_AudioOutput);
            this.pnl_AudioOutput.Controls.Add(this.lbl_AudioOutput);
            this.pnl_AudioOutput.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_AudioOutput.Location = new System.Drawing.Point(10, 10);
            this.pnl_AudioOutput.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_AudioOutput.Name = "pnl_AudioOutput";
            this.pnl_AudioOutput.Size = new System.Drawing.Size(675, 31);
            this.pnl_AudioOutput.TabIndex = 61;
            this.pnl_AudioOutput.Tag = "PANEL";
            // 
            // cmb_AudioOutput
            // 
            this.cmb_AudioOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_AudioOutput.FormattingEnabled = true;
            this.cmb_AudioOutput.Location = new System.Drawing.Point(254, 4);
            this.cmb_AudioOutput.Name = "cmb_AudioOutput";
            this.cmb_AudioOutput.Size = new System.Drawing.Size(245, 23);
            this.cmb_AudioOutput.TabIndex = 0;
            // 
            // lbl_AudioOutput
            // 
            this.lbl_AudioOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_AudioOutput.ForeColor = System.Drawing.Color.White;
            this.lbl_AudioOutput.Location = new System.Drawing.Point(0, 0);
            this.lbl_AudioOutput.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_AudioOutput.Name = "lbl_AudioOutput";
            this.lbl_AudioOutput.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_AudioOutput.Size = new System.Drawing.Size(250, 31);
            this.lbl_AudioOutput.TabIndex = 36;
            this.lbl_AudioOutput.Tag = "LABEL";
            this.lbl_AudioOutput.Text = "音声出力カメラ選択";
            this.lbl_AudioOutput.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OtherSetup_Title
            // 
            this.lbl_OtherSetup_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_OtherSetup_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_OtherSetup_Title.Location = new System.Drawing.Point(10, 86);
            this.lbl_OtherSetup_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_OtherSetup_Title.Name = "lbl_OtherSetup_Title";
            this.lbl_OtherSetup_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_OtherSetup_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_OtherSetup_Title.TabIndex = 76;
            this.lbl_OtherSetup_Title.Tag = "LABEL";
            this.lbl_OtherSetup_Title.Text = "その他の設定";
            this.lbl_OtherSetup_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DetectPowerOff
            // 
            this.pnl_DetectPowerOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DetectPowerOff.Controls.Add(this.chk_DetectPowerOff);
            this.pnl_DetectPowerOff.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DetectPowerOff.Location = new System.Drawing.Point(10, 119);
            this.pnl_DetectPowerOff.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DetectPowerOff.Name = "pnl_DetectPowerOff";
            this.pnl_DetectPowerOff.Size = new System.Drawing.Size(675, 31);
            this.pnl_DetectPowerOff.TabIndex = 63;
            this.pnl_DetectPowerOff.Tag = "PANEL";
            // 
            // chk_DetectPowerOff
            // 
            this.chk_DetectPowerOff.AutoSize = true;
            this.chk_DetectPowerOff.Location = new System.Drawing.Point(30, 6);
            this.chk_DetectPowerOff.Name = "chk_DetectPowerOff";
            this.chk_DetectPowerOff.Size = new System.Drawing.Size(222, 19);
            this.chk_DetectPowerOff.TabIndex = 0;
            this.chk_DetectPowerOff.Text = "サブモニター(HDMI)の電源オフを検出する";
            this.chk_DetectPowerOff.UseVisualStyleBackColor = true;
            // 
            // pnl_Spot2nd
            // 
            this.pnl_Spot2nd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Spot2nd.Controls.Add(this.chk_Spot2nd);
            this.pnl_Spot2nd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Spot2nd.Location = new System.Drawing.Point(10, 152);
            this.pnl_Spot2nd.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Spot2nd.Name = "pnl_Spot2nd";
            this.pnl_Spot2nd.Size = new System.Drawing.Size(675, 51);
            this.pnl_Spot2nd.TabIndex = 77;
            this.pnl_Spot2nd.Tag = "PANEL";
            // 
            // chk_Spot2nd
            // 
            this.chk_Spot2nd.Location = new System.Drawing.Point(30, 6);
            this.chk_Spot2nd.Name = "chk_Spot2nd";
            this.chk_Spot2nd.Size = new System.Drawing.Size(632, 40);
            this.chk_Spot2nd.TabIndex = 0;
            this.chk_Spot2nd.Text = "モニターに1画面表示する時のライブ画像をストリーム2で表示する";
            this.chk_Spot2nd.UseVisualStyleBackColor = true;
            // 
            // PageMonitorAdvancedView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnl_Spot2nd);
            this.Controls.Add(this.pnl_DetectPowerOff);
            this.Controls.Add(this.lbl_OtherSetup_Title);
            this.Controls.Add(this.pnl_VideoFormat);
            this.Controls.Add(this.pnl_AudioOutput);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageMonitorAdvancedView";
            this.Size = new System.Drawing.Size(700, 540);
            this.pnl_VideoFormat.ResumeLayout(false);
            this.pnl_AudioOutput.ResumeLayout(false);
            this.pnl_DetectPowerOff.ResumeLayout(false);
            this.pnl_DetectPowerOff.PerformLayout();
            this.pnl_Spot2nd.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
