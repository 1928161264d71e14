/*
 * Main window of a property editor: in Main mode it shows a menu bar and toolbar, and in any other
 * mode it hides them and moves and stretches its three panels over the freed space. It does no
 * file or launch work itself. Each action raises PropEditorNXMainViewEvent with an EventID, then
 * reads the ResultInt or ResultBool the subscriber wrote into the same args, chaining confirm,
 * path-set and save steps and stopping where a step reports cancel or failure. Callers fill the
 * panels through SetModelView, SetMenuView and SetSetupView and set captions through SetMenuWord.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.PropEditorNV.Spec;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// メインウィンドウ
    /// </summary>
    public partial class PropEditorNXMainView : Form
    {
        /// <summary>
        /// Filled only in Main mode by InitializeView; both arrays stay null in the other modes.
        /// </summary>
        private ToolStripMenuItem[] _toolStripMenu;
        private ToolStripButton[] _toolStripBtn;

        /// <summary>メインビューイベント</summary>
        public delegate void PropEditorNXMainViewEventHandler(object sender, PropEditorNXEventArgs e);
        /// <summary>
        /// Handlers answer by setting ResultInt or ResultBool on the args they receive. Shown and
        /// the click handlers raise this without a null check, so a handler must be attached before
        /// the form is shown.
        /// </summary>
        public event PropEditorNXMainViewEventHandler PropEditorNXMainViewEvent;

        /// <summary>
        /// Static pass-through to the shared wording instance; SetMenuWord uses it for the download
        /// and upload captions and tooltips.
        /// </summary>
        public static WordingCtrl WordCtrl
        {
            get { return SharedInstance.Wording; }
        }

        /// <summary>
        /// Compared only against PropEditorModeKind.Main; every other value takes the hidden-menu
        /// layout and skips the save step when closing.
        /// </summary>
        int m_actMode;
        /// <summary>
        /// While true, FormClosing runs the data-change confirmation; MenuOpen_Click clears it just
        /// before closing, so the close that follows a successful open does not ask again.
        /// </summary>
        bool m_isSave;

        /// <summary> メインウィンドウViewクラス </summary>
        /// <param name="actionMode">0：メイン　1：汎用切替 2：個別切替</param>
        public PropEditorNXMainView(int actionMode)
        {
            m_actMode = actionMode;
            // InitializeComponent must come first, because InitializeView reads and moves the
            // panels and strips it creates.
            InitializeComponent();
            InitializeView();
            m_isSave = true;
        }

        /// <summary>ウィンドウ初期化</summary>
        private void InitializeView()
        {
            this.Icon = PropEditorNX.Properties.Resource.PE;

            // Only Main mode gets icons and click handlers; in the other modes the menu items and
            // buttons are hidden and have no Click handlers attached.
            if (m_actMode == (int)PropEditorModeKind.Main){
                //メインウインドウのみメニューアイコン
                _toolStripMenu = new ToolStripMenuItem[]{
                    this.newToolStripMenuItem,
                    this.openToolStripMenuItem,
                    this.saveToolStripMenuItem,
                    this.closeToolStripMenuItem
                };
                _toolStripBtn = new ToolStripButton[] {
                    this.toolStripBtnNew,
                    this.toolStripBtnOpen,
                    this.toolStripBtnSave
                };
                //メニューアイコン
                newToolStripMenuItem.Image = PropEditorNX.Properties.Resource.NewDocumentHS;
                openToolStripMenuItem.Image = PropEditorNX.Properties.Resource.openHS;
                saveToolStripMenuItem.Image = PropEditorNX.Properties.Resource.saveHS;
                //ボタンアイコン
                toolStripBtnNew.Image = PropEditorNX.Properties.Resource.NewDocumentHS;
                toolStripBtnOpen.Image = PropEditorNX.Properties.Resource.openHS;
                toolStripBtnSave.Image = PropEditorNX.Properties.Resource.saveHS;
                toolStripBtnDownload.Image = PropEditorNX.Properties.Resource.download;
                toolStripBtnUpload.Image = PropEditorNX.Properties.Resource.upload;
                downloadToolStripMenuItem.Image = PropEditorNX.Properties.Resource.download;
                uploadToolStripMenuItem.Image = PropEditorNX.Properties.Resource.upload;
                //クリックイベント
                newToolStripMenuItem.Click += MenuNew_Click;
                toolStripBtnNew.Click += MenuNew_Click;
                openToolStripMenuItem.Click += MenuOpen_Click;
                toolStripBtnOpen.Click += MenuOpen_Click;
                saveToolStripMenuItem.Click += MenuSave_Click;
                toolStripBtnSave.Click += MenuSave_Click;
                closeToolStripMenuItem.Click += MenuClose_Click;
                downloadToolStripMenuItem.Click += MenuDownload_Click;
                toolStripBtnDownload.Click += MenuDownload_Click;
                uploadToolStripMenuItem.Click += MenuUpload_Click;
                toolStripBtnUpload.Click += MenuUpload_Click;
            }else{
                menuStripEditor.Visible = false;
                toolStripEditor.Visible = false;

                //メインウインドウ非表示に伴う表示エリア調整
                int menubar_y = 0;
                Point pos_model = new Point(0, 0);
                // menubar_y takes panelModel's designer Y of 50, the height used by the menu bar
                // and toolbar, and is later added to the panel heights to fill that space.
                pos_model = this.panelModel.Location; menubar_y = pos_model.Y;
                pos_model.X = 0; pos_model.Y = 0;
                this.panelModel.Location = pos_model;

                Point point = new Point();
                Size size = new Size();
                // panelSetup keeps its X but moves to the top; with the designer values it goes
                // from (257,50) at 765x649 to (257,0) at 765x699, filling the 700-high client
                // area.
                point.X = this.panelSetup.Location.X; point.Y = 0;
                size = this.panelSetup.Size;
                this.panelSetup.Location = point;
                size.Height += menubar_y;
                this.panelSetup.Size = size;

                point = new Point();
                size = new Size();
                // panelMenu is placed right under panelModel at X 0; with designer values Y = 0 +
                // 77 = 77 and height 579 + 50 = 629.
                point.Y = this.panelModel.Location.Y + this.panelModel.Size.Height;
                size = this.panelMenu.Size;
                this.panelMenu.Location = point;
                size.Height += menubar_y;
                this.panelMenu.Size = size;
            }
        }

        /// <summary>ウィンドウメッセージの設定</summary>
        /// <param name="wordList">言語ID</param>
        public void SetMenuWord(Dictionary<int, string> wordList)
        {
            // Keys are WordIndex values; the Dictionary indexer throws KeyNotFoundException if any
            // of the nine looked-up entries is missing. Download and upload texts are not in the
            // list and come from WordCtrl instead.
            this.fileToolStripMenuItem.Text = wordList[(int)WordIndex.MenuBarFile];
            this.newToolStripMenuItem.Text = wordList[(int)WordIndex.MenuBarNew];
            this.openToolStripMenuItem.Text = wordList[(int)WordIndex.MenuBarOpen];
            this.saveToolStripMenuItem.Text = wordList[(int)WordIndex.MenuBarSave];
            this.closeToolStripMenuItem.Text = wordList[(int)WordIndex.MenuBarExit];
            this.toolStripBtnNew.ToolTipText = wordList[(int)WordIndex.ToolBarNew];
            this.toolStripBtnOpen.ToolTipText = wordList[(int)WordIndex.ToolBarOpen];
            this.toolStripBtnSave.ToolTipText = wordList[(int)WordIndex.ToolBarSave];
            this.toolToolStripMenuItem.Text = wordList[(int)WordIndex.MenuBarTool];
            this.downloadToolStripMenuItem.Text = WordCtrl.GetWord((int)WordIds.ManuBarDown);
            this.uploadToolStripMenuItem.Text = WordCtrl.GetWord((int)WordIds.ManuBarUp);
            this.toolStripBtnDownload.ToolTipText = WordCtrl.GetWord((int)WordIds.ToolTipTextDown);
            this.toolStripBtnUpload.ToolTipText = WordCtrl.GetWord((int)WordIds.ToolTipTextUp);
        }

        /// <summary>モデルリストのViewを表示する</summary>
        public void SetModelView(UserControl modelView)
        {
            // The view is added and then sized to the whole panel; calling again adds a second
            // control rather than replacing the first.
            this.panelModel.Controls.Add(modelView);
            modelView.Size = this.panelModel.Size;
        }

        /// <summary>メニューViewを表示する</summary>
        public void SetMenuView(UserControl menuView)
        {
            this.panelMenu.Controls.Add(menuView);
            menuView.Size = this.panelMenu.Size;
        }

        /// <summary>設定Viewを表示する</summary>
        public void SetSetupView(UserControl setupView)
        {
            this.panelSetup.Controls.Add(setupView);
            setupView.Size = this.panelSetup.Size;
        }

        /// <summary>閉じるボタンクリック時の処理</summary>
        private void PropEditorNXMainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs only with a subscriber attached and m_isSave true. Yes leads to path selection,
            // and a false result keeps the form open; in Main mode a save follows, and a failed
            // save also keeps it open. Cancel keeps it open; any other answer, such as No, closes
            // without saving.
            if (PropEditorNXMainViewEvent != null && m_isSave){
                //データ変更確認通知
                PropEditorNXEventArgs eve = new PropEditorNXEventArgs();
                eve.EventID = (int)PropEditorNXMainViewEventKind.DataChangeConfirm;
                PropEditorNXMainViewEvent(this, eve);
                if (eve.ResultInt == (int)DialogResult.Yes){
                    //保存先指定通知
                    eve = new PropEditorNXEventArgs();
                    eve.EventID = (int)PropEditorNXMainViewEventKind.ProjectFilePathSet;
                    PropEditorNXMainViewEvent(this, eve);
                    if (eve.ResultBool == false){
                        //キャンセルが押された場合
                        e.Cancel = true;
                        return;
                    }
                    if (m_actMode == (int)PropEditorModeKind.Main){
                        //ファイル保存通知
                        eve = new PropEditorNXEventArgs();
                        eve.EventID = (int)PropEditorNXMainViewEventKind.ProjectFileSave;
                        PropEditorNXMainViewEvent(this, eve);
                        if (eve.ResultBool == false){
                            //保存が失敗した場合
                            e.Cancel = true;
                            return;
                        }
                    }
                }else if (eve.ResultInt == (int)DialogResult.Cancel){
                    //閉じない
                    e.Cancel = true;
                }
            }
        }

        /// <summary>表示された時のイベント</summary>
        private void PropEditorNXMainView_Shown(object sender, EventArgs e)
        {
            //引数チェック
            PropEditorNXEventArgs eve = new PropEditorNXEventArgs();
            // Raised once when the form first appears, so the subscriber can check the arguments
            // it was given.
            eve.EventID = (int)PropEditorNXMainViewEventKind.ArgCheck;
            PropEditorNXMainViewEvent(this, eve);
        }

        /// <summary>新規作成時の処理</summary>
        private void MenuNew_Click(object sender, EventArgs e)
        {
            // 編集中データ保存確認処理呼出
            PropEditorNXEventArgs eve = new PropEditorNXEventArgs();
            // Same confirmation sequence as closing, except the save step runs in every mode and
            // its ResultBool is not read before going on.
            eve.EventID = (int)PropEditorNXMainViewEventKind.DataChangeConfirm;
            this.PropEditorNXMainViewEvent(this, eve);

            // 保存しない場合のアクション 
            if (eve.ResultInt == (int)DialogResult.Yes)
            {
                // 保存先指定通知
                eve = new PropEditorNXEventArgs();
                eve.EventID = (int)PropEditorNXMainViewEventKind.ProjectFilePathSet;
                this.PropEditorNXMainViewEvent(this, eve);
                if (!eve.ResultBool)
                {
                    return;
                }
                else
                {
                    eve = new PropEditorNXEventArgs();
                    eve.EventID = (int)PropEditorNXMainViewEventKind.ProjectFileSave;
                    this.PropEditorNXMainViewEvent(this, eve);
                }
            }
            else if (eve.ResultInt == (int)DialogResult.Cancel)
            {
                return;
            }

            //新規プロジェクトファイル作成
            eve = new PropEditorNXEventArgs();
            // Reached when the answer was No, or Yes with a save path chosen; Cancel and a
            // declined path return earlier.
            eve.EventID = (int)PropEditorNXMainViewEventKind.ProjectFileNew;
            this.PropEditorNXMainViewEvent(this, eve);
        }

        /// <summary>開く場合の処理</summary>
        private void MenuOpen_Click(object sender, EventArgs e)
        {
            // 編集中データ保存確認処理呼出
            PropEditorNXEventArgs eve = new PropEditorNXEventArgs();
            eve.EventID = (int)PropEditorNXMainViewEventKind.DataChangeConfirm;
            this.PropEditorNXMainViewEvent(this, eve);

            // 保存しない場合のアクション 
            if (eve.ResultInt == (int)DialogResult.Yes)
            {
                // 保存先指定通知
                eve = new PropEditorNXEventArgs();
                eve.EventID = (int)PropEditorNXMainViewEventKind.ProjectFilePathSet;
                this.PropEditorNXMainViewEvent(this, eve);
                if (!eve.ResultBool)
                {
                    return;
                }
                else
                {
                    eve = new PropEditorNXEventArgs();
                    eve.EventID = (int)PropEditorNXMainViewEventKind.ProjectFileSave;
                    this.PropEditorNXMainViewEvent(this, eve);
                }
            }
            else if (eve.ResultInt == (int)DialogResult.Cancel)
            {
                return;
            }

            // 呼出元ツールに開くファイル名を渡す
            eve = new PropEditorNXEventArgs();
            // The subscriber reports through ResultBool whether a file was chosen. On true,
            // m_isSave is cleared so the Close below skips the confirmation that has already run.
            eve.EventID = (int)PropEditorNXMainViewEventKind.ProjectFileOpen;
            PropEditorNXMainViewEvent(this, eve);
            if (eve.ResultBool)
            {
                // 他ツールに対して通知
                m_isSave = false;
                this.Close();
            }
        }

        /// <summary>保存する場合の処理</summary>
        private void MenuSave_Click(object sender, EventArgs e)
        {
            //保存先指定通知
            PropEditorNXEventArgs eve = new PropEditorNXEventArgs();
            // No change confirmation here: the save is raised only if a path is confirmed
            // (ResultBool true), otherwise nothing further happens.
            eve.EventID = (int)PropEditorNXMainViewEventKind.ProjectFilePathSet;
            this.PropEditorNXMainViewEvent(this, eve);

            //ファイル保存通知
            if (eve.ResultBool){
                eve = new PropEditorNXEventArgs();
                eve.EventID = (int)PropEditorNXMainViewEventKind.ProjectFileSave;
                this.PropEditorNXMainViewEvent(this, eve);
            }
        }

        /// <summary>閉じるボタンを押下時</summary>
        private void MenuClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the unsaved-data confirmation runs as for the window's
            // close box.
            this.Close();
        }

        /// <summary>ダウンロード (ログ採取アプリ起動)</summary>
        private void MenuDownload_Click(object sender, EventArgs e)
        {
            RunOtherApp(OtherAppIds.Download);
        }

        /// <summary>アップロード (アップロードアプリ起動)</summary>
        private void MenuUpload_Click(object sender, EventArgs e)
        {
            RunOtherApp(OtherAppIds.Upload);
        }

        /// <summary>他アプリ起動通知</summary>
        /// <param name="otherApp">起動するアプリ</param>
        private void RunOtherApp(OtherAppIds otherApp)
        {
            // Stored in the static field before the event is raised so the handler can read which
            // app was requested; the value stays set afterwards and is shared by all instances.
            m_otherApp = otherApp;
            PropEditorNXEventArgs eve = new PropEditorNXEventArgs();
            eve.EventID = (int)PropEditorNXMainViewEventKind.RunOtherApp;
            this.PropEditorNXMainViewEvent(this, eve);
        }

        /// <summary>保存ボタン活性化制御</summary>
        public void toolStripBtnSaveEnable(bool enabled)
        {
            // Affects only the toolbar button; saveToolStripMenuItem is not changed, so the menu
            // entry and Ctrl+S stay enabled.
            toolStripBtnSave.Enabled = enabled;
        }
    }
}
