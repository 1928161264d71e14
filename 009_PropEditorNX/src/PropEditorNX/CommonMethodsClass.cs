/*
 * Validates user-registration input for the admin console and configures extended text boxes from
 * stored property data. DataCheck_UserAdminRegist runs its checks in a fixed order. At the first
 * failure it shows a localized error box and returns false. Its composition step depends on
 * IsPassWordTypesMix3: when true it uses the shared CheckParam rule, and when false it uses the
 * private PasswordEffectCheck with its ASCII character helpers. SetTextProcData is independent of
 * the checks and copies limits, input mode, masking and copy-paste settings onto a TextBoxExt.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public class CommonMethodsClass
    {
        #region#################### 参照オブジェクト ####################
        /// <summary>
        /// WordingCtrl取得
        /// </summary>
        private WordingCtrl WordCtrl
        {
            // Read from the shared instance on every access rather than cached, so wording always
            // comes from whatever AcCommon.SharedInstance currently holds.
            get { return AcCommon.SharedInstance.Wording; }
        }
        #endregion

        /// <summary>
        /// Defaults to false, so unless a caller sets IsPassWordTypesMix3 the registration check
        /// applies the two-of-three composition rule instead of the CheckParam three-type rule.
        /// </summary>
        private bool _isMix3 = false;
        /// <summary>
        /// パスワードに「英大/小文字/数字/記号」をすべて使用できるかどうか
        /// </summary>
        public bool IsPassWordTypesMix3
        {
            get { return this._isMix3; }
            set { this._isMix3 = value; }
        }

        #region "データチェック"
        /// <summary>
        /// 利用者情報登録時のデータチェックを行います。
        /// </summary>
        /// <param name="strUserName">ユーザー名</param>
        /// <param name="strPassword">パスワード</param>
        /// <param name="strPasswordCombi">パスワード（確認）</param>
        /// <param name="lstUser">登録済みユーザー名一覧</param>
        /// <returns>True: チェックOK / False: チェックNG</returns>
        public bool DataCheck_UserAdminRegist(string strUserName, string strPassword, string strPasswordCombi, List<string> lstUser)
        {
            string strMessage = string.Empty;

            // エラーメッセージ（メッセージボックスタイトル）
            string strErrTitle = WordCtrl.GetWord(6000231);


            // The checks run in this order: user name length, confirmation match, password length,
            // composition, already registered, banned name. Only the first failing check is
            // reported. Names must be 1 to 32 characters, and a null name throws here instead of
            // failing the check.
            if (strUserName.Length < 1 ||
                32 < strUserName.Length)
            {
                strMessage = WordCtrl.GetWord(6100282);
                MessageBox.Show(strMessage, strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // パスワードが一致してくか
            if (strPassword != strPasswordCombi)
            {
                // Compared before any length check, so a mismatch is reported even when the
                // password is also too short.
                strMessage = WordCtrl.GetWord(3011017);
                MessageBox.Show(strMessage, strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // パスワードの長さが８文字以上、かつ３２文字以内か
            if (strPassword.Length < 8 ||
                32 < strPassword.Length)
            {
                // Accepts 8 to 32 characters. For example, a 7-character password stops here and
                // its composition is never examined.
                strMessage = WordCtrl.GetWord(6100284);
                MessageBox.Show(strMessage, strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // パスワードの長さが８文字以上、かつ３２文字以内か
            if (strPassword.Length < 8 ||
                32 < strPassword.Length)
            {
                strMessage = WordCtrl.GetWord(6100284);
                MessageBox.Show(strMessage, strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // パスワードが [英大文字/英小文字/数字/記号] の3種以上になっているかを確認する
            if (this.IsPassWordTypesMix3)
            {
                // Return codes 3 and 2 each map to their own message and reject the input. Any
                // other value lets registration continue to the user-name checks.
                int ret = CheckParam.PasswordEffectCheck(strPassword, strUserName, true, (CheckParam.ePasswordType.AlphaNumericSign_3TypesMix));
                if (ret == 3)
                {
                    strMessage = WordCtrl.GetWord(6100367);
                    MessageBox.Show(strMessage, strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (ret == 2)
                {
                    strMessage = WordCtrl.GetWord(6100298);
                    MessageBox.Show(strMessage, strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                // パスワードが [英大/小文字] + [数字/記号ドロップダウンの記号] の2種以上になっているかを確認する
                if (!PasswordEffectCheck(strPassword, Define.ePasswordType.AlphaNumericSign2))
                {
                    // Shown only when IsPassWordTypesMix3 is false and the password lacks two of
                    // the three categories. For example, "abcd1234" passes while "abcdefgh" fails.
                    strMessage = WordCtrl.GetWord(6100290);
                    MessageBox.Show(strMessage, strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // 読み込まれたユーザー情報のユーザー名に若しくは禁止語句が入力された場合は登録出来ない様にする
            // 画面の下一覧に表示されているユーザー名を検出して表示されてしまうのを防ぐ
            if (lstUser.Contains(strUserName))
            {
                // List.Contains uses ordinal, case-sensitive string equality, so "Admin" is not
                // treated as a duplicate of an existing "admin".
                strMessage = WordCtrl.GetWord(6100346);
                MessageBox.Show(strMessage, strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            string[] ngUsers = Define.ngUserList;

            // Also an exact, case-sensitive comparison; any match in Define.ngUserList rejects the
            // name.
            string[] search = ngUsers.Where(data => data == strUserName).ToArray();

            if (search.Count() > 0)
            {
                strMessage = WordCtrl.GetWord(6100312);
                MessageBox.Show(strMessage, strErrTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // True only after every check has passed; no message box is shown in that case.
            return true;
        }
        /// <summary>
        /// PasswordEffectCheck
        /// </summary>
        /// <param name="strPassword"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        private bool PasswordEffectCheck(string strPassword, Define.ePasswordType type)
        {
            // The result starts false and is only set true inside the three handled type branches.
            // Null or empty passwords, and any other type value, therefore return false.
            bool check = false;
            bool alphacheck = false;
            bool numcheck = false;
            bool signcheck = false;
            bool large = false; // 英大文字存在確認
            bool small = false; // 英小文字存在確認

            if (string.IsNullOrEmpty(strPassword))
            {
                return check;
            }

            // AlphaNumeric needs at least one ASCII letter and one digit anywhere in the string.
            // Characters of other kinds are ignored rather than rejected.
            if (type == Define.ePasswordType.AlphaNumeric)
            {
                //文字列の全文字を列挙する
                foreach (char c in strPassword)
                {
                    //英字か調べる

                    if (IsAlphaCheck(c))
                    {
                        alphacheck = true;
                    }

                    if (IsNumericCheck(c))
                    {
                        numcheck = true;
                    }
                }

                if (alphacheck)
                {
                    if (numcheck)
                    {
                        check = true;
                    }
                }
            }
            else if (type == Define.ePasswordType.AlphaNumericSign2)
            {
                //文字列の全文字を列挙する
                foreach (char c in strPassword)
                {
                    if (IsAlphaCheck(c))
                    {
                        alphacheck = true;
                    }

                    if (IsNumericCheck(c))
                    {
                        numcheck = true;
                    }

                    // A symbol counts only if it appears in
                    // SaCommonDefine.ValidSpecialStringsDeviceAccessPassword2; other punctuation
                    // contributes to no category.
                    if (IsSignCheck(c, SaCommonDefine.ValidSpecialStringsDeviceAccessPassword2))
                    {
                        signcheck = true;
                    }
                }

                // Any two of the three categories suffice. For example, letters plus an allowed
                // symbol with no digit still passes.
                if ((alphacheck && numcheck != false) ||
                     (alphacheck && signcheck != false) ||
                      (numcheck && signcheck != false))
                {
                    check = true;
                }
            }
            else if (type == Define.ePasswordType.AlphaNumericSign3_TypesMix)
            {
                //文字列の全文字を列挙する
                foreach (char c in strPassword)
                {
                    // This branch uses the CheckParam helpers instead of the private ones and
                    // splits letters into upper and lower case.
                    if (CheckParam.IsAlphaLargeCheck(c))
                    {
                        large = true;
                        alphacheck = true;
                    }

                    if (CheckParam.IsAlphaSmallCheck(c))
                    {
                        small = true;
                        alphacheck = true;
                    }

                    if (CheckParam.IsNumericCheck(c))
                    {
                        numcheck = true;
                    }

                    if (CheckParam.IsSignCheck(c, SaCommonDefine.ValidSpecialStringsDeviceAccessPassword2))
                    {
                        signcheck = true;
                    }

                }

                // Counts categories present, not characters. "Abcdefg1" has upper, lower and
                // digit, giving 3 and passing; "abcdefg1" gives 2 and fails.
                int result = 0;
                if (large)
                {
                    result++;
                }

                if (small)
                {
                    result++;
                }

                if (numcheck)
                {
                    result++;
                }

                if (signcheck)
                {
                    result++;
                }

                if (result >= 3)
                {
                    check = true;
                }
            }
            return check;
        }

        /// <summary>
        /// 文字がアルファベットか確認する
        /// </summary>
        /// <param name="chr"></param>
        /// <returns></returns>
        private bool IsAlphaCheck(char chr)
        {
            bool blnReturn = false;
            // Only ASCII A-Z and a-z count; accented or full-width letters return false.
            if ((('a' <= chr) && ('z' >= chr)) || (('A' <= chr) && ('Z' >= chr)))
            {
                blnReturn = true;
            }
            return blnReturn;
        }
        /// <summary>
        /// 文字が数値か確認する
        /// </summary>
        /// <param name="chr"></param>
        /// <returns></returns>
        private bool IsNumericCheck(char chr)
        {
            bool blnReturn = false;
            // Only ASCII 0-9 count; other Unicode digits return false.
            if (('0' <= chr) && ('9' >= chr))
            {
                blnReturn = true;
            }
            return blnReturn;
        }
        /// <summary>
        /// 文字が記号か確認する
        /// </summary>
        /// <param name="chr"></param>
        /// <returns></returns>
        private bool IsSignCheck(char chr, string effect)
        {
            bool blnReturn = false;
            // Linear scan of the allowed-symbol string that stops at the first match; effect must
            // not be null.
            char[] effectChar = effect.ToCharArray();
            foreach (char c in effectChar)
            {
                if (chr == (char)c)
                {
                    blnReturn = true;
                    break;
                }
            }
            return blnReturn;
        }
        #endregion

        /// <summary>
        /// TextBoxにXMLListから取得したプロパティ情報を設定する
        /// </summary>
        /// <param name="objTextBox">対象TextBox</param>
        /// <param name="propText">プロパティ情報</param>
        public void SetTextProcData(ref TextBoxExt objTextBox, TextProperty propText)
        {
            // 制限モード
            objTextBox.LimitedMode = propText.LimitedMode;
            // 文字制限
            objTextBox.MaxLength = propText.MaxLen;
            // 入力タイプ
            if (string.IsNullOrEmpty(propText.PattenChar))
            {
                // A null or empty pattern string selects the mode-only overload; otherwise the
                // pattern characters are passed along with the mode.
                objTextBox.SetInputMode(propText.PattenMode);
            }
            else
            {
                objTextBox.SetInputMode(propText.PattenMode, propText.PattenChar);
            }
            // パスワード
            objTextBox.UseSystemPasswordChar = propText.UseSystemPassChar;

            // Copy&Paste
            objTextBox.EnableCopyPaste = propText.PermitCopyPaste;
        }
    }
}
