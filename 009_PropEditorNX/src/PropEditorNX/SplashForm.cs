/*
 * Shows a small borderless 240x60 wait window that stays out of the taskbar and holds a centred
 * "Please wait..." label, with its colours taken from application settings.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 処理中表示 (インジケータ)
    /// </summary>
    public class SplashForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SplashForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            // With Manual, the form opens at its Location property, which this constructor leaves
            // unset.
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.Size = new Size(240, 60);
            this.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;

            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.ForeColor = Properties.Settings.Default.ConfigArea_SplashForeColor;
            label.Text = "Please wait...";
            this.Controls.Add(label);
        }
    }
}
