/*
 * Builds a WinForms page that assigns one drop-down value to each recorded camera, laid out in
 * columns of 16 cameras with a bulk-change drop-down heading each column. The constructor creates
 * the designer template controls, then MakeCamPartitionPanel clones them into a grid and records
 * each label and combo pair in m_dicViewItem: header pairs are keyed by column number, camera
 * pairs by 100 plus the zero-based camera index. SetPageData relies on that grid; it fills texts
 * and combo items from PageDataDS rows and sets the tab order. GetInputData and SetInputData read
 * and write the per-camera values through the same keys. Picking a value in a header copies it to
 * every camera in that column and clears the header, while Save and Cancel only raise page events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.dbAccess;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public class PageUserEntryCamPartitionView :PageBaseView
    {
        /// <summary>
        /// Key bases for m_dicViewItem: header entries use keys 0 to maxCol-1, counting up from
        /// All, and camera slots use Channel plus the zero-based camera index, so camera 1 is key
        /// 100 and camera 17 is key 116.
        /// </summary>
        enum CPIndex
        {
            All = 0,
            Channel = 100,
        }

        /// <summary>
        /// Camera rows per column. With Define.RecCamNum cameras the grid has ceil(RecCamNum / 16)
        /// columns, so 40 cameras give 3 columns and 48 slots.
        /// </summary>
        private const int ROW_MAX = 16;
        /// <summary>
        /// Internal value meaning no selection. cmbAll_SelectedIndexChanged ignores a header
        /// holding this value, and each header is reset to it after a bulk change.
        /// </summary>
        private static int CMB_NOVALUE = -1;

        // ViewItem格納用クラス
        private class ViewItemData
        {
            /// <summary>
            /// Number label for a camera slot, or the title label for a header entry.
            /// </summary>
            public Label CamNum { get; set; }
            public ComboBoxExt CPCmb { get; set; }
        }
        // 表示用アイテムディクショナリ
        private Dictionary<int, ViewItemData> m_dicViewItem;

        /// <summary>
        /// InitializeComponent must run first because InitializeView copies sizes, colors and
        /// positions from the designer controls it creates.
        /// </summary>
        public PageUserEntryCamPartitionView()
        {
            InitializeComponent();
            InitializeView();
        }

        private void InitializeView()
        {
            //色の設定
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;

            this.pnl_CPSeparate_Base.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.pnl_CPSeparate_Base.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;

            base.SetCtrlColors(this.Controls);

            // SS11000_040表示部分動的生成
            MakeCamPartitionPanel();
        }
        #region オーバーライド関数
        /// <summary>
        /// コンボボックスの処理
        /// </summary>
        protected override void ApplyStandardFormProperty()
        {
            // English and both Chinese settings use the standard font one point smaller and call
            // SetComboboxProperties with 500; every other language takes the base behaviour.
            if (SharedInstance.Language == WordingCtrl.LanguageType.English ||
                SharedInstance.Language == WordingCtrl.LanguageType.Chinese_T ||
                SharedInstance.Language == WordingCtrl.LanguageType.Chinese_S)
            {
                base.UpdateFontAll(this, SharedInstance.StdFontFaceName, SharedInstance.StdFontSize - 1);
                base.SetComboboxProperties(this, 500);
            }
            else
            {
                base.ApplyStandardFormProperty();
            }
        }

        /// <summary>
        /// SS11000_040表示部分動的生成
        /// </summary>
        private void MakeCamPartitionPanel()
        {
            // Column count is rounded up, so a partly filled last column still gets a full set of
            // 16 slots; 40 cameras give 2.5, which rounds up to 3.
            double d = (double)Define.RecCamNum / (double)ROW_MAX;
            int maxCol = (int)Math.Ceiling(d);
            
            m_dicViewItem = new Dictionary<int, ViewItemData>();

            // カメラ列間隔計算
            int witdhColumn = this.lbl_CPCamTitle.Width + 2 + this.pnl_CPSeparate_All.Width + 2;

            // 全カメラ一括変更コンボボックスリスト登録
            ViewItemData data = new ViewItemData();
            // Column 0 reuses the designer header label and combo; the loop below clones them for
            // columns 1 onward.
            data.CamNum = this.lbl_CPCamTitle;
            data.CPCmb = this.cmb_CPSeparate_All;
            m_dicViewItem.Add((int)CPIndex.All, data);

            // Each extra column is shifted right by witdhColumn, which is the label width plus the
            // panel width plus two 2-pixel gaps: 80 + 2 + 170 + 2 = 254, so the header panel of
            // column 2 sits at x = 82 + 508 = 590.
            for (int col = 1; col < maxCol; col++)
            {
                // Wraps a cloned combo in a new panel with the template panel's colors and size,
                // one column step to the right; the combo keeps the template's offset inside its
                // own panel, so its Location is copied unchanged.
                Func<Panel, Control, Panel> addComboBox = (src, control) => new Panel
                {
                    BackColor = src.BackColor,
                    ForeColor = src.ForeColor,
                    Size = src.Size,
                    Location = new Point(src.Location.X + witdhColumn * col, src.Location.Y),
                    Controls = { control }
                };

                // 全カメラ一括変更用ラベル追加
                Label camNum = new Label();
                camNum.Text = this.lbl_CPCamTitle.Text;
                camNum.BackColor = this.lbl_CPCamTitle.BackColor;
                camNum.ForeColor = this.lbl_CPCamTitle.ForeColor;
                camNum.TextAlign = this.lbl_CPCamTitle.TextAlign;
                camNum.Size = this.lbl_CPCamTitle.Size;
                camNum.Location = new Point(lbl_CPCamTitle.Location.X + witdhColumn * col, this.lbl_CPCamTitle.Location.Y);

                this.pnl_CPSeparate_Base.Controls.Add(camNum);

                // 全カメラ一括変更用コンボボックス追加
                ComboBoxExt cmbAll = new ComboBoxExt();
                cmbAll.BackColor = this.cmb_CPSeparate_All.BackColor;
                cmbAll.ForeColor = this.cmb_CPSeparate_All.ForeColor;
                cmbAll.Size = this.cmb_CPSeparate_All.Size;
                cmbAll.DropDownStyle = this.cmb_CPSeparate_All.DropDownStyle;
                cmbAll.Location = new Point(this.cmb_CPSeparate_All.Location.X, this.cmb_CPSeparate_All.Location.Y);
                // Cloned headers are wired here; the designer header gets the same handler in
                // InitializeComponent.
                cmbAll.SelectedIndexChanged += cmbAll_SelectedIndexChanged;

                this.pnl_CPSeparate_Base.Controls.Add(addComboBox(this.pnl_CPSeparate_All, cmbAll));

                // 全カメラ一括変更用リスト登録
                data = new ViewItemData();
                data.CamNum = camNum;
                data.CPCmb = cmbAll;
                // The header key equals the column number, which matches the lookups in
                // SetPageData and cmbAll_SelectedIndexChanged.
                m_dicViewItem.Add(col, data);
            }

            // チャンネルリスト登録
            data = new ViewItemData();
            data.CamNum = this.lbl_CPCh;
            data.CPCmb = this.cmb_CPSeparate;
            // The designer label and combo become camera slot 0 at key 100, which is why the grid
            // loop below starts column 0 at row 1.
            m_dicViewItem.Add((int)CPIndex.Channel, data);

            // 先頭カメラ番号ラベルを設定
            this.lbl_CPCh.Text = String.Format("{0}", 1);

            // Skips the slot already filled by the designer controls; it is set back to 0 after
            // the first column.
            int firstrow = 1;

            for (int col = 0; col < maxCol; col++)
            {
                for (int row = firstrow; row < ROW_MAX; row++)
                {
                    // Rows step down by the panel height plus 1 pixel, 31 + 1 = 32, so column 1
                    // row 3 lands at x = 82 + 254 = 336 and y = 34 + 96 = 130.
                    Func<Panel, Control, Panel> addComboBox = (src, control) => new Panel
                    {
                        BackColor = src.BackColor,
                        ForeColor = src.ForeColor,
                        Size = src.Size,
                        Location = new Point(src.Location.X + witdhColumn * col, src.Location.Y + (src.Size.Height + 1) * row),
                        Controls = { control }
                    };

                    // カメラ番号用ラベルをコピー作成
                    Label camNum = new Label();
                    camNum.BackColor = this.lbl_CPCh.BackColor;
                    camNum.ForeColor = this.lbl_CPCh.ForeColor;
                    camNum.TextAlign = this.lbl_CPCh.TextAlign;
                    camNum.Size = this.lbl_CPCh.Size;
                    camNum.Location = new Point(lbl_CPCh.Location.X + witdhColumn * col,
                        this.lbl_CPCh.Location.Y + (this.lbl_CPCh.Size.Height + 1) * row);

                    this.pnl_CPSeparate_Base.Controls.Add(camNum);

                    // コンボボックスをコピー作成
                    ComboBoxExt camCb = new ComboBoxExt();
                    camCb.BackColor = this.cmb_CPSeparate.BackColor;
                    camCb.ForeColor = this.cmb_CPSeparate.ForeColor;
                    camCb.Size = this.cmb_CPSeparate.Size;
                    camCb.DropDownStyle = this.cmb_CPSeparate.DropDownStyle;
                    camCb.Location = new Point(this.cmb_CPSeparate.Location.X, this.cmb_CPSeparate.Location.Y);
                    // Clones start hidden; SetPageData shows only the first Define.RecCamNum
                    // slots, so surplus slots in the last column stay invisible.
                    camCb.Visible = false;

                    this.pnl_CPSeparate_Base.Controls.Add(addComboBox(this.pnl_CPSeparate, camCb));

                    // カメラ個別変更リスト登録
                    data = new ViewItemData();
                    data.CamNum = camNum;
                    data.CPCmb = camCb;
                    // The key is 100 plus the zero-based camera index row + col * 16; for example,
                    // column 2 row 5 is index 37, which is camera 38 at key 137.
                    m_dicViewItem.Add((row + col * ROW_MAX) + (int)CPIndex.Channel, data);
                }

                firstrow = 0;
            }
        }

        /// <summary>
        /// Needs m_dicViewItem already filled by MakeCamPartitionPanel. Rows are handled by ItemID:
        /// 473 sets the page heading, 474 fills all combos, 475 and 476 set the button texts, and
        /// any other ID is ignored.
        /// </summary>
        protected override void SetPageData()
        {
            double d = (double)Define.RecCamNum / (double)ROW_MAX;
            int maxCol = (int)Math.Ceiling(d);

            foreach (PageDataDS.PageDataDTRow Tempmasteritem in this.PageDataDS.PageDataDT.Rows)
            {
                switch (Tempmasteritem.ItemID)
                {
                    // SS11000_40
                    case 473:
                        // タイトル
                        lbl_CamPartition.Text = Tempmasteritem.Title;
                        break;
                    case 474:
                        // 全カメラの変更リスト
                        for (int i = 0; i < maxCol; i++)
                        {
                            ViewItemData data = m_dicViewItem[i];

                            data.CamNum.Text = Tempmasteritem.Title;
                            ComboBoxExt cmbAll = data.CPCmb;
                            // Headers get the same row as the camera combos but are passed -1, the
                            // CMB_NOVALUE value, in place of a stored camera setting.
                            SetComboData(ref cmbAll, Tempmasteritem, -1, true);
                        }
                        // カメラ個別変更リスト
                        List<int> valueList = (List<int>)Tempmasteritem.Value;

                        // Value must be a List<int> holding at least Define.RecCamNum entries, one
                        // per camera in order; fewer entries make valueList[col] throw.
                        for (int col = 0; col < Define.RecCamNum; col++)
                        {
                            ViewItemData data = m_dicViewItem[col + (int)CPIndex.Channel];
                            data.CamNum.Text = String.Format("{0}", col + 1);
                            ComboBoxExt cmb = data.CPCmb;
                            SetComboData(ref cmb, Tempmasteritem, valueList[col], true);
                            // Only slots that back real cameras become visible.
                            cmb.Visible = true;
                        }
                        break;
                    // Save Button
                    case 475:
                        this.btn_Save.Text = Tempmasteritem.Title;
                        break;
                    // Cancel Button
                    case 476:
                        this.btn_Cancel.Text = Tempmasteritem.Title;
                        break;
                    default:
                        break;
                }
            }

            // Tab order runs down each column: the header panel, then its 16 camera panels, then
            // the next column, and finally Save and Cancel. With 3 columns this gives indexes 0 to
            // 50, then Save 51 and Cancel 52.
            int inc = 0;
            int key = 0;

            // SS11000_40 -- 始
            for (int col = 0; col < maxCol; col++)
            {
                // 全カメラの駆け抜け順調整用ループ
                key = col;
                ((Control)m_dicViewItem[key].CPCmb).Parent.TabIndex = inc++;
                // Indexes go on the wrapping panels (Parent), because they, not the combos, are
                // the siblings inside pnl_CPSeparate_Base; hidden slots are numbered too, since
                // every key up to maxCol * 16 exists.
                for (int row = 0; row < ROW_MAX; row++)
                {
                    // カメラ個別駆け抜け順調整ループ
                    key = row + col * ROW_MAX + (int)CPIndex.Channel;
                    ((Control)m_dicViewItem[key].CPCmb).Parent.TabIndex = inc++;
                }
            }
            // 保存・ｷｬﾝｾﾙ
            this.btn_Save.TabIndex = inc++;
            this.btn_Cancel.TabIndex = inc++;
            // SS11000_40 -- 終
        }

        /// <summary>
        /// 入力値取得
        /// </summary>
        /// <returns>カメラ別入力値リスト</returns>
        public List<int> GetInputData()
        {
            // Returns one internal value per camera, camera 1 first, read from keys 100 upward;
            // hidden surplus slots are not included.
            List<int> list = new List<int>();

            for (int i = 0; i < Define.RecCamNum; i++)
            {
                ViewItemData data = m_dicViewItem[i + (int)CPIndex.Channel];

                list.Add(data.CPCmb.GetInternalVal());
            }

            return list;
        }

        /// <summary>
        /// 入力値設定
        /// </summary>
        /// <param name="valueList">カメラ別入力値リスト</param>
        public void SetInputData(List<int> valueList)
        {
            // valueList must hold at least Define.RecCamNum values in camera order; any extra
            // entries are ignored.
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                ViewItemData data = m_dicViewItem[i + (int)CPIndex.Channel];

                data.CPCmb.SetInternalVal(valueList[i]);
            }
        }

        #endregion
        #region 画面イベント
        /// <summary>
        /// 全カメラ一括変更コンボボックスの変更イベント
        /// </summary>
        private void cmbAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            ViewItemData data;
            ComboBoxExt cmbAll;

            // SS11000_40 -- 始
            double d = (double)Define.RecCamNum / (double)ROW_MAX;
            int maxCol = (int)Math.Ceiling(d);

            // 一括変更コンボボックス選択オブジェクトを抜き出し
            cmbAll = (ComboBoxExt)sender;

            if (cmbAll == null)
            {
                return;
            }

            if (cmbAll.GetInternalVal() == CMB_NOVALUE)
            {
                // 選択されていない場合はそのまま戻る
                return;
            }

            // 一括変更コンボボックス位置を調べる
            int cmbAllPos = -1;

            // Finds which column this header belongs to by comparing it with the header entries at
            // keys 0 to maxCol-1; a combo that matches none of them ends the call.
            for (int i = 0; i < maxCol; i++)
            {
                data = m_dicViewItem[i];

                if (cmbAll.Equals(data.CPCmb))
                {
                    cmbAllPos = i;
                    break;
                }
            }

            if (cmbAllPos == -1)
            {
                return;
            }
            // 一括変更の値を保持しリセット
            int value = cmbAll.GetInternalVal();
            // Resetting the header lets the same value be picked again later and still change the
            // index; if the reset raises this event, the CMB_NOVALUE check above ends that call.
            cmbAll.SetInternalVal(CMB_NOVALUE);

            // 対象範囲内の値を一括変更する
            for (int row = 0; row < ROW_MAX; row++)
            {
                // 列の範囲内に収める
                if (Define.RecCamNum < row + cmbAllPos * ROW_MAX)
                {
                    // Reached once the slot index exceeds Define.RecCamNum. With 40 cameras and
                    // column 2, rows start at index 32, and row 9 gives 41, which ends the loop.
                    return;
                }

                // Slot key for this column and row, using the same formula as
                // MakeCamPartitionPanel. When SetInternalVal reports false for the bulk value, the
                // camera's previous value is written back, so that slot keeps its setting.
                data = m_dicViewItem[row + cmbAllPos * ROW_MAX + (int)CPIndex.Channel];

                //戻し値
                int orgval = data.CPCmb.GetInternalVal();

                // 一括変更の値を設定
                if (!data.CPCmb.SetInternalVal(value))
                {
                    // 設定できない場合はもとにもどす
                    data.CPCmb.SetInternalVal(orgval);
                }
            }
            // SS11000_40 -- 終
        }

        /// <summary>
        /// 保存ボタンが押されたときの処理
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Only raises a page event carrying the save ID; this page does not read or store the
            // combo values here.
            PropEditorNXEventArgs resultEvnt = new PropEditorNXEventArgs();

            resultEvnt.EventID = (int)PropEditorEvntID.UserEntryCamPartitionSaveBtnPressed;

            // 公開[イベントハンドラを呼ぶ]
            OnPageBaseViewEvent(resultEvnt);
        }
        /// <summary>
        /// ｷｬﾝｾﾙボタンが押されたときの処理
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Likewise only reports the cancel ID; no combo values are reset here.
            PropEditorNXEventArgs resultEvnt = new PropEditorNXEventArgs();

            resultEvnt.EventID = (int)PropEditorEvntID.UserEntryCamPartitionCancelBtnPressed;

            // 公開[イベントハンドラを呼ぶ]
            OnPageBaseViewEvent(resultEvnt);
        }
        #endregion

        /// <summary>
        /// 未来コードモード
        /// </summary>
        public override void SetFutureVerMode(System.Windows.Forms.Control.ControlCollection _objCtrls)
        {
            // Base handling runs first, then Save is disabled so changes on this page cannot be
            // saved in this mode.
            base.SetFutureVerMode(_objCtrls);

            // 保存ボタンを操作不可にする
            btn_Save.Enabled = false;
        }

        #region コンポーネント デザイナーで生成されたコード

        private System.ComponentModel.IContainer components = null;

        private Label lbl_CamPartition;
        private Panel pnl_CPSeparate_Base;
        private Label lbl_CPCamTitle;
        private Panel pnl_CPSeparate_All;
        private ComboBoxExt cmb_CPSeparate_All;
        private Panel pnl_CPSeparate;
        private ComboBoxExt cmb_CPSeparate;
        private Label lbl_CPCh;
        private ButtonExt btn_Save;
        private ButtonExt btn_Cancel;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the template controls that MakeCamPartitionPanel clones: header label
        /// lbl_CPCamTitle and combo panel pnl_CPSeparate_All on the first row, and camera label
        /// lbl_CPCh and panel pnl_CPSeparate below them at y = 34. Their 80 and 170 pixel widths
        /// and 31 pixel heights set the grid spacing.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_CamPartition = new System.Windows.Forms.Label();
            this.pnl_CPSeparate_Base = new System.Windows.Forms.Panel();
            this.lbl_CPCamTitle = new System.Windows.Forms.Label();
            this.pnl_CPSeparate_All = new System.Windows.Forms.Panel();
            this.cmb_CPSeparate_All = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_CPSeparate = new System.Windows.Forms.Panel();
            this.cmb_CPSeparate = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_CPCh = new System.Windows.Forms.Label();
            this.btn_Save = new ButtonExt();
            this.btn_Cancel = new ButtonExt();
            this.pnl_CPSeparate_Base.SuspendLayout();
            this.pnl_CPSeparate_All.SuspendLayout();
            this.pnl_CPSeparate.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_CamPartition
            // 
            this.lbl_CamPartition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CamPartition.ForeColor = System.Drawing.Color.White;
            this.lbl_CamPartition.Location = new System.Drawing.Point(10, 10);
            this.lbl_CamPartition.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CamPartition.Name = "lbl_CamPartition";
            this.lbl_CamPartition.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_CamPartition.Size = new System.Drawing.Size(756, 31);
            this.lbl_CamPartition.TabIndex = 37;
            this.lbl_CamPartition.Tag = "LABEL";
            this.lbl_CamPartition.Text = "カメラパーティショニング";
            this.lbl_CamPartition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_CPSeparate_Base
            // 
            this.pnl_CPSeparate_Base.AutoScroll = true;
            this.pnl_CPSeparate_Base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_CPSeparate_Base.Controls.Add(this.lbl_CPCamTitle);
            this.pnl_CPSeparate_Base.Controls.Add(this.pnl_CPSeparate_All);
            this.pnl_CPSeparate_Base.Controls.Add(this.pnl_CPSeparate);
            this.pnl_CPSeparate_Base.Controls.Add(this.lbl_CPCh);
            this.pnl_CPSeparate_Base.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_CPSeparate_Base.Location = new System.Drawing.Point(10, 43);
            this.pnl_CPSeparate_Base.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_CPSeparate_Base.Name = "pnl_CPSeparate_Base";
            this.pnl_CPSeparate_Base.Size = new System.Drawing.Size(756, 566);
            this.pnl_CPSeparate_Base.TabIndex = 39;
            this.pnl_CPSeparate_Base.Tag = "";
            // 
            // lbl_CPCamTitle
            // 
            this.lbl_CPCamTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CPCamTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_CPCamTitle.Location = new System.Drawing.Point(0, 1);
            this.lbl_CPCamTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CPCamTitle.Name = "lbl_CPCamTitle";
            this.lbl_CPCamTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CPCamTitle.Size = new System.Drawing.Size(80, 31);
            this.lbl_CPCamTitle.TabIndex = 80;
            this.lbl_CPCamTitle.Tag = "LABEL";
            this.lbl_CPCamTitle.Text = "カメラ";
            this.lbl_CPCamTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_CPSeparate_All
            // 
            this.pnl_CPSeparate_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_CPSeparate_All.Controls.Add(this.cmb_CPSeparate_All);
            this.pnl_CPSeparate_All.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_CPSeparate_All.Location = new System.Drawing.Point(82, 1);
            this.pnl_CPSeparate_All.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_CPSeparate_All.Name = "pnl_CPSeparate_All";
            this.pnl_CPSeparate_All.Size = new System.Drawing.Size(170, 31);
            this.pnl_CPSeparate_All.TabIndex = 77;
            this.pnl_CPSeparate_All.Tag = "LABEL";
            // 
            // cmb_CPSeparate_All
            // 
            this.cmb_CPSeparate_All.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_CPSeparate_All.FormattingEnabled = true;
            this.cmb_CPSeparate_All.Location = new System.Drawing.Point(10, 4);
            this.cmb_CPSeparate_All.Name = "cmb_CPSeparate_All";
            this.cmb_CPSeparate_All.Size = new System.Drawing.Size(150, 23);
            this.cmb_CPSeparate_All.TabIndex = 0;
            this.cmb_CPSeparate_All.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // pnl_CPSeparate
            // 
            this.pnl_CPSeparate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_CPSeparate.Controls.Add(this.cmb_CPSeparate);
            this.pnl_CPSeparate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_CPSeparate.Location = new System.Drawing.Point(82, 34);
            this.pnl_CPSeparate.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_CPSeparate.Name = "pnl_CPSeparate";
            this.pnl_CPSeparate.Size = new System.Drawing.Size(170, 31);
            this.pnl_CPSeparate.TabIndex = 78;
            this.pnl_CPSeparate.Tag = "PANEL";
            // 
            // cmb_CPSeparate
            // 
            this.cmb_CPSeparate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_CPSeparate.FormattingEnabled = true;
            this.cmb_CPSeparate.Location = new System.Drawing.Point(10, 4);
            this.cmb_CPSeparate.Name = "cmb_CPSeparate";
            this.cmb_CPSeparate.Size = new System.Drawing.Size(150, 23);
            this.cmb_CPSeparate.TabIndex = 0;
            // 
            // lbl_CPCh
            // 
            this.lbl_CPCh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CPCh.ForeColor = System.Drawing.Color.White;
            this.lbl_CPCh.Location = new System.Drawing.Point(0, 34);
            this.lbl_CPCh.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CPCh.Name = "lbl_CPCh";
            this.lbl_CPCh.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CPCh.Size = new System.Drawing.Size(80, 31);
            this.lbl_CPCh.TabIndex = 79;
            this.lbl_CPCh.Tag = "LABEL";
            this.lbl_CPCh.Text = "1";
            this.lbl_CPCh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(560, 613);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(100, 23);
            this.btn_Save.TabIndex = 41;
            this.btn_Save.Tag = "BTN";
            this.btn_Save.Text = "設定保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(666, 613);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancel.TabIndex = 40;
            this.btn_Cancel.Tag = "BTN";
            this.btn_Cancel.Text = "ｷｬﾝｾﾙ";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // PageUserEntryCamPartitionView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.pnl_CPSeparate_Base);
            this.Controls.Add(this.lbl_CamPartition);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageUserEntryCamPartitionView";
            this.Size = new System.Drawing.Size(778, 644);
            this.pnl_CPSeparate_Base.ResumeLayout(false);
            this.pnl_CPSeparate_All.ResumeLayout(false);
            this.pnl_CPSeparate.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
