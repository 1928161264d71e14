/*
 * Checks the administrator page after the base class has written the control values back. A first
 * pass over all rows picks the password type: the three-kind mix type if the mix check row holds
 * true, otherwise alphanumeric. A second pass checks the name and password with that final type,
 * whatever order the rows come in. It stops at the first empty name or rejected password, moves
 * focus there and returns false.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ユーザー管理 管理者設定
    /// 管理者名は空にできず、パスワードは強度を満たすこと
    /// </summary>
    public class PageUserAdminSetupView : PageRowsView
    {
        /// <summary>
        /// 入力値をページデータへ書き戻す (管理者名かパスワードが空、またはパスワードが弱ければ false)
        /// </summary>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            if (!base.GetPageData(ref pageDataDS)) return false;
            Define.ePasswordType type = Define.ePasswordType.AlphaNumeric;
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                // true.Equals is false for null or any value that is not a boxed true, so only a
                // real true picks the stricter type.
                if (row.ItemID == ItemId.AdminUserCheckPasswordMix3 && true.Equals(row.Value)) type = Define.ePasswordType.AlphaNumericSign3_TypesMix;
            }
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                // Rows with no control on this page are skipped, so items that are not shown never
                // block saving.
                if (_rows.GetControl(row.ItemID) == null) continue;
                string text = row.Value as string;
                if ((row.ItemID == ItemId.AdministratorName && string.IsNullOrEmpty(text))
                    || (row.ItemID == ItemId.AdministratorPassword && !PasswordEffectCheck(text, type)))
                {
                    _rows.Focus(row.ItemID);
                    return false;
                }
            }
            return true;
        }
    }
}
