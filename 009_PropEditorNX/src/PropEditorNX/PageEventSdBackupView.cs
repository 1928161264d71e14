/*
 * Shows the SD memory backup setting for each recording camera as a grid of rows, each holding a
 * channel number, a model label, a compression label and a backup combo box, with a bulk-setting
 * combo above them. The designer supplies row 0, and InitializeView clones it for cameras 1 to
 * RecCamNum-1. Every row's controls are stored in m_dicViewItem under the camera index, and
 * SetPageData, GetPageData and the bulk handler all reach the rows through it. SetPageData fills
 * titles, labels, combo choices and enabled states from the PageDataDS rows, and GetPageData
 * writes the per-camera combo values back into that same dataset.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// SDバックアップビュー画面
    /// </summary>
    public partial class PageEventSdBackupView : PageBaseView
    {
        /// <summary>理由 用コンボ "-----"</summary>
        private static int CMB_NOVALUE = -1;

        /// <summary>
        /// 各カメラアイテム格納用ディクショナリ
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem;

        #region プロパティ
        /// <summary>
        /// Holds the four controls of one camera row, so other methods can reach them by camera
        /// index without searching Controls.
        /// </summary>
        private class ViewItemData
        {
            public Label Channel { get; set; }
            public Label Model { get; set; }
            public Label Comp { get; set; }
            public ComboBoxExt SdBackup { get; set; }
        }
        #endregion



        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageEventSdBackupView()
        {
            // InitializeComponent must run first, because InitializeView copies sizes, positions
            // and colors from the designer-created row 0 controls.
            InitializeComponent();
            InitializeView();
        }

        #region 画面遷移・処理の要求
        /// <summary>
        /// 一時的な画面作成
        /// </summary>
        private void InitializeView()
        {
            #region このコントロールの設定(このViewはユーザーコントロール扱い)
            this.BackColor = Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Settings.Default.ConfigArea_FontColor;
            // The bulk panel starts with the title colors, and the Enter and Leave handlers swap
            // its BackColor between this color and the focus color.
            pnl_SdBacAll.BackColor = Settings.Default.ConfigArea_Title_BackColor;
            pnl_SdBacAll.ForeColor = Settings.Default.ConfigArea_Title_FontColor;
            #endregion

            #region 部品用設定
            // Runs before the cloned rows are added, and the clones copy their colors from the row
            // 0 controls as they stand after this call.
            SetCtrlColors(Controls);
            #endregion

            #region 各カメラ用アイテムの動的作成
            // ディクショナリ初期化
            m_dicViewItem = new Dictionary<int, ViewItemData>();

            // カメラ設定のデフォルトの状態
            var item = new ViewItemData();

            item.Channel = lbl_Ch;
            item.Model = lbl_Model;
            item.Comp = lbl_Comp;
            item.SdBackup = cmb_SdBackup;

            // 初期状態
            m_dicViewItem.Add(0, item);

            // 2カ所目からのアイテムを生成してコレクションに追加
            for (var i = 1; i < Define.RecCamNum; i++)
            {
                // 以下デザインから設計
                Panel gMuliFunc(Panel src, Control control)
                {
                    // Wraps a control in a new panel that copies src's colors and size and is
                    // moved down by (Height + 1) * i, using the loop's i. For example, pnl_Comp at
                    // Y 114 with height 36 lands at Y 188 for i = 2, which leaves a 1-pixel gap
                    // between rows.
                    return (new Panel
                    {
                        BackColor = src.BackColor,
                        ForeColor = src.ForeColor,
                        Size = src.Size,
                        Location = new System.Drawing.Point(src.Location.X, src.Location.Y + ((src.Size.Height + 1) * i)),
                        Controls = { control },
                    });
                }

                var l_ch = new Label();
                {
                    // Channel numbers are 1-based, so i = 1 shows "2" and row 0 keeps the
                    // designer's "1".
                    l_ch.Text = string.Format($"{i + 1}");
                    l_ch.BackColor = lbl_Ch.BackColor;
                    l_ch.ForeColor = lbl_Ch.ForeColor;
                    l_ch.TextAlign = lbl_Ch.TextAlign;
                    l_ch.Size = lbl_Ch.Size;
                    // Uses the same vertical step as the panels, so for i = 1, lbl_Ch at Y 114
                    // gives Y 151.
                    l_ch.Location = new System.Drawing.Point(lbl_Ch.Location.X,
                        lbl_Ch.Location.Y + ((lbl_Ch.Size.Height + 1) * i));

                    this.Controls.Add(l_ch);
                }

                var l_mdl = new Label();
                {
                    l_mdl.BackColor = lbl_Model.BackColor;
                    l_mdl.ForeColor = lbl_Model.ForeColor;
                    l_mdl.TextAlign = lbl_Model.TextAlign;
                    // Copies only what row 0 holds at construction time; the real model text is
                    // set later in SetPageData.
                    l_mdl.Text = lbl_Model.Text;
                    l_mdl.Size = lbl_Model.Size;
                    l_mdl.Location = new System.Drawing.Point(lbl_Model.Location.X,
                        lbl_Model.Location.Y + ((lbl_Model.Size.Height + 1) * i));

                    this.Controls.Add(l_mdl);
                }

                var l_com = new Label();
                {
                    l_com.BackColor = lbl_Comp.BackColor;
                    l_com.ForeColor = lbl_Comp.ForeColor;
                    l_com.TextAlign = lbl_Comp.TextAlign;
                    l_com.Text = lbl_Comp.Text;
                    l_com.Size = lbl_Comp.Size;
                    // Keeps row 0's offset inside its panel without stepping down, since the panel
                    // built by gMuliFunc already carries the row offset.
                    l_com.Location = new System.Drawing.Point(lbl_Comp.Location.X, lbl_Comp.Location.Y);

                    this.Controls.Add(gMuliFunc(pnl_Comp, l_com));
                }

                var cmb_sdb = new ComboBoxExt();
                {
                    cmb_sdb.BackColor = cmb_SdBackup.BackColor;
                    cmb_sdb.ForeColor = cmb_SdBackup.ForeColor;
                    cmb_sdb.DropDownStyle = cmb_SdBackup.DropDownStyle;
                    cmb_sdb.Size = cmb_SdBackup.Size;
                    cmb_sdb.Location = new System.Drawing.Point(cmb_SdBackup.Location.X,
                        cmb_SdBackup.Location.Y);

                    this.Controls.Add(gMuliFunc(pnl_SdBackup, cmb_sdb));
                }

                // ディクショナリに格納
                item = new ViewItemData();
                item.Channel = l_ch;
                item.Model = l_mdl;
                item.Comp = l_com;
                item.SdBackup = cmb_sdb;

                // The keys run from 0 to RecCamNum-1, and every loop that indexes m_dicViewItem
                // relies on this.
                m_dicViewItem.Add(i, item);
            }
            #endregion
        }

        /// <summary>
        /// 画面スタイルの設定
        /// </summary>
        protected override void ApplyStandardFormProperty()
        {
            base.ApplyStandardFormProperty();

            SetComboboxProperties(this, 500);     // 全てのコンボボックスのサイズを調整

            #region 各カメラ用コントロールスタイルの設定
            for (var i = 0; i < Define.RecCamNum; i++)
            {
                var item = m_dicViewItem[i];

                // Model names of 30 or more characters get a font 2 points smaller than the
                // standard size, so they fit in the 200-pixel label.
                if (item.Model.Text.Length >= 30)
                {
                    item.Model.Font = new System.Drawing.Font(AcCommon.SharedInstance.StdFontFaceName,
                        (AcCommon.SharedInstance.StdFontSize - 2.0f));
                }
            }
            #endregion
        }

        /// <summary>
        /// 画面に表示するデータを設定する
        /// </summary>
        protected override void SetPageData()
        {
            List<string> itemList = null;
            List<int> intList = null;
            List<bool> boolList = null;

            // Each case writes only to its own controls, so the order of rows in the dataset does
            // not change the result, and unknown ItemIDs are ignored.
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case (int)EM_ITEM_ID.SD_BACKUP_REC_CAM_NO_TITLE:
                        lbl_Ch_Title.Text = row.Title;
                        break;

                    case (int)EM_ITEM_ID.SD_BACKUP_REC_CAM_SET_TITLE:
                        lbl_CamSetting.Text = row.Title;
                        break;

                    case (int)EM_ITEM_ID.SD_BACKUP_REC_CAM_TYPE_TITLE:
                        lbl_ModelTitle.Text = row.Title;
                        // row.Value must be a List<string> with at least RecCamNum entries. A
                        // shorter list throws ArgumentOutOfRangeException, and a different type
                        // throws InvalidCastException.
                        itemList = (List<string>)row.Value;

                        for (var i = 0; i < Define.RecCamNum; i++)
                        {
                            var item = m_dicViewItem[i];
                            item.Model.Text = itemList[i];
                        }
                        break;

                    case (int)EM_ITEM_ID.SD_BACKUP_REC_CAM_SET_COMP_LST:
                        lbl_CompTitle.Text = row.Title;
                        itemList = (List<string>)row.Value;

                        for (var i = 0; i < Define.RecCamNum; i++)
                        {
                            var item = m_dicViewItem[i];
                            item.Comp.Text = itemList[i];
                        }
                        break;

                    case (int)EM_ITEM_ID.SD_BACKUP_TITLE:
                        lbl_SdBackupTitle.Text = row.Title;
                        // The bulk combo gets the same choices from this row but starts at
                        // CMB_NOVALUE, so it selects no camera value.
                        SetComboData(ref cmb_SdBackupAll, row, CMB_NOVALUE, true);

                        intList = (List<int>)row.Value;
                        for (var i = 0; i < Define.RecCamNum; i++)
                        {
                            var item = m_dicViewItem[i];
                            var cmb = item.SdBackup;
                            // A property can't be passed by ref, which is why the combo is first
                            // copied into a local.
                            SetComboData(ref cmb, row, intList[i], true);
                        }
                        break;

                    case (int)EM_ITEM_ID.SD_BACKUP_LIST:
                        boolList = (List<bool>)row.Value;
                        for (var i = 0; i < Define.RecCamNum; i++)
                        {
                            var item = m_dicViewItem[i];
                            // A camera whose flag is false gets a disabled combo, and the bulk
                            // handler skips disabled combos.
                            item.SdBackup.Enabled = boolList[i];
                        }
                        break;

                    default:
                        // 不正なItemIDが見つかっても処理継続
                        break;
                }
            }
        }

        /// <summary>
        /// 画面データ引き出し
        /// </summary>
        /// <param name="pageDataDS">ページ単位で設定された内容が格納されるデータセットのアドレス</param>
        /// <returns>引き出し結果　true= 正常　false=異常</returns>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            var ret = true;

            List<int> intList = null;

            // Reads and edits this page's own PageDataDS rather than the one passed in, and the
            // ref parameter is then pointed at this dataset.
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case (int)EM_ITEM_ID.SD_BACKUP_TITLE:
                        intList = new List<int>();
                        for (var i = 0; i < Define.RecCamNum; i++)
                        {
                            var item = m_dicViewItem[i];
                            var cmb = item.SdBackup;
                            // Values are added in camera-index order, so the list has the same
                            // shape that SetPageData read from this row.
                            intList.Add(cmb.GetInternalVal());
                        }
                        row.Value = intList;
                        break;

                    default:
                        // 不正なItemIDが見つかっても処理継続
                        break;
                }
            }

            pageDataDS = this.PageDataDS;
            return ret;
        }
        #endregion

        #region 一括設定にてコンボボックスの値を変更した時の処理
        /// <summary>
        /// 一括設定コンボボックス変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAll_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Also ends re-entry early if resetting the bulk combo below raises this event again.
            if (cmb_SdBackupAll.GetInternalVal() == CMB_NOVALUE)
            {
                return;
            }
            var selectedVal = cmb_SdBackupAll.GetInternalVal();
            // The value is read before the reset, so the bulk combo goes back to CMB_NOVALUE after
            // each use and acts as a one-shot command.
            cmb_SdBackupAll.SetInternalVal(CMB_NOVALUE);

            for (var i = 0; i < Define.RecCamNum; i++)
            {
                var item = m_dicViewItem[i];
                var cmb = item.SdBackup;
                // Disabled cameras keep their current value.
                if (cmb.Enabled)
                {
                    var oldVal = cmb.GetInternalVal();
                    // When SetInternalVal returns false, the previous value is written back, so a
                    // camera whose combo rejects the chosen value keeps what it had.
                    if (!cmb.SetInternalVal(selectedVal))
                    {
                        cmb.SetInternalVal(oldVal);
                    }
                }
            }
        }
        #endregion

        #region コンボボックスフォーカス用処理
        private void cmb_SdBackupAll_Enter(object sender, System.EventArgs e)
        {
            // Highlights the bulk panel while its combo has focus, and the Leave handler restores
            // the title color.
            pnl_SdBacAll.BackColor = Settings.Default.ConfigArea_AllChangeComboPanel_BackColor;
        }

        private void cmb_SdBackupAll_Leave(object sender, System.EventArgs e)
        {
            pnl_SdBacAll.BackColor = Settings.Default.ConfigArea_Title_BackColor;
        }
        #endregion
    }
}
