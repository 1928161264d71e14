/*
 * Shows one row per camera with its number, model, compression method and a connection-method
 * combo, plus a header combo that copies one choice into every enabled row. InitializeView, run
 * from the constructor, keeps the designer controls as row 0, clones the other rows down the page,
 * and stores every row in m_dicViewItem keyed by zero-based camera index. SetPageData, GetPageData
 * and the header handler all look rows up by keys 0 to Define.RecCamNum - 1, so the dictionary
 * must be built first. SetPageData fills the rows from per-camera lists held in dataset rows;
 * GetPageData writes back only the connection values.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AcCommon = Lorvolin.Bus.AdminConsole.AcCommon;

/// --------------------------------------------------------------------
/// <summary>
///		プロパティエディター Form作成
///		CameraRegist  固有設定情報の画面を作成する
/// </summary>
/// --------------------------------------------------------------------

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// --------------------------------------------------------------------
    /// <summary>
    ///			CameraRegist 拡張設定ページクラス
    /// </summary>
    /// --------------------------------------------------------------------
    public partial class PageCameraRegistAdvancedView : PageBaseView
    {
        /// --------------------------------------------------------------------
        /// <summary>
        /// 一行分の表示項目
        /// </summary>
        /// --------------------------------------------------------------------
        private class ViewItemData
        {
            /// <summary>
            /// Holds one camera row's four controls so later code can reach them by camera index
            /// instead of by field name.
            /// </summary>
            public Label Channel { get; set; }
            public Label Model { get; set; }
            public Label Comp { get; set; }
            /// <summary>
            /// ConnectWay is the only editable control in a row, and its value is what GetPageData
            /// collects.
            /// </summary>
            public AcForms.ComboBoxExt ConnectWay { get; set; }

        }

        /// --------------------------------------------------------------------
        /// <summary>
        /// 未設定値
        /// </summary>
        /// --------------------------------------------------------------------
        static int CMB_NOVALUE = -1;

        /// --------------------------------------------------------------------
        /// <summary>
        /// 表示項目情報
        /// </summary>
        /// --------------------------------------------------------------------
        private Dictionary<int, ViewItemData> m_dicViewItem = null;

        /// --------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// --------------------------------------------------------------------
        public PageCameraRegistAdvancedView()
        {
            // 画面コントロール
            InitializeComponent();


            // Must follow InitializeComponent, because the extra rows are cloned from the designer
            // controls' sizes, positions and colors.
            InitializeView();   // 画面初期化
        }

        /// --------------------------------------------------------------------
        /// <summary>
        /// 画面初期化
        /// </summary>
        /// <returns>なし</returns>
        /// --------------------------------------------------------------------
        private void InitializeView()
        {
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;

            // The header combo's panel gets title colors here. The Leave handler restores this
            // same setting, so the two must stay in step.
            this.pnl_ConnectWayAll.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            this.pnl_ConnectWayAll.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            // コントロールへの色設定
            SetCtrlColors(this.Controls);

            // 表示項目情報を作成
            m_dicViewItem = new Dictionary<int, ViewItemData>();
            // Row 0 is the designer-built row. It is registered under key 0 so that every loop can
            // treat it like the cloned rows.
            var data = new ViewItemData();
            data.Channel = this.lbl_Ch;
            data.Model = this.lbl_Model;
            data.Comp = this.lbl_Comp;
            data.ConnectWay = this.cmb_ConnectWay;
            m_dicViewItem.Add(0, data);


            // カメラの台数分の項目を作成する
            int i = 1;
            // The lambda captures the loop variable i, not its value, so each call uses the row
            // index current when it runs. Each new panel copies the template panel's colors and
            // size and sits (height + 1) * i below it; for example, pnl_Model at Y 81 with height
            // 36 lands at Y 118 for i = 1 and at Y 155 for i = 2.
            Func<Panel, Control, Panel> AddOneLineSubmodulePanel = (src, control) => new Panel
            {
                BackColor = src.BackColor,
                ForeColor = src.ForeColor,
                Size = src.Size,
                Location = new Point(
                    src.Location.X,
                    src.Location.Y
                    + (src.Size.Height + 1) * i),
                Controls = { control }
            };

            // Builds rows 1 to Define.RecCamNum - 1. If RecCamNum is 1 or less, the loop does
            // nothing and only row 0 exists.
            for (i = 1; i < Define.RecCamNum; i++)
            {
                // カメラの項目
                var channel = new Label();
                // Shows i + 1, so camera numbers start at 1 while dictionary keys start at 0.
                channel.Text = string.Format("{0}", i + 1);
                channel.BackColor = this.lbl_Ch.BackColor;
                channel.ForeColor = this.lbl_Ch.ForeColor;
                channel.TextAlign = this.lbl_Ch.TextAlign;
                channel.Size = this.lbl_Ch.Size;
                // 全画面に登録
                channel.Location = new Point(
                    this.lbl_Ch.Location.X, 
                    this.lbl_Ch.Location.Y 
                    + (this.lbl_Ch.Size.Height + 1) * i);
                // The channel label goes straight onto the page rather than into a panel. Its Y
                // offset, 81 + 37 * i with the designer sizes, matches the panels, so each row
                // lines up.
                this.Controls.Add(channel);

                // 品番の項目
                var model = new Label();
                // Inner controls keep the template's position inside its panel; only the wrapping
                // panel is moved down by the lambda.
                model.BackColor = this.lbl_Model.BackColor;
                model.ForeColor = this.lbl_Model.ForeColor;
                model.TextAlign = this.lbl_Model.TextAlign;
                model.Text = this.lbl_Model.Text;
                model.Size = this.lbl_Model.Size;
                // パネル内の位置
                model.Location = new Point(
                    this.lbl_Model.Location.X,
                    this.lbl_Model.Location.Y
                    );
                // モデルパネルに登録
                this.Controls.Add(AddOneLineSubmodulePanel(this.pnl_Model, model));

                // 圧縮方式の項目
                var comp = new Label();
                comp.BackColor = this.lbl_Comp.BackColor;
                comp.ForeColor = this.lbl_Comp.ForeColor;
                comp.TextAlign = this.lbl_Comp.TextAlign;
                comp.Text = this.lbl_Comp.Text;
                comp.Size = this.lbl_Comp.Size;
                // パネル内の位置
                comp.Location = new Point(
                    this.lbl_Comp.Location.X,
                    this.lbl_Comp.Location.Y
                    );
                // 圧縮方式に登録
                this.Controls.Add(AddOneLineSubmodulePanel(this.pnl_Comp, comp));

                // 接続方式の項目
                var connWay = new AcForms.ComboBoxExt();
                connWay.BackColor = this.cmb_ConnectWay.BackColor;
                connWay.ForeColor = this.cmb_ConnectWay.ForeColor;
                connWay.DropDownStyle = this.cmb_ConnectWay.DropDownStyle;
                // Style and size are copied, but item lists are not. Those are left to
                // SetPageData, which passes each row's combo to SetComboData.
                connWay.Size = this.cmb_ConnectWay.Size;
                // パネル内の位置
                connWay.Location = new Point(
                    this.cmb_ConnectWay.Location.X,
                    this.cmb_ConnectWay.Location.Y
                    );
                // 接続方式パネルに登録
                this.Controls.Add(AddOneLineSubmodulePanel(this.pnl_ConnectWay, connWay));

                // 辞書に保存
                var oneLineData = new ViewItemData();
                oneLineData.Channel = channel;
                oneLineData.Model = model;
                oneLineData.Comp = comp;
                oneLineData.ConnectWay = connWay;
                // Key i matches the camera index used by every later loop over RecCamNum.
                m_dicViewItem.Add(i, oneLineData);
            }
        }

        /// --------------------------------------------------------------------
        /// <summary>
        /// ページ表示用データの編集
        /// </summary>
        /// <returns>なし</returns>
        /// --------------------------------------------------------------------
        protected override void SetPageData()
        {
            // These lists are reused across cases. Each case casts dr.Value to the type it
            // expects, so a row whose Value has another type throws InvalidCastException.
            List<string> liData;
            List<int> combo;
            List<bool> chkData;

            foreach (PageDataDS.PageDataDTRow dr in PageDataDS.PageDataDT.Rows)
            {
                switch (dr.ItemID)
                {
                    // カメラ番号
                    case Define.CMDID_ITEM_CH_NO: //74
                        lbl_Ch_Title.Text   = dr.Title;
                        break;
                    // 品番
                    case Define.CMDID_ITEM_CAM_MODEL: //75
                        lbl_ModelTitle.Text = dr.Title;
                        // liData must hold at least RecCamNum entries, one per camera in index
                        // order; fewer entries raise ArgumentOutOfRangeException in the loop
                        // below.
                        liData              = (List<string>)dr.Value;
                        // カメラの台数分
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            var one         = m_dicViewItem[i];
                            one.Model.Text  = liData[i];
                            // 文字数が30文字以上になると、表示が崩れてしまうので
                            // フォントサイズを小さくする
                            if (one.Model.Text.Length >= 30)
                            {
                                // Names of 30 or more characters get the standard face two points
                                // below the standard size; shorter names leave the font unchanged.
                                string faceName = AcCommon.SharedInstance.StdFontFaceName;
                                float fontSize  = AcCommon.SharedInstance.StdFontSize - 2.0f;
                                one.Model.Font = new System.Drawing.Font(faceName, fontSize);
                            }
                        }
                        
                        break;
                    // 圧縮方式
                    case Define.CMDID_ITEM_CAM_COMPLATIBLE: //76
                        lbl_CompTitle.Text  = dr.Title;
                        // Compression texts are copied the same way, one per camera index, with no
                        // font adjustment.
                        liData              = (List<string>)dr.Value;
                        // カメラの台数分
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            var one         = m_dicViewItem[i];
                            one.Comp.Text   = liData[i];
                        }

                        break;
                    // 接続方式
                    case Define.CMDID_ITEM_CONNECT_WAY: //77
                        lbl_ConnectWayTitle.Text    = dr.Title;
                        // 接続方式（一括変更）
                        SetComboData(ref this.cmb_ConnectWayAll, dr, CMB_NOVALUE, true);

                        // The header combo was filled from this row with CMB_NOVALUE as its value.
                        // Each camera combo then receives combo[i], so this list also needs
                        // RecCamNum entries.
                        combo = (List<int>)dr.Value;
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            var one     = m_dicViewItem[i];
                            var connCmb = one.ConnectWay;
                            // connCmb is a local copy of the reference because SetComboData takes
                            // its combo by ref, and a property cannot be passed by ref.
                            SetComboData(ref connCmb, dr, combo[i], true);
                        }
                        break;

                    // Enable状態
                    case Define.CMDID_ITEM_CONNECT_WAY_CONTROL: //78
                        // One flag per camera enables or disables that camera's connection combo;
                        // the header-combo handler skips disabled rows.
                        chkData = (List<bool>)dr.Value;
                        // カメラの台数分
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            var one     = m_dicViewItem[i];
                            one.ConnectWay.Enabled = chkData[i];
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// --------------------------------------------------------------------
        /// <summary>
        /// ページ表示用データの取得
        /// </summary>
        /// <param name="pageDataDS">ページデータ格納テーブル</param>
        /// <returns>true：正常、false：異常</returns>
        /// --------------------------------------------------------------------
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool blnRet = true;
            List<int> comboResult = null;

            // 選択した情報を取得しPageDataDSの値に格納していく
            foreach (PageDataDS.PageDataDTRow dr in PageDataDS.PageDataDT.Rows)
            {
                switch (dr.ItemID)
                {
                    // 接続方式
                    case Define.CMDID_ITEM_CONNECT_WAY: //77
                        // A fresh list is built on each call and replaces dr.Value, so the list
                        // SetPageData read is left untouched. Entries follow camera index 0 to
                        // RecCamNum - 1.
                        comboResult = new List<int>();
                        // カメラの台数分
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            var one     = m_dicViewItem[i];
                            var combo   = one.ConnectWay;
                            comboResult.Add(combo.GetInternalVal());
                        }
                        dr.Value = comboResult;
                        break;
                    default:
                        break;
                }
            }

            // The caller's reference is pointed at this page's dataset, whose row was updated in
            // place, and the result is always true.
            pageDataDS = PageDataDS;

            return blnRet;
        }

        /// --------------------------------------------------------------------
        /// <summary>
        /// ページ一時保存用データの再作成
        /// </summary>
        /// <returns>true:正常, false:異常</returns>
        /// --------------------------------------------------------------------
        public override bool RemakePageData()
        {
            // Nothing needs rebuilding for this page, so it reports success without doing any
            // work.
            return true;
        }

        /// --------------------------------------------------------------------
        /// <summary>
        /// 接続方式（ALL）変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// --------------------------------------------------------------------
        private void cmbAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 未設定値のとき
            int intSelVal = cmb_ConnectWayAll.GetInternalVal();
            // -1 means the header combo holds no choice. Returning here also keeps the reset below
            // from re-applying anything if that reset raises this event again.
            if(intSelVal == CMB_NOVALUE)
            {
                return;
            }

            // 取得した値を未設定にして変更を行う
            cmb_ConnectWayAll.SetInternalVal(CMB_NOVALUE);
            // カメラの台数分
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // The header combo has already been put back to CMB_NOVALUE, so it acts as a
                // one-shot action and keeps no lasting selection.
                var one     = m_dicViewItem[i];
                var connCmb = one.ConnectWay;

                // 非活性コントロールはスルー
                if(!connCmb.Enabled)
                {
                    // Disabled rows, switched off by item 78, keep their current value.
                    continue;
                }

                // 元の値の保持
                int intCurr = connCmb.GetInternalVal();

                // 変更に失敗したら元に戻す
                if (!connCmb.SetInternalVal(intSelVal))
                {
                    // When SetInternalVal returns false, the value read before the attempt is
                    // written back, so a row that cannot take the chosen value keeps its old one.
                    connCmb.SetInternalVal(intCurr);
                }
            }
        }

        /// --------------------------------------------------------------------
        /// <summary>
        /// コントロールにFocusがあるとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// --------------------------------------------------------------------
        private void cmb_ConnectWayAll_Enter(object sender, EventArgs e)
        {
            // Highlights the header panel while its combo has focus; Leave returns the panel to
            // the title color set in InitializeView.
            pnl_ConnectWayAll.BackColor =
                Properties.Settings.Default.ConfigArea_AllChangeComboPanel_BackColor;
        }
        /// --------------------------------------------------------------------
        /// <summary>
        /// コントロールからFocusが外れたとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// --------------------------------------------------------------------
        private void cmb_ConnectWayAll_Leave(object sender, EventArgs e)
        {
            pnl_ConnectWayAll.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
        }
    }
}
