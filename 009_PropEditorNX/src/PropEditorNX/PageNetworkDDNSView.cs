/*
 * Shows and edits DDNS settings: a DDNS type selector, read-only Viewnet URL and Link fields, a
 * Viewnet interval, and a DynDNS domain and interval. The constructor builds the controls, then
 * InitializeView restyles them and hides every row except the title and the selector. SetPageData
 * fills labels and controls from PageDataDS rows matched by ItemID. GetPageData writes the
 * selector, both intervals and the domain back into those same rows. The URL and Link rows are
 * only displayed and never written back.
 */
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PageNetworkDDNSView : PageBaseView
    {
        public PageNetworkDDNSView()
        {
            // InitializeComponent must run first, because InitializeView moves, colours and hides
            // the panels that it creates.
            InitializeComponent();
            InitializeView();
        }

        #region 初期化
        private void InitializeView()
        {
            // This moves the DynDNS Domain panel to the URL row (y 76) and the DynDNS Interval
            // panel to the Link row (y 109), so the Viewnet and DynDNS groups share the same two
            // rows under the selector.
            pnl_DynDNS_Domain.Location = pnl_Viewnet_URL.Location;
            pnl_DynDNS_Interval.Location = pnl_Viewnet_Link.Location;

            //コンフィグ部の色を設定
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;
            //各コントロールの色を設定する
            SetCtrlColors(this.Controls);

            // After construction only the section title and the DDNS selector row are visible; the
            // code shown here does not make these five panels visible again.
            pnl_Viewnet_URL.Visible = false;
            pnl_Viewnet_Link.Visible = false;
            pnl_Viewnet_Interval.Visible = false;
            pnl_DynDNS_Domain.Visible = false;
            pnl_DynDNS_Interval.Visible = false;
        }
        #endregion

        #region ページデータの内容をViewにセットする
        /// <summary>
        /// ページデータの内容をViewにセットします。
        /// 各派生クラスで実装する。
        /// </summary>
        protected override void SetPageData()
        {
            // Rows are handled in table order, and a row whose ItemID matches no case is ignored.
            foreach (PageDataDS.PageDataDTRow pageDataRow in PageDataDS.PageDataDT.Rows)
            {
                switch (pageDataRow.ItemID)
                {
                    case (int)PageCommon.SettingItemNX.NW_DDNS_SETUP:
                        lbl_NWDdnsSetup_Title.Text = pageDataRow.Title;
                        break;

                    case (int)PageCommon.SettingItemNX.NW_DDNS:
                        this.lbl_NWDdns_Title.Text = pageDataRow.Title;
                        // Clearing first lets SetPageData run more than once without adding
                        // duplicate items to the selector.
                        cmb_DDNS.Clear();

                        #region コンビボックス範囲セット
                        System.Collections.Generic.List<AcForms.ComboItemInfo> selectedRange = new System.Collections.Generic.List<AcForms.ComboItemInfo>();

                        // The as cast yields null when SelectedRange is not a List<ComboItemInfo>;
                        // in that case no items are added, but the stored value is still passed to
                        // SetInternalVal.
                        selectedRange = pageDataRow.SelectedRange as System.Collections.Generic.List<AcForms.ComboItemInfo>;

                        if (selectedRange != null)
                        {
                            foreach (var Data in selectedRange)
                            {
                                // Which items appear depends on the destination type. When the
                                // destination is XDNS, the XDNS item is kept and the Viewnet item
                                // is dropped. For any other destination, the XDNS item is dropped
                                // and the Viewnet item is kept. All other items are always added.
                                if (Data.Value == (int)PageCommon.NW_DDNS_VALUES.XDNS_VALUE
                                    && AcCommon.SharedInstance.CountryDestinationType != AcCommon.SystemAdmin.CountryDestinationTypes.XDNS)
                                {
                                    continue;
                                }

                                if (Data.Value == (int)PageCommon.NW_DDNS_VALUES.VIEWNET_VALUE
                                    && AcCommon.SharedInstance.CountryDestinationType == AcCommon.SystemAdmin.CountryDestinationTypes.XDNS)
                                {
                                    continue;
                                }

                                cmb_DDNS.Add(Data.Value, Data.ValueString);
                            }
                        }
                        #endregion

                        //セット測の選択
                        cmb_DDNS.SetInternalVal((int)pageDataRow.Value);
                        break;

                    case (int)PageCommon.SettingItemNX.NW_DDNS_VIEWNET_URL:
                        this.lbl_Viewnet_URL.Text = pageDataRow.Title;
                        // The DBNull check keeps the string cast from failing on an empty database
                        // value; in that case the field is shown blank.
                        if (!(pageDataRow.Value.Equals(System.DBNull.Value)))
                        {
                            this.txt_Viewnet_URL.Text = (string)pageDataRow.Value;
                        }
                        else
                        {
                            this.txt_Viewnet_URL.Text = string.Empty;
                        }
                        break;

                    case (int)PageCommon.SettingItemNX.NW_DDNS_VIEWNET_LINK:
                        this.lbl_Viewnet_Link.Text = pageDataRow.Title;
                        if (!(pageDataRow.Value.Equals(System.DBNull.Value)))
                        {
                            this.txt_Viewnet_Link.Text = (string)pageDataRow.Value;
                        }
                        else
                        {
                            this.txt_Viewnet_Link.Text = string.Empty;
                        }
                        break;

                    case (int)PageCommon.SettingItemNX.NW_DDNS_VIEWNET_INTERVAL:
                        this.lbl_Viewnet_Interval.Text = pageDataRow.Title;
                        SetComboData(ref cmb_Viewnet_Interval, pageDataRow);
                        break;

                    case (int)PageCommon.SettingItemNX.NW_DDNS_DYNDNS_DOMAIN:
                        this.lbl_DynDNS_Domain.Text = pageDataRow.Title;
                        // SetTextProcData runs before the text is assigned, so the domain box is
                        // configured before its value is filled in.
                        SetTextProcData(ref txt_DynDDS_Domain, pageDataRow);
                        if (!(pageDataRow.Value.Equals(System.DBNull.Value)))
                        {
                            this.txt_DynDDS_Domain.Text = (string)pageDataRow.Value;
                        }
                        else
                        {
                            this.txt_DynDDS_Domain.Text = string.Empty;
                        }
                        break;

                    case (int)PageCommon.SettingItemNX.NW_DDNS_DYNDNS_INTERVAL:
                        this.lbl_DynDNS_Interval.Text = pageDataRow.Title;
                        SetComboData(ref cmb_DynDNS_Interval, pageDataRow);
                        break;
                }
            }
        }

        #endregion

        #region フォーカスを移動する

        /// <summary>
        /// Only the DynDNS domain item can take focus; any other itemID is ignored.
        /// </summary>
        public override void SetFocus(int itemID)
        {
            switch (itemID)
            {
                case (int)PageCommon.SettingItemNX.NW_DDNS_DYNDNS_DOMAIN:
                    txt_DynDDS_Domain.Focus();
                    break;
            }
        }
        #endregion

        #region Viewからページデータを取得する
        /// <summary>
        /// Viewからページデータを取得します。
        /// 各派生クラスで実装する。
        /// </summary>
        /// <returns>取得に成功した場合はtrueを、それ以外はfalseを返す。</returns>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            // No case in the loop changes result, so the method returns true once every row has
            // been visited.
            bool result = true;

            // The caller's reference now points at this page's own dataset, so the values assigned
            // below land directly in the rows the caller receives.
            pageDataDS = this.PageDataDS;

            foreach (PageDataDS.PageDataDTRow pageDataRow in PageDataDS.PageDataDT.Rows)
            {
                switch (pageDataRow.ItemID)
                {
                    case (int)PageCommon.SettingItemNX.NW_DDNS:
                        // GetInternalVal takes the stored value from the selector; the Viewnet URL
                        // and Link rows have no case here and keep the values loaded by
                        // SetPageData.
                        pageDataRow.Value = cmb_DDNS.GetInternalVal();
                        break;

                    case (int)PageCommon.SettingItemNX.NW_DDNS_VIEWNET_INTERVAL:
                        pageDataRow.Value = cmb_Viewnet_Interval.GetInternalVal();
                        break;

                    case (int)PageCommon.SettingItemNX.NW_DDNS_DYNDNS_DOMAIN:
                        pageDataRow.Value = this.txt_DynDDS_Domain.Text;
                        break;

                    case (int)PageCommon.SettingItemNX.NW_DDNS_DYNDNS_INTERVAL:
                        pageDataRow.Value = cmb_DynDNS_Interval.GetInternalVal();
                        break;
                }

                if (result == false)
                {
                    break;
                }
            }

            pageDataDS = this.PageDataDS;
            return result;
        }

        #endregion

        private void cmb_DDNS_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

    }
}
