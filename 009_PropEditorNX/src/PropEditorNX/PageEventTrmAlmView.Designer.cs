using System.ComponentModel;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageEventTrmAlmView
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.lbl_TrmAlm_Title = new System.Windows.Forms.Label();
            this.pnl_TrmAlmAlmMode = new System.Windows.Forms.Panel();
            this.cmb_TrmAlmAlmMode = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_TrmAlmAlmMode = new System.Windows.Forms.Label();
            this.pnl_TrmAlmLogWrite = new System.Windows.Forms.Panel();
            this.cmb_TrmAlmLogWrite = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_TrmAlmLogWrite = new System.Windows.Forms.Label();
            this.lbl_TrmAlmSetup_Title = new System.Windows.Forms.Label();
            this.lbl_Trm_Title = new System.Windows.Forms.Label();
            this.lbl_NoCamRec_Title = new System.Windows.Forms.Label();
            this.lbl_NoCamPreset_Title = new System.Windows.Forms.Label();
            this.lbl_NoAlmOut_Title = new System.Windows.Forms.Label();
            this.lbl_NoAlmIn_Title = new System.Windows.Forms.Label();
            this.pnl_NoCamRec_All = new System.Windows.Forms.Panel();
            this.cmb_NoCamRec_All = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_NoAlmOut_All = new System.Windows.Forms.Panel();
            this.cmb_NoAlmOut_All = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_NoAlmIn_All = new System.Windows.Forms.Panel();
            this.cmb_NoAlmIn_All = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_NoAlmIn = new System.Windows.Forms.Panel();
            this.cmb_NoAlmIn = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_NoAlmOut = new System.Windows.Forms.Panel();
            this.cmb_NoAlmOut = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_NoCamPreset = new System.Windows.Forms.Panel();
            this.txt_NoCamPreset = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_NoCamRec = new System.Windows.Forms.Panel();
            this.cmb_NoCamRec = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_NoTrm_Title = new System.Windows.Forms.Label();
            this.pnl_TrmAlmAlmMode.SuspendLayout();
            this.pnl_TrmAlmLogWrite.SuspendLayout();
            this.pnl_NoCamRec_All.SuspendLayout();
            this.pnl_NoAlmOut_All.SuspendLayout();
            this.pnl_NoAlmIn_All.SuspendLayout();
            this.pnl_NoAlmIn.SuspendLayout();
            this.pnl_NoAlmOut.SuspendLayout();
            this.pnl_NoCamPreset.SuspendLayout();
            this.pnl_NoCamRec.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_TrmAlm_Title
            // 
            this.lbl_TrmAlm_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_TrmAlm_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_TrmAlm_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_TrmAlm_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_TrmAlm_Title.Name = "lbl_TrmAlm_Title";
            this.lbl_TrmAlm_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_TrmAlm_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_TrmAlm_Title.TabIndex = 41;
            this.lbl_TrmAlm_Title.Text = "端子アラーム詳細設定";
            this.lbl_TrmAlm_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_TrmAlmAlmMode
            // 
            this.pnl_TrmAlmAlmMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_TrmAlmAlmMode.Controls.Add(this.cmb_TrmAlmAlmMode);
            this.pnl_TrmAlmAlmMode.Controls.Add(this.lbl_TrmAlmAlmMode);
            this.pnl_TrmAlmAlmMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_TrmAlmAlmMode.Location = new System.Drawing.Point(10, 43);
            this.pnl_TrmAlmAlmMode.Name = "pnl_TrmAlmAlmMode";
            this.pnl_TrmAlmAlmMode.Size = new System.Drawing.Size(675, 31);
            this.pnl_TrmAlmAlmMode.TabIndex = 0;
            // 
            // cmb_TrmAlmAlmMode
            // 
            this.cmb_TrmAlmAlmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_TrmAlmAlmMode.FormattingEnabled = true;
            this.cmb_TrmAlmAlmMode.Location = new System.Drawing.Point(254, 4);
            this.cmb_TrmAlmAlmMode.Name = "cmb_TrmAlmAlmMode";
            this.cmb_TrmAlmAlmMode.Size = new System.Drawing.Size(245, 23);
            this.cmb_TrmAlmAlmMode.TabIndex = 0;
            // 
            // lbl_TrmAlmAlmMode
            // 
            this.lbl_TrmAlmAlmMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_TrmAlmAlmMode.ForeColor = System.Drawing.Color.White;
            this.lbl_TrmAlmAlmMode.Location = new System.Drawing.Point(0, 0);
            this.lbl_TrmAlmAlmMode.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_TrmAlmAlmMode.Name = "lbl_TrmAlmAlmMode";
            this.lbl_TrmAlmAlmMode.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_TrmAlmAlmMode.Size = new System.Drawing.Size(250, 31);
            this.lbl_TrmAlmAlmMode.TabIndex = 36;
            this.lbl_TrmAlmAlmMode.Text = "動作モード";
            this.lbl_TrmAlmAlmMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_TrmAlmLogWrite
            // 
            this.pnl_TrmAlmLogWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_TrmAlmLogWrite.Controls.Add(this.cmb_TrmAlmLogWrite);
            this.pnl_TrmAlmLogWrite.Controls.Add(this.lbl_TrmAlmLogWrite);
            this.pnl_TrmAlmLogWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_TrmAlmLogWrite.Location = new System.Drawing.Point(10, 76);
            this.pnl_TrmAlmLogWrite.Name = "pnl_TrmAlmLogWrite";
            this.pnl_TrmAlmLogWrite.Size = new System.Drawing.Size(675, 31);
            this.pnl_TrmAlmLogWrite.TabIndex = 1;
            // 
            // cmb_TrmAlmLogWrite
            // 
            this.cmb_TrmAlmLogWrite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_TrmAlmLogWrite.FormattingEnabled = true;
            this.cmb_TrmAlmLogWrite.Location = new System.Drawing.Point(254, 4);
            this.cmb_TrmAlmLogWrite.Name = "cmb_TrmAlmLogWrite";
            this.cmb_TrmAlmLogWrite.Size = new System.Drawing.Size(245, 23);
            this.cmb_TrmAlmLogWrite.TabIndex = 0;
            // 
            // lbl_TrmAlmLogWrite
            // 
            this.lbl_TrmAlmLogWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_TrmAlmLogWrite.ForeColor = System.Drawing.Color.White;
            this.lbl_TrmAlmLogWrite.Location = new System.Drawing.Point(0, 0);
            this.lbl_TrmAlmLogWrite.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_TrmAlmLogWrite.Name = "lbl_TrmAlmLogWrite";
            this.lbl_TrmAlmLogWrite.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_TrmAlmLogWrite.Size = new System.Drawing.Size(250, 31);
            this.lbl_TrmAlmLogWrite.TabIndex = 36;
            this.lbl_TrmAlmLogWrite.Text = "アラーム履歴";
            this.lbl_TrmAlmLogWrite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_TrmAlmSetup_Title
            // 
            this.lbl_TrmAlmSetup_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_TrmAlmSetup_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_TrmAlmSetup_Title.Location = new System.Drawing.Point(10, 117);
            this.lbl_TrmAlmSetup_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_TrmAlmSetup_Title.Name = "lbl_TrmAlmSetup_Title";
            this.lbl_TrmAlmSetup_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_TrmAlmSetup_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_TrmAlmSetup_Title.TabIndex = 44;
            this.lbl_TrmAlmSetup_Title.Text = "端子別設定";
            this.lbl_TrmAlmSetup_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Trm_Title
            // 
            this.lbl_Trm_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Trm_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Trm_Title.Location = new System.Drawing.Point(10, 150);
            this.lbl_Trm_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Trm_Title.Name = "lbl_Trm_Title";
            this.lbl_Trm_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Trm_Title.Size = new System.Drawing.Size(80, 64);
            this.lbl_Trm_Title.TabIndex = 45;
            this.lbl_Trm_Title.Text = "端子";
            this.lbl_Trm_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NoCamRec_Title
            // 
            this.lbl_NoCamRec_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NoCamRec_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoCamRec_Title.Location = new System.Drawing.Point(92, 150);
            this.lbl_NoCamRec_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NoCamRec_Title.Name = "lbl_NoCamRec_Title";
            this.lbl_NoCamRec_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NoCamRec_Title.Size = new System.Drawing.Size(203, 31);
            this.lbl_NoCamRec_Title.TabIndex = 46;
            this.lbl_NoCamRec_Title.Text = "録画カメラ";
            this.lbl_NoCamRec_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NoCamPreset_Title
            // 
            this.lbl_NoCamPreset_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NoCamPreset_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoCamPreset_Title.Location = new System.Drawing.Point(297, 150);
            this.lbl_NoCamPreset_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NoCamPreset_Title.Name = "lbl_NoCamPreset_Title";
            this.lbl_NoCamPreset_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NoCamPreset_Title.Size = new System.Drawing.Size(128, 64);
            this.lbl_NoCamPreset_Title.TabIndex = 47;
            this.lbl_NoCamPreset_Title.Text = "プリセット";
            this.lbl_NoCamPreset_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NoAlmOut_Title
            // 
            this.lbl_NoAlmOut_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NoAlmOut_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoAlmOut_Title.Location = new System.Drawing.Point(427, 150);
            this.lbl_NoAlmOut_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NoAlmOut_Title.Name = "lbl_NoAlmOut_Title";
            this.lbl_NoAlmOut_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NoAlmOut_Title.Size = new System.Drawing.Size(128, 31);
            this.lbl_NoAlmOut_Title.TabIndex = 48;
            this.lbl_NoAlmOut_Title.Text = "端子出力";
            this.lbl_NoAlmOut_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NoAlmIn_Title
            // 
            this.lbl_NoAlmIn_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NoAlmIn_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoAlmIn_Title.Location = new System.Drawing.Point(557, 150);
            this.lbl_NoAlmIn_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NoAlmIn_Title.Name = "lbl_NoAlmIn_Title";
            this.lbl_NoAlmIn_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NoAlmIn_Title.Size = new System.Drawing.Size(128, 31);
            this.lbl_NoAlmIn_Title.TabIndex = 49;
            this.lbl_NoAlmIn_Title.Text = "端子入力";
            this.lbl_NoAlmIn_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_NoCamRec_All
            // 
            this.pnl_NoCamRec_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_NoCamRec_All.Controls.Add(this.cmb_NoCamRec_All);
            this.pnl_NoCamRec_All.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoCamRec_All.Location = new System.Drawing.Point(92, 183);
            this.pnl_NoCamRec_All.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoCamRec_All.Name = "pnl_NoCamRec_All";
            this.pnl_NoCamRec_All.Size = new System.Drawing.Size(203, 31);
            this.pnl_NoCamRec_All.TabIndex = 2;
            // 
            // cmb_NoCamRec_All
            // 
            this.cmb_NoCamRec_All.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NoCamRec_All.FormattingEnabled = true;
            this.cmb_NoCamRec_All.Location = new System.Drawing.Point(26, 4);
            this.cmb_NoCamRec_All.Name = "cmb_NoCamRec_All";
            this.cmb_NoCamRec_All.Size = new System.Drawing.Size(150, 23);
            this.cmb_NoCamRec_All.TabIndex = 0;
            this.cmb_NoCamRec_All.SelectedIndexChanged += new System.EventHandler(this.cmb_NoCamRec_All_SelectedIndexChanged);
            // 
            // pnl_NoAlmOut_All
            // 
            this.pnl_NoAlmOut_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_NoAlmOut_All.Controls.Add(this.cmb_NoAlmOut_All);
            this.pnl_NoAlmOut_All.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoAlmOut_All.Location = new System.Drawing.Point(427, 183);
            this.pnl_NoAlmOut_All.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoAlmOut_All.Name = "pnl_NoAlmOut_All";
            this.pnl_NoAlmOut_All.Size = new System.Drawing.Size(128, 31);
            this.pnl_NoAlmOut_All.TabIndex = 3;
            // 
            // cmb_NoAlmOut_All
            // 
            this.cmb_NoAlmOut_All.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NoAlmOut_All.FormattingEnabled = true;
            this.cmb_NoAlmOut_All.Location = new System.Drawing.Point(16, 4);
            this.cmb_NoAlmOut_All.Name = "cmb_NoAlmOut_All";
            this.cmb_NoAlmOut_All.Size = new System.Drawing.Size(91, 23);
            this.cmb_NoAlmOut_All.TabIndex = 0;
            this.cmb_NoAlmOut_All.SelectedIndexChanged += new System.EventHandler(this.cmb_NoAlmOut_All_SelectedIndexChanged);
            // 
            // pnl_NoAlmIn_All
            // 
            this.pnl_NoAlmIn_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_NoAlmIn_All.Controls.Add(this.cmb_NoAlmIn_All);
            this.pnl_NoAlmIn_All.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoAlmIn_All.Location = new System.Drawing.Point(557, 183);
            this.pnl_NoAlmIn_All.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoAlmIn_All.Name = "pnl_NoAlmIn_All";
            this.pnl_NoAlmIn_All.Size = new System.Drawing.Size(128, 31);
            this.pnl_NoAlmIn_All.TabIndex = 4;
            // 
            // cmb_NoAlmIn_All
            // 
            this.cmb_NoAlmIn_All.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NoAlmIn_All.FormattingEnabled = true;
            this.cmb_NoAlmIn_All.Location = new System.Drawing.Point(16, 4);
            this.cmb_NoAlmIn_All.Name = "cmb_NoAlmIn_All";
            this.cmb_NoAlmIn_All.Size = new System.Drawing.Size(91, 23);
            this.cmb_NoAlmIn_All.TabIndex = 0;
            this.cmb_NoAlmIn_All.SelectedIndexChanged += new System.EventHandler(this.cmb_NoAlmIn_All_SelectedIndexChanged);
            // 
            // pnl_NoAlmIn
            // 
            this.pnl_NoAlmIn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NoAlmIn.Controls.Add(this.cmb_NoAlmIn);
            this.pnl_NoAlmIn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoAlmIn.Location = new System.Drawing.Point(557, 216);
            this.pnl_NoAlmIn.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoAlmIn.Name = "pnl_NoAlmIn";
            this.pnl_NoAlmIn.Size = new System.Drawing.Size(128, 31);
            this.pnl_NoAlmIn.TabIndex = 8;
            // 
            // cmb_NoAlmIn
            // 
            this.cmb_NoAlmIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NoAlmIn.FormattingEnabled = true;
            this.cmb_NoAlmIn.Location = new System.Drawing.Point(16, 4);
            this.cmb_NoAlmIn.Name = "cmb_NoAlmIn";
            this.cmb_NoAlmIn.Size = new System.Drawing.Size(91, 23);
            this.cmb_NoAlmIn.TabIndex = 0;
            // 
            // pnl_NoAlmOut
            // 
            this.pnl_NoAlmOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NoAlmOut.Controls.Add(this.cmb_NoAlmOut);
            this.pnl_NoAlmOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoAlmOut.Location = new System.Drawing.Point(427, 216);
            this.pnl_NoAlmOut.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoAlmOut.Name = "pnl_NoAlmOut";
            this.pnl_NoAlmOut.Size = new System.Drawing.Size(128, 31);
            this.pnl_NoAlmOut.TabIndex = 7;
            // 
            // cmb_NoAlmOut
            // 
            this.cmb_NoAlmOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NoAlmOut.FormattingEnabled = true;
            this.cmb_NoAlmOut.Location = new System.Drawing.Point(16, 4);
            this.cmb_NoAlmOut.Name = "cmb_NoAlmOut";
            this.cmb_NoAlmOut.Size = new System.Drawing.Size(91, 23);
            this.cmb_NoAlmOut.TabIndex = 0;
            // 
            // pnl_NoCamPreset
            // 
            this.pnl_NoCamPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NoCamPreset.Controls.Add(this.txt_NoCamPreset);
            this.pnl_NoCamPreset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoCamPreset.Location = new System.Drawing.Point(297, 216);
            this.pnl_NoCamPreset.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoCamPreset.Name = "pnl_NoCamPreset";
            this.pnl_NoCamPreset.Size = new System.Drawing.Size(128, 31);
            this.pnl_NoCamPreset.TabIndex = 6;
            // 
            // txt_NoCamPreset
            // 
            this.txt_NoCamPreset.EnableCopyPaste = true;
            this.txt_NoCamPreset.LimitedMode = true;
            this.txt_NoCamPreset.Location = new System.Drawing.Point(16, 5);
            this.txt_NoCamPreset.Name = "txt_NoCamPreset";
            this.txt_NoCamPreset.Size = new System.Drawing.Size(96, 21);
            this.txt_NoCamPreset.TabIndex = 0;
            this.txt_NoCamPreset.ValidCharcters = "";
            // 
            // pnl_NoCamRec
            // 
            this.pnl_NoCamRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NoCamRec.Controls.Add(this.cmb_NoCamRec);
            this.pnl_NoCamRec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoCamRec.Location = new System.Drawing.Point(92, 216);
            this.pnl_NoCamRec.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoCamRec.Name = "pnl_NoCamRec";
            this.pnl_NoCamRec.Size = new System.Drawing.Size(203, 31);
            this.pnl_NoCamRec.TabIndex = 5;
            // 
            // cmb_NoCamRec
            // 
            this.cmb_NoCamRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NoCamRec.FormattingEnabled = true;
            this.cmb_NoCamRec.Location = new System.Drawing.Point(26, 4);
            this.cmb_NoCamRec.Name = "cmb_NoCamRec";
            this.cmb_NoCamRec.Size = new System.Drawing.Size(150, 23);
            this.cmb_NoCamRec.TabIndex = 0;
            this.cmb_NoCamRec.SelectedIndexChanged += new System.EventHandler(this.cmb_NoCamRec_SelectedIndexChanged);
            // 
            // lbl_NoTrm_Title
            // 
            this.lbl_NoTrm_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NoTrm_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoTrm_Title.Location = new System.Drawing.Point(10, 216);
            this.lbl_NoTrm_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NoTrm_Title.Name = "lbl_NoTrm_Title";
            this.lbl_NoTrm_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NoTrm_Title.Size = new System.Drawing.Size(80, 31);
            this.lbl_NoTrm_Title.TabIndex = 56;
            this.lbl_NoTrm_Title.Text = "1";
            this.lbl_NoTrm_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageEventTrmAlmView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.lbl_NoTrm_Title);
            this.Controls.Add(this.pnl_NoCamRec);
            this.Controls.Add(this.pnl_NoCamPreset);
            this.Controls.Add(this.pnl_NoAlmOut);
            this.Controls.Add(this.pnl_NoAlmIn);
            this.Controls.Add(this.pnl_NoAlmIn_All);
            this.Controls.Add(this.pnl_NoAlmOut_All);
            this.Controls.Add(this.pnl_NoCamRec_All);
            this.Controls.Add(this.lbl_NoAlmIn_Title);
            this.Controls.Add(this.lbl_NoAlmOut_Title);
            this.Controls.Add(this.lbl_NoCamPreset_Title);
            this.Controls.Add(this.lbl_NoCamRec_Title);
            this.Controls.Add(this.lbl_Trm_Title);
            this.Controls.Add(this.lbl_TrmAlmSetup_Title);
            this.Controls.Add(this.pnl_TrmAlmLogWrite);
            this.Controls.Add(this.pnl_TrmAlmAlmMode);
            this.Controls.Add(this.lbl_TrmAlm_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageEventTrmAlmView";
            this.Size = new System.Drawing.Size(700, 400);
            this.pnl_TrmAlmAlmMode.ResumeLayout(false);
            this.pnl_TrmAlmLogWrite.ResumeLayout(false);
            this.pnl_NoCamRec_All.ResumeLayout(false);
            this.pnl_NoAlmOut_All.ResumeLayout(false);
            this.pnl_NoAlmIn_All.ResumeLayout(false);
            this.pnl_NoAlmIn.ResumeLayout(false);
            this.pnl_NoAlmOut.ResumeLayout(false);
            this.pnl_NoCamPreset.ResumeLayout(false);
            this.pnl_NoCamPreset.PerformLayout();
            this.pnl_NoCamRec.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Label lbl_TrmAlm_Title;
        private Panel pnl_TrmAlmAlmMode;
        private AcForms.ComboBoxExt cmb_TrmAlmAlmMode;
        private Label lbl_TrmAlmAlmMode;
        private Panel pnl_TrmAlmLogWrite;
        private AcForms.ComboBoxExt cmb_TrmAlmLogWrite;
        private Label lbl_TrmAlmLogWrite;
        private Label lbl_TrmAlmSetup_Title;
        private Label lbl_Trm_Title;
        private Label lbl_NoCamRec_Title;
        private Label lbl_NoCamPreset_Title;
        private Label lbl_NoAlmOut_Title;
        private Label lbl_NoAlmIn_Title;
        private Panel pnl_NoCamRec_All;
        private Panel pnl_NoAlmOut_All;
        private Panel pnl_NoAlmIn_All;
        private AcForms.ComboBoxExt cmb_NoCamRec_All;
        private AcForms.ComboBoxExt cmb_NoAlmOut_All;
        private AcForms.ComboBoxExt cmb_NoAlmIn_All;
        private Panel pnl_NoAlmIn;
        private AcForms.ComboBoxExt cmb_NoAlmIn;
        private Panel pnl_NoAlmOut;
        private AcForms.ComboBoxExt cmb_NoAlmOut;
        private Panel pnl_NoCamPreset;
        private Panel pnl_NoCamRec;
        private AcForms.ComboBoxExt cmb_NoCamRec;
        private Label lbl_NoTrm_Title;
        private AcForms.TextBoxExt txt_NoCamPreset;
    }
}
