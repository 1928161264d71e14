/*
 * Builds a grid of camera rows for the configuration screen. The designer lays out one header row
 * and one data row. InitializeView colours them from application settings, then copies the data
 * row Define.RecCamNum - 1 times, placing each copy 32 pixels lower. The controls of every row are
 * kept in m_dicViewItem, keyed by zero-based row index, with row 0 pointing at the designer's own
 * controls. SetPageData keeps the supplied dataset. The two SetComboData overloads turn a row's
 * value into an int and fill a ComboBoxExt from the row's SelectedRange list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcForms;


namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// カメラ設定UserControl
    /// 構成登録ツールの機能で使用します。
    /// </summary>
    public partial class CameraSettingCtrl : CmnUserCtrl
    {
        /// <summary>
        /// Set by SetPageData.
        /// </summary>
        private PageDataDS _pageDataDS;
        // UserControlの項目まとめ
        private Dictionary<int, ViewItemData> m_dicViewItem;

        /// <summary>
        /// 各コントロールの格納クラス
        /// </summary>
        private class ViewItemData
        {
            /// <summary>
            /// Camera-number label of the row, drawn in title colours.
            /// </summary>
            public Label Channel { get; set; }
            /// <summary>
            /// Label inside the row's model panel.
            /// </summary>
            public Label Model { get; set; }
            /// <summary>
            /// Label inside the row's compression panel.
            /// </summary>
            public Label Comp { get; set; }
            /// <summary>
            /// Drop-down inside the row's schedule panel.
            /// </summary>
            public ComboBoxExt Schedule { get; set; }
        }


        /// <summary>
        /// InitializeComponent must run first, because InitializeView reads the designer controls'
        /// colours, sizes and positions and would fail on null fields otherwise.
        /// </summary>
        public CameraSettingCtrl()
        {
            InitializeComponent();
            InitializeView();
        }


        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void InitializeView()
        {
            // Colours from settings replace the designer's colours, so the copied rows made below
            // inherit the settings colours.
            this.BackColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_BackColor;

            this.lbl_Cam_Title.BackColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_BackColor;
            this.lbl_Cam_Title.ForeColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_FontColor;
            this.lbl_Model_Title.BackColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_BackColor;
            this.lbl_Model_Title.ForeColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_FontColor;
            this.lbl_Comp_Title.BackColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_BackColor;
            this.lbl_Comp_Title.ForeColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_FontColor;
            this.lbl_Schedule_Title.BackColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_BackColor;
            this.lbl_Schedule_Title.ForeColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_FontColor;
            this.lbl_Ch_Title.BackColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_BackColor;
            this.lbl_Ch_Title.ForeColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_FontColor;

            this.pnl_Model.BackColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.pnl_Model.ForeColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.pnl_Comp.BackColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.pnl_Comp.ForeColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.pnl_Schedule.BackColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.pnl_Schedule.ForeColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Config_FontColor;

            // Row 0 is not copied; it reuses the designer controls, so it shares the dictionary
            // with the generated rows.
            this.m_dicViewItem = new Dictionary<int, ViewItemData>();
            ViewItemData data = new ViewItemData();
            data.Channel = this.lbl_Ch_Title;
            data.Model = this.lbl_Model;
            data.Comp = this.lbl_Comp;
            data.Schedule = this.cmb_Schedule;
            this.m_dicViewItem.Add(0, data);
            // Starts at 1 because row 0 already exists; if Define.RecCamNum is 1 or less, no rows
            // are added and the dictionary holds only row 0.
            for (int i = 1; i < Define.RecCamNum; i++)
            {
                // ラベル：カメラ
                Label lbl_Camera = new Label();
                // Shows the one-based camera number, so i = 1 gives "2", following the designer's
                // "1" for row 0.
                lbl_Camera.Text = string.Format("{0}", i + 1);
                lbl_Camera.BackColor = this.lbl_Ch_Title.BackColor;
                lbl_Camera.ForeColor = this.lbl_Ch_Title.ForeColor;
                lbl_Camera.TextAlign = this.lbl_Ch_Title.TextAlign;
                lbl_Camera.Size = this.lbl_Ch_Title.Size;
                // Each row is 32 pixels below the previous one (31-pixel cell plus 1-pixel gap);
                // for i = 2 the Y is 43 + 64 = 107.
                lbl_Camera.Location = new Point(this.lbl_Ch_Title.Location.X, this.lbl_Ch_Title.Location.Y + (32 * i));
                this.Controls.Add(lbl_Camera);

                // 品番
                Label lbl_Model = new Label();
                lbl_Model.BackColor = this.lbl_Model.BackColor;
                lbl_Model.ForeColor = this.lbl_Model.ForeColor;
                lbl_Model.TextAlign = this.lbl_Model.TextAlign;
                lbl_Model.Size = this.lbl_Model.Size;
                // No row offset here, because the label sits inside its own panel and its position
                // is relative to that panel.
                lbl_Model.Location = new Point(this.lbl_Model.Location.X, this.lbl_Model.Location.Y);
                Panel pnl_Model = new Panel();
                pnl_Model.BackColor = this.pnl_Model.BackColor;
                pnl_Model.ForeColor = this.pnl_Model.ForeColor;
                pnl_Model.Size = this.pnl_Model.Size;
                // The panel, not the label, carries the row offset.
                pnl_Model.Location = new Point(this.pnl_Model.Location.X, this.pnl_Model.Location.Y + (32 * i));
                pnl_Model.Controls.Add(lbl_Model);
                this.Controls.Add(pnl_Model);

                // 圧縮方式
                Label lbl_Comp = new Label();
                lbl_Comp.BackColor = this.lbl_Comp.BackColor;
                lbl_Comp.ForeColor = this.lbl_Comp.ForeColor;
                lbl_Comp.TextAlign = this.lbl_Comp.TextAlign;
                lbl_Comp.Size = this.lbl_Comp.Size;
                // Like the model label, this keeps the template's position inside the panel.
                lbl_Comp.Location = new Point(this.lbl_Comp.Location.X, this.lbl_Comp.Location.Y);

                Panel pnl_Comp = new Panel();
                pnl_Comp.BackColor = this.pnl_Comp.BackColor;
                pnl_Comp.ForeColor = this.pnl_Comp.ForeColor;
                pnl_Comp.Size = this.pnl_Comp.Size;
                pnl_Comp.Location = new Point(this.pnl_Comp.Location.X, this.pnl_Comp.Location.Y + (32 * i));
                pnl_Comp.Controls.Add(lbl_Comp);
                this.Controls.Add(pnl_Comp);

                // スケジュール

                ComboBoxExt cmb_Schedule = this.cmb_Schedule.Clone();

                // The schedule drop-down is a copy made by cmb_Schedule.Clone() and placed in a
                // new panel at the row's offset.
                Panel pnl_Schedule = new Panel();
                pnl_Schedule.BackColor = this.pnl_Schedule.BackColor;
                pnl_Schedule.ForeColor = this.pnl_Schedule.ForeColor;
                pnl_Schedule.Size = this.pnl_Schedule.Size;
                pnl_Schedule.Location = new Point(this.pnl_Schedule.Location.X, this.pnl_Schedule.Location.Y + (32 * i));
                pnl_Schedule.Controls.Add(cmb_Schedule);
                this.Controls.Add(pnl_Schedule);

                data = new ViewItemData();
                data.Channel = lbl_Camera;
                data.Model = lbl_Model;
                data.Comp = lbl_Comp;
                data.Schedule = cmb_Schedule;

                // The key equals the loop index, so keys run 0 to Define.RecCamNum - 1 with no
                // gaps.
                this.m_dicViewItem.Add(i, data);
            }
        }


        /// <summary>
        /// ページデーター設定
        /// </summary>
        /// <param name="pageDataDS"></param>
        public void SetPageData(PageDataDS pageDataDS)
        {
            // The reference is stored as passed, not copied.
            this._pageDataDS = pageDataDS;

            foreach (PageDataDS.PageDataDTRow row in pageDataDS.PageDataDT.Rows)
            {
            }
        }


        /// <summary>
        /// ページデーター取得(現状使用していないが、念のため残しておく)
        /// </summary>
        /// <param name="pageDataDS"></param>
        public bool GetPageData(ref PageDataDS pageDataDS)
        {
            // Returns true without touching pageDataDS.
            bool retVal = true;
            return retVal;
        }

        #region 内部メソッド

        /// <summary>
        /// コンボボックスに値を格納(Bool型)
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="row"></param>
        protected void SetComboData(ref ComboBoxExt comboBox, PageDataDS.PageDataDTRow row)
        {
            System.Type valtype = row.Value.GetType();
            bool val = false;
            int _iVal = 0;

            // A Boolean becomes 1 for true and 0 for false, so bool and int settings can use the
            // same combo items.
            if (row.Value is Boolean)
            {
                val = (bool)row.Value;
                if (val)
                {
                    _iVal = 1;
                }
                else
                {
                    _iVal = 0;
                }
            }
            else
            {
                // Unboxing to int throws InvalidCastException when the value is boxed as any other
                // type, such as long or string.
                _iVal = (int)row.Value;
            }

            // Passes on to the int overload, which does the filling.
            SetComboData(ref comboBox, row, _iVal);


        }

        /// <summary>
        /// コンボボックスに値を格納 (int型か、bool型をint化した型)
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="row"></param>
        /// <param name="_iVal"></param>
        protected void SetComboData(ref ComboBoxExt comboBox, PageDataDS.PageDataDTRow row, int _iVal)
        {
            List<ComboItemInfo> lst = new List<ComboItemInfo>();

            // The as-cast yields null when SelectedRange is null or not a List<ComboItemInfo>;
            // then no items are added.
            lst = row.SelectedRange as List<ComboItemInfo>;
            if (lst != null)
            {
                foreach (ComboItemInfo item in lst)
                {
                    // Each item's Value and ValueString are passed to the combo box in list order.
                    comboBox.Add(item.Value, item.ValueString);
                }
            }

            // Runs even when no items were added above.
            comboBox.SetInternalVal(_iVal);
        }


        #endregion
    }
}
