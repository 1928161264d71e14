/*
 * A settings page that shows a group-display combo box and eight group-title text boxes. The
 * constructor builds the designer controls. InitializeView then copies the designer's single title
 * row seven more times, stacked downward, and records each text box by zero-based index in
 * m_dicViewItem. SetPageData copies PageDataDS rows into captions and controls by ItemID.
 * GetPageData writes the combo value and the eight titles back into those rows. Both data methods
 * index m_dicViewItem from 0 to 7, so InitializeView must have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ウェブブラウザ[モニタリングツリー]ページ
    /// </summary>
    public class PageMonitorWebBrowserView : PageBaseView
    {
        /// <summary>
        /// 表示データ
        /// </summary>
        private class ViewItemData
        {
            /// <summary>
            /// The editable title box of one group row.
            /// </summary>
            public TextBoxExt GroupText { get; set; }
        }
        /// <summary>
        /// グループ数
        /// </summary>
        private const Int32 GROUP_CNT = 8;

        /// <summary>
        /// Maps group index 0..7 to its row: key 0 holds the designer's txt_GroupTitle and keys
        /// 1..7 hold the runtime copies.
        /// </summary>
        private Dictionary<Int32, ViewItemData> m_dicViewItem;

        private IContainer components = null;
        private Label lbl_DispGroup_Title;
        private Panel pnl_DispGroup;
        private Label lbl_DispGroup;
        private Label lbl_GroupTitle_Title;
        private Label lbl_GroupNo;
        private Panel pnl_GroupTitle;
        private Label lbl_GroupTitle;
        private Label lbl_Group;
        private TextBoxExt txt_GroupTitle;
        private ComboBoxExt cmb_DispGroup;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageMonitorWebBrowserView()
        {
            InitializeComponent();
            InitializeView();
        }
        /// <summary>
        /// 表示初期化処理
        /// </summary>
        private void InitializeView()
        {
            // 基本色セット
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;
            // Only the controls present now are passed in; the rows added below copy their colors
            // from the template controls instead.
            this.SetCtrlColors(this.Controls);

            this.m_dicViewItem = new Dictionary<Int32, ViewItemData>();


            ViewItemData content = new ViewItemData();
            content.GroupText = this.txt_GroupTitle;

            // The designer row becomes group 0, captioned G1.
            this.m_dicViewItem.Add(0, content);
            this.lbl_GroupNo.Text = String.Format("G{0}", 1);

            // Indexes 1..7 produce the rows captioned G2..G8.
            for (Int32 i = 1; i < GROUP_CNT; ++i)
            {
                // The lambda captures i and offsets each copy by i rows of height plus a 1-pixel
                // gap. With pnl_GroupTitle at Y 142 and height 31, i = 1 gives 174 and i = 7 gives
                // 366.
                Func<Panel, Control, Panel> newPanel = (src, control) =>
                {
                    return new Panel()
                    {
                        BackColor = src.BackColor,
                        ForeColor = src.ForeColor,
                        Size = src.Size,
                        Location = new System.Drawing.Point(src.Location.X, src.Location.Y + (src.Size.Height + 1) * i),
                        Controls = { control }
                    };
                };

                Label lbl_No = new Label();
                lbl_No.Text = String.Format("G{0}", i + 1);
                lbl_No.BackColor = this.lbl_GroupNo.BackColor;
                lbl_No.ForeColor = this.lbl_GroupNo.ForeColor;
                lbl_No.TextAlign = this.lbl_GroupNo.TextAlign;
                lbl_No.Size = this.lbl_GroupNo.Size;
                // The number label uses the same per-row offset as its panel, so the two stay
                // level.
                lbl_No.Location = new System.Drawing.Point(lbl_GroupNo.Location.X, lbl_GroupNo.Location.Y + (lbl_GroupNo.Size.Height + 1) * i);
                this.Controls.Add(lbl_No);

                // This local hides the field, so this.txt_GroupTitle below still refers to the
                // designer template.
                TextBoxExt txt_GroupTitle = new TextBoxExt();
                txt_GroupTitle.BackColor = this.txt_GroupTitle.BackColor;
                txt_GroupTitle.ForeColor = this.txt_GroupTitle.ForeColor;
                txt_GroupTitle.Size = this.txt_GroupTitle.Size;
                // Keeps the template's position inside its panel, because the new panel already
                // carries the vertical offset.
                txt_GroupTitle.Location = new System.Drawing.Point(this.txt_GroupTitle.Location.X, this.txt_GroupTitle.Location.Y);

                this.Controls.Add(newPanel(this.pnl_GroupTitle, txt_GroupTitle));

                content = new ViewItemData();
                content.GroupText = txt_GroupTitle;

                this.m_dicViewItem.Add(i, content);
            }
        }
        /// <summary>
        /// ページデータセット
        /// </summary>
        protected override void SetPageData()
        {
            ViewItemData viewItemData = null;
            List<String> groupText = null;
            TextBoxExt txtbox = null;


            // Rows are matched by ItemID and unknown IDs are ignored; 312, 314 and 315 only set
            // caption text.
            foreach (PageDataDS.PageDataDTRow row in PageDataDS.PageDataDT)
            {
                switch (row.ItemID)
                {
                    case 312:
                        this.lbl_DispGroup_Title.Text = row.Title;
                        break;
                    case 313:
                        this.lbl_DispGroup.Text = row.Title;
                        this.SetComboData(ref this.cmb_DispGroup, row);
                        break;
                    case 314:
                        this.lbl_GroupTitle_Title.Text = row.Title;
                        break;
                    case 315:
                        this.lbl_Group.Text = row.Title;
                        break;
                    case 316:
                        this.lbl_GroupTitle.Text = row.Title;
                        // Value must be a List<String> with at least GROUP_CNT entries. A shorter
                        // list throws ArgumentOutOfRangeException, and another type throws
                        // InvalidCastException.
                        groupText = (List<String>)row.Value;

                        for (Int32 i = 0; i < GROUP_CNT; ++i)
                        {
                            viewItemData = this.m_dicViewItem[i];
                            txtbox = viewItemData.GroupText;

                            txtbox.Text = groupText[i];

                            // Every title box receives the text-processing settings of the same
                            // row 316.
                            this.SetTextProcData(ref txtbox, row);
                        }

                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// ページデータ取得
        /// </summary>
        public override Boolean GetPageData(ref PageDataDS pageDataDS)
        {
            Boolean isRes = true;
            ViewItemData viewItemData = null;
            List<String> groupText = null;

            // Reads and updates the page's own PageDataDS, not the one passed in; the ref argument
            // is replaced with it afterwards.
            foreach (PageDataDS.PageDataDTRow row in PageDataDS.PageDataDT)
            {
                switch (row.ItemID)
                {
                    case 313:
                        // Stores the combo's internal value rather than its displayed text.
                        row.Value = this.cmb_DispGroup.GetInternalVal();
                        break;
                    case 316:

                        groupText = new List<String>();

                        // Builds the list in group-index order, so it lines up with the order
                        // SetPageData reads.
                        for (Int32 i = 0; i < GROUP_CNT; ++i)
                        {
                            viewItemData = this.m_dicViewItem[i];

                            groupText.Add(viewItemData.GroupText.Text);
                        }

                        row.Value = groupText;

                        break;
                    default:
                        break;
                }
            }

            pageDataDS = this.PageDataDS;

            // No path clears isRes, so the result is always true.
            return isRes;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the header rows and the single template title row that InitializeView copies.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_DispGroup_Title = new System.Windows.Forms.Label();
            this.pnl_DispGroup = new System.Windows.Forms.Panel();
            this.cmb_DispGroup = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_DispGroup = new System.Windows.Forms.Label();
            this.lbl_GroupTitle_Title = new System.Windows.Forms.Label();
            this.lbl_GroupNo = new System.Windows.Forms.Label();
            this.pnl_GroupTitle = new System.Windows.Forms.Panel();
            this.txt_GroupTitle = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_GroupTitle = new System.Windows.Forms.Label();
            this.lbl_Group = new System.Windows.Forms.Label();
            this.pnl_DispGroup.SuspendLayout();
            this.pnl_GroupTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_DispGroup_Title
            // 
            this.lbl_DispGroup_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DispGroup_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_DispGroup_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_DispGroup_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DispGroup_Title.Name = "lbl_DispGroup_Title";
            this.lbl_DispGroup_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_DispGroup_Title.Size = new System.Drawing.Size(671, 31);
            this.lbl_DispGroup_Title.TabIndex = 61;
            this.lbl_DispGroup_Title.Tag = "LABEL";
            this.lbl_DispGroup_Title.Text = "カメラツリーのグループ表示";
            this.lbl_DispGroup_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DispGroup
            // 
            this.pnl_DispGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DispGroup.Controls.Add(this.cmb_DispGroup);
            this.pnl_DispGroup.Controls.Add(this.lbl_DispGroup);
            this.pnl_DispGroup.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DispGroup.Location = new System.Drawing.Point(10, 43);
            this.pnl_DispGroup.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DispGroup.Name = "pnl_DispGroup";
            this.pnl_DispGroup.Size = new System.Drawing.Size(671, 31);
            this.pnl_DispGroup.TabIndex = 63;
            this.pnl_DispGroup.Tag = "PANEL";
            // 
            // cmb_DispGroup
            // 
            this.cmb_DispGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DispGroup.FormattingEnabled = true;
            this.cmb_DispGroup.Location = new System.Drawing.Point(257, 4);
            this.cmb_DispGroup.Name = "cmb_DispGroup";
            this.cmb_DispGroup.Size = new System.Drawing.Size(245, 23);
            this.cmb_DispGroup.TabIndex = 0;
            // 
            // lbl_DispGroup
            // 
            this.lbl_DispGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DispGroup.ForeColor = System.Drawing.Color.White;
            this.lbl_DispGroup.Location = new System.Drawing.Point(0, 0);
            this.lbl_DispGroup.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DispGroup.Name = "lbl_DispGroup";
            this.lbl_DispGroup.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_DispGroup.Size = new System.Drawing.Size(250, 31);
            this.lbl_DispGroup.TabIndex = 36;
            this.lbl_DispGroup.Tag = "LABEL";
            this.lbl_DispGroup.Text = "グループ表示";
            this.lbl_DispGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_GroupTitle_Title
            // 
            this.lbl_GroupTitle_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_GroupTitle_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_GroupTitle_Title.Location = new System.Drawing.Point(10, 76);
            this.lbl_GroupTitle_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_GroupTitle_Title.Name = "lbl_GroupTitle_Title";
            this.lbl_GroupTitle_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_GroupTitle_Title.Size = new System.Drawing.Size(671, 31);
            this.lbl_GroupTitle_Title.TabIndex = 64;
            this.lbl_GroupTitle_Title.Tag = "LABEL";
            this.lbl_GroupTitle_Title.Text = "グループタイトル";
            this.lbl_GroupTitle_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_GroupNo
            // 
            this.lbl_GroupNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_GroupNo.ForeColor = System.Drawing.Color.White;
            this.lbl_GroupNo.Location = new System.Drawing.Point(10, 142);
            this.lbl_GroupNo.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_GroupNo.Name = "lbl_GroupNo";
            this.lbl_GroupNo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_GroupNo.Size = new System.Drawing.Size(120, 31);
            this.lbl_GroupNo.TabIndex = 78;
            this.lbl_GroupNo.Tag = "LABEL";
            this.lbl_GroupNo.Text = "G1";
            this.lbl_GroupNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_GroupTitle
            // 
            this.pnl_GroupTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_GroupTitle.Controls.Add(this.txt_GroupTitle);
            this.pnl_GroupTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_GroupTitle.Location = new System.Drawing.Point(132, 142);
            this.pnl_GroupTitle.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_GroupTitle.Name = "pnl_GroupTitle";
            this.pnl_GroupTitle.Size = new System.Drawing.Size(549, 31);
            this.pnl_GroupTitle.TabIndex = 77;
            this.pnl_GroupTitle.Tag = "PANEL";
            // 
            // txt_GroupTitle
            // 
            this.txt_GroupTitle.EnableCopyPaste = true;
            this.txt_GroupTitle.LimitedMode = true;
            this.txt_GroupTitle.Location = new System.Drawing.Point(16, 5);
            this.txt_GroupTitle.Name = "txt_GroupTitle";
            this.txt_GroupTitle.Size = new System.Drawing.Size(361, 21);
            this.txt_GroupTitle.TabIndex = 0;
            this.txt_GroupTitle.ValidCharcters = "";
            // 
            // lbl_GroupTitle
            // 
            this.lbl_GroupTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_GroupTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_GroupTitle.Location = new System.Drawing.Point(132, 109);
            this.lbl_GroupTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_GroupTitle.Name = "lbl_GroupTitle";
            this.lbl_GroupTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_GroupTitle.Size = new System.Drawing.Size(549, 31);
            this.lbl_GroupTitle.TabIndex = 76;
            this.lbl_GroupTitle.Tag = "LABEL";
            this.lbl_GroupTitle.Text = "グループタイトル";
            this.lbl_GroupTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Group
            // 
            this.lbl_Group.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Group.ForeColor = System.Drawing.Color.White;
            this.lbl_Group.Location = new System.Drawing.Point(10, 109);
            this.lbl_Group.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Group.Name = "lbl_Group";
            this.lbl_Group.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Group.Size = new System.Drawing.Size(120, 31);
            this.lbl_Group.TabIndex = 75;
            this.lbl_Group.Tag = "LABEL";
            this.lbl_Group.Text = "グループ";
            this.lbl_Group.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageMonitorWebBrowserView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lbl_GroupNo);
            this.Controls.Add(this.pnl_GroupTitle);
            this.Controls.Add(this.lbl_GroupTitle);
            this.Controls.Add(this.lbl_Group);
            this.Controls.Add(this.lbl_GroupTitle_Title);
            this.Controls.Add(this.pnl_DispGroup);
            this.Controls.Add(this.lbl_DispGroup_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageMonitorWebBrowserView";
            this.Size = new System.Drawing.Size(700, 540);
            this.pnl_DispGroup.ResumeLayout(false);
            this.pnl_GroupTitle.ResumeLayout(false);
            this.pnl_GroupTitle.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
