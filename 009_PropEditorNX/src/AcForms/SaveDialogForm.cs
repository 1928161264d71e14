/*
 * Builds a fixed-size modal dialog in code that asks for a folder and a file name, and returns the
 * combined path in SaveFileName. The caller sets ModelName, IpAddress and VerName, and can call
 * SetMenuWord and SetMenuColor, before ShowDialog. On each Load the folder box is reset to the
 * user's documents folder and the file name to model_ip_version.bin. Save closes the dialog with
 * OK only when the folder exists; Cancel closes through the CancelButton mapping and leaves
 * SaveFileName unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 設定ファイルの保存先指定画面
    /// ファイル名は「品番_IPアドレス_バージョン.bin」とする
    /// </summary>
    public class SaveDialogForm : Form
    {
        /// <summary>品番</summary>
        public string ModelName { get; set; }
        /// <summary>IPアドレス</summary>
        public string IpAddress { get; set; }
        /// <summary>バージョン</summary>
        public string VerName { get; set; }
        /// <summary>保存するファイルのパス</summary>
        public string SaveFileName { get; private set; }

        private readonly Label _lblFolder = new Label();
        private readonly Label _lblFile = new Label();
        private readonly Panel _pnlFolder = new Panel();
        private readonly Panel _pnlFile = new Panel();
        private readonly TextBox _txtFolder = new TextBox();
        private readonly TextBox _txtFile = new TextBox();
        private readonly Button _btnBrowse = new Button();
        private readonly Button _btnOk = new Button();
        private readonly Button _btnCancel = new Button();

        public SaveDialogForm()
        {
            this.SaveFileName = string.Empty;
            this.Font = new Font("Arial", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(600, 120);

            Label[] lbls = { _lblFolder, _lblFile };
            Panel[] pnls = { _pnlFolder, _pnlFile };
            TextBox[] txts = { _txtFolder, _txtFile };
            // Row i sits at y = 10 + 33*i, giving 10 and 43. Each row is 31 tall, which leaves a
            // 2-pixel gap, and the panel starts at x 172, just past the 160-wide label at x 10.
            for (int i = 0; i < 2; i++)
            {
                lbls[i].Location = new Point(10, 10 + 33 * i);
                lbls[i].Size = new Size(160, 31);
                lbls[i].Padding = new Padding(5, 0, 5, 0);
                lbls[i].TextAlign = ContentAlignment.MiddleLeft;
                pnls[i].Location = new Point(172, 10 + 33 * i);
                pnls[i].Size = new Size(418, 31);
                txts[i].Location = new Point(5, 4);
                txts[i].Size = new Size(330, 23);
                pnls[i].Controls.Add(txts[i]);
                this.Controls.Add(lbls[i]);
                this.Controls.Add(pnls[i]);
            }
            // The browse button lives inside the folder panel at x 340 to 412, right of the text
            // box that ends at 335 and within the 418-wide panel.
            _btnBrowse.Location = new Point(340, 3);
            _btnBrowse.Size = new Size(72, 25);
            _btnBrowse.Click += btnBrowse_Click;
            _pnlFolder.Controls.Add(_btnBrowse);
            _btnOk.Location = new Point(380, 85);
            _btnOk.Size = new Size(100, 25);
            _btnOk.Click += btnOk_Click;
            _btnCancel.Location = new Point(490, 85);
            _btnCancel.Size = new Size(100, 25);
            // Cancel needs no click handler: its DialogResult closes the modal dialog, and
            // CancelButton makes Esc do the same.
            _btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(_btnOk);
            this.Controls.Add(_btnCancel);
            this.AcceptButton = _btnOk;
            this.CancelButton = _btnCancel;
            this.Load += SaveDialogForm_Load;
        }

        /// <summary>
        /// 表示文字を設定する (タイトル, 保存するフォルダ, 保存するファイル名, 参照, 保存, キャンセル)
        /// </summary>
        public void SetMenuWord(List<string> words)
        {
            // words must hold at least six entries, in the order title, folder label, file label,
            // browse, save, cancel; fewer makes the List indexer throw.
            this.Text = words[0];
            _lblFolder.Text = words[1];
            _lblFile.Text = words[2];
            _btnBrowse.Text = words[3];
            _btnOk.Text = words[4];
            _btnCancel.Text = words[5];
        }

        /// <summary>
        /// 表示色を設定する (背景, 文字, タイトル背景, タイトル文字, 設定背景, 設定文字, 枠線)
        /// </summary>
        public void SetMenuColor(List<Color> colors)
        {
            this.BackColor = colors[0];
            this.ForeColor = colors[1];
            foreach (Label lbl in new Label[] { _lblFolder, _lblFile })
            {
                lbl.BackColor = colors[2];
                lbl.ForeColor = colors[3];
            }
            foreach (Panel pnl in new Panel[] { _pnlFolder, _pnlFile })
            {
                pnl.BackColor = colors[4];
                pnl.ForeColor = colors[5];
            }
            foreach (Button btn in new Button[] { _btnBrowse, _btnOk, _btnCancel })
            {
                // colors must hold at least seven entries. The seventh becomes the button text
                // color, and button backgrounds are always set to the system control color.
                btn.ForeColor = colors[6];
                btn.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// 表示時に既定のフォルダとファイル名を入れる
        /// </summary>
        private void SaveDialogForm_Load(object sender, EventArgs e)
        {
            // Runs on every Load, so showing the same instance again discards earlier edits and
            // restores these defaults.
            _txtFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            _txtFile.Text = string.Format("{0}_{1}_{2}.bin", this.ModelName, this.IpAddress, this.VerName);
        }

        /// <summary>
        /// [参照] 保存するフォルダを選ぶ
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = _txtFolder.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    _txtFolder.Text = dlg.SelectedPath;
                }
            }
        }

        /// <summary>
        /// [保存] フォルダがあればファイルのパスを決めて閉じる
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(_txtFolder.Text))
            {
                // A missing folder keeps the dialog open and puts focus back on the folder box.
                _txtFolder.Focus();
                return;
            }
            // The file name is used as typed. SaveFileName is set only on this path, so after
            // Cancel it keeps its previous value.
            this.SaveFileName = Path.Combine(_txtFolder.Text, _txtFile.Text);
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
