/*
 * Shows a model name above a version string in a panel whose colors come from application
 * settings. Callers set each text through its own setter.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 機種名・バージョン表示エリア
    /// </summary>
    public class MenuDispVerView : UserControl
    {
        private Label lblModel;
        private Label lblVersion;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MenuDispVerView()
        {
            this.BackColor = Properties.Settings.Default.ConfigArea_Menu_DispModelColor;

            lblModel = new Label();
            lblModel.Dock = DockStyle.Top;
            lblModel.Height = 26;
            lblModel.TextAlign = ContentAlignment.MiddleCenter;
            lblModel.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            lblModel.ForeColor = Properties.Settings.Default.ConfigArea_Menu_FontColor;

            lblVersion = new Label();
            lblVersion.Dock = DockStyle.Fill;
            lblVersion.TextAlign = ContentAlignment.TopCenter;
            lblVersion.ForeColor = Properties.Settings.Default.ConfigArea_Menu_FontColor;

            // WinForms docks controls from the last added backwards, so adding the Fill label
            // first lets the Top label take its 26-pixel strip and leaves the rest to the version
            // label.
            this.Controls.Add(lblVersion);
            this.Controls.Add(lblModel);
        }

        /// <summary>
        /// 機種名を表示
        /// </summary>
        public void SetModelName(string modelName)
        {
            // The text is shown as given, and setting null or an empty string blanks the label.
            lblModel.Text = modelName;
        }

        /// <summary>
        /// バージョンを表示
        /// </summary>
        public void SetVersion(string version)
        {
            lblVersion.Text = version;
        }
    }
}
