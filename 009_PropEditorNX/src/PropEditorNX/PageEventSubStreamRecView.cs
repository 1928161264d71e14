/*
 * Binds a settings page to rows of a shared PageDataDS, matching each row by ItemID to a label or
 * combo box. SetPageData fills titles and combo contents from the rows, and GetPageData writes the
 * five combo selections back into those same rows. A selection of zero in cmb_SubStmRec disables
 * the four H.264/H.265 frame-rate and bit-rate combos, and any other value enables them. When the
 * cmb_SubStmRec value differs from the last loaded or saved one, GetPageData raises page event 39.
 */
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
	public class PageEventSubStreamRecView : PageBaseView
	{
		private IContainer components;

		private Panel pnl_SubStreamRec;

		private AcForms.ComboBoxExt cmb_SubStmRec;

		private Label lbl_SubStreamRec;

		private Label lbl_Remark1;

		private Label lbl_RecSettingTitle;

		private Label lbl_SubStreamRecTitle;

		private Panel pnl_H265_BitRate;

		private AcForms.ComboBoxExt cmb_H265_BitRate;

		private Panel pnl_H265_FrameRate;

		private AcForms.ComboBoxExt cmb_H265_FrameRate;

		private Label lbl_H265_Title;

		private Panel pnl_H264_BitRate;

		private AcForms.ComboBoxExt cmb_H264_BitRate;

		private Panel pnl_H264_FrameRate;

		private AcForms.ComboBoxExt cmb_H264_FrameRate;

		private Label lbl_BitRate_Title;

		private Label lbl_FrameRate_Title;

		private Label lbl_H264_Title;

		private Label lbl_Comp_Title;

		private Label lbl_Remark2;

		/// <summary>
		/// Baseline for cmb_SubStmRec. It is set from row 233 on load and again after each detected
		/// change, so GetPageData raises event 39 once per change rather than on every save.
		/// </summary>
		public int SubStmRecValue
		{
			get;
			set;
		}

		public PageEventSubStreamRecView()
		{
			this.InitializeComponent();
			this.InitializeView();
		}

		private void InitializeView()
		{
			this.BackColor = Settings.Default.ConfigArea_BackColor;
			this.ForeColor = Settings.Default.ConfigArea_FontColor;
			base.SetCtrlColors(base.Controls);
			// The handler is attached after InitializeComponent, so only later selection changes
			// of cmb_SubStmRec toggle the codec combos.
			this.cmb_SubStmRec.SelectedIndexChanged += new EventHandler(this.SubStmRec_SelectedIndexChanged);
		}

		/// <summary>
		/// Rows with unlisted ItemIDs are ignored. Rows 234 and 235 both set cmb_SubStmRec.Enabled,
		/// so if both are present, the one that comes later in the table decides.
		/// </summary>
		protected override void SetPageData()
		{
			foreach (PageDataDS.PageDataDTRow pageDataDTRow in this.PageDataDS.PageDataDT.Rows)
			{
				switch (pageDataDTRow.ItemID)
				{
				case 232:
					this.lbl_SubStreamRecTitle.Text = pageDataDTRow.Title;
					break;
				case 233:
					this.lbl_SubStreamRec.Text = pageDataDTRow.Title;
					base.SetComboData(ref this.cmb_SubStmRec, pageDataDTRow);
					this.SubStmRecValue = (int)pageDataDTRow.Value;
					break;
				case 234:
					this.cmb_SubStmRec.Enabled = (bool)pageDataDTRow.Value;
					break;
				case 235:
					this.cmb_SubStmRec.Enabled = (bool)pageDataDTRow.Value;
					break;
				case 236:
					this.lbl_Remark1.Text = pageDataDTRow.Title;
					break;
				case 237:
					this.lbl_RecSettingTitle.Text = pageDataDTRow.Title;
					break;
				case 238:
					this.lbl_Comp_Title.Text = pageDataDTRow.Title;
					break;
				case 239:
					this.lbl_FrameRate_Title.Text = pageDataDTRow.Title;
					break;
				case 240:
					this.lbl_BitRate_Title.Text = pageDataDTRow.Title;
					break;
				case 241:
					this.lbl_H264_Title.Text = pageDataDTRow.Title;
					break;
				case 242:
					this.lbl_H265_Title.Text = pageDataDTRow.Title;
					break;
				case 243:
					base.SetComboData(ref this.cmb_H264_FrameRate, pageDataDTRow);
					break;
				case 244:
					base.SetComboData(ref this.cmb_H264_BitRate, pageDataDTRow);
					break;
				case 245:
					base.SetComboData(ref this.cmb_H265_FrameRate, pageDataDTRow);
					break;
				case 246:
					base.SetComboData(ref this.cmb_H265_BitRate, pageDataDTRow);
					break;
				case 247:
					this.lbl_Remark2.Text = pageDataDTRow.Title;
					break;
				}
			}
		}

		/// <summary>
		/// Writes back only the five editable items and hands out the same dataset instance. It
		/// always returns true. For example, if 0 was loaded and the user picks 1, row 233 becomes
		/// 1 and event 39 fires; a second call with no further change raises nothing.
		/// </summary>
		public override bool GetPageData(ref PageDataDS pageDataDS)
		{
			bool flag = true;
			foreach (PageDataDS.PageDataDTRow pageDataDTRow in this.PageDataDS.PageDataDT.Rows)
			{
				switch (pageDataDTRow.ItemID)
				{
				case 233:
					pageDataDTRow.Value = this.cmb_SubStmRec.GetInternalVal();
					break;
				case 243:
					pageDataDTRow.Value = this.cmb_H264_FrameRate.GetInternalVal();
					break;
				case 244:
					pageDataDTRow.Value = this.cmb_H264_BitRate.GetInternalVal();
					break;
				case 245:
					pageDataDTRow.Value = this.cmb_H265_FrameRate.GetInternalVal();
					break;
				case 246:
					pageDataDTRow.Value = this.cmb_H265_BitRate.GetInternalVal();
					break;
				}
			}
			pageDataDS = this.PageDataDS;
			if (this.SubStmRecValue != this.cmb_SubStmRec.GetInternalVal())
			{
				this.SubStmRecValue = this.cmb_SubStmRec.GetInternalVal();
				PropEditorNXEventArgs propEditorNXEventArgs = new PropEditorNXEventArgs(39);
				base.OnPageBaseViewEvent(propEditorNXEventArgs);
			}
			return flag;
		}

		/// <summary>
		/// Casts the sender, so this handler should only be attached to ComboBoxExt controls.
		/// </summary>
		private void SubStmRec_SelectedIndexChanged(object sender, EventArgs e)
		{
			AcForms.ComboBoxExt comboBoxExt = (AcForms.ComboBoxExt)sender;
			if (comboBoxExt.GetInternalVal() == 0)
			{
				this.cmb_H264_FrameRate.Enabled = false;
				this.cmb_H264_BitRate.Enabled = false;
				this.cmb_H265_FrameRate.Enabled = false;
				this.cmb_H265_BitRate.Enabled = false;
			}
			else
			{
				this.cmb_H264_FrameRate.Enabled = true;
				this.cmb_H264_BitRate.Enabled = true;
				this.cmb_H265_FrameRate.Enabled = true;
				this.cmb_H265_BitRate.Enabled = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so the null check prevents a failure
			// here.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The texts set here are defaults; SetPageData replaces them with row titles. Layout is
		/// suspended on every panel and on the page during setup, then resumed without forcing a
		/// layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnl_SubStreamRec = new Panel();
			this.cmb_SubStmRec = new AcForms.ComboBoxExt();
			this.lbl_SubStreamRec = new Label();
			this.lbl_Remark1 = new Label();
			this.lbl_RecSettingTitle = new Label();
			this.lbl_SubStreamRecTitle = new Label();
			this.pnl_H265_BitRate = new Panel();
			this.cmb_H265_BitRate = new AcForms.ComboBoxExt();
			this.pnl_H265_FrameRate = new Panel();
			this.cmb_H265_FrameRate = new AcForms.ComboBoxExt();
			this.lbl_H265_Title = new Label();
			this.pnl_H264_BitRate = new Panel();
			this.cmb_H264_BitRate = new AcForms.ComboBoxExt();
			this.pnl_H264_FrameRate = new Panel();
			this.cmb_H264_FrameRate = new AcForms.ComboBoxExt();
			this.lbl_BitRate_Title = new Label();
			this.lbl_FrameRate_Title = new Label();
			this.lbl_H264_Title = new Label();
			this.lbl_Comp_Title = new Label();
			this.lbl_Remark2 = new Label();
			this.pnl_SubStreamRec.SuspendLayout();
			this.pnl_H265_BitRate.SuspendLayout();
			this.pnl_H265_FrameRate.SuspendLayout();
			this.pnl_H264_BitRate.SuspendLayout();
			this.pnl_H264_FrameRate.SuspendLayout();
			base.SuspendLayout();
			this.pnl_SubStreamRec.BackColor = Color.FromArgb(196, 213, 233);
			this.pnl_SubStreamRec.Controls.Add(this.cmb_SubStmRec);
			this.pnl_SubStreamRec.Controls.Add(this.lbl_SubStreamRec);
			this.pnl_SubStreamRec.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pnl_SubStreamRec.Location = new Point(10, 43);
			this.pnl_SubStreamRec.Name = "pnl_SubStreamRec";
			this.pnl_SubStreamRec.Size = new Size(675, 31);
			this.pnl_SubStreamRec.TabIndex = 5;
			this.pnl_SubStreamRec.Tag = "PANEL";
			this.cmb_SubStmRec.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_SubStmRec.FormattingEnabled = true;
			this.cmb_SubStmRec.Location = new Point(254, 4);
			this.cmb_SubStmRec.Name = "cmb_SubStmRec";
			this.cmb_SubStmRec.Size = new Size(245, 23);
			this.cmb_SubStmRec.TabIndex = 0;
			this.lbl_SubStreamRec.BackColor = Color.FromArgb(38, 64, 93);
			this.lbl_SubStreamRec.ForeColor = Color.White;
			this.lbl_SubStreamRec.Location = new Point(0, 0);
			this.lbl_SubStreamRec.Margin = new Padding(1);
			this.lbl_SubStreamRec.Name = "lbl_SubStreamRec";
			this.lbl_SubStreamRec.Padding = new Padding(10, 0, 5, 0);
			this.lbl_SubStreamRec.Size = new Size(250, 31);
			this.lbl_SubStreamRec.TabIndex = 36;
			this.lbl_SubStreamRec.Tag = "LABEL";
			this.lbl_SubStreamRec.Text = "サブストリーム録画";
			this.lbl_SubStreamRec.TextAlign = ContentAlignment.MiddleLeft;
			this.lbl_Remark1.BackColor = Color.FromArgb(196, 213, 233);
			this.lbl_Remark1.Font = new Font("Arial", 9f);
			this.lbl_Remark1.ForeColor = SystemColors.ControlText;
			this.lbl_Remark1.Location = new Point(10, 76);
			this.lbl_Remark1.Margin = new Padding(0);
			this.lbl_Remark1.Name = "lbl_Remark1";
			this.lbl_Remark1.Padding = new Padding(10, 0, 0, 0);
			this.lbl_Remark1.Size = new Size(675, 80);
			this.lbl_Remark1.TabIndex = 7;
			this.lbl_Remark1.Tag = "PANEL";
			this.lbl_Remark1.Text = "※Onに設定すると、圧縮方式がH.264、H.265に設定されているカメラのストリーム2も録画します。\r\n※録画日数が大幅に変わる可能性があります。\r\n※サブストリーム録画を変更して設定を終了すると、自動的に再起動します。";
			this.lbl_Remark1.TextAlign = ContentAlignment.MiddleLeft;
			this.lbl_RecSettingTitle.BackColor = Color.FromArgb(38, 64, 93);
			this.lbl_RecSettingTitle.ForeColor = Color.White;
			this.lbl_RecSettingTitle.Location = new Point(10, 176);
			this.lbl_RecSettingTitle.Margin = new Padding(1);
			this.lbl_RecSettingTitle.Name = "lbl_RecSettingTitle";
			this.lbl_RecSettingTitle.Padding = new Padding(10, 0, 5, 0);
			this.lbl_RecSettingTitle.Size = new Size(675, 31);
			this.lbl_RecSettingTitle.TabIndex = 37;
			this.lbl_RecSettingTitle.Tag = "LABEL";
			this.lbl_RecSettingTitle.Text = "録画設定";
			this.lbl_RecSettingTitle.TextAlign = ContentAlignment.MiddleLeft;
			this.lbl_SubStreamRecTitle.BackColor = Color.FromArgb(38, 64, 93);
			this.lbl_SubStreamRecTitle.ForeColor = Color.White;
			this.lbl_SubStreamRecTitle.Location = new Point(10, 10);
			this.lbl_SubStreamRecTitle.Margin = new Padding(1);
			this.lbl_SubStreamRecTitle.Name = "lbl_SubStreamRecTitle";
			this.lbl_SubStreamRecTitle.Padding = new Padding(10, 0, 5, 0);
			this.lbl_SubStreamRecTitle.Size = new Size(675, 31);
			this.lbl_SubStreamRecTitle.TabIndex = 38;
			this.lbl_SubStreamRecTitle.Tag = "LABEL";
			this.lbl_SubStreamRecTitle.Text = "サブストリーム録画";
			this.lbl_SubStreamRecTitle.TextAlign = ContentAlignment.MiddleLeft;
			this.pnl_H265_BitRate.BackColor = Color.FromArgb(196, 213, 233);
			this.pnl_H265_BitRate.Controls.Add(this.cmb_H265_BitRate);
			this.pnl_H265_BitRate.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pnl_H265_BitRate.Location = new Point(428, 275);
			this.pnl_H265_BitRate.Margin = new Padding(1);
			this.pnl_H265_BitRate.Name = "pnl_H265_BitRate";
			this.pnl_H265_BitRate.Size = new Size(257, 31);
			this.pnl_H265_BitRate.TabIndex = 71;
			this.pnl_H265_BitRate.Tag = "PANEL";
			this.cmb_H265_BitRate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_H265_BitRate.FormattingEnabled = true;
			this.cmb_H265_BitRate.Location = new Point(58, 4);
			this.cmb_H265_BitRate.Name = "cmb_H265_BitRate";
			this.cmb_H265_BitRate.Size = new Size(140, 23);
			this.cmb_H265_BitRate.TabIndex = 0;
			this.pnl_H265_FrameRate.BackColor = Color.FromArgb(196, 213, 233);
			this.pnl_H265_FrameRate.Controls.Add(this.cmb_H265_FrameRate);
			this.pnl_H265_FrameRate.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pnl_H265_FrameRate.Location = new Point(169, 275);
			this.pnl_H265_FrameRate.Margin = new Padding(1);
			this.pnl_H265_FrameRate.Name = "pnl_H265_FrameRate";
			this.pnl_H265_FrameRate.Size = new Size(257, 31);
			this.pnl_H265_FrameRate.TabIndex = 70;
			this.pnl_H265_FrameRate.Tag = "PANEL";
			this.cmb_H265_FrameRate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_H265_FrameRate.FormattingEnabled = true;
			this.cmb_H265_FrameRate.Location = new Point(58, 4);
			this.cmb_H265_FrameRate.Name = "cmb_H265_FrameRate";
			this.cmb_H265_FrameRate.Size = new Size(140, 23);
			this.cmb_H265_FrameRate.TabIndex = 0;
			this.lbl_H265_Title.BackColor = Color.FromArgb(38, 64, 93);
			this.lbl_H265_Title.ForeColor = Color.White;
			this.lbl_H265_Title.Location = new Point(10, 275);
			this.lbl_H265_Title.Margin = new Padding(1);
			this.lbl_H265_Title.Name = "lbl_H265_Title";
			this.lbl_H265_Title.Padding = new Padding(5, 0, 5, 0);
			this.lbl_H265_Title.Size = new Size(157, 31);
			this.lbl_H265_Title.TabIndex = 77;
			this.lbl_H265_Title.Tag = "LABEL";
			this.lbl_H265_Title.Text = "H.265(2)";
			this.lbl_H265_Title.TextAlign = ContentAlignment.MiddleCenter;
			this.pnl_H264_BitRate.BackColor = Color.FromArgb(196, 213, 233);
			this.pnl_H264_BitRate.Controls.Add(this.cmb_H264_BitRate);
			this.pnl_H264_BitRate.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pnl_H264_BitRate.Location = new Point(428, 242);
			this.pnl_H264_BitRate.Margin = new Padding(1);
			this.pnl_H264_BitRate.Name = "pnl_H264_BitRate";
			this.pnl_H264_BitRate.Size = new Size(257, 31);
			this.pnl_H264_BitRate.TabIndex = 68;
			this.pnl_H264_BitRate.Tag = "PANEL";
			this.cmb_H264_BitRate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_H264_BitRate.FormattingEnabled = true;
			this.cmb_H264_BitRate.Location = new Point(58, 4);
			this.cmb_H264_BitRate.Name = "cmb_H264_BitRate";
			this.cmb_H264_BitRate.Size = new Size(140, 23);
			this.cmb_H264_BitRate.TabIndex = 0;
			this.pnl_H264_FrameRate.BackColor = Color.FromArgb(196, 213, 233);
			this.pnl_H264_FrameRate.Controls.Add(this.cmb_H264_FrameRate);
			this.pnl_H264_FrameRate.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.pnl_H264_FrameRate.Location = new Point(169, 242);
			this.pnl_H264_FrameRate.Margin = new Padding(1);
			this.pnl_H264_FrameRate.Name = "pnl_H264_FrameRate";
			this.pnl_H264_FrameRate.Size = new Size(257, 31);
			this.pnl_H264_FrameRate.TabIndex = 67;
			this.pnl_H264_FrameRate.Tag = "PANEL";
			this.cmb_H264_FrameRate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmb_H264_FrameRate.FormattingEnabled = true;
			this.cmb_H264_FrameRate.Location = new Point(58, 4);
			this.cmb_H264_FrameRate.Name = "cmb_H264_FrameRate";
			this.cmb_H264_FrameRate.Size = new Size(140, 23);
			this.cmb_H264_FrameRate.TabIndex = 0;
			this.lbl_BitRate_Title.BackColor = Color.FromArgb(38, 64, 93);
			this.lbl_BitRate_Title.ForeColor = Color.White;
			this.lbl_BitRate_Title.Location = new Point(428, 209);
			this.lbl_BitRate_Title.Margin = new Padding(1);
			this.lbl_BitRate_Title.Name = "lbl_BitRate_Title";
			this.lbl_BitRate_Title.Padding = new Padding(5, 0, 5, 0);
			this.lbl_BitRate_Title.Size = new Size(257, 31);
			this.lbl_BitRate_Title.TabIndex = 76;
			this.lbl_BitRate_Title.Tag = "LABEL";
			this.lbl_BitRate_Title.Text = "ビットレート";
			this.lbl_BitRate_Title.TextAlign = ContentAlignment.MiddleCenter;
			this.lbl_FrameRate_Title.BackColor = Color.FromArgb(38, 64, 93);
			this.lbl_FrameRate_Title.ForeColor = Color.White;
			this.lbl_FrameRate_Title.Location = new Point(169, 209);
			this.lbl_FrameRate_Title.Margin = new Padding(1);
			this.lbl_FrameRate_Title.Name = "lbl_FrameRate_Title";
			this.lbl_FrameRate_Title.Padding = new Padding(5, 0, 5, 0);
			this.lbl_FrameRate_Title.Size = new Size(257, 31);
			this.lbl_FrameRate_Title.TabIndex = 75;
			this.lbl_FrameRate_Title.Tag = "LABEL";
			this.lbl_FrameRate_Title.Text = "フレームレート";
			this.lbl_FrameRate_Title.TextAlign = ContentAlignment.MiddleCenter;
			this.lbl_H264_Title.BackColor = Color.FromArgb(38, 64, 93);
			this.lbl_H264_Title.ForeColor = Color.White;
			this.lbl_H264_Title.Location = new Point(10, 242);
			this.lbl_H264_Title.Margin = new Padding(1);
			this.lbl_H264_Title.Name = "lbl_H264_Title";
			this.lbl_H264_Title.Padding = new Padding(5, 0, 5, 0);
			this.lbl_H264_Title.Size = new Size(157, 31);
			this.lbl_H264_Title.TabIndex = 73;
			this.lbl_H264_Title.Tag = "LABEL";
			this.lbl_H264_Title.Text = "H.264(2)";
			this.lbl_H264_Title.TextAlign = ContentAlignment.MiddleCenter;
			this.lbl_Comp_Title.BackColor = Color.FromArgb(38, 64, 93);
			this.lbl_Comp_Title.ForeColor = Color.White;
			this.lbl_Comp_Title.Location = new Point(10, 209);
			this.lbl_Comp_Title.Margin = new Padding(1);
			this.lbl_Comp_Title.Name = "lbl_Comp_Title";
			this.lbl_Comp_Title.Padding = new Padding(5, 0, 5, 0);
			this.lbl_Comp_Title.Size = new Size(157, 31);
			this.lbl_Comp_Title.TabIndex = 72;
			this.lbl_Comp_Title.Tag = "LABEL";
			this.lbl_Comp_Title.Text = "圧縮方式";
			this.lbl_Comp_Title.TextAlign = ContentAlignment.MiddleCenter;
			this.lbl_Remark2.BackColor = Color.FromArgb(196, 213, 233);
			this.lbl_Remark2.Font = new Font("Arial", 9f);
			this.lbl_Remark2.ForeColor = SystemColors.ControlText;
			this.lbl_Remark2.Location = new Point(10, 308);
			this.lbl_Remark2.Margin = new Padding(0);
			this.lbl_Remark2.Name = "lbl_Remark2";
			this.lbl_Remark2.Padding = new Padding(10, 0, 0, 0);
			this.lbl_Remark2.Size = new Size(675, 50);
			this.lbl_Remark2.TabIndex = 78;
			this.lbl_Remark2.Tag = "PANEL";
			this.lbl_Remark2.Text = "※本設定はサブストリーム録画がOnに設定されている場合のみ有効です。";
			this.lbl_Remark2.TextAlign = ContentAlignment.MiddleLeft;
			base.AutoScaleMode = AutoScaleMode.Inherit;
			this.AutoScroll = true;
			base.Controls.Add(this.lbl_Remark2);
			base.Controls.Add(this.pnl_H265_BitRate);
			base.Controls.Add(this.pnl_H265_FrameRate);
			base.Controls.Add(this.lbl_H265_Title);
			base.Controls.Add(this.pnl_H264_BitRate);
			base.Controls.Add(this.pnl_H264_FrameRate);
			base.Controls.Add(this.lbl_BitRate_Title);
			base.Controls.Add(this.lbl_FrameRate_Title);
			base.Controls.Add(this.lbl_H264_Title);
			base.Controls.Add(this.lbl_Comp_Title);
			base.Controls.Add(this.lbl_SubStreamRecTitle);
			base.Controls.Add(this.lbl_RecSettingTitle);
			base.Controls.Add(this.lbl_Remark1);
			base.Controls.Add(this.pnl_SubStreamRec);
			this.Font = new Font("Arial", 8f);
			base.Name = "PageEventSubStreamRecView";
			base.Size = new Size(700, 540);
			this.pnl_SubStreamRec.ResumeLayout(false);
			this.pnl_H265_BitRate.ResumeLayout(false);
			this.pnl_H265_FrameRate.ResumeLayout(false);
			this.pnl_H264_BitRate.ResumeLayout(false);
			this.pnl_H264_FrameRate.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
