/*
 * A modal dialog that asks for an administrator name, a password and its confirmation, and returns
 * them through AdminUser and AdminPass when it closes with OK. The caller assigns the delegates
 * and TextProperty values, then calls SetMenuWord, SetMenuColor and SetTextProperty before showing
 * it. On Save, DataCheck decides whether the entries are accepted; only then are the two
 * properties filled and the dialog closed with OK. Cancel closes it with both properties still
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 管理者ユーザー登録画面
    /// 管理者が未登録のまま保存するときに、管理者名とパスワードを登録させる
    /// </summary>
    public class UsrAdminRegistForm : Form
    {
        /// <summary>テキストボックスに入力制限を設定する処理</summary>
        public delegate void SetTextProp_UserAdminRegist(ref TextBoxExt textBox, TextProperty textProp);
        /// <summary>入力値を確認する処理 (管理者名, パスワード, 確認用パスワード, 登録済みユーザー名)</summary>
        public delegate bool DataCheck_UserAdminRegist(string user, string pass, string confirm, List<string> users);

        /// <summary>入力制限の設定処理</summary>
        public SetTextProp_UserAdminRegist SetTextProp;
        /// <summary>入力値の確認処理</summary>
        public DataCheck_UserAdminRegist DataCheck;

        /// <summary>管理者名の入力制限</summary>
        public TextProperty TextPropAdminUser { get; set; }
        /// <summary>パスワードの入力制限</summary>
        public TextProperty TextPropPass { get; set; }
        /// <summary>登録した管理者名</summary>
        public string AdminUser { get; private set; }
        /// <summary>登録したパスワード</summary>
        public string AdminPass { get; private set; }

        /// <summary>
        /// The existing user names, passed unchanged to DataCheck as its last argument.
        /// </summary>
        private readonly List<string> _users;
        private readonly Label _lblInfo = new Label();
        private readonly Label[] _lblTitle = { new Label(), new Label(), new Label() };
        private readonly Panel[] _pnlInput = { new Panel(), new Panel(), new Panel() };
        /// <summary>
        /// Not readonly, because SetTextProperty passes these fields by ref to SetTextProp.
        /// </summary>
        private TextBoxExt _txtUser = new TextBoxExt();
        private TextBoxExt _txtPass = new TextBoxExt();
        private TextBoxExt _txtConfirm = new TextBoxExt();
        private readonly Button _btnSave = new Button();
        private readonly Button _btnCancel = new Button();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="users">登録済みのユーザー名</param>
        public UsrAdminRegistForm(List<string> users)
        {
            _users = users;
            this.AdminUser = string.Empty;
            this.AdminPass = string.Empty;

            this.Font = new Font("Arial", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(480, 200);

            _lblInfo.Location = new Point(10, 10);
            _lblInfo.Size = new Size(460, 40);
            this.Controls.Add(_lblInfo);
            TextBoxExt[] txts = { _txtUser, _txtPass, _txtConfirm };
            // Three rows sit at y = 55 + 33*i (55, 88, 121), each 31 high with a 2-pixel gap. The
            // 200-wide label starts at x=10 and the input panel at x=212, with the text box at
            // (5,4) inside the panel.
            for (int i = 0; i < 3; i++)
            {
                _lblTitle[i].Location = new Point(10, 55 + 33 * i);
                _lblTitle[i].Size = new Size(200, 31);
                _lblTitle[i].Padding = new Padding(5, 0, 5, 0);
                _lblTitle[i].TextAlign = ContentAlignment.MiddleLeft;
                _pnlInput[i].Location = new Point(212, 55 + 33 * i);
                _pnlInput[i].Size = new Size(258, 31);
                txts[i].Location = new Point(5, 4);
                txts[i].Size = new Size(245, 23);
                _pnlInput[i].Controls.Add(txts[i]);
                this.Controls.Add(_lblTitle[i]);
                this.Controls.Add(_pnlInput[i]);
            }
            _btnSave.Location = new Point(260, 160);
            _btnSave.Size = new Size(100, 25);
            // Save has no DialogResult, so the dialog closes only when btnSave_Click sets OK after
            // the check.
            _btnSave.Click += btnSave_Click;
            _btnCancel.Location = new Point(370, 160);
            _btnCancel.Size = new Size(100, 25);
            // Cancel closes the modal dialog by itself through its DialogResult.
            _btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(_btnSave);
            this.Controls.Add(_btnCancel);
            // Enter runs the Save check and Esc acts as Cancel.
            this.AcceptButton = _btnSave;
            this.CancelButton = _btnCancel;
        }

        /// <summary>
        /// 表示文字を設定する (管理者名, パスワード, 確認, 保存, キャンセル, 案内文)
        /// </summary>
        public void SetMenuWord(List<string> words)
        {
            // The list needs at least six entries in this order; the first also becomes the window
            // title.
            _lblTitle[0].Text = words[0];
            _lblTitle[1].Text = words[1];
            _lblTitle[2].Text = words[2];
            _btnSave.Text = words[3];
            _btnCancel.Text = words[4];
            _lblInfo.Text = words[5];
            this.Text = words[0];
        }

        /// <summary>
        /// 表示色を設定する (背景, 文字, タイトル背景, タイトル文字, 設定背景, 設定文字, 枠線)
        /// </summary>
        public void SetMenuColor(List<Color> colors)
        {
            // Needs at least seven colors; the buttons keep the system control background whatever
            // is passed.
            this.BackColor = colors[0];
            this.ForeColor = colors[1];
            _lblInfo.ForeColor = colors[1];
            for (int i = 0; i < 3; i++)
            {
                _lblTitle[i].BackColor = colors[2];
                _lblTitle[i].ForeColor = colors[3];
                _pnlInput[i].BackColor = colors[4];
                _pnlInput[i].ForeColor = colors[5];
            }
            _btnSave.ForeColor = colors[6];
            _btnCancel.ForeColor = colors[6];
            _btnSave.BackColor = SystemColors.Control;
            _btnCancel.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// 入力制限を各テキストボックスに設定する
        /// </summary>
        public void SetTextProperty()
        {
            // SetTextProp is called without a null check, so it must be assigned before this
            // method runs.
            SetTextProp(ref _txtUser, this.TextPropAdminUser);
            SetTextProp(ref _txtPass, this.TextPropPass);
            // The confirmation box gets the password restrictions, so both boxes accept the same
            // characters.
            SetTextProp(ref _txtConfirm, this.TextPropPass);
            // Masking is set after the delegate runs, so both password boxes stay hidden whatever
            // the delegate set.
            _txtPass.UseSystemPasswordChar = _txtConfirm.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// [保存] 入力値を確認して閉じる
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A null DataCheck accepts any input, including empty fields; a false result keeps the
            // dialog open for correction.
            if (DataCheck != null && !DataCheck(_txtUser.Text, _txtPass.Text, _txtConfirm.Text, _users))
            {
                return;
            }
            this.AdminUser = _txtUser.Text;
            this.AdminPass = _txtPass.Text;
            // Setting DialogResult closes a modal dialog, so AdminUser and AdminPass are filled
            // first.
            this.DialogResult = DialogResult.OK;
        }
    }
}
