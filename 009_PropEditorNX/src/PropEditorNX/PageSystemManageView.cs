/*
 * Shows the system-management settings page. SetPageData matches each row of the page's data table
 * by item ID to one label-and-combo pair: the label takes the row's title and SetComboData fills
 * the combo. The power-off start time, HDD power saving and PoE supply warning settings appear
 * only when their row exists, and the panels are restacked below the title so a hidden row leaves
 * no gap. GetPageData walks the same table, writes each combo's GetInternalVal result into the
 * matching row's Value, and returns the page's own dataset through the ref parameter.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Drawing;
using System.Windows.Forms;
#pragma warning disable CS1591
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// システム管理クラス
    /// </summary>
    public partial class PageSystemManageView : PageBaseView
    {
        /// <summary>
        /// inner変数の初期化
        /// </summary>
        public PageSystemManageView()
        {
            // Creates the panels, labels and combos, so it must run before anything below touches
            // them.
            InitializeComponent();

            // Runs after the designer setup so the colours apply to controls that already exist.
            this.InitializeView();
        }

        /// <summary>
        /// Applies the configured background and font colours to the page itself.
        /// </summary>
        private void InitializeView()
        {
            // UI設計 配色定義に従う
            this.BackColor = global::Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = global::Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_FontColor;
            // Passes the top-level control collection to the base SetCtrlColors, after the page's
            // own colours are set.
            this.SetCtrlColors(this.Controls);
        }


        /// <summary>
        /// ページに設定値を表示する
        /// </summary>
        protected override void SetPageData()
        {
            // These flags start false and are set only when the matching row is found, so an
            // absent row leaves its panel hidden by the layout step below.
            bool bShowShutdownTimeError    = false;
            bool bShowHDDPowerSavingMode   = false;
            bool bShowSrvErrDetect         = false;

            // 画面に設定値を表示する
            foreach (PageDataDS.PageDataDTRow pageDataDTRow in this.PageDataDS.PageDataDT)
            {
                // Each row hits at most one branch, and rows with an unknown item ID are skipped.
                // If an ID appears twice, the later row overwrites the earlier title and combo
                // data.
                if (ItemEnum.IDEnum.SYSTEMMANAGE_TITLE == pageDataDTRow.ItemID)
                {
                    // タイトル
                    this.lbl_SystemManage_Title.Text = pageDataDTRow.Title;
                }
                else if (ItemEnum.IDEnum.ERRORDETECT == pageDataDTRow.ItemID)
                {
                    // 障害出力時間
                    this.lbl_ErrorOut.Text = pageDataDTRow.Title;
                    // The combo is passed by ref together with the whole row, and SetComboData
                    // fills it from that row.
                    this.SetComboData(ref this.cmb_ErrorOut, pageDataDTRow);
                }
                else if (ItemEnum.IDEnum.ERRORDETECTBUZZOUT == pageDataDTRow.ItemID)
                {
                    // 障害ブザー時間
                    this.lbl_ErrorBuzzer.Text = pageDataDTRow.Title;
                    this.SetComboData(ref this.cmb_ErrorBuzzer, pageDataDTRow);
                }
                else if (ItemEnum.IDEnum.POWER_OFF_INIT == pageDataDTRow.ItemID)
                {
                    // 停電処理開始時間
                    this.lbl_ShutdownTime.Text = pageDataDTRow.Title;
                    this.SetComboData(ref this.cmb_ShutdownTime, pageDataDTRow);
                    // Marks the power-off start time row as present so its panel gets a slot in
                    // the layout.
                    bShowShutdownTimeError = true;
                }
                else if (ItemEnum.IDEnum.HDD_PW_SAVE == pageDataDTRow.ItemID)
                {
                    // HDD省電力モード
                    this.lbl_HDDPowerSavingMode.Text = pageDataDTRow.Title;
                    this.SetComboData(ref this.cmb_HDDPowerSavingMode, pageDataDTRow);
                    // Marks the HDD power saving row as present.
                    bShowHDDPowerSavingMode = true;
                }
                else if (ItemEnum.IDEnum.HDD_USERS_TIME_WARN == pageDataDTRow.ItemID)
                {
                    // HDD稼働時間警告
                    this.lbl_HourMeterWarn.Text = pageDataDTRow.Title;
                    this.SetComboData(ref this.cmb_HourMeterWarn, pageDataDTRow);
                }
                else if (ItemEnum.IDEnum.HDD_DEL == pageDataDTRow.ItemID)
                {
                    // データ自動消去
                    this.lbl_HDDAutoDel.Text = pageDataDTRow.Title;
                    this.SetComboData(ref this.cmb_HDDAutoDel, pageDataDTRow);
                }
                else if (ItemEnum.IDEnum.CAMERATIMESYNC == pageDataDTRow.ItemID)
                {
                    // カメラ時刻自動同期
                    this.lbl_AutoSetTime.Text = pageDataDTRow.Title;
                    this.SetComboData(ref this.cmb_AutoSetTime, pageDataDTRow);
                }
                else if (ItemEnum.IDEnum.SRVERRDETECT == pageDataDTRow.ItemID)
                {
                    // PoE給電警告検知
                    this.lbl_PoeSupErrDetect.Text = pageDataDTRow.Title;
                    this.SetComboData(ref this.cmb_PoeSupErrDetect, pageDataDTRow);
                    // Marks the PoE supply warning row as present.
                    bShowSrvErrDetect = true;
                }
            }

            // 停電処理開始時間・HDD省電力モード・PoE給電警告検知の表示制限
            {
                // Stacking starts from the title's Y, which the designer sets to 10.
                int iLocationY = this.lbl_SystemManage_Title.Location.Y;
                // Each panel is 31 pixels tall with a 2-pixel gap, so every shown panel moves the
                // next one down 33 pixels.
                int iLocationItem = 31;
                int iLocationAdj = 2;

                iLocationY += iLocationItem + iLocationAdj;
                // ErrorOut lands at 10 + 33 = 43. Only Y is replaced and each panel keeps its
                // designer X.
                pnl_ErrorOut.Location = new System.Drawing.Point(this.pnl_ErrorOut.Location.X, iLocationY);
                
                iLocationY += iLocationItem + iLocationAdj;
                pnl_ErrorBuzzer.Location = new System.Drawing.Point(this.pnl_ErrorBuzzer.Location.X, iLocationY);

                // If this row is missing, the panel is hidden and iLocationY does not advance.
                // With both optional HDD-area rows missing, HourMeterWarn moves up from 175 to
                // 109.
                if (bShowShutdownTimeError)
                {
                    iLocationY += iLocationItem + iLocationAdj;
                    pnl_ShutdownTime.Location = new System.Drawing.Point(this.pnl_ShutdownTime.Location.X, iLocationY);
                }
                else
                {
                    pnl_ShutdownTime.Visible = false;
                }

                if (bShowHDDPowerSavingMode)
                {
                    iLocationY += iLocationItem + iLocationAdj;
                    pnl_HDDPowerSavingMode.Location = new System.Drawing.Point(this.pnl_HDDPowerSavingMode.Location.X, iLocationY);
                }
                else
                {
                    pnl_HDDPowerSavingMode.Visible = false;
                }

                iLocationY += iLocationItem + iLocationAdj;
                // The hour-meter, auto-delete and time-sync panels are always placed. With every
                // row present they land at 175, 208 and 241, matching the designer positions.
                pnl_HourMeterWarn.Location = new System.Drawing.Point(this.pnl_HourMeterWarn.Location.X, iLocationY);
                
                iLocationY += iLocationItem + iLocationAdj;
                pnl_HDDAutoDel.Location = new System.Drawing.Point(this.pnl_HDDAutoDel.Location.X, iLocationY);
                
                iLocationY += iLocationItem + iLocationAdj;
                pnl_AutoSetTime.Location = new System.Drawing.Point(this.pnl_AutoSetTime.Location.X, iLocationY);

                // The PoE panel goes last, at 274 when all rows are present.
                if (bShowSrvErrDetect)
                {
                    iLocationY += iLocationItem + iLocationAdj;
                    pnl_PoeSupErrDetect.Location = new System.Drawing.Point(this.pnl_PoeSupErrDetect.Location.X, iLocationY);
                }
                else
                {
                    pnl_PoeSupErrDetect.Visible = false;
                }
            }
        }

        /// <summary>
        /// PageDataDSに設定値を取得し返す
        /// </summary>
        /// <param name="pageDataDS">DataSource</param>
        /// <returns>true:正常 false:異常</returns>
        public override bool GetPageData( ref PageDataDS pageDataDS )
        {
            // No check in this method sets this flag to false, so the result is true.
            bool bCheck = true;

            // Iterates this page's own dataset, not the caller's argument, which is only assigned
            // at the end.
            foreach (PageDataDS.PageDataDTRow pageDataDTRow in this.PageDataDS.PageDataDT)
            {
                // The title row and unknown IDs match no branch and keep their Value unchanged.
                if ( ItemEnum.IDEnum.ERRORDETECT == pageDataDTRow.ItemID )
                {
                    pageDataDTRow.Value = cmb_ErrorOut.GetInternalVal();
                }
                else if ( ItemEnum.IDEnum.ERRORDETECTBUZZOUT == pageDataDTRow.ItemID )
                {
                    pageDataDTRow.Value = cmb_ErrorBuzzer.GetInternalVal();
                }
                else if ( ItemEnum.IDEnum.POWER_OFF_INIT == pageDataDTRow.ItemID )
                {
                    // The shutdown combo is read even when its panel was hidden, but only if a
                    // POWER_OFF_INIT row is present to receive the value.
                    pageDataDTRow.Value = cmb_ShutdownTime.GetInternalVal();
                }
                else if ( ItemEnum.IDEnum.HDD_PW_SAVE == pageDataDTRow.ItemID )
                {
                    pageDataDTRow.Value = cmb_HDDPowerSavingMode.GetInternalVal();
                }
                else if ( ItemEnum.IDEnum.HDD_USERS_TIME_WARN == pageDataDTRow.ItemID )
                {
                    pageDataDTRow.Value = cmb_HourMeterWarn.GetInternalVal();
                }
                else if ( ItemEnum.IDEnum.HDD_DEL == pageDataDTRow.ItemID )
                {
                    pageDataDTRow.Value = cmb_HDDAutoDel.GetInternalVal();
                }
                else if ( ItemEnum.IDEnum.CAMERATIMESYNC == pageDataDTRow.ItemID )
                {
                    pageDataDTRow.Value = cmb_AutoSetTime.GetInternalVal();
                }
                else if ( ItemEnum.IDEnum.SRVERRDETECT == pageDataDTRow.ItemID )
                {
                    pageDataDTRow.Value = cmb_PoeSupErrDetect.GetInternalVal();
                }
            }
            // Hands back the page's dataset object through the ref parameter, replacing whatever
            // reference the caller passed in.
            pageDataDS = this.PageDataDS;

            return bCheck;
        }
    }
}
#pragma warning restore CS1591
