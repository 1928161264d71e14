/*
 * Base WinForms user control for property-editor pages. A host passes a PageDataDS to SetPageData,
 * which stores it and calls the overridable SetPageData hook so a subclass can fill its controls.
 * On the first call only, it then calls PageResize, and when FutureVer is set it disables the
 * input controls. Subclasses use the protected helpers to map row values into combo boxes, text
 * boxes and check boxes, and to test password character-class rules. GetPageData, RemakePageData
 * and SetFocus are overridable stubs with fixed defaults, and OnPageBaseViewEvent forwards events
 * to PageBaseViewEvent subscribers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.AccessKey;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX{
    public class PageBaseView : CmnUserCtrl {

        #region Define
        public delegate void PageBaseViewEventHandler(object sender, PropEditorNXEventArgs e);
        #endregion

        #region Local Variables
        /// <summary>
        /// Stays true until the first SetPageData(PageDataDS) call reaches its end, so PageResize
        /// runs once per control instance rather than on every reload.
        /// </summary>
        private bool _isInitialAct = true;
        #endregion

        #region Properties

        public PageDataDS PageDataDS { get; set; }
        public string ErrMessage_GetPageData { get; set; }

        public event PageBaseViewEventHandler PageBaseViewEvent;
        /// <summary>
        /// When true, every SetPageData call disables the input controls after the subclass has
        /// filled them.
        /// </summary>
        public bool FutureVer { get; set; }

        #endregion

        #region Constructor

        public PageBaseView() {
            this.ErrMessage_GetPageData = string.Empty;
        }
        #endregion

        #region Functions

        public virtual bool RemakePageData() {
            return false;
        }

        /// <summary>
        /// The steps run in a fixed order: store the data, let the subclass fill the controls,
        /// resize on the first call, then disable. Disabling last means the control tree is walked
        /// after the hook has run, so controls the hook adds are also reached.
        /// </summary>
        public void SetPageData(PageDataDS pageDataDS) {
            this.PageDataDS = pageDataDS;
            this.SetPageData();
            if (this._isInitialAct) {
                this.PageResize();
            }
            if (FutureVer) {
                this.SetFutureVerMode(this.Controls);
            }
            // The flag is cleared only at the end, so if the hook or PageResize throws, the next
            // call resizes again.
            this._isInitialAct = false;
        }

        protected virtual void PageResize() {
        }

        protected virtual void SetPageData() {
        }

        /// <summary>
        /// Matching is a case-sensitive substring test on the Tag text, checked in order LABEL,
        /// PANEL, BTN. For example, tag "TITLE_LABEL" gets the title colors, "BTN_OK" only gets a
        /// black font, and a tag containing both LABEL and PANEL gets the title colors. Null or
        /// empty tags are skipped.
        /// </summary>
        public virtual void SetCtrlColors(Control.ControlCollection _objCtrls)
        {
            string strTag;
            foreach (Control ctrl in _objCtrls)
            {
                if (ctrl.Tag != null)
                {
                    strTag = ctrl.Tag.ToString();
                    if (strTag.Equals(String.Empty) == false)
                    {
                        if (strTag.IndexOf("LABEL") >= 0)
                        {
                            ctrl.BackColor = Settings.Default.ConfigArea_Title_BackColor;
                            ctrl.ForeColor = Settings.Default.ConfigArea_Title_FontColor;
                        }
                        else if (strTag.IndexOf("PANEL") >= 0)
                        {
                            ctrl.BackColor = Settings.Default.ConfigArea_Config_BackColor;
                            ctrl.ForeColor = Settings.Default.ConfigArea_Config_FontColor;
                        }
                        else if (strTag.IndexOf("BTN") >= 0)
                        {
                            ctrl.ForeColor = Color.Black;
                        }
                    }
                }
                // Children are visited whatever the parent's tag, so untagged containers still
                // have their tagged descendants colored.
                if (ctrl.Controls.Count != 0)
                {
                    SetCtrlColors(ctrl.Controls); 
                }
            }
        }

        /// <summary>
        /// Only ComboBoxExt, TextBoxExt, CheckBox and RadioButton are disabled, so buttons and
        /// containers stay enabled while their input children are reached by recursion. Nothing
        /// here enables a control again.
        /// </summary>
        public virtual void SetFutureVerMode(Control.ControlCollection _objCtrls) {
            bool bVal;
            foreach (Control ctrl in _objCtrls) {
                bVal = false;
                if (ctrl is ComboBoxExt) bVal = true;
                if (ctrl is TextBoxExt) bVal = true;
                if (ctrl is CheckBox) bVal = true;
                if (ctrl is RadioButton) bVal = true;
                if (bVal) {
                    ctrl.Enabled = false;
                }
                if (ctrl.Controls.Count != 0) {
                    SetFutureVerMode(ctrl.Controls);
                }
            }
        }

        public virtual bool GetPageData(ref PageDataDS pageDataDS) {
            return true;
        }

        public virtual void SetFocus(int itemID) {
        }

        #endregion

        #region Protected Functions
        /// <summary>
        /// The event is raised only when at least one handler is attached, with this page as the
        /// sender.
        /// </summary>
        protected virtual void OnPageBaseViewEvent(PropEditorNXEventArgs e) {
            if (this.PageBaseViewEvent != null) this.PageBaseViewEvent(this, e);
        }

        /// <summary>
        /// A DBNull value returns at once, so the combo keeps whatever items and selection it
        /// already had. A bool maps to 1 or 0. Any other value is unboxed as int, so a boxed value
        /// of another numeric type throws InvalidCastException.
        /// </summary>
        protected void SetComboData(ref ComboBoxExt comboBox, PageDataDS.PageDataDTRow row) {
            if (row.Value == DBNull.Value) return;
            Type valType = row.Value.GetType();
            int _iVal = 0;
            if (row.Value is bool) {
                if ((bool)row.Value) _iVal = 1;
                else _iVal = 0;
            } else {
                _iVal = (int)row.Value;
            }
            SetComboData(ref comboBox, row, _iVal);
        }

        /// <summary>
        /// コンボボックスの表示をコンフィグ値に合わせて変更します。
        /// 存在しない値の場合は未知の値として登録します。
        /// </summary>
        /// <param name="comboBox">変更対象のコンボボックスを渡してください</param>
        /// <param name="row">アイテム情報を渡してください。</param>
        /// <param name="_iVal">コンフィグ値</param>
        /// <param name="futureValAdd">未知の値を登録するにはtrueを渡してください。null値を扱うアイテム(コメントPDFなど)には未知の値を登録しないようにfalseを渡してください。</param>
        protected void SetComboData(ref ComboBoxExt comboBox, PageDataDS.PageDataDTRow row, int _iVal, bool futureValAdd = true, bool isAddPleaseSelect = false) {
            // The list is rebuilt from scratch on each call. The optional "--" entry with value -1
            // comes first, ahead of the range items.
            comboBox.Clear();
            if (isAddPleaseSelect) comboBox.Add(-1, "--");
            // SelectedRange must actually be a List<ComboItemInfo>. Otherwise the combo gets no
            // range items and any lookup below fails.
            List<ComboItemInfo> range = row.SelectedRange as List<ComboItemInfo>;
            if (range != null) {
                foreach (ComboItemInfo _info in range) {
                    comboBox.Add(_info.Value, _info.ValueString);
                }
            }
            //見つからなければ未知の値を設定
            if (!comboBox.SetInternalVal(_iVal)) {
                //将来不明な値を親に戻すためにNullは戻さない
                if (futureValAdd && _iVal != -1 && _iVal != 0) {
                    // For example, value 7 missing from the range adds the item (7, "--") and
                    // selects it. The values 0 and -1 are never added this way.
                    comboBox.Add(_iVal, "--");
                    comboBox.SetInternalVal(_iVal);
                }
            }
        }

        /// <summary>
        /// Maps true to 1 and false to 0, then uses the default options: unknown values are added
        /// and there is no leading "--" entry.
        /// </summary>
        protected void SetComboData(ref ComboBoxExt comboBox, PageDataDS.PageDataDTRow row, bool _bVal) {
            int _iVal = 0;
            if (_bVal)
                _iVal = 1;
            else
                _iVal = 0;
            SetComboData(ref comboBox, row, _iVal);
        }

        /// <summary>
        /// Shows the label of the first range item whose value equals the row value. The value is
        /// converted as in the combo overload. If nothing matches, or the range is not a
        /// List&lt;ComboItemInfo&gt;, the text is left unchanged.
        /// </summary>
        protected void SetComboData(ref TextBoxExt textBox, PageDataDS.PageDataDTRow row) {
            int _iVal = 0;
            List<ComboItemInfo> clist = row.SelectedRange as List<ComboItemInfo>;

            Type valType = row.Value.GetType();
            if (row.Value is bool) {
                if ((bool)row.Value)
                    _iVal = 1;
                else
                    _iVal = 0;
            } else {
                _iVal = (int)row.Value;
            }

            if (clist != null) {
                foreach (ComboItemInfo info in clist) {
                    if (info.Value == _iVal) {
                        textBox.Text = info.ValueString;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Strings are assigned as they are, and any other type goes through ToString. For example,
        /// an int 5 shows as "5".
        /// </summary>
        protected void SetTextData(ref TextBoxExt textBox, PageDataDS.PageDataDTRow row) {
            Type valType = row.Value.GetType();
            //同一旧型式があるので先に文字列で判断
            if (valType == typeof(System.String)) {
                textBox.Text = (string)row.Value;
            } else {
                textBox.Text = row.Value.ToString();
            }
        }

        /// <summary>
        /// Same conversion as the TextBoxExt overload, for a plain TextBox.
        /// </summary>
        protected void SetTextData(ref TextBox textBox, PageDataDS.PageDataDTRow row) {
            Type valType = row.Value.GetType();
            //同一旧型式があるので先に文字列で判断
            if (valType == typeof(System.String)) {
                textBox.Text = (string)row.Value;
            } else {
                textBox.Text = row.Value.ToString();
            }
        }

        /// <summary>
        /// The row argument is not used; the supplied string is shown directly.
        /// </summary>
        protected void SetTextData(ref TextBoxExt textBox, PageDataDS.PageDataDTRow row, string _strVal) {
            textBox.Text = _strVal;
        }

        /// <summary>
        /// The row argument is not used here either.
        /// </summary>
        protected void SetTextData(ref TextBox textBox, PageDataDS.PageDataDTRow row, string _strVal) {
            textBox.Text = _strVal;
        }

        /// <summary>
        /// A bool is used as it is. Otherwise the value is unboxed as int and any nonzero value
        /// checks the box, so 2 gives checked and 0 gives unchecked.
        /// </summary>
        protected void SetCheckBoxData(ref CheckBox chkBox, PageDataDS.PageDataDTRow row) {
            bool _bVal = false;
            Type valType = row.Value.GetType();
            if (valType == typeof(System.Boolean)) {
                _bVal = (bool)row.Value;
            } else {
                int _iVal = (int)row.Value;
                if (_iVal == 0)
                    _bVal = false;
                else
                    _bVal = true;
            }
            SetCheckBoxData(ref chkBox, row, _bVal);
        }

        protected void SetCheckBoxData(ref CheckBox chkBox, PageDataDS.PageDataDTRow row, bool _bVal) {
            chkBox.Checked = (bool)_bVal;
        }

        /// <summary>
        /// The row's TextProp is cast to TextProperty, and its length limit, input pattern,
        /// password masking and copy-paste permission are copied onto the box. An empty or null
        /// PattenChar selects the SetInputMode overload that takes the mode only.
        /// </summary>
        protected void SetTextProcData(ref TextBoxExt _objTextBox, PageDataDS.PageDataDTRow row) {
            TextProperty prop = new TextProperty();
            prop = (TextProperty)(row.TextProp);

            _objTextBox.LimitedMode = prop.LimitedMode;
            _objTextBox.MaxLength = prop.MaxLen;
            if (string.IsNullOrEmpty(prop.PattenChar)) {
                _objTextBox.SetInputMode(prop.PattenMode);
            } else {
                _objTextBox.SetInputMode(prop.PattenMode, prop.PattenChar);
            }
            _objTextBox.UseSystemPasswordChar = prop.UseSystemPassChar;
            _objTextBox.EnableCopyPaste = prop.PermitCopyPaste;
        }

        /// <summary>
        /// Returns false for null or empty input and for any password type other than the three
        /// handled. The AlphaNumeric rule needs at least one letter and one digit: "abc1" passes
        /// and "abcd" fails.
        /// </summary>
        protected bool PasswordEffectCheck(string strPassword, Define.ePasswordType type) {
            DevSettingData devSettingData = new DevSettingData();
            bool retVal = false;
            bool blAlpha = false;
            bool blNum = false;
            bool blSign = false;
            bool blAlphaLarge = false;
            bool blAlphaSmall = false;

            // NULLまたは空文字だったら戻る
            if (string.IsNullOrEmpty(strPassword)) return retVal;

            // 文字列分解
            char[] chrBufArray = strPassword.ToCharArray();

            // 文字数(型式)によりパスワード条件を満足しているかチェック
            if (type == Define.ePasswordType.AlphaNumeric) {
                // 「0-9」「a-zA-Z」のみからなるパスワード
                foreach (char chrBuffer in chrBufArray) {
                    // 「a-z」「A-Z」
                    if (devSettingData.IsAlphaCheck(chrBuffer)) blAlpha = true;
                    // 「0-9」
                    if (devSettingData.IsNumericCheck(chrBuffer)) blNum = true;
                }
                if (blAlpha) {
                    if (blNum) retVal = true;
                }
            } else if (type == Define.ePasswordType.AlphaNumericSign2) {
                // 「0-9」「a-zA-Z」「記号(SaCommonDefine.ValidSpecialStringsDeviceAccessPassword2要素)」からなるパスワード
                // 「0-9」「a-zA-Z」「記号」のみからなるパスワード
                foreach (char chrBuffer in chrBufArray) {
                    // 「a-z」「A-Z」
                    if (devSettingData.IsAlphaCheck(chrBuffer)) blAlpha = true;
                    // 「0-9」
                    if (devSettingData.IsNumericCheck(chrBuffer)) blNum = true;
                    // 「記号」
                    if (devSettingData.IsSignCheck(chrBuffer, SaCommonDefine.ValidSpecialStringsDeviceAccessPassword2)) blSign = true;
                }
                // Any two of the three classes are enough. For example, "a1" passes because a
                // letter and a digit are present, while "aaaa" fails.
                if ((blAlpha && blNum != false) || (blAlpha && blSign != false) || (blNum && blSign != false)) retVal = true;
            } else if (type == Define.ePasswordType.AlphaNumericSign3_TypesMix) {
                // 「0-9」「A-Z」「a-z」「記号(SaCommonDefine.ValidSpecialStringsDeviceAccessPassword2要素)」からなるパスワードで3種類以上含まれる
                foreach (char chrBuffer in strPassword) {
                    // 「A-Z」
                    if (CheckParam.IsAlphaLargeCheck(chrBuffer)) {
                        blAlphaLarge = true;
                        blAlpha = true;
                    }
                    // 「a-z」
                    if (CheckParam.IsAlphaSmallCheck(chrBuffer)) {
                        blAlphaSmall = true;
                        blAlpha = true;
                    }
                    // 「0-9」
                    if (CheckParam.IsNumericCheck(chrBuffer)) blNum = true;
                    // 「記号」
                    if (CheckParam.IsSignCheck(chrBuffer, SaCommonDefine.ValidSpecialStringsDeviceAccessPassword2)) blSign = true;
                }
                // 3種類以上含まれている
                int numOfTypes = 0;
                if (blAlphaLarge) numOfTypes++;
                if (blAlphaSmall) numOfTypes++;
                if (blNum) numOfTypes++;
                if (blSign) numOfTypes++;
                if (numOfTypes >= 3) retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Moves the control relative to where it is now. For example, a control at (10, 20) with x
        /// = 5 and y = -3 ends up at (15, 17).
        /// </summary>
        protected void AjustLocation(Control ctrl, int x, int y)
        {
            ctrl.Location = new Point(ctrl.Location.X + x, ctrl.Location.Y + y);
        }
        #endregion
    }
}
