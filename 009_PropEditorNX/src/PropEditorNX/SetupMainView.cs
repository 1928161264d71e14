/*
 * A user control that hosts one TabControl and adds a tab for each settings page given to
 * SetSettingTab. Every event a page raises, plus the tab-switch events, is relayed through the
 * single SetupMainViewEvent. Leaving a tab raises ID 8, and a handler can veto the switch by
 * setting ResultBool to false. After the selection changes, ID 9 is raised. ClearPage disposes all
 * tabs so a new set of pages can be added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class SetupMainView : AcForms.CmnUserCtrl
    {
        #region -------- Property --------
        public delegate void SetupMainViewEventHandler(object sender, PropEditorNXEventArgs e);
        public event SetupMainViewEventHandler SetupMainViewEvent;
        #endregion

        #region -------- Constructors --------
        /// <summary>Creates a new instance of this class.</summary>
        public SetupMainView()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the colors from settings override those the
            // designer applied.
            InitializeView();
        }
        #endregion

        #region -------- Private Method --------
        /// <summary>
        /// 初期表示
        /// </summary>
        private void InitializeView()
        {
            this.BackColor = Properties.Settings.Default.ConfigArea_BackgroundColor;         // 背景色
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;               // 文字色
        }
        /// <summary>
        /// 個別設定項目格納TabPageを作成する
        /// </summary>
        /// <param name="tabTitle">タブタイトル</param>
        /// <param name="dispPage">表示Page</param>
        public void SetSettingTab(string tabTitle, PageBaseView dispPage)
        {
            TabPage newTabPage = new TabPage();
            newTabPage.Text = tabTitle;
            // The tab is added to the control before the page is placed on it, so the size copied
            // below is the tab page's size within this TabControl.
            this.tabCtrlSetup.TabPages.Add(newTabPage);

            // A null page still produces a tab, which stays empty.
            if(dispPage != null)
            {
                newTabPage.Controls.Add(dispPage);
                // Copied once when the page is added; no later resize of the tab is applied to the
                // page by this code.
                dispPage.Size = newTabPage.Size;
                // Subscribes this view to the page's events so they reach SetupMainViewEvent
                // listeners.
                dispPage.PageBaseViewEvent += this.PageBaseViewEvent;
            }
        }
        /// <summary>
        /// ページをクリアする
        /// </summary>
        public void ClearPage()
        {
            // Runs from the last index down so that pages removed from the collection during
            // disposal do not shift indices still to be visited. Disposing a tab page also
            // disposes the pages hosted on it.
            for(int tabcnt = tabCtrlSetup.TabPages.Count-1; tabcnt >= 0; tabcnt--)
            {
                tabCtrlSetup.TabPages[tabcnt].Dispose();
            }
            // Empties any entries still left in the collection after disposal.
            tabCtrlSetup.TabPages.Clear();
        }
        /// <summary>
        /// 現在タブに乗っているページ情報を取得する
        /// </summary>
        /// <returns>PageBaseView</returns>
        public PageBaseView GetCurrentTabpage()
        {
            PageBaseView pbv = null;
            int nowTabIdx = this.tabCtrlSetup.SelectedIndex;
            // SelectedIndex is -1 when no tab exists, and null is returned in that case.
            if (nowTabIdx == -1)
            {
                return pbv;
            }
            TabPage tp = this.tabCtrlSetup.TabPages[nowTabIdx];

            // Returns the first PageBaseView child of the tab, or null when the tab holds none, as
            // with a tab created with a null page.
            foreach (Control ctr in tp.Controls)
            {
                if (ctr is PageBaseView)
                {
                    pbv = (PageBaseView)ctr;
                    break;
                }
            }
            return pbv;
        }

        #endregion

        #region -------- Event Method --------
        /// <summary>
        /// TabPage切替前の保存処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabCtrlSetup_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // With no subscribers nothing is raised and the tab switch always proceeds.
            if (this.SetupMainViewEvent != null)
            {
                PropEditorNXEventArgs arge = new PropEditorNXEventArgs();
                arge.EventID = 8;
                this.SetupMainViewEvent(this, arge);
                // A handler sets ResultBool to false, for example after a failed save, to keep the
                // current tab selected.
                if (arge.ResultBool == false)
                {
                    e.Cancel = true;
                }
            }
        }
        private void tabCtrlSetup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SetupMainViewEvent != null)
            {
                PropEditorNXEventArgs arge = new PropEditorNXEventArgs();
                // Raised after the switch has happened and carries no veto; any result set by the
                // handler is ignored.
                arge.EventID = 9;
                this.SetupMainViewEvent(this, arge);
            }
        }

        private void PageBaseViewEvent(object sender, PropEditorNXEventArgs e)
        {
            if(this.SetupMainViewEvent != null)
            {
                // Forwards the page's own sender and arguments unchanged, so listeners see the
                // page, not this view, as the sender.
                this.SetupMainViewEvent(sender, e);
            }
        }
        #endregion
    }

    
}
