/*
 * Drives the input area of the main monitor view settings page, which holds a display combo box, a
 * position combo box and one camera-title text box per recording channel. The constructor lays out
 * the designer controls, then clones the channel label and title panel for every channel after the
 * first, storing each title box in a dictionary keyed by zero-based channel index. SetPageData
 * copies row titles and values from the page data set into the controls, and GetPageData writes
 * the control values back into the same rows. Both methods assume the dictionary holds keys 0
 * through Define.RecCamNum - 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditorNV;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// メインモニター表示設定の入力部分の制御を行います。
    /// </summary>
    public partial class PageMonitorMainMonitorView : PageBaseView
    {
        #region Private Member

        /// <summary>
        /// Zero-based channel index to that channel's title box; filled once in InitializeView and
        /// read by both SetPageData and GetPageData.
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem = null;

        #endregion // Private Member

        #region Constructor

        /// <summary>
        /// PageMonitorMainMonitorView クラスの新しいインスタンスを初期化します。
        /// </summary>
        public PageMonitorMainMonitorView()
        {
            InitializeComponent();
            // InitializeView has to run after InitializeComponent because it copies sizes, colors
            // and positions from designer controls such as lbl_Ch, txt_CameraTitle and
            // pnl_CameraTitle.
            InitializeView();
        }

        /// <summary>
        /// ビューのデザインを初期化する。
        /// </summary>
        private void InitializeView()
        {
            this.BackColor = Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Settings.Default.ConfigArea_FontColor;
            this.SetCtrlColors(this.Controls);

            // ViewItem登録
            m_dicViewItem = new Dictionary<int, ViewItemData>();

            // 再生カメラテキストボックスを取得
            ViewItemData viewData = new ViewItemData();
            viewData.CameraTitle = txt_CameraTitle;
            // The first channel reuses the designer text box at key 0, so the loop below starts at
            // 1.
            m_dicViewItem.Add(0, viewData);

            // 2ch以降は再生カメラタイトルをコピーして順に追加

            for (int i = 1; i < Define.RecCamNum; i++)
            {
                // デザインをラベル、パネルからコピー
                Func<Panel, Control, Panel> fncCreatePanel =
                    delegate(Panel src, Control control)
                    {
                        // Each copied panel is shifted down by the source height plus one pixel
                        // per channel index. For example, pnl_CameraTitle sits at Y 175 with
                        // height 31, so index 2 lands at 175 + 32 * 2 = 239. The delegate reads i
                        // while it is still in the same iteration, so the offset matches the
                        // current channel.
                        return new Panel()
                        {
                            BackColor = src.BackColor,
                            ForeColor = src.ForeColor,
                            Size = src.Size,
                            Location = new Point(src.Location.X, src.Location.Y + (src.Size.Height + 1) * i),
                            Controls = { control }
                        };
                    };

                // チャンネルラベル
                Label label = new Label();
                // The label shows a one-based channel number, so index 1 displays "2".
                label.Text = String.Format("{0}", i + 1);
                label.BackColor = lbl_Ch.BackColor;
                label.ForeColor = lbl_Ch.ForeColor;
                label.TextAlign = lbl_Ch.TextAlign;
                label.Size = lbl_Ch.Size;
                label.Location = new Point(lbl_Ch.Location.X,
                    lbl_Ch.Location.Y + (lbl_Ch.Size.Height + 1) * i);
                this.Controls.Add(label);

                // カメラタイトル
                TextBoxExt txt_camera = new TextBoxExt();
                txt_camera.BackColor = txt_CameraTitle.BackColor;
                txt_camera.ForeColor = txt_CameraTitle.ForeColor;
                txt_camera.Size = txt_CameraTitle.Size;
                // This location is relative to the new panel that will contain the box, giving it
                // the same inset as the designer box inside pnl_CameraTitle.
                txt_camera.Location = new Point(txt_CameraTitle.Location.X, txt_CameraTitle.Location.Y);
                this.Controls.Add(fncCreatePanel(pnl_CameraTitle, txt_camera));

                viewData = new ViewItemData();
                viewData.CameraTitle = txt_camera;
                // Keys are added in ascending order, matching the index that SetPageData and
                // GetPageData use.
                m_dicViewItem.Add(i, viewData);
            }
        }

        #endregion // Constructor

        #region Protected Member

        /// <summary>
        /// 設定データを画面に表示します。
        /// </summary>
        protected override void SetPageData()
        {
            List<String> list = null;

            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                // Rows whose item ID matches no case are left untouched.
                switch (row.ItemID)
                {
                    // カメラタイトル見出し
                    case (int)PageId.MonitorMainMonitorViewCameraTitle:
                        this.lbl_CameraTitle_Title.Text = row.Title;
                        break;

                    // タイトル表示
                    case (int)PageId.MonitorMainMonitorViewDisp:
                        this.lbl_Disp.Text = row.Title;
                        this.SetComboData(ref this.cmb_Disp, row);
                        break;

                    // タイトル位置
                    case (int)PageId.MonitorMainMonitorViewPosition:
                        this.lbl_Position.Text = row.Title;
                        this.SetComboData(ref this.cmb_Position, row);
                        break;

                    // タイトル編集
                    case (int)PageId.MonitorMainMonitorViewEdit:
                        this.lbl_Edit_Title.Text = row.Title;
                        break;

                    // カメラ
                    case (int)PageId.MonitorMainMonitorViewCamera:
                        this.lbl_Camera.Text = row.Title;
                        break;

                    // カメラタイトル
                    case (int)PageId.MonitorMainMonitorViewCameraChTitle:
                        this.lbl_CameraTitle.Text = row.Title;
                        // The row value is cast to a list of strings and indexed from 0 to
                        // RecCamNum - 1, so it needs at least that many entries or list[i] throws.
                        list = (List<String>)row.Value;

                        for (int i = 0; i < Define.RecCamNum; ++i)
                        {
                            TextBoxExt Ctrl = m_dicViewItem[i].CameraTitle;
                            // Each channel box is configured from the same row before its text is
                            // assigned.
                            this.SetTextProcData(ref Ctrl, row);
                            Ctrl.Text = list[i];
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// 入力された設定データを取得します
        /// </summary>
        /// <param name="pageDataDS">入力された設定データ</param>
        /// <returns>入力チェック結果</returns>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool resultflag = true;
            List<String> list = null;

            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    // タイトル表示
                    case (int)PageId.MonitorMainMonitorViewDisp:
                        // The combo box's internal value, not its displayed text, is stored back
                        // into the row.
                        row.Value = this.cmb_Disp.GetInternalVal();
                        break;

                    // タイトル位置
                    case (int)PageId.MonitorMainMonitorViewPosition:
                        row.Value = this.cmb_Position.GetInternalVal();
                        break;


                    // カメラタイトル
                    case (int)PageId.MonitorMainMonitorViewCameraChTitle:
                        // A fresh list is built in channel order, so entry i is the title of the
                        // box at key i, matching how SetPageData reads it.
                        list = new List<String>();

                        for (int i = 0; i < Define.RecCamNum; ++i)
                        {
                            list.Add(m_dicViewItem[i].CameraTitle.Text);
                        }

                        row.Value = list;
                        break;
                }
            }

            // The rows were edited in place on this.PageDataDS, and the ref parameter is pointed
            // at that same set. resultflag is never changed, so this returns true.
            pageDataDS = this.PageDataDS;
            return resultflag;
        }

        #endregion // Protected Member



        #region Private Class

        /// <summary>
        /// 表示データクラス
        /// </summary>
        private class ViewItemData
        {
            /// <summary>
            /// カメラタイトル
            /// </summary>
            public TextBoxExt CameraTitle { get; set; }
        }

        #endregion // Private Class

    }
}
