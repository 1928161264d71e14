/*
 * A controller that defines the main menu: nine menu groups, each listing the tab pages shown when
 * it is selected. InitializePage asks the model which optional pages apply and registers each
 * group through AddMenu. AddMenu numbers menus in registration order and fills both the
 * index-to-group map and the index-to-tabs map. InitializePage then creates every listed tab page
 * at once. Later, MakeOneMenuPage rebuilds the view from one menu's list, and GetDispMenuWord
 * supplies button captions in the same index order.
 */
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// クラス: PropEditorNXMainControllerV10x
    /// メニュー構成 (メニューグループ → タブページ) を持つコントローラ
    /// </summary>
    public class PropEditorNXMainControllerV10x : PropEditorNXMainController
    {
        /// <summary>
        /// メニューグループ
        /// </summary>
        protected enum MenuGroup
        {
            /// <summary>
            /// The values 0–8 match the menu indexes, because InitializePage registers every group
            /// exactly once in this order.
            /// </summary>
            Time = 0,
            Camera,
            Record,
            Event,
            Monitor,
            Network,
            User,
            System,
            Extension,
        }

        /// <summary>
        /// メニューインデックスごとのタブページID
        /// </summary>
        private Dictionary<int, List<int>> _menuTabDic = new Dictionary<int, List<int>>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="recType">レコーダータイプ</param>
        /// <param name="recVersion">レコーダーバージョン</param>
        /// <param name="actionMode">動作モード</param>
        /// <param name="colorMode">色モード (0:標準 1:白 2:黒)</param>
        public PropEditorNXMainControllerV10x(Define.NvRecType recType, Define.NvRecVersion recVersion, Define.ActionMode actionMode, int colorMode)
            : base(recType, recVersion, actionMode)
        {
            // The colour mode is the only value stored beyond what the base constructor keeps;
            // pages are built later, in Initialize.
            this.ColorMode = colorMode;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public override void Initialize()
        {
            // 画面を作る前に色を読む
            ReadColorXml();

            base.Initialize();

            // Pages are built only after the base initialization has run.
            InitializePage();
        }

        /// <summary>
        /// ページ初期化 (メニューごとのタブページを決める)
        /// </summary>
        protected override void InitializePage()
        {
            // Both maps are emptied because AddMenu numbers menus from _menuTabDic.Count. If they
            // were left filled, a second call would number menus from 9 and CreateTabPage would
            // receive every tab twice.
            _propTabData.Clear();
            _menuTabDic.Clear();
            // A fresh map instead of Clear, so no entry from an earlier call survives.
            _menuIDMapDic = new Dictionary<int, int>();

            PropEditorNXMainModel model = _recorderSetMainModel;

            // 時刻・言語
            List<int> tabs = new List<int>();
            tabs.Add((int)TabPageID.PageTimeDispView);
            // Without language support, the Time menu holds only the time display page, one tab
            // instead of two.
            if (model.IsSupportedLanguage())
            {
                tabs.Add((int)TabPageID.PageLanguageView);
            }
            AddMenu(MenuGroup.Time, tabs);

            // カメラ
            tabs = new List<int>();
            tabs.Add((int)TabPageID.PageCamEntryView);
            tabs.Add((int)TabPageID.PageCamAdvancedView);
            // Two camera tabs are always present; the advanced setting and AI privacy pages are
            // added only when the model reports them.
            if (model.IsDisp_CamAdvancedSettingView())
            {
                tabs.Add((int)TabPageID.PageCamAdvancedSettingView);
            }
            if (model.IsDisp_AIPrivacyGuard())
            {
                tabs.Add((int)TabPageID.PageAIPrivacyGuardRecordingView);
            }
            AddMenu(MenuGroup.Camera, tabs);

            // 録画
            AddMenu(MenuGroup.Record, new List<int>
            {
                (int)TabPageID.PageScheScheduleSelectView,
                (int)TabPageID.PageScheRecordingSettingView,
            });

            // イベント
            tabs = new List<int>
            {
                (int)TabPageID.PageEventSetupView,
                (int)TabPageID.PageEventTrmAlmView,
                (int)TabPageID.PageEventSiteAlmView,
                (int)TabPageID.PageEventCmdAlmView,
                (int)TabPageID.PageEventAdvancedView,
                (int)TabPageID.PageEventExtensionAlarmView,
            };
            // Optional event pages are inserted at fixed positions. List order, which is the order
            // MakeTabPage runs, therefore stays the same whichever options are on.
            if (model.IsDisp_OutsideRecView())
            {
                tabs.Add((int)TabPageID.PageEventOutsideRecView);
            }
            tabs.Add((int)TabPageID.PageEventSdBackupView);
            if (model.IsDisp_SmartCodingView())
            {
                tabs.Add((int)TabPageID.PageEventSmartCodingView);
            }
            if (model.IsDisp_SubStreamRecView())
            {
                tabs.Add((int)TabPageID.PageEventSubStreamRecView);
            }
            tabs.Add((int)TabPageID.PageEventSpecialDayView);
            AddMenu(MenuGroup.Event, tabs);

            // モニター
            tabs = new List<int>
            {
                (int)TabPageID.PageMonitorMainMonitorView,
                (int)TabPageID.PageMonitorLiveSequenceView,
                (int)TabPageID.PageMonitorOtherSettingView,
                (int)TabPageID.PageMonitorSubMonitorView,
            };
            // When supported, the web browser page sits between the sub monitor and grouping
            // pages.
            if (model.IsSupportedMonitorWebBrowserView())
            {
                tabs.Add((int)TabPageID.PageMonitorWebBrowserView);
            }
            tabs.Add((int)TabPageID.PageMonitorGroupingView);
            tabs.Add((int)TabPageID.PageMonitorAdvancedView);
            AddMenu(MenuGroup.Monitor, tabs);

            // ネットワーク
            AddMenu(MenuGroup.Network, new List<int>
            {
                (int)TabPageID.PageNetworkBaseView,
                (int)TabPageID.PageNetworkDDNSView,
                (int)TabPageID.PageNetworkMailView,
                (int)TabPageID.PageNetworkAlmView,
                (int)TabPageID.PageNetworkNTPView,
            });

            // ユーザー管理
            AddMenu(MenuGroup.User, new List<int>
            {
                (int)TabPageID.PageUserBaseView,
                (int)TabPageID.PageUserEntryView,
                (int)TabPageID.PageUserAdminSetupView,
                (int)TabPageID.PageUserHostEntryView,
            });

            // システム管理
            AddMenu(MenuGroup.System, new List<int> { (int)TabPageID.PageSystemManageView });

            // 特設システム
            tabs = new List<int>();
            // When shown, the business page comes first in the Extension menu; the other three
            // pages are always added, so this menu is never empty.
            if (model.IsDisp_BusinessView())
            {
                tabs.Add((int)TabPageID.PageExtensionBusinessView);
            }
            tabs.Add((int)TabPageID.PageExtensionSecurityView);
            tabs.Add((int)TabPageID.PageExtensionConnectView);
            tabs.Add((int)TabPageID.PageExtensionEncryptView);
            AddMenu(MenuGroup.Extension, tabs);

            // Every menu's tabs are flattened into one list, so CreateTabPage sees all pages
            // before any menu is opened.
            List<int> allTabs = new List<int>();
            foreach (List<int> menuTabs in _menuTabDic.Values)
            {
                allTabs.AddRange(menuTabs);
            }
            CreateTabPage(allTabs);
        }

        /// <summary>
        /// メニューのページを作成
        /// </summary>
        /// <param name="pageIndex">メニューインデックス</param>
        protected override void MakeOneMenuPage(int pageIndex)
        {
            List<int> tabs;
            // An unknown index leaves the current page as it is instead of clearing it.
            if (!_menuTabDic.TryGetValue(pageIndex, out tabs))
            {
                return;
            }

            // The view is cleared first, so only the selected menu's tabs remain.
            _setupMainView.ClearPage();
            foreach (int tabId in tabs)
            {
                MakeTabPage(tabId);
            }
        }

        /// <summary>
        /// メインメニューボタンのワードを取得
        /// </summary>
        /// <returns>ワードリスト</returns>
        protected override List<string> GetDispMenuWord()
        {
            List<string> menuWord = new List<string>();
            // The first caption follows the same IsSupportedLanguage check that decides whether
            // the Language tab is added, so the caption and the menu contents agree.
            menuWord.Add(_recorderSetMainModel.GetWord((int)(_recorderSetMainModel.IsSupportedLanguage() ? WordIds.Menu_TimeLanguage : WordIds.Menu_Time)));
            menuWord.Add(_recorderSetMainModel.GetWord((int)WordIds.Menu_Camera));
            menuWord.Add(_recorderSetMainModel.GetWord((int)WordIds.Menu_Record));
            menuWord.Add(_recorderSetMainModel.GetWord((int)WordIds.Menu_Event));
            menuWord.Add(_recorderSetMainModel.GetWord((int)WordIds.Menu_Monitor));
            menuWord.Add(_recorderSetMainModel.GetWord((int)WordIds.Menu_Network));
            menuWord.Add(_recorderSetMainModel.GetWord((int)WordIds.Menu_Usermng));
            menuWord.Add(_recorderSetMainModel.GetWord((int)WordIds.Menu_Maintenance));
            // Nine captions in menu index order; their positions must stay aligned with the
            // AddMenu calls in InitializePage.
            menuWord.Add(_recorderSetMainModel.GetWord((int)WordIds.Menu_Extension));
            return menuWord;
        }

        /// <summary>
        /// メニューを登録
        /// </summary>
        private void AddMenu(MenuGroup group, List<int> tabs)
        {
            // The index is the number of menus already registered, so the first call gets 0 and
            // the ninth gets 8; Dictionary.Add throws if an index repeats.
            int menuIndex = _menuTabDic.Count;
            _menuIDMapDic.Add(menuIndex, (int)group);
            _menuTabDic.Add(menuIndex, tabs);
        }
    }
}
