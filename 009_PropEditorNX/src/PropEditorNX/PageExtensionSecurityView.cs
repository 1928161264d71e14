/*
 * Builds a settings page for a connection method, an HTTPS port and TLS version checkboxes, filled
 * from and written back to the rows of a shared PageDataDS. SetPageData walks the rows and fills
 * each control by ItemID. It also hides the TLS row or the TLS 1.3 checkbox when their rows are
 * absent. GetPageData walks the same rows and copies control values back into them. Before storing
 * the port, it raises a format-check event and stops on failure.
 */
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ネットワーク拡張：セキュリティ　画面View
    /// </summary>
    public class PageExtensionSecurityView : PageBaseView
    {
        #region プロパティ

        /// <summary>
        /// 入力チェック用文字列（IPアドレス）
        /// </summary>
        public string CheckString { get; set; }

        #endregion

        #region メソッド
        /// <summary>
        /// クラス初期化処理
        /// </summary>
        public PageExtensionSecurityView()
        {
            // 初期化処理
            InitializeComponent();
            // Runs after InitializeComponent so the colour settings reach controls that already
            // exist.
            this.InitializeView();
        }
        /// <summary>
        /// 画面初期化処理
        /// </summary>
        private void InitializeView()
        {
            // コントロール色設定
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;
            // Walks the child controls after the page's own colours are set.
            this.SetCtrlColors(this.Controls);
        }

        /// <summary>
        /// 画面表示データ設定
        /// </summary>
        protected override void SetPageData()
        {
            bool isTLS1_1 = false;
            bool isTLS1_3 = false;
            // Rows whose ItemID matches no case are ignored, so the controls for missing items
            // keep their designer defaults.
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case (int)NetworkExtensionSecurity.Header_BetweenSecurity:
                        this.lbl_BetweenSec_Title.Text = row.Title;
                        break;
                    case (int)NetworkExtensionSecurity.HTTP_Connection:
                        this.lbl_Connection.Text = row.Title;
                        // SetTextProcData runs before SetTextData, so the input settings are in
                        // place before the value is shown.
                        this.SetComboData(ref this.cmb_Connection, row);
                        break;
                    case (int)NetworkExtensionSecurity.Https_TcpPort:
                        this.lbl_HttpsPort.Text = row.Title;
                        this.SetTextProcData(ref this.txt_HttpsPort, row);
                        this.SetTextData(ref this.txt_HttpsPort, row);
                        break;
                    case (int)NetworkExtensionSecurity.TLS1_1:
                        this.chk_TLS11.Text = row.Title;
                        this.SetCheckBoxData(ref this.chk_TLS11, row);
                        isTLS1_1 = true;
                        break;
                    case (int)NetworkExtensionSecurity.TLS1_2:
                        this.chk_TLS12.Text = row.Title;
                        this.SetCheckBoxData(ref this.chk_TLS12, row);
                        this.chk_TLS12.Enabled = false;
                        // A TLS1_2 row also sets isTLS1_1, so the TLS panel stays visible if
                        // either a TLS 1.1 or a TLS 1.2 row is present.
                        isTLS1_1 = true;
                        break;
                    case (int)NetworkExtensionSecurity.TLS1_3:
                        // Unlike the other items, the TLS 1.3 checkbox keeps its designer caption
                        // rather than taking row.Title.
                        this.SetCheckBoxData(ref this.chk_TLS13, row);
                        this.chk_TLS13.Enabled = false;
                        isTLS1_3 = true;
                        break;
                }
            }
            if(isTLS1_1 == false)
            {
                // TLS1_1情報が取得出来なかった場合、Panelの所を隠し、以下のpanelを上に持って行く
                this.pnl_TLS.Visible = false;
                // pnl_TLS sits at (10, 75) and pnl_HttpsPort at (10, 107), so the port panel moves
                // up 32 pixels into the freed slot.
                this.pnl_HttpsPort.Location = new Point(pnl_TLS.Location.X, pnl_TLS.Location.Y);
            }
            if(isTLS1_3 == false)
            {
                //TLS1_3はモデルによっては非表示
                this.chk_TLS13.Visible = false;
            }
        }

        /// <summary>
        /// 画面入力・設定データ取得
        /// </summary>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool ret = true;

            // Reads and updates this.PageDataDS rather than the rows passed in, then hands that
            // dataset back through the ref argument.
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case (int)NetworkExtensionSecurity.HTTP_Connection:
                        this.lbl_Connection.Text = row.Title;
                        row.Value = this.cmb_Connection.GetInternalVal();
                        break;
                    case (int)NetworkExtensionSecurity.Https_TcpPort:
                        //入力チェック用文字列を設定（`不可）
                        CheckString = this.txt_HttpsPort.Text;

                        // CheckString must be set before this event is raised, since the handler
                        // of the FORMAT_CHK request reports its result in ResultBool.
                        PropEditorNXEventArgs propEditorNXEventArgs = new PropEditorNXEventArgs(PEConst.FORMAT_CHK);
                        base.OnPageBaseViewEvent(propEditorNXEventArgs);
                        if (propEditorNXEventArgs.ResultBool == false)
                        {
                            //入力チェックNG時のみフォーカスを戻す
                            this.txt_HttpsPort.Focus();
                            // Rows handled earlier in the loop already hold their new values when
                            // this early return happens, and pageDataDS is left unassigned.
                            return false;
                        }
                        //入力チェックOK時のみデータ代入
                        row.Value = int.Parse(this.txt_HttpsPort.Text);
                        break;
                    case (int)NetworkExtensionSecurity.TLS1_1:
                        // Checkbox states are stored as 1 for checked and 0 for unchecked. The
                        // same mapping is used for TLS 1.2 and TLS 1.3, even when those boxes are
                        // disabled.
                        if (chk_TLS11.Checked)
                        {
                            row.Value = 1;
                        }
                        else
                        {
                            row.Value = 0;
                        }
                        break;
                    case (int)NetworkExtensionSecurity.TLS1_2:
                        if (chk_TLS12.Checked)
                        {
                            row.Value = 1;
                        }
                        else
                        {
                            row.Value = 0;
                        }
                        break;
                    case (int)NetworkExtensionSecurity.TLS1_3:
                        if (chk_TLS13.Checked)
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
            // Gives the caller the page's own dataset, which now carries every value collected
            // above.
            pageDataDS = this.PageDataDS;
            return ret;
        }
        #endregion

        #region デザイナ生成コード
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only during an explicit dispose and only when it
            // was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード
        
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            pnl_HttpsPort = new System.Windows.Forms.Panel();
            txt_HttpsPort = new AcForms.TextBoxExt();
            lbl_HttpsPort = new System.Windows.Forms.Label();
            pnl_Connection = new System.Windows.Forms.Panel();
            cmb_Connection = new AcForms.ComboBoxExt();
            lbl_Connection = new System.Windows.Forms.Label();
            chk_TLS12 = new System.Windows.Forms.CheckBox();
            chk_TLS11 = new System.Windows.Forms.CheckBox();
            lbl_BetweenSec_Title = new System.Windows.Forms.Label();
            pnl_TLS = new System.Windows.Forms.Panel();
            lbl_TLS = new System.Windows.Forms.Label();
            chk_TLS13 = new System.Windows.Forms.CheckBox();
            pnl_HttpsPort.SuspendLayout();
            pnl_Connection.SuspendLayout();
            pnl_TLS.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_HttpsPort
            // 
            pnl_HttpsPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            pnl_HttpsPort.Controls.Add(this.txt_HttpsPort);
            pnl_HttpsPort.Controls.Add(this.lbl_HttpsPort);
            pnl_HttpsPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnl_HttpsPort.Location = new System.Drawing.Point(10, 107);
            pnl_HttpsPort.Name = "pnl_HttpsPort";
            pnl_HttpsPort.Size = new System.Drawing.Size(675, 31);
            pnl_HttpsPort.TabIndex = 63;
            pnl_HttpsPort.Tag = "PANEL";
            // 
            // txt_HttpsPort
            // 
            this.txt_HttpsPort.EnableCopyPaste = true;
            this.txt_HttpsPort.LimitedMode = true;
            this.txt_HttpsPort.Location = new System.Drawing.Point(254, 5);
            this.txt_HttpsPort.Name = "txt_HttpsPort";
            this.txt_HttpsPort.Size = new System.Drawing.Size(129, 21);
            this.txt_HttpsPort.TabIndex = 81;
            txt_HttpsPort.ValidCharcters = "";
            // 
            // lbl_HttpsPort
            // 
            this.lbl_HttpsPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_HttpsPort.ForeColor = System.Drawing.Color.White;
            this.lbl_HttpsPort.Location = new System.Drawing.Point(0, 0);
            this.lbl_HttpsPort.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_HttpsPort.Name = "lbl_HttpsPort";
            this.lbl_HttpsPort.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_HttpsPort.Size = new System.Drawing.Size(250, 31);
            this.lbl_HttpsPort.TabIndex = 36;
            this.lbl_HttpsPort.Tag = "LABEL";
            this.lbl_HttpsPort.Text = "HTTPSポート番号";
            this.lbl_HttpsPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Connection
            // 
            pnl_Connection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            pnl_Connection.Controls.Add(this.cmb_Connection);
            pnl_Connection.Controls.Add(this.lbl_Connection);
            pnl_Connection.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            pnl_Connection.Location = new System.Drawing.Point(10, 43);
            pnl_Connection.Name = "pnl_Connection";
            pnl_Connection.Size = new System.Drawing.Size(675, 31);
            pnl_Connection.TabIndex = 62;
            pnl_Connection.Tag = "PANEL";
            // 
            // cmb_Connection
            // 
            this.cmb_Connection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Connection.FormattingEnabled = true;
            this.cmb_Connection.Location = new System.Drawing.Point(254, 4);
            this.cmb_Connection.Name = "cmb_Connection";
            this.cmb_Connection.Size = new System.Drawing.Size(179, 23);
            this.cmb_Connection.TabIndex = 0;
            // 
            // lbl_Connection
            // 
            this.lbl_Connection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Connection.ForeColor = System.Drawing.Color.White;
            this.lbl_Connection.Location = new System.Drawing.Point(0, 0);
            this.lbl_Connection.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Connection.Name = "lbl_Connection";
            this.lbl_Connection.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_Connection.Size = new System.Drawing.Size(250, 31);
            this.lbl_Connection.TabIndex = 36;
            this.lbl_Connection.Tag = "LABEL";
            this.lbl_Connection.Text = "接続方法";
            this.lbl_Connection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_TLS12
            // 
            this.chk_TLS12.AutoSize = true;
            this.chk_TLS12.Location = new System.Drawing.Point(331, 7);
            this.chk_TLS12.Name = "chk_TLS12";
            this.chk_TLS12.Size = new System.Drawing.Size(68, 19);
            this.chk_TLS12.TabIndex = 38;
            this.chk_TLS12.Text = "TLS 1.2";
            this.chk_TLS12.UseVisualStyleBackColor = true;
            // 
            // chk_TLS11
            // 
            this.chk_TLS11.AutoSize = true;
            this.chk_TLS11.Location = new System.Drawing.Point(254, 7);
            this.chk_TLS11.Name = "chk_TLS11";
            this.chk_TLS11.Size = new System.Drawing.Size(68, 19);
            this.chk_TLS11.TabIndex = 37;
            this.chk_TLS11.Text = "TLS 1.1";
            this.chk_TLS11.UseVisualStyleBackColor = true;
            // 
            // lbl_BetweenSec_Title
            // 
            this.lbl_BetweenSec_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_BetweenSec_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_BetweenSec_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_BetweenSec_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_BetweenSec_Title.Name = "lbl_BetweenSec_Title";
            this.lbl_BetweenSec_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_BetweenSec_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_BetweenSec_Title.TabIndex = 61;
            this.lbl_BetweenSec_Title.Tag = "LABEL";
            this.lbl_BetweenSec_Title.Text = "本機とPC間のセキュリティ";
            this.lbl_BetweenSec_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_TLS
            // 
            this.pnl_TLS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_TLS.Controls.Add(this.chk_TLS13);
            this.pnl_TLS.Controls.Add(this.chk_TLS12);
            this.pnl_TLS.Controls.Add(this.lbl_TLS);
            this.pnl_TLS.Controls.Add(this.chk_TLS11);
            this.pnl_TLS.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_TLS.Location = new System.Drawing.Point(10, 75);
            this.pnl_TLS.Name = "pnl_TLS";
            this.pnl_TLS.Size = new System.Drawing.Size(675, 31);
            this.pnl_TLS.TabIndex = 63;
            this.pnl_TLS.Tag = "PANEL";
            // 
            // lbl_TLS
            // 
            this.lbl_TLS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_TLS.ForeColor = System.Drawing.Color.White;
            this.lbl_TLS.Location = new System.Drawing.Point(0, 0);
            this.lbl_TLS.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_TLS.Name = "lbl_TLS";
            this.lbl_TLS.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_TLS.Size = new System.Drawing.Size(250, 31);
            this.lbl_TLS.TabIndex = 36;
            this.lbl_TLS.Tag = "LABEL";
            this.lbl_TLS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_TLS13
            // 
            this.chk_TLS13.AutoSize = true;
            this.chk_TLS13.Location = new System.Drawing.Point(405, 7);
            this.chk_TLS13.Name = "chk_TLS13";
            this.chk_TLS13.Size = new System.Drawing.Size(68, 19);
            this.chk_TLS13.TabIndex = 39;
            this.chk_TLS13.Text = "TLS 1.3";
            this.chk_TLS13.UseVisualStyleBackColor = true;
            // 
            // PageExtensionSecurityView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnl_TLS);
            this.Controls.Add(this.pnl_HttpsPort);
            this.Controls.Add(this.pnl_Connection);
            this.Controls.Add(this.lbl_BetweenSec_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageExtensionSecurityView";
            this.Size = new System.Drawing.Size(700, 540);
            pnl_HttpsPort.ResumeLayout(false);
            pnl_HttpsPort.PerformLayout();
            pnl_Connection.ResumeLayout(false);
            this.pnl_TLS.ResumeLayout(false);
            this.pnl_TLS.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnl_HttpsPort;
        private System.Windows.Forms.Label lbl_HttpsPort;
        private System.Windows.Forms.Panel pnl_Connection;
        private AcForms.ComboBoxExt cmb_Connection;
        private System.Windows.Forms.Label lbl_Connection;
        private System.Windows.Forms.Label lbl_BetweenSec_Title;
        private AcForms.TextBoxExt txt_HttpsPort;
        private System.Windows.Forms.CheckBox chk_TLS12;
        private System.Windows.Forms.CheckBox chk_TLS11;
        /// <summary>
        /// Hidden by SetPageData when no TLS 1.1 or TLS 1.2 row exists; its location then becomes
        /// the port panel's location.
        /// </summary>
        private System.Windows.Forms.Panel pnl_TLS;
        private System.Windows.Forms.Label lbl_TLS;
        private System.Windows.Forms.CheckBox chk_TLS13;
        #endregion
    }
} 
