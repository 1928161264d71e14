/*
 * Moves settings between the page's data table and its controls, matching each row by ItemID.
 * SetPageData fills labels, combos, the port box and checkboxes, then hides blocks and shifts the
 * controls below them up when certain rows are present or absent. GetPageData writes control
 * values back into the same rows, stops at the first bad port number, and raises a ChangeSubStmRec
 * event when the sub-stream choice differs from SubStmRecValue. SetFocus lets the caller jump to
 * the port box after a failed check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// イベント録画のページ定義
    /// </summary>
    public partial class PageEventAdvancedView : PageBaseView
    {
        /// <summary>
        /// Set to true only when row 221 is read; if it is still false after the loop, the
        /// emergency recording title and combo are hidden and the controls below are moved up.
        /// </summary>
        bool _isEmRecFlag;
        /// <summary>
        /// Set to true only when row 223 is read; if it is still false, the extension checkbox
        /// panel is hidden.
        /// </summary>
        bool _isEveRecExtend;

        /// <summary>
        /// デフォルト
        /// </summary>
        public PageEventAdvancedView()
        {
            // InitializeView passes this.Controls to SetCtrlColors, so the designer controls must
            // already exist when it runs.
            InitializeComponent();
            InitializeView();
            // SetPageData only ever sets these flags to true, so they start out false here.
            _isEmRecFlag = false;
            _isEveRecExtend = false;
        }

        /// <summary>
        /// Viewの初期化
        /// </summary>
        private void InitializeView()
        {

            // 背景色/フォント色の初期値はオプション設定(初回表示はデフォルト値)から適用する
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;

            // 各項目に設定値を反映する
            SetCtrlColors(this.Controls);
        }

        #region 継承メソッド

        /// <summary>
        /// ページのデータを設定する
        /// </summary>
        protected override void SetPageData()
        {
            // Pixel distances used to move controls up after rows are hidden.
            int Height, Height2;
            foreach (PageDataDS.PageDataDTRow row in PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    // 他PageのItemIDと競合しないようにItemIDを定義する
                    case 213:
                        lbl_RecAction.Text = row.Title;
                        SetComboData(ref cmb_RecAction, row);
                        break;
                    case 214:
                        lbl_Remark.Text = row.Title;
                        break;
                    case 215:
                        lbl_AlmMaskTime.Text = row.Title;
                        SetComboData(ref cmb_AlmMaskTime, row);
                        break;
                    case 216:
                        lbl_PortNo.Text = row.Title;
                        SetTextProcData(ref txt_PortNo, row);
                        if (!row.Value.Equals(DBNull.Value))
                            txt_PortNo.Text = row.Value.ToString();
                        else
                            txt_PortNo.Text = string.Empty;
                        break;
                    case 224:
                        lbl_EmgRecTime.Text = row.Title;
                        SetComboData(ref cmb_EmgRecTime, row);
                        break;
                    case 225:
                        lbl_SubStreamRec.Text = row.Title;
                        SetComboData(ref cmb_SubStmRec, row);
                        // Keeps the loaded sub-stream value so GetPageData can tell whether the
                        // user changed it.
                        SubStmRecValue = (int)row.Value;
                        break;
                    case 226:
                        // Row 226 carries only a bool that enables or disables the sub-stream
                        // combo; its title is not used.
                        cmb_SubStmRec.Enabled = (bool)row.Value;
                        break;
                    case 228:
                        lbl_Remark2.Text = row.Title;
                        break;
                    case 229:
                        lbl_OtherSetup_Title.Text = row.Title;
                        break;
                    case 230:
                        chk_FixPreRate.Text = row.Title;
                        SetCheckBoxData(ref chk_FixPreRate, row);
                        break;
                    case 231:
                        chk_FixBitRate.Text = row.Title;
                        SetCheckBoxData(ref chk_FixBitRate, row);
                        break;
                    case 227:
                        pnl_SubStreamRec.Visible = false;
                        lbl_Remark2.Visible = false;
                        // Closes the gap left by the hidden sub-stream row and remark: 31 + 46 + 4
                        // = 81, so the "other settings" title moves from Y 322 to 241. This shift
                        // is added to any later shift from the emergency-recording check.
                        Height = this.pnl_SubStreamRec.Size.Height + this.lbl_Remark2.Size.Height + 4;
                        lbl_OtherSetup_Title.Location = new Point(this.lbl_OtherSetup_Title.Location.X, this.lbl_OtherSetup_Title.Location.Y- Height);
                        pnl_FixPreRate.Location = new Point(this.pnl_FixPreRate.Location.X, this.pnl_FixPreRate.Location.Y - Height);
                        pnl_FixBitRate.Location = new Point(this.pnl_FixBitRate.Location.X, this.pnl_FixBitRate.Location.Y - Height);
                        pnl_EveRecExtend.Location = new Point(this.pnl_EveRecExtend.Location.X, this.pnl_EveRecExtend.Location.Y - Height);
                        break;
                    case 221:
                        lbl_EmgRecTitle.Text = row.Title;
                        _isEmRecFlag = true;
                        break;
                    case 222:
                        lbl_EmgRecording.Text = row.Title;
                        SetComboData(ref cmb_EmgRecording, row);
                        break;
                    case 223:
                        chk_EveRecExtend.Text = row.Title;
                        SetCheckBoxData(ref chk_EveRecExtend, row);
                        _isEveRecExtend = true;
                        break;

                }
            }

            // Without row 221, the time row moves up by the title height plus 2 (175 to 142, the
            // title's old place). Everything below moves up by Height2 = 31 + 2 + 31 + 2 = 66, so
            // the sub-stream row goes from 241 to 175.
            if (_isEmRecFlag == false)
            {
                lbl_EmgRecTitle.Visible = false;
                pnl_EmgRecording.Visible = false;
                pnl_EmgRecTime.Location = new Point(this.pnl_EmgRecTime.Location.X, this.pnl_EmgRecTime.Location.Y - lbl_EmgRecTitle.Size.Height - 2);
                Height2 = lbl_EmgRecTitle.Height + 2 + pnl_EmgRecording.Height + 2;
                pnl_SubStreamRec.Location = new Point(this.pnl_SubStreamRec.Location.X, this.pnl_SubStreamRec.Location.Y - Height2);
                lbl_Remark2.Location = new Point(this.lbl_Remark2.Location.X, this.lbl_Remark2.Location.Y - Height2);
                lbl_OtherSetup_Title.Location = new Point(this.lbl_OtherSetup_Title.Location.X, this.lbl_OtherSetup_Title.Location.Y - Height2);
                pnl_FixPreRate.Location = new Point(this.pnl_FixPreRate.Location.X, this.pnl_FixPreRate.Location.Y - Height2);
                pnl_FixBitRate.Location = new Point(this.pnl_FixBitRate.Location.X, this.pnl_FixBitRate.Location.Y - Height2);
            }

            // The checkbox panel stays in the layout but is not shown.
            if (_isEveRecExtend == false)
            {
                pnl_EveRecExtend.Visible = false;
            }
        }
        /// <summary>
        /// Last sub-stream value that was loaded or reported; GetPageData compares the combo
        /// against it and updates it before raising the change event.
        /// </summary>
        public int SubStmRecValue { get; set; }
        /// <summary>
        /// ページのデータを取得する
        /// </summary>
        /// <param name="pageDataDS">データの格納先</param>
        /// <returns>入力チェックOK（true）／NG(false)</returns>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            // Becomes false on the first input that fails a check; the loop then stops and the
            // method returns false.
            bool isSetData = true;

            foreach (PageDataDS.PageDataDTRow row in PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {

                    // 各コントロールに入力された値を取得したい場合はここで制御する
                    case 213:
                        row.Value = cmb_RecAction.GetInternalVal();
                        break;

                    case 215:
                        row.Value = cmb_AlmMaskTime.GetInternalVal();
                        break;

                    case 216:
                        // An empty box, or text that int.TryParse rejects (such as "80a"), puts
                        // focus on the box and fails the check. "8080" is stored as the int 8080.
                        string PortVal = txt_PortNo.Text;
                        if (string.IsNullOrEmpty(PortVal))
                        {
                            txt_PortNo.Focus();
                            isSetData = false;
                            // This break leaves only the switch; the check after the switch is
                            // what ends the loop.
                            break;
                        }
                        int num;
                        if (int.TryParse(PortVal, out num))
                        {
                            row.Value = num;
                        }
                        else
                        {
                            txt_PortNo.Focus();
                            isSetData = false;
                        }
                        break;

                    case 224:
                        // Values from these combos are cast to int, while rows 213 and 215 store
                        // the result of GetInternalVal without a cast.
                        row.Value = (int)cmb_EmgRecTime.GetInternalVal();
                        break;

                    case 225:
                        row.Value = (int)cmb_SubStmRec.GetInternalVal();
                        break;
                    case 230:
                        // Checkbox states are stored as the ints 1 and 0, not as bools.
                        if (chk_FixPreRate.Checked)
                        {
                            row.Value = 1;
                        }
                        else
                        {
                            row.Value = 0;
                        }
                        break;
                    case 231:
                        if (chk_FixBitRate.Checked)
                        {
                            row.Value = 1;
                        }
                        else
                        {
                            row.Value = 0;
                        }
                        break;
                    case 222:
                        row.Value = (int)cmb_EmgRecording.GetInternalVal();
                        break;
                    case 223:
                        if (chk_EveRecExtend.Checked)
                        {
                            row.Value = 1;
                        }
                        else
                        {
                            row.Value = 0;
                        }
                        break;
                }

                // 入力チェックでfalseだった場合、ループを中断する
                if (!isSetData)
                {
                    // Rows after the failing one are left with their earlier values.
                    break;
                }
            }

            // 独自データ(テーブル)を戻り値の引数へ設定する
            pageDataDS = this.PageDataDS;

            // The && stops the comparison when validation failed, so no event is raised then.
            // SubStmRecValue is updated before the event is raised, so calling this again with no
            // new change does not raise it a second time.
            if (isSetData && SubStmRecValue != (int)cmb_SubStmRec.GetInternalVal())
            {
                SubStmRecValue = (int)cmb_SubStmRec.GetInternalVal();
                // イベントを通知
                PropEditorNXEventArgs args = new PropEditorNXEventArgs((int)PropEditorNXEventArgs.enumEventType.ChangeSubStmRec);
                OnPageBaseViewEvent(args);
            }

            return isSetData;
        }

        /// <summary>
        /// 引数で指定したItemIDの項目にフォーカスを当てる
        /// </summary>
        /// <param name="itemID">項目ID</param>
        public override void SetFocus(int itemID)
        {
            // Only the port number item (216) can receive focus; any other ID does nothing.
            switch (itemID)
            {
                case 216:
                    txt_PortNo.Focus();
                    return;
            }
        }

        #endregion
    }
}
