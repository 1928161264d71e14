namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class SetupMainView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.tabCtrlSetup = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // tabCtrlSetup
            // 
            this.tabCtrlSetup.Location = new System.Drawing.Point(24, 13);
            this.tabCtrlSetup.Name = "tabCtrlSetup";
            this.tabCtrlSetup.SelectedIndex = 0;
            this.tabCtrlSetup.Size = new System.Drawing.Size(714, 624);
            this.tabCtrlSetup.TabIndex = 1;
            this.tabCtrlSetup.SelectedIndexChanged += new System.EventHandler(this.tabCtrlSetup_SelectedIndexChanged);
            this.tabCtrlSetup.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabCtrlSetup_Deselecting);
            // 
            // SetupMainView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabCtrlSetup);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "SetupMainView";
            this.Size = new System.Drawing.Size(762, 652);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabCtrlSetup;
    }
}
