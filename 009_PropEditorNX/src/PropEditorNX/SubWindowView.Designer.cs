namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
	partial class SubWindowView
	{
		/// <summary>必要なデザイナー変数です。</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>使用中のリソースをすべてクリーンアップします。</summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード
		/// <summary>デザイナー サポートに必要なメソッドです。</summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubWindowView));
			this.SuspendLayout();
			// 
			// SubWindowView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(84, 62);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SubWindowView";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SubWindowView";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SubWindowView_FormClosing);
			this.Load += new System.EventHandler(this.SubWindowView_Load);
			this.Shown += new System.EventHandler(this.SubWindowView_Shown);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
