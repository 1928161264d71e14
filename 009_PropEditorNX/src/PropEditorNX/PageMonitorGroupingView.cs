/*
 * Builds a settings page that assigns each recording camera to a group. The cameras are laid out
 * as columns of up to 16 rows, and each column has one bulk-select combo box in its header. The
 * constructor first creates the designer controls. InitializeView then copies them into extra
 * columns and rows and indexes every copied set in m_dicViewItem: keys 0 to the column count minus
 * 1 are column headers, and key 100 plus the camera slot is a camera row. SetPageData fills
 * titles, model names and group combo boxes from the PageDataDS rows, and GetPageData writes the
 * per-camera group values back into the row with ItemID 320. All of these recompute the column
 * count from Define.RecCamNum and rely on the key layout InitializeView builds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcForms;
using System.Xml.Serialization;
using Lorvolin.Bus.AdminConsole.dbAccess;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// グループ分けページ
    /// </summary>
    public class PageMonitorGroupingView : PageBaseView
    {
        #region Member

        /// <summary>
        /// 表示Column最大数
        /// </summary>
        private const int ROW_MAX = 16;

        /// <summary>
        /// 初期値
        /// </summary>
        private static int CMB_NOVALUE = -1;

        /// <summary>
        /// 画面アイテム
        /// </summary>
        private enum ViewItemIndex
        {
            /// <summary>
            /// 一括選択
            /// </summary>
            All = 0,

            /// <summary>
            /// カメラ最小ch
            /// </summary>
            Channel = 100
        }

        /// <summary>
        /// 画面アイテムデータ
        /// </summary>
        private class ViewItemData
        {
            /// <summary>
            /// カメラ番号
            /// </summary>
            public Label CamNum { get; set; }

            /// <summary>
            /// 品番
            /// </summary>
            public Label Model { get; set; }

            /// <summary>
            /// グループ
            /// </summary>
            public Label Group { get; set; }

            /// <summary>
            /// コンボボックス
            /// </summary>
            public ComboBoxExt GroupCmb { get; set; }
        }

        /// <summary>
        /// 画面アイテムデータ
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageMonitorGroupingView()
        {
            this.InitializeComponent();

            // Runs after InitializeComponent because it reads the designer controls' sizes,
            // positions and colors as templates for every copied column and row.
            this.InitializeView();
        }

        /// <summary>
        /// 初期表示データ設定
        /// </summary>
        private void InitializeView()
        {
            // 背景設定
            this.BackColor = Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Settings.Default.ConfigArea_FontColor;

            // 全コントロールの色設定
            this.SetCtrlColors(this.Controls);

            // カメラ数より表示粒度作成
            double dblColumnMax = Define.RecCamNum / 16.0;

            // 表示列数算出
            int columnMax = (int)(Math.Ceiling(dblColumnMax));

            // Horizontal step between columns is the three header widths plus a 2-pixel gap each.
            // With the designer widths 76, 120 and 80 this is 282, so column 1 starts 282 pixels
            // right of column 0. The column count above is ceil(RecCamNum / 16), for example 2
            // columns for 20 cameras.
            int witdhColumn = this.lbl_Camera.Width + 2 + this.lbl_ModelTitle.Width + 2 + this.lbl_Group.Width + 2;

            // 表示アイテム管理データ格納しているものの初期化
            this.m_dicViewItem = new Dictionary<int, ViewItemData>();

            // 全入力先の表示アイテム格納
            var itemsTop = new ViewItemData();
            itemsTop.CamNum = this.lbl_Camera;
            itemsTop.Model = this.lbl_ModelTitle;
            itemsTop.Group = this.lbl_Group;
            itemsTop.GroupCmb = this.cmb_Group_All;
            // Key 0 holds column 0's designer header; generated headers take keys 1 to columnMax -
            // 1, which is why header loops elsewhere walk keys 0 to columnMax - 1.
            this.m_dicViewItem.Add((int)ViewItemIndex.All, itemsTop);

            // 列を増やして表示アイテム作成
            Func<Panel, Control, Panel> genPanel = null;
            // Starts at 1 because column 0 is the designer header; with a single column the body
            // never runs and only key 0 exists.
            for (int col = 1; col < columnMax; ++col)
            {
                if (genPanel == null)
                {
                    // Built once but captures the shared loop variable col, so each call reads the
                    // current col and places the panel in the current column; it is only called
                    // inside the iteration that needs it.
                    genPanel = (src, control) =>
                    {
                        return new Panel
                        {
                            BackColor = src.BackColor,
                            ForeColor = src.ForeColor,
                            Size = src.Size,
                            Location = new Point(src.Location.X + witdhColumn * col, src.Location.Y),
                            Controls =
                            {
                                control,
                            },
                        };
                    };
                }

                // カメラ番号
                var lbl_Camera = new Label();
                lbl_Camera.Text = this.lbl_Camera.Text;
                lbl_Camera.BackColor = this.lbl_Camera.BackColor;
                lbl_Camera.ForeColor = this.lbl_Camera.ForeColor;
                lbl_Camera.TextAlign = this.lbl_Camera.TextAlign;
                lbl_Camera.Size = this.lbl_Camera.Size;
                // Each copied header label keeps the template's Y and moves right by one column
                // step per column.
                lbl_Camera.Location = new Point(this.lbl_Camera.Location.X + witdhColumn * col, this.lbl_Camera.Location.Y);
                this.Controls.Add(lbl_Camera);

                // 品番
                var lbl_Model = new Label();
                lbl_Model.Text = this.lbl_ModelTitle.Text;
                lbl_Model.BackColor = this.lbl_ModelTitle.BackColor;
                lbl_Model.ForeColor = this.lbl_ModelTitle.ForeColor;
                lbl_Model.TextAlign = this.lbl_ModelTitle.TextAlign;
                lbl_Model.Size = this.lbl_ModelTitle.Size;
                lbl_Model.Location = new Point(this.lbl_ModelTitle.Location.X + witdhColumn * col, this.lbl_ModelTitle.Location.Y);
                this.Controls.Add(lbl_Model);

                // グループ
                var lbl_Group = new Label();
                lbl_Group.Text = this.lbl_Group.Text;
                lbl_Group.BackColor = this.lbl_Group.BackColor;
                lbl_Group.ForeColor = this.lbl_Group.ForeColor;
                lbl_Group.TextAlign = this.lbl_Group.TextAlign;
                lbl_Group.Size = this.lbl_Group.Size;
                lbl_Group.Location = new Point(this.lbl_Group.Location.X + witdhColumn * col, this.lbl_Group.Location.Y);
                this.Controls.Add(lbl_Group);

                // コンボボックス
                var cmb1 = new ComboBoxExt();
                cmb1.BackColor = this.cmb_Group_All.BackColor;
                cmb1.ForeColor = this.cmb_Group_All.ForeColor;
                cmb1.Size = this.cmb_Group_All.Size;
                cmb1.DropDownStyle = this.cmb_Group_All.DropDownStyle;
                // Position stays relative to the enclosing panel, so it equals the template's; the
                // panel from genPanel carries the column offset.
                cmb1.Location = new Point(this.cmb_Group_All.Location.X, this.cmb_Group_All.Location.Y);
                // Generated header combo boxes share this handler with cmb_Group_All; the handler
                // finds the sending column by comparing against the stored header combo boxes.
                cmb1.SelectedIndexChanged += this.cmbAll_SelectedIndexChanged;
                this.Controls.Add(genPanel(this.pnl_Group_All, cmb1));

                // 表示アイテム格納
                var itemsColumn = new ViewItemData();
                itemsColumn.CamNum = lbl_Camera;
                itemsColumn.Model = lbl_Model;
                itemsColumn.Group = lbl_Group;
                itemsColumn.GroupCmb = cmb1;
                this.m_dicViewItem.Add(col, itemsColumn);
            }

            // 入出力先の表示アイテム格納
            var itemsChannel = new ViewItemData();
            itemsChannel.CamNum = this.lbl_Ch;
            itemsChannel.Model = this.lbl_Model;
            itemsChannel.GroupCmb = this.cmb_Group;
            itemsChannel.GroupCmb.Visible = false; // 後でデータを設定するので非表示
            // Key 100 is the designer cell for camera slot 0. Camera entries get no Group label;
            // only header entries have one.
            this.m_dicViewItem.Add((int)ViewItemIndex.Channel, itemsChannel);

            // 入出力先表示
            this.lbl_Ch.Text = string.Format("{0}", 1);
            // Row starts at 1 only for column 0, since slot 0 is the designer cell; the increment
            // resets row to 0 for every later column. Every column gets all 16 rows even when
            // RecCamNum does not fill the last one, so with 20 cameras keys 100 to 131 are created
            // and slots above 19 stay hidden.
            for (int col = 0, row = 1; col < columnMax; ++col, row = 0)
            {
                Func<Panel, Control, Panel> genPanel2 = null;
                for (; row < ROW_MAX; ++row)
                {
                    if (genPanel2 == null)
                    {
                        // Like genPanel, reads the shared col and row when called, moving down by
                        // the panel height plus 1 pixel per row.
                        genPanel2 = (src, control) =>
                        {
                            return new Panel
                            {
                                BackColor = src.BackColor,
                                ForeColor = src.ForeColor,
                                Size = src.Size,
                                Location = new Point(src.Location.X + witdhColumn * col, src.Location.Y + (src.Size.Height + 1) * row),
                                Controls =
                                {
                                    control,
                                },
                            };
                        };
                    }

                    // カメラ番号
                    var lbl_CamNum = new Label();
                    lbl_CamNum.BackColor = this.lbl_Ch.BackColor;
                    lbl_CamNum.ForeColor = this.lbl_Ch.ForeColor;
                    lbl_CamNum.TextAlign = this.lbl_Ch.TextAlign;
                    lbl_CamNum.Size = this.lbl_Ch.Size;
                    // Rows step by the label height plus 1 pixel; with the 27-pixel template at Y
                    // 101, row 1 sits at Y 129.
                    lbl_CamNum.Location = new Point(this.lbl_Ch.Location.X + witdhColumn * col, this.lbl_Ch.Location.Y + (this.lbl_Ch.Size.Height + 1) * row);
                    this.Controls.Add(lbl_CamNum);

                    // 品番
                    var lbl_Model = new Label();
                    lbl_Model.Text = string.Empty;
                    lbl_Model.BackColor = this.lbl_Model.BackColor;
                    lbl_Model.ForeColor = this.lbl_Model.ForeColor;
                    lbl_Model.TextAlign = this.lbl_Model.TextAlign;
                    lbl_Model.Size = this.lbl_Model.Size;
                    lbl_Model.Location = new Point(this.lbl_Model.Location.X + witdhColumn * col, this.lbl_Model.Location.Y + (this.lbl_Model.Size.Height + 1) * row);
                    this.Controls.Add(lbl_Model);

                    // コンボボックス
                    var cmb_Group = new ComboBoxExt();
                    cmb_Group.BackColor = this.cmb_Group.BackColor;
                    cmb_Group.ForeColor = this.cmb_Group.ForeColor;
                    cmb_Group.Size = this.cmb_Group.Size;
                    cmb_Group.DropDownStyle = this.cmb_Group.DropDownStyle;
                    cmb_Group.Location = new Point(this.cmb_Group.Location.X, this.cmb_Group.Location.Y);
                    cmb_Group.Visible = false; // 後でデータを設定するので非表示
                    // The cell combo box sits in a new panel copied from pnl_Group, which supplies
                    // both the background and the row and column offset.
                    this.Controls.Add(genPanel2(this.pnl_Group, cmb_Group));

                    // 表示アイテム格納
                    var items = new ViewItemData();
                    items.CamNum = lbl_CamNum;
                    items.Model = lbl_Model;
                    items.GroupCmb = cmb_Group;
                    // Key is 100 + row + col * 16, so camera index cam maps to 100 + cam; for
                    // example column 1, row 3 is camera index 19 at key 119.
                    this.m_dicViewItem.Add(row + col * ROW_MAX + (int)ViewItemIndex.Channel, items);
                }
            }
        }

        /// <summary>
        /// ページデータ設定処理
        /// </summary>
        protected override void SetPageData()
        {
            // カメラ数より表示粒度作成
            double dblColumnMax = Define.RecCamNum / 16.0;

            // 表示列数算出
            int columnMax = (int)(Math.Ceiling(dblColumnMax));

            List<int> CmrGroup = null;
            List<string> modelList = null;

            // ページデータ設定
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                // Only ItemIDs 317 to 320 are handled, each touching different controls, so the
                // order of rows in PageDataDT does not matter; other rows are ignored.
                switch(row.ItemID)
                {
                    // タイトル
                    case 317:
                        this.lbl_Grouping_Title.Text = row.Title;
                        break;

                    // カメラ番号
                    case 318:
                        // The same caption goes on the header of every column.
                        for(int col = 0; col < columnMax; ++col)
                        {
                            // 表示列数文繰り返し
                            var items = this.m_dicViewItem[col];
                            items.CamNum.Text = row.Title;
                        }
                        break;

                    // 品番
                    case 319:
                        for (int col = 0; col < columnMax; ++col)
                        {
                            // 表示列数文繰り返し
                            var items = this.m_dicViewItem[col];
                            items.Model.Text = row.Title;
                        }
                        // Value is cast to List<string> and indexed for every camera, so it needs
                        // at least RecCamNum entries; entry cam fills the model label at key 100 +
                        // cam.
                        modelList = (List<string>)row.Value;
                        for (int cam = 0; cam < Define.RecCamNum; ++cam)
                        {
                            // カメラ数分繰り返し
                            var items = this.m_dicViewItem[(int)ViewItemIndex.Channel + cam];
                            items.Model.Text = modelList[cam];
                        }
                        break;

                    // グループ
                    case 320:

                        for (int col = 0; col < columnMax; ++col)
                        {
                            // 表示列数文繰り返し
                            var items = this.m_dicViewItem[col];
                            items.Group.Text = row.Title;
                            var cmb = items.GroupCmb;
                            // Header combo boxes get CMB_NOVALUE as their value, the same value
                            // cmbAll_SelectedIndexChanged ignores rather than copying down a
                            // column.
                            this.SetComboData(ref cmb, row, CMB_NOVALUE, true);
                        }

                        // Value is cast to List<int> and read in camera order, one group per
                        // camera.
                        CmrGroup = (List<int>)row.Value;

                        for (int cam = 0; cam < Define.RecCamNum; ++cam)
                        {
                            // カメラ数分繰り返し
                            var items = this.m_dicViewItem[(int)ViewItemIndex.Channel + cam];
                            // Shown camera numbers are 1-based while the slot offset from 100 is
                            // 0-based. They are only set here, so cells stay unnumbered until a
                            // group row is processed.
                            items.CamNum.Text = string.Format("{0}", cam + 1);

                            // データ反映時に表示にする
                            items.GroupCmb.Visible = true;

                            var cmb = items.GroupCmb;
                            // Only slots below RecCamNum are made visible and given data; the
                            // spare slots of the last column keep their hidden combo box.
                            this.SetComboData(ref cmb, row, CmrGroup[cam], true);
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// ページデータ取得処理
        /// </summary>
        /// <returns>true:成功 false:失敗</returns>
        /// <remarks>ページデータを取得します</remarks>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            // Always true; nothing below reports a failure.
            bool ret = true;
            List<int> CmrGroup = null;

            // ページデータ取得
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                int id = row.ItemID;
                switch (id)
                {
                    // グループ
                    case 320:
                        // A new list replaces Value on each call, in camera order, the same order
                        // SetPageData reads it in.
                        CmrGroup = new List<int>();

                        for (int cam = 0; cam < Define.RecCamNum; ++cam)
                        {
                            // カメラ数分繰り返し
                            var items = this.m_dicViewItem[(int)ViewItemIndex.Channel + cam];
                            CmrGroup.Add(items.GroupCmb.GetInternalVal());
                        }

                        row.Value = CmrGroup;

                        break;
                }
            }
            // Hands back the page's own dataset with the ItemID 320 row updated; other rows are
            // not changed here.
            pageDataDS = this.PageDataDS;
            return ret;
        }

        /// <summary>
        /// グループ分け一括選択サイレクトインデックスチェンジイベント
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">イベントデータ</param>
        private void cmbAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // カメラ数より表示粒度作成
            double dblColumnMax = Define.RecCamNum / 16.0;

            // 表示列数算出
            int columnMax = (int)(Math.Ceiling(dblColumnMax));

            // A null sender ends the handler; the column count computed above bounds the header
            // search.
            var scmb = (ComboBoxExt)sender;
            if(scmb == null)
            {
                return;
            }

            // 初期値の場合は処理をぬける
            if(scmb.GetInternalVal() == CMB_NOVALUE)
            {
                return;
            }

            // 対象の列探索
            int index = -1;
            ViewItemData items;
            // Finds which column's header combo box raised the event by comparing it with the
            // entries at keys 0 to columnMax - 1.
            for(int col = 0; col < columnMax; ++col)
            {
                // 表示列数文繰り返し
                items = this.m_dicViewItem[col];

                // 対象のコンボボックスか否か
                if(scmb.Equals(items.GroupCmb))
                {
                    index = col;
                    break;
                }
            }
            // 対象が見つからない時
            if (index == -1 )
            {
                // A combo box that is not a registered header does nothing.
                return;
            }

            // 対象の値取得
            int val = scmb.GetInternalVal();

            // 一括選択コンボボックスは取得後は初期値にもどしておく
            scmb.SetInternalVal(CMB_NOVALUE);

            // 選択した列の値をそれ以下の列にセットする
            for (int row = 0; row < ROW_MAX; ++row)
            {
                // Returns once the slot offset exceeds RecCamNum. For example, with 20 cameras and
                // index 1, rows 0 to 4 are visited and the handler returns at row 5.
                if(Define.RecCamNum < row + index * ROW_MAX)
                {
                    return;
                }
                // Same key formula as InitializeView: 100 + row + index * 16.
                items = this.m_dicViewItem[row + index * ROW_MAX + (int)ViewItemIndex.Channel];
                int preVal = items.GroupCmb.GetInternalVal();
                // When SetInternalVal returns false, the earlier value is set back, so a row that
                // cannot take the chosen group keeps its old one.
                if (!items.GroupCmb.SetInternalVal(val))
                {
                    items.GroupCmb.SetInternalVal(preVal);
                }
            }
        }

        // <summary> 
        // 使用中のリソースをすべてクリーンアップします。
        // </summary>
        // <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was assigned.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbl_Grouping_Title;
        /// <summary>
        /// lbl_Camera, lbl_ModelTitle, lbl_Group and pnl_Group_All with cmb_Group_All form column
        /// 0's header and are the templates InitializeView copies for each further column header.
        /// </summary>
        private System.Windows.Forms.Label lbl_Camera;
        private System.Windows.Forms.Label lbl_ModelTitle;
        private System.Windows.Forms.Label lbl_Group;
        private System.Windows.Forms.Panel pnl_Group_All;
        private System.Windows.Forms.Panel pnl_Group;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_Group_All;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_Group;
        /// <summary>
        /// lbl_Model, lbl_Ch and pnl_Group with cmb_Group form the cell for camera slot 0 and are
        /// the templates for every other camera row.
        /// </summary>
        private System.Windows.Forms.Label lbl_Model;
        private System.Windows.Forms.Label lbl_Ch;

        // -----------------------------------------------------------
        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        // -----------------------------------------------------------
        private void InitializeComponent()
        {
            this.lbl_Grouping_Title = new System.Windows.Forms.Label();
            this.lbl_Camera = new System.Windows.Forms.Label();
            this.lbl_ModelTitle = new System.Windows.Forms.Label();
            this.lbl_Group = new System.Windows.Forms.Label();
            this.pnl_Group_All = new System.Windows.Forms.Panel();
            this.cmb_Group_All = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Group = new System.Windows.Forms.Panel();
            this.cmb_Group = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Model = new System.Windows.Forms.Label();
            this.lbl_Ch = new System.Windows.Forms.Label();
            this.pnl_Group_All.SuspendLayout();
            this.pnl_Group.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Grouping_Title
            // 
            this.lbl_Grouping_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Grouping_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Grouping_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_Grouping_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Grouping_Title.Name = "lbl_Grouping_Title";
            this.lbl_Grouping_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Grouping_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_Grouping_Title.TabIndex = 59;
            this.lbl_Grouping_Title.Tag = "LABEL";
            this.lbl_Grouping_Title.Text = "グループ分け";
            this.lbl_Grouping_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Camera
            // 
            this.lbl_Camera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Camera.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Camera.ForeColor = System.Drawing.Color.White;
            this.lbl_Camera.Location = new System.Drawing.Point(10, 43);
            this.lbl_Camera.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Camera.Name = "lbl_Camera";
            this.lbl_Camera.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Camera.Size = new System.Drawing.Size(76, 56);
            this.lbl_Camera.TabIndex = 62;
            this.lbl_Camera.Tag = "LABEL";
            this.lbl_Camera.Text = "カメラ";
            this.lbl_Camera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ModelTitle
            // 
            this.lbl_ModelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_ModelTitle.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_ModelTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_ModelTitle.Location = new System.Drawing.Point(88, 43);
            this.lbl_ModelTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_ModelTitle.Name = "lbl_ModelTitle";
            this.lbl_ModelTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_ModelTitle.Size = new System.Drawing.Size(120, 56);
            this.lbl_ModelTitle.TabIndex = 63;
            this.lbl_ModelTitle.Tag = "LABEL";
            this.lbl_ModelTitle.Text = "品番";
            this.lbl_ModelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Group
            // 
            this.lbl_Group.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Group.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Group.ForeColor = System.Drawing.Color.White;
            this.lbl_Group.Location = new System.Drawing.Point(210, 43);
            this.lbl_Group.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Group.Name = "lbl_Group";
            this.lbl_Group.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Group.Size = new System.Drawing.Size(80, 27);
            this.lbl_Group.TabIndex = 64;
            this.lbl_Group.Tag = "LABEL";
            this.lbl_Group.Text = "グループ";
            this.lbl_Group.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Group_All
            // 
            this.pnl_Group_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_Group_All.Controls.Add(this.cmb_Group_All);
            this.pnl_Group_All.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_Group_All.ForeColor = System.Drawing.Color.White;
            this.pnl_Group_All.Location = new System.Drawing.Point(210, 72);
            this.pnl_Group_All.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Group_All.Name = "pnl_Group_All";
            this.pnl_Group_All.Size = new System.Drawing.Size(80, 27);
            this.pnl_Group_All.TabIndex = 66;
            this.pnl_Group_All.Tag = "LABEL";
            // 
            // cmb_Group_All
            // 
            this.cmb_Group_All.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Group_All.FormattingEnabled = true;
            this.cmb_Group_All.Location = new System.Drawing.Point(10, 2);
            this.cmb_Group_All.Name = "cmb_Group_All";
            this.cmb_Group_All.Size = new System.Drawing.Size(60, 23);
            this.cmb_Group_All.TabIndex = 67;
            this.cmb_Group_All.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // pnl_Group
            // 
            this.pnl_Group.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Group.Controls.Add(this.cmb_Group);
            this.pnl_Group.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_Group.Location = new System.Drawing.Point(210, 102);
            this.pnl_Group.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Group.Name = "pnl_Group";
            this.pnl_Group.Size = new System.Drawing.Size(80, 27);
            this.pnl_Group.TabIndex = 65;
            this.pnl_Group.Tag = "PANEL";
            // 
            // cmb_Group
            // 
            this.cmb_Group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Group.FormattingEnabled = true;
            this.cmb_Group.Location = new System.Drawing.Point(10, 2);
            this.cmb_Group.Name = "cmb_Group";
            this.cmb_Group.Size = new System.Drawing.Size(60, 23);
            this.cmb_Group.TabIndex = 68;
            // 
            // lbl_Model
            // 
            this.lbl_Model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_Model.Location = new System.Drawing.Point(88, 102);
            this.lbl_Model.Name = "lbl_Model";
            this.lbl_Model.Size = new System.Drawing.Size(120, 27);
            this.lbl_Model.TabIndex = 67;
            this.lbl_Model.Tag = "PANEL";
            this.lbl_Model.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Ch
            // 
            this.lbl_Ch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Ch.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch.Location = new System.Drawing.Point(10, 101);
            this.lbl_Ch.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch.Name = "lbl_Ch";
            this.lbl_Ch.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch.Size = new System.Drawing.Size(76, 27);
            this.lbl_Ch.TabIndex = 68;
            this.lbl_Ch.Tag = "LABEL";
            this.lbl_Ch.Text = "カメラ";
            this.lbl_Ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageMonitorGroupingView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.lbl_Ch);
            this.Controls.Add(this.lbl_Model);
            this.Controls.Add(this.pnl_Group_All);
            this.Controls.Add(this.pnl_Group);
            this.Controls.Add(this.lbl_Group);
            this.Controls.Add(this.lbl_ModelTitle);
            this.Controls.Add(this.lbl_Camera);
            this.Controls.Add(this.lbl_Grouping_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageMonitorGroupingView";
            this.Size = new System.Drawing.Size(700, 540);
            this.pnl_Group_All.ResumeLayout(false);
            this.pnl_Group.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
