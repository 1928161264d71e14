/*
 * Shows one PageBaseView page in a fixed-size, centred dialog window and turns the page's button
 * events into a dialog result. SetView adds the page and subscribes to its event.
 * PageBaseViewEvent closes the window with OK for the confirm and menu events, and with Cancel for
 * the failure, cancel, link and alert events; it ignores any other event. A caller may assign
 * SplashWin before showing the window, and the splash is hidden once this window appears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
	/// <summary>サブウィンド（2ボタンのみ）</summary>
	public partial class SubWindowView : Form
	{
		#region --------------- 列挙型 ---------------
		#endregion
		#region --------------- プロパティー ---------------
		/// <summary>スプラッシュウィンド</summary>
		public SplashForm SplashWin { get; set; }
		#endregion
		#region --------------- コンストラクタ ---------------
		/// <summary>コンストラクタ</summary>
		public SubWindowView()
		{
			InitializeComponent();
			SplashWin = null;	//スプラッシュウィンドなし
            
            // Replaces the icon the designer loaded with the shared application resource icon.
            this.Icon = Properties.Resource.PE;
        }
		#endregion

		#region --------------- パブリックメソッド ---------------
		/// <summary>表示情報設定</summary>
		/// <param name="title">title</param>
		/// <param name="dispPage">dispPage</param>
		public void SetView(string title, PageBaseView dispPage)
		{
			Text = title;	//タイトル

			// A null page leaves the window empty, with only its title set.
			if (dispPage != null)
			{
				// The designer turns on AutoSize, so the form grows to fit the added page.
				Controls.Add(dispPage);					//ビュー追加
				dispPage.PageBaseViewEvent += PageBaseViewEvent;
			}
		}
		#endregion
		#region --------------- イベント処理 ---------------
		/// <summary>表示画面のボタンが押された処理</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PageBaseViewEvent(object sender, PropEditorNXEventArgs e)
		{
			switch (e.EventID)
			{
				case (int)PropEditorNX.EventID.EVENT_COPY_OK:
				case (int)PropEditorNX.EventID.EVENT_LOGINOUT_OK:
				case (int)PropEditorNX.EventID.EVENT_SET_OK:
				case (int)PropEditorNX.EventID.EVENT_MENU:
					// When the window was opened with ShowDialog, this value is what the caller
					// receives.
					DialogResult = DialogResult.OK;
					Close();
					break;
				case (int)PropEditorNX.EventID.EVENT_SET_NG:
				case (int)PropEditorNX.EventID.EVENT_LOGINOUT_NG:
				case (int)PropEditorNX.EventID.EVENT_COPY_NG:
				case (int)PropEditorNX.EventID.EVENT_LINK:
				case (int)PropEditorNX.EventID.EVENT_CANCEL:
				case (int)PropEditorNX.EventID.EVENT_ALERT:
					DialogResult = DialogResult.Cancel;
					Close();
					break;
				default:
					// Any other event ID leaves the window open.
					return;
			}
		}

		/// <summary>ロード時イベント</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SubWindowView_Load(object sender, EventArgs e)
		{
		}

		/// <summary>表示時イベント</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SubWindowView_Shown(object sender, EventArgs e)
		{
			// Nothing is done when no splash window was assigned.
			if (SplashWin != null)
			{
				SplashWin.Hide();			//スプラッシュウィンド非表示
			}
		}

		/// <summary>クローズ時イベント</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SubWindowView_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
		#endregion
	}
}
