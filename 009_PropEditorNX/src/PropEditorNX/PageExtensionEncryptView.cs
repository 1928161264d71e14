/*
 * Lays out a settings page that shows one row per recording camera, with its model, address,
 * compression text and an encryption combo, plus a data-encryption password and a confirmation
 * box. The constructor builds the designer's row 0 and then clones rows 1 to Define.RecCamNum-1
 * beneath it, keeping each row's controls in m_dicViewItem keyed by camera index. SetPageData
 * walks the rows of PageDataDS to fill titles, per-camera texts and combos. GetPageData checks the
 * password against the combo choices and writes the password and per-camera encryption values back
 * into those same rows. The "all" combo copies its choice to every enabled camera combo and then
 * resets itself to the unselected value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// データ暗号用パスワード画面クラス
    /// </summary>
    public class PageExtensionEncryptView : PageBaseView
    {
        #region ===== Variables =====

        /// <summary>
        /// カメラ表示領域アイテムクラスディクショナリ
        /// </summary>
	    Dictionary<int, ViewItemData> m_dicViewItem;

        /// <summary>
        /// コンボボックス未選択値
        /// </summary>
        static int CMB_NOVALUE = -1;

        #endregion ===== Variables ===== 

        #region ===== Properties =====

        /// <summary>
        /// 文言管理クラス参照
        /// </summary>
        WordingCtrl WordCtrl
        {
            // Shared wording lookup, used here to turn the numeric message IDs in GetPageData into
            // error texts.
            get { return SharedInstance.Wording; }
        }

        #endregion ===== Properties ===== 

        #region ===== Constructor =====

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageExtensionEncryptView()
        {
            // InitializeComponent must run first, because InitializeView reads the designer
            // controls' colors, sizes and positions to build the other camera rows.
            InitializeComponent();
            InitializeView();
        }

        /// <summary>
        /// 画面初期化
        /// ※デザイナーでは作成できない領域(ループしてコントロール生成)を主に作成する
        /// </summary>
        private void InitializeView()
        {
            // 背景色、文字色設定
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;
            // Only the controls that exist at this point get these colors. The rows cloned below
            // are added later and copy their colors from the template controls one by one.
            SetCtrlColors(Controls);

            // カメラ表示領域アイテムクラスディクショナリ
            m_dicViewItem = new Dictionary<int, ViewItemData>();

            // 1件目は画面に配置しているため、色取得できるので流用

            ViewItemData item = new ViewItemData();
            // Row 0 reuses the designer-placed controls directly rather than cloning them.
            item.Model = this.lbl_Model;
            item.Address = this.lbl_Address;
            item.Comp = this.lbl_Comp;
            item.Encrypt = this.cmb_Encrypt;
            m_dicViewItem.Add(0, item);

            // 2件目以降は、1件目から作成し位置調整する
            for (int i = 1; i < Define.RecCamNum; i++)
            {
                // The lambda reads tmpI to place each cloned panel i rows below its template, at a
                // step of (height + 1). For example, pnl_Model is at Y 175 with height 31, so row
                // 1 lands at 207 and row 2 at 239.
                int tmpI = i;

                // パネル作成処理中(主にLocation位置)
                Func<Panel, System.Windows.Forms.Control, Panel> makePanelSetting = (src, control) =>
                {
                    // Builds a new panel with the template panel's colors and size, moves it down
                    // by tmpI rows, and puts the given control inside it. The panel, not the
                    // child, carries the row offset.
                    Panel panel = new Panel();
                    panel.BackColor = src.BackColor;
                    panel.ForeColor = src.ForeColor;
                    panel.Size = src.Size;
                    panel.Location = new System.Drawing.Point(src.Location.X, src.Location.Y + ((src.Size.Height + 1) * tmpI));
                    panel.Controls.Add(control);
                    return panel;
                };

                // 各カメラ情報
                Label lblCH = new Label();
                // Camera numbers are shown 1-based, so i = 1 displays "2".
                lblCH.Text = string.Format("{0}", i + 1);
                lblCH.BackColor = this.lbl_Ch.BackColor;
                lblCH.ForeColor = this.lbl_Ch.ForeColor;
                lblCH.TextAlign = this.lbl_Ch.TextAlign;
                lblCH.Size = this.lbl_Ch.Size;
                // The channel label is not wrapped in a panel, so it takes the row offset itself:
                // 175 + 32 * i, with 175 and 31 from the designer.
                lblCH.Location = new System.Drawing.Point(this.lbl_Ch.Location.X, this.lbl_Ch.Location.Y + ((this.lbl_Ch.Size.Height + 1) * i));
                this.Controls.Add(lblCH);

                Label lblModel = new Label();
                lblModel.Text = string.Empty;
                lblModel.BackColor = this.lbl_Model.BackColor;
                lblModel.ForeColor = this.lbl_Model.ForeColor;
                lblModel.TextAlign = this.lbl_Model.TextAlign;
                lblModel.Size = this.lbl_Model.Size;
                // This Location is relative to the new panel. It copies the template's (5, 2)
                // offset because makePanelSetting already shifts the whole panel down.
                lblModel.Location = new System.Drawing.Point(this.lbl_Model.Location.X, this.lbl_Model.Location.Y);
                this.Controls.Add(makePanelSetting(this.pnl_Model, lblModel));

                Label lblAddress = new Label();
                lblAddress.Text = string.Empty;
                lblAddress.BackColor = this.lbl_Address.BackColor;
                lblAddress.ForeColor = this.lbl_Address.ForeColor;
                lblAddress.TextAlign = this.lbl_Address.TextAlign;
                lblAddress.Size = this.lbl_Address.Size;
                lblAddress.Location = new System.Drawing.Point(this.lbl_Address.Location.X, this.lbl_Address.Location.Y);
                this.Controls.Add(makePanelSetting(this.pnl_Address, lblAddress));

                Label lblComp = new Label();
                lblComp.Text = string.Empty;
                lblComp.BackColor = this.lbl_Comp.BackColor;
                lblComp.ForeColor = this.lbl_Comp.ForeColor;
                lblComp.TextAlign = this.lbl_Comp.TextAlign;
                lblComp.Size = this.lbl_Comp.Size;
                lblComp.Location = new System.Drawing.Point(this.lbl_Comp.Location.X, this.lbl_Comp.Location.Y);
                this.Controls.Add(makePanelSetting(this.pnl_Comp, lblComp));

                // コンボボックス作成し、スタイルはControlsから引き継ぎ
                AcForms.ComboBoxExt cmbEncrypt = new AcForms.ComboBoxExt();
                // No items are added to the combo here. SetPageData fills every row's combo later
                // through SetComboData.
                cmbEncrypt.BackColor = this.cmb_Encrypt.BackColor;
                cmbEncrypt.ForeColor = this.cmb_Encrypt.ForeColor;
                cmbEncrypt.DropDownStyle = this.cmb_Encrypt.DropDownStyle;
                cmbEncrypt.Size = this.cmb_Encrypt.Size;
                cmbEncrypt.Location = new System.Drawing.Point(this.cmb_Encrypt.Location.X, this.cmb_Encrypt.Location.Y);
                this.Controls.Add(makePanelSetting(this.pnl_Encrypt, cmbEncrypt));

                // カメラ表示領域アイテムクラスディクショナリを作る
                item = new ViewItemData();
                item.Model = lblModel;
                item.Address = lblAddress;
                item.Comp = lblComp;
                item.Encrypt = cmbEncrypt;
                // Stored under the same index i that SetPageData uses to pick values from the
                // per-camera lists.
                m_dicViewItem.Add(i, item);
            }
        }

        #endregion ===== Constructor ===== 

        #region ===== Methods =====

        /// <summary>
        /// 再作成可否
        /// </summary>
        /// <returns>true:再作成可能 false:再作成不可</returns>
        public override bool RemakePageData()
        {
            // Always reports that the page data can be rebuilt.
            return true;
        }

        /// <summary>
        /// 画面用データセット
        /// </summary>
        protected override void SetPageData()
        {
            // These locals are reused across cases, each reassigned from the Value of the row
            // being handled.
            List<string> list = null;
            List<int> listValue = null;
            List<bool> listEnabled = null;

            // Row order matters. ENCRYPT_SUPPORT appends to the compression label's text, so if a
            // COMPRESSCODEC row came after it, that append would be overwritten.
            foreach (PageDataDS.PageDataDTRow dataRow in this.PageDataDS.PageDataDT.Rows)
            {
                switch (dataRow.ItemID)
                {
                    // ページ項目
                    case (int)ViewDispCameraList.PROPID.ENCRYPTPASS_TITLE:
                        lbl_EncryptPass_Title.Text = dataRow.Title;
                        break;
                    case (int)ViewDispCameraList.PROPID.ENCRYPTPASS:
                        // The same stored value is loaded into both the password box and the
                        // confirmation box. The match check in GetPageData therefore passes until
                        // the user edits one of them.
                        lbl_Password.Text = dataRow.Title;

                        // 入力制限
                        SetTextProcData(ref txt_Password, dataRow);

                        // テキストボックスにデータをセット
                        SetTextData(ref txt_Password, dataRow);

                        // 入力制限
                        SetTextProcData(ref txt_RetypePass, dataRow);

                        // テキストボックスにデータをセット
                        SetTextData(ref txt_RetypePass, dataRow);
                        break;
                    case (int)ViewDispCameraList.PROPID.ENCRYPTPASSCONFIRM:
                        lbl_RetypePass.Text = dataRow.Title;
                        break;

                    // ベース項目
                    case (int)ViewDispCameraList.PROPID.CAMNO:
                        lbl_Ch_Title.Text = dataRow.Title;
                        break;
                    case (int)ViewDispCameraList.PROPID.MODEL:
                        lbl_ModelTitle.Text = dataRow.Title;
                        // Value must be a List<string> with at least RecCamNum entries; otherwise
                        // list[i] throws.
                        list = (List<string>)dataRow.Value;
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            this.m_dicViewItem[i].Model.Text = list[i];
                            // Model texts of 30 or more characters switch to a font 2 points below
                            // the standard size. Shorter texts keep whatever font the label
                            // already has.
                            if (this.m_dicViewItem[i].Model.Text.Length >= 30)
                            {
                                this.m_dicViewItem[i].Model.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize - 2);
                            }
                        }
                        break;
                    case (int)ViewDispCameraList.PROPID.IPADDRESS:
                        lbl_AddressTitle.Text = dataRow.Title;
                        list = (List<string>)dataRow.Value;
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            this.m_dicViewItem[i].Address.Text = list[i];
                        }
                        break;
                    case (int)ViewDispCameraList.PROPID.COMPRESSCODEC:
                        lbl_CompTitle.Text = dataRow.Title;
                        list = (List<string>)dataRow.Value;
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            this.m_dicViewItem[i].Comp.Text = list[i];
                        }
                        break;
                    case (int)ViewDispCameraList.PROPID.DATAENCRYPTION:
                        lbl_EncryptTitle.Text = dataRow.Title;

                        // 一括設定(※注:変更前の一括設定内容の種別を初期値としている)
                        SetComboData(ref cmb_EncryptAll, dataRow, CMB_NOVALUE, true);

                        // 個別１カメラずつ
                        listValue = (List<int>)dataRow.Value;
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            ViewItemData item = this.m_dicViewItem[i];
                            ComboBoxExt cmb = item.Encrypt;
                            // cmb is copied into a local variable because a property such as
                            // item.Encrypt cannot be passed by ref. The combo starts with this
                            // camera's stored value from listValue[i].
                            SetComboData(ref cmb, dataRow, listValue[i], true);
                        }
                        break;
                    case (int)ViewDispCameraList.PROPID.DATAENCRYPTION_ENABLED:
                        // One flag per camera. A disabled combo is also skipped by the bulk
                        // handler, so its value can only come from the stored data.
                        listEnabled = (List<bool>)dataRow.Value;
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            ViewItemData item = this.m_dicViewItem[i];

                            // カメラごとのデータ暗号コンボ有効/無効設定
                            item.Encrypt.Enabled = listEnabled[i];
                        }
                        break;
                    case (int)ViewDispCameraList.PROPID.ENCRYPT_SUPPORT:
                        // 暗号対応情報を圧縮方式に付加
                        list = (List<string>)dataRow.Value;
                        // Loops over list.Count entries. An empty string leaves that row's text
                        // unchanged, while "X" turns a compression text "C" into "C,X".
                        for (int i = 0; i < list.Count; i++)
                        {
                            string supprot = list[i];
                            if(supprot.Length > 0)
                            {
                                ViewItemData item = this.m_dicViewItem[i];
                                item.Comp.Text = string.Format("{0},{1}", item.Comp.Text, supprot);
                            }
                        }
                        break;
                    default:
                        // 何もしない
                        break;
                }
            }
        }

        /// <summary>
        /// 画面選択値取得(エラーメッセージ付き)
        /// </summary>
        /// <param name="pageDataDS">パラム</param>
        /// <returns>パラムにセットした結果</returns>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            // Set to false by the first failing check; the loop then returns at once.
            bool ret = true;
            List<int> listValue = null;
            bool bCheckPassword = false;

            // Cleared so that a message from an earlier failed call is not reported again after a
            // successful one.
            this.ErrMessage_GetPageData = string.Empty;

            foreach (PageDataDS.PageDataDTRow dataRow in this.PageDataDS.PageDataDT.Rows)
            {
                switch (dataRow.ItemID)
                {
                    // ページ項目
                    case (int)ViewDispCameraList.PROPID.ENCRYPTPASS:
                        // The password becomes mandatory if any camera combo is set to
                        // E_DATAENCRYPTION.ON.
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            if (this.m_dicViewItem[i].Encrypt.GetInternalVal() == (int)Define.E_DATAENCRYPTION.ON)
                            {
                                bCheckPassword = true;
                            }
                        }
                        // パスワード未入力の場合
                        if (string.IsNullOrEmpty(this.txt_Password.Text))
                        {
                            // 暗号設定の場合
                            if (bCheckPassword)
                            {
                                // データ暗号用パスワード入力不正のエラーメッセージセット
                                this.txt_Password.Focus();
                                // An empty password fails only when some camera is ON; with no
                                // camera ON, an empty password passes on to the match check.
                                this.ErrMessage_GetPageData = WordCtrl.GetWord(6100369);
                                ret = false;
                                // This break leaves the switch, not the loop; the !ret check after
                                // the switch then returns false.
                                break;
                            }
                        }
                        // パスワード入力済みの場合
                        else
                        {
                            // 4文字以上必須
                            if (this.txt_Password.Text.Length < 4)
                            {
                                // データ暗号用パスワード入力不正のエラーメッセージセット
                                this.txt_Password.Focus();
                                // A non-empty password shorter than 4 characters fails whether or
                                // not encryption is ON. For example, "abc" fails here, while
                                // "abcd" goes on to the match check.
                                this.ErrMessage_GetPageData = WordCtrl.GetWord(6100369);
                                ret = false;
                                break;
                            }
                        }

                        // パスワード一致チェック
                        if (this.txt_Password.Text != this.txt_RetypePass.Text)
                        {
                            // データ暗号用パスワードと確認用パスワードが一致しない不正のエラーメッセージセット
                            this.txt_Password.Focus();
                            // Both boxes must hold the same text. For example, "abcd" and "abce"
                            // fail here with message 3011017.
                            this.ErrMessage_GetPageData = WordCtrl.GetWord(3011017);
                            ret = false;
                            break;
                        }
                        // The password replaces this row's Value as a plain string once all checks
                        // have passed.
                        dataRow.Value = this.txt_Password.Text;
                        break;
                    case (int)ViewDispCameraList.PROPID.DATAENCRYPTION:
                        // 個別設定値でDataRow更新
                        listValue = new List<int>();
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            // Collects each camera's current combo value in index order, 0 to
                            // RecCamNum-1.
                            listValue.Add(this.m_dicViewItem[i].Encrypt.GetInternalVal());
                        }
                        dataRow.Value = listValue;
                        break;
                    default:
                        // 何もしない
                        break;
                }

                // チェックNGの場合抜ける
                if (!ret)
                {
                    // On failure pageDataDS is left as the caller passed it. Rows handled earlier
                    // in this loop keep their updated Value in this.PageDataDS.
                    return ret;
                }
            }

            // 設定してあるPageDataDSをセット
            pageDataDS = this.PageDataDS;

            // Hands back the same PageDataDS instance this page filled, not a copy built here.
            return ret;
        }

        #endregion ===== Methods ===== 

        #region ===== Events =====

        /// <summary>
        /// 一括コンボボックスが変更された時
        /// </summary>
        /// <param name="sender">イベント要求者</param>
        /// <param name="e">イベントパラメータ</param>
        private void cmbAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the value just picked in the bulk combo.
            int allVal = this.cmb_EncryptAll.GetInternalVal();

            // この値は未選択なので、該当ブランクをセットしても意味ないので何もせずReturn
            if (allVal == CMB_NOVALUE)
            {
                // Selecting nothing ends here. If the reset to CMB_NOVALUE below raises this event
                // again, that nested call also ends here without touching the cameras.
                return;
            }

            // 一括設定変更
            this.cmb_EncryptAll.SetInternalVal(CMB_NOVALUE);

            // 個別カメラ側の各値設定
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // カメラ表示領域アイテムクラスディクショナリ
                Dictionary<int, ViewItemData> item = this.m_dicViewItem;
                // Only enabled combos are changed. When SetInternalVal(allVal) returns false, the
                // value saved just before is put back, so a value the camera combo rejects never
                // replaces its previous choice.
                AcForms.ComboBoxExt combo = item[i].Encrypt;

                // 有効な場合だけ一括設定する
                if (combo.Enabled == true)
                {
                    // 一括設定前に現在値退避
                    int saveVal = combo.GetInternalVal();

                    // 値が制約事項を満たす場合は更新、OK値のみ設定
                    if (combo.SetInternalVal(allVal) == false)
                    {
                        // NGの場合は戻す
                        combo.SetInternalVal(saveVal);
                    }
                }
            }
        }

        /// <summary>
        /// 一括時にコンボにフォーカスが入った時(グレー)
        /// </summary>
        /// <param name="sender">イベント要求者</param>
        /// <param name="e">イベントパラメータ</param>
        private void cmb_EncryptAll_Enter(object sender, EventArgs e)
        {
            // Highlights the bulk combo's panel while it has focus.
            this.pnl_EncryptAll.BackColor = Properties.Settings.Default.ConfigArea_AllChangeComboPanel_BackColor;
        }

        /// <summary>
        /// 一括時にコンボが離れた時(白)
        /// </summary>
        /// <param name="sender">イベント要求者</param>
        /// <param name="e">イベントパラメータ</param>
        private void cmb_EncryptAll_Leave(object sender, EventArgs e)
        {
            // Restores the title background when focus leaves the bulk combo.
            this.pnl_EncryptAll.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
        }

        #endregion ===== Events ===== 

        #region ===== Windowsフォームデザイナーで生成されたコード ===== 

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// lbl_Ch and the pnl_/lbl_/cmb_ row controls below form row 0 and serve as the templates
        /// InitializeView copies for the other cameras.
        /// </summary>
        private System.Windows.Forms.Label lbl_Ch;
        private System.Windows.Forms.Panel pnl_Address;
        private System.Windows.Forms.Label lbl_Address;
        private System.Windows.Forms.Label lbl_Model;
        private System.Windows.Forms.Panel pnl_Encrypt;
        private AcForms.ComboBoxExt cmb_Encrypt;
        private System.Windows.Forms.Panel pnl_EncryptAll;
        private AcForms.ComboBoxExt cmb_EncryptAll;
        private System.Windows.Forms.Label lbl_EncryptTitle;
        private System.Windows.Forms.Label lbl_AddressTitle;
        private System.Windows.Forms.Label lbl_ModelTitle;
        private System.Windows.Forms.Label lbl_Ch_Title;
        private System.Windows.Forms.Panel pnl_Comp;
        private System.Windows.Forms.Label lbl_Comp;
        private System.Windows.Forms.Label lbl_CompTitle;
        private System.Windows.Forms.Panel pnl_Model;
        private System.Windows.Forms.Panel pnl_RetypePass;
        private AcForms.TextBoxExt txt_RetypePass;
        private System.Windows.Forms.Label lbl_RetypePass;
        private System.Windows.Forms.Panel pnl_Password;
        private AcForms.TextBoxExt txt_Password;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.Label lbl_EncryptPass_Title;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The cloned rows were added to Controls rather than to components, so base.Dispose,
            // which disposes child controls, handles them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナーに自動生成された部分(自動で変更しない事)
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Ch = new System.Windows.Forms.Label();
            this.pnl_Address = new System.Windows.Forms.Panel();
            this.lbl_Address = new System.Windows.Forms.Label();
            this.lbl_Model = new System.Windows.Forms.Label();
            this.pnl_Encrypt = new System.Windows.Forms.Panel();
            this.cmb_Encrypt = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_EncryptAll = new System.Windows.Forms.Panel();
            this.cmb_EncryptAll = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_EncryptTitle = new System.Windows.Forms.Label();
            this.lbl_AddressTitle = new System.Windows.Forms.Label();
            this.lbl_ModelTitle = new System.Windows.Forms.Label();
            this.lbl_Ch_Title = new System.Windows.Forms.Label();
            this.pnl_Comp = new System.Windows.Forms.Panel();
            this.lbl_Comp = new System.Windows.Forms.Label();
            this.lbl_CompTitle = new System.Windows.Forms.Label();
            this.pnl_Model = new System.Windows.Forms.Panel();
            this.pnl_RetypePass = new System.Windows.Forms.Panel();
            this.txt_RetypePass = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_RetypePass = new System.Windows.Forms.Label();
            this.pnl_Password = new System.Windows.Forms.Panel();
            this.txt_Password = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.lbl_EncryptPass_Title = new System.Windows.Forms.Label();
            this.pnl_Address.SuspendLayout();
            this.pnl_Encrypt.SuspendLayout();
            this.pnl_EncryptAll.SuspendLayout();
            this.pnl_Comp.SuspendLayout();
            this.pnl_Model.SuspendLayout();
            this.pnl_RetypePass.SuspendLayout();
            this.pnl_Password.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Ch
            // 
            this.lbl_Ch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch.Location = new System.Drawing.Point(10, 175);
            this.lbl_Ch.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch.Name = "lbl_Ch";
            this.lbl_Ch.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch.Size = new System.Drawing.Size(60, 31);
            this.lbl_Ch.TabIndex = 66;
            this.lbl_Ch.Tag = "LABEL";
            this.lbl_Ch.Text = "1";
            this.lbl_Ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Address
            // 
            this.pnl_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Address.Controls.Add(this.lbl_Address);
            this.pnl_Address.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_Address.Location = new System.Drawing.Point(264, 175);
            this.pnl_Address.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Address.Name = "pnl_Address";
            this.pnl_Address.Size = new System.Drawing.Size(150, 31);
            this.pnl_Address.TabIndex = 70;
            this.pnl_Address.Tag = "PANEL";
            // 
            // lbl_Address
            // 
            this.lbl_Address.Location = new System.Drawing.Point(5, 2);
            this.lbl_Address.Name = "lbl_Address";
            this.lbl_Address.Size = new System.Drawing.Size(142, 26);
            this.lbl_Address.TabIndex = 0;
            this.lbl_Address.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Model
            // 
            this.lbl_Model.Location = new System.Drawing.Point(5, 2);
            this.lbl_Model.Name = "lbl_Model";
            this.lbl_Model.Size = new System.Drawing.Size(182, 26);
            this.lbl_Model.TabIndex = 0;
            this.lbl_Model.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Encrypt
            // 
            this.pnl_Encrypt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Encrypt.Controls.Add(this.cmb_Encrypt);
            this.pnl_Encrypt.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_Encrypt.Location = new System.Drawing.Point(568, 175);
            this.pnl_Encrypt.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Encrypt.Name = "pnl_Encrypt";
            this.pnl_Encrypt.Size = new System.Drawing.Size(120, 31);
            this.pnl_Encrypt.TabIndex = 68;
            this.pnl_Encrypt.Tag = "PANEL";
            // 
            // cmb_Encrypt
            // 
            this.cmb_Encrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Encrypt.FormattingEnabled = true;
            this.cmb_Encrypt.Location = new System.Drawing.Point(10, 4);
            this.cmb_Encrypt.Name = "cmb_Encrypt";
            this.cmb_Encrypt.Size = new System.Drawing.Size(100, 23);
            this.cmb_Encrypt.TabIndex = 0;
            // 
            // pnl_EncryptAll
            // 
            this.pnl_EncryptAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_EncryptAll.Controls.Add(this.cmb_EncryptAll);
            this.pnl_EncryptAll.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_EncryptAll.Location = new System.Drawing.Point(568, 142);
            this.pnl_EncryptAll.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_EncryptAll.Name = "pnl_EncryptAll";
            this.pnl_EncryptAll.Size = new System.Drawing.Size(120, 31);
            this.pnl_EncryptAll.TabIndex = 65;
            this.pnl_EncryptAll.Tag = "LABEL";
            // 
            // cmb_EncryptAll
            // 
            this.cmb_EncryptAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_EncryptAll.FormattingEnabled = true;
            this.cmb_EncryptAll.Location = new System.Drawing.Point(10, 4);
            this.cmb_EncryptAll.Name = "cmb_EncryptAll";
            this.cmb_EncryptAll.Size = new System.Drawing.Size(100, 23);
            this.cmb_EncryptAll.TabIndex = 0;
            this.cmb_EncryptAll.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            this.cmb_EncryptAll.Enter += new System.EventHandler(this.cmb_EncryptAll_Enter);
            this.cmb_EncryptAll.Leave += new System.EventHandler(this.cmb_EncryptAll_Leave);
            // 
            // lbl_EncryptTitle
            // 
            this.lbl_EncryptTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_EncryptTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_EncryptTitle.Location = new System.Drawing.Point(568, 109);
            this.lbl_EncryptTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_EncryptTitle.Name = "lbl_EncryptTitle";
            this.lbl_EncryptTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_EncryptTitle.Size = new System.Drawing.Size(120, 31);
            this.lbl_EncryptTitle.TabIndex = 64;
            this.lbl_EncryptTitle.Tag = "LABEL";
            this.lbl_EncryptTitle.Text = "データ暗号";
            this.lbl_EncryptTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_AddressTitle
            // 
            this.lbl_AddressTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_AddressTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_AddressTitle.Location = new System.Drawing.Point(264, 109);
            this.lbl_AddressTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_AddressTitle.Name = "lbl_AddressTitle";
            this.lbl_AddressTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_AddressTitle.Size = new System.Drawing.Size(150, 64);
            this.lbl_AddressTitle.TabIndex = 63;
            this.lbl_AddressTitle.Tag = "LABEL";
            this.lbl_AddressTitle.Text = "アドレス";
            this.lbl_AddressTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ModelTitle
            // 
            this.lbl_ModelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_ModelTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_ModelTitle.Location = new System.Drawing.Point(72, 109);
            this.lbl_ModelTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_ModelTitle.Name = "lbl_ModelTitle";
            this.lbl_ModelTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_ModelTitle.Size = new System.Drawing.Size(190, 64);
            this.lbl_ModelTitle.TabIndex = 62;
            this.lbl_ModelTitle.Tag = "LABEL";
            this.lbl_ModelTitle.Text = "品番";
            this.lbl_ModelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Ch_Title
            // 
            this.lbl_Ch_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch_Title.Location = new System.Drawing.Point(10, 109);
            this.lbl_Ch_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch_Title.Name = "lbl_Ch_Title";
            this.lbl_Ch_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch_Title.Size = new System.Drawing.Size(60, 64);
            this.lbl_Ch_Title.TabIndex = 61;
            this.lbl_Ch_Title.Tag = "LABEL";
            this.lbl_Ch_Title.Text = "カメラ";
            this.lbl_Ch_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Comp
            // 
            this.pnl_Comp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Comp.Controls.Add(this.lbl_Comp);
            this.pnl_Comp.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_Comp.Location = new System.Drawing.Point(416, 175);
            this.pnl_Comp.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Comp.Name = "pnl_Comp";
            this.pnl_Comp.Size = new System.Drawing.Size(150, 31);
            this.pnl_Comp.TabIndex = 72;
            this.pnl_Comp.Tag = "PANEL";
            // 
            // lbl_Comp
            // 
            this.lbl_Comp.Location = new System.Drawing.Point(5, 2);
            this.lbl_Comp.Name = "lbl_Comp";
            this.lbl_Comp.Size = new System.Drawing.Size(142, 26);
            this.lbl_Comp.TabIndex = 0;
            this.lbl_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_CompTitle
            // 
            this.lbl_CompTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CompTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_CompTitle.Location = new System.Drawing.Point(416, 109);
            this.lbl_CompTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CompTitle.Name = "lbl_CompTitle";
            this.lbl_CompTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CompTitle.Size = new System.Drawing.Size(150, 64);
            this.lbl_CompTitle.TabIndex = 71;
            this.lbl_CompTitle.Tag = "LABEL";
            this.lbl_CompTitle.Text = "圧縮方式";
            this.lbl_CompTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Model
            // 
            this.pnl_Model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Model.Controls.Add(this.lbl_Model);
            this.pnl_Model.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_Model.Location = new System.Drawing.Point(72, 175);
            this.pnl_Model.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Model.Name = "pnl_Model";
            this.pnl_Model.Size = new System.Drawing.Size(190, 31);
            this.pnl_Model.TabIndex = 67;
            this.pnl_Model.Tag = "PANEL";
            // 
            // pnl_RetypePass
            // 
            this.pnl_RetypePass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_RetypePass.Controls.Add(this.txt_RetypePass);
            this.pnl_RetypePass.Controls.Add(this.lbl_RetypePass);
            this.pnl_RetypePass.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_RetypePass.Location = new System.Drawing.Point(10, 76);
            this.pnl_RetypePass.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_RetypePass.Name = "pnl_RetypePass";
            this.pnl_RetypePass.Size = new System.Drawing.Size(638, 31);
            this.pnl_RetypePass.TabIndex = 81;
            this.pnl_RetypePass.Tag = "PANEL";
            // 
            // txt_RetypePass
            // 
            this.txt_RetypePass.EnableCopyPaste = true;
            this.txt_RetypePass.LimitedMode = true;
            this.txt_RetypePass.Location = new System.Drawing.Point(267, 5);
            this.txt_RetypePass.MaxLength = 8;
            this.txt_RetypePass.Name = "txt_RetypePass";
            this.txt_RetypePass.Size = new System.Drawing.Size(249, 21);
            this.txt_RetypePass.TabIndex = 0;
            this.txt_RetypePass.UseSystemPasswordChar = true;
            this.txt_RetypePass.ValidCharcters = "";
            // 
            // lbl_RetypePass
            // 
            this.lbl_RetypePass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_RetypePass.ForeColor = System.Drawing.Color.White;
            this.lbl_RetypePass.Location = new System.Drawing.Point(0, 0);
            this.lbl_RetypePass.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_RetypePass.Name = "lbl_RetypePass";
            this.lbl_RetypePass.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_RetypePass.Size = new System.Drawing.Size(262, 31);
            this.lbl_RetypePass.TabIndex = 36;
            this.lbl_RetypePass.Tag = "LABEL";
            this.lbl_RetypePass.Text = "パスワード確認";
            this.lbl_RetypePass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Password
            // 
            this.pnl_Password.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Password.Controls.Add(this.txt_Password);
            this.pnl_Password.Controls.Add(this.lbl_Password);
            this.pnl_Password.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_Password.Location = new System.Drawing.Point(10, 43);
            this.pnl_Password.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Password.Name = "pnl_Password";
            this.pnl_Password.Size = new System.Drawing.Size(638, 31);
            this.pnl_Password.TabIndex = 80;
            this.pnl_Password.Tag = "PANEL";
            // 
            // txt_Password
            // 
            this.txt_Password.EnableCopyPaste = true;
            this.txt_Password.LimitedMode = true;
            this.txt_Password.Location = new System.Drawing.Point(267, 5);
            this.txt_Password.MaxLength = 16;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Size = new System.Drawing.Size(249, 21);
            this.txt_Password.TabIndex = 0;
            this.txt_Password.ValidCharcters = "";
            // 
            // lbl_Password
            // 
            this.lbl_Password.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Password.ForeColor = System.Drawing.Color.White;
            this.lbl_Password.Location = new System.Drawing.Point(0, 0);
            this.lbl_Password.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_Password.Size = new System.Drawing.Size(262, 31);
            this.lbl_Password.TabIndex = 36;
            this.lbl_Password.Tag = "LABEL";
            this.lbl_Password.Text = "パスワード(4～16文字)";
            this.lbl_Password.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_EncryptPass_Title
            // 
            this.lbl_EncryptPass_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_EncryptPass_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_EncryptPass_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_EncryptPass_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_EncryptPass_Title.Name = "lbl_EncryptPass_Title";
            this.lbl_EncryptPass_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_EncryptPass_Title.Size = new System.Drawing.Size(638, 31);
            this.lbl_EncryptPass_Title.TabIndex = 82;
            this.lbl_EncryptPass_Title.Tag = "LABEL";
            this.lbl_EncryptPass_Title.Text = "データ暗号用パスワード";
            this.lbl_EncryptPass_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageExtensionEncryptView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.pnl_RetypePass);
            this.Controls.Add(this.pnl_Password);
            this.Controls.Add(this.lbl_EncryptPass_Title);
            this.Controls.Add(this.pnl_Comp);
            this.Controls.Add(this.lbl_Ch);
            this.Controls.Add(this.lbl_CompTitle);
            this.Controls.Add(this.pnl_Address);
            this.Controls.Add(this.pnl_Model);
            this.Controls.Add(this.pnl_Encrypt);
            this.Controls.Add(this.pnl_EncryptAll);
            this.Controls.Add(this.lbl_EncryptTitle);
            this.Controls.Add(this.lbl_AddressTitle);
            this.Controls.Add(this.lbl_ModelTitle);
            this.Controls.Add(this.lbl_Ch_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageExtensionEncryptView";
            this.Size = new System.Drawing.Size(700, 540);
            this.pnl_Address.ResumeLayout(false);
            this.pnl_Encrypt.ResumeLayout(false);
            this.pnl_EncryptAll.ResumeLayout(false);
            this.pnl_Comp.ResumeLayout(false);
            this.pnl_Model.ResumeLayout(false);
            this.pnl_RetypePass.ResumeLayout(false);
            this.pnl_RetypePass.PerformLayout();
            this.pnl_Password.ResumeLayout(false);
            this.pnl_Password.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion ===== Windowsフォームデザイナーで生成されたコード ===== 

        #region ===== モデル =====

        /// <summary>
        /// カメラ表示領域情報データクラス
        /// </summary>
        private class ViewItemData
        {
            /// <summary>
            /// 品番ラベル
            /// </summary>
            public Label Model
            {
            // Set once in InitializeView. SetPageData writes its text and may shrink its font for
            // long model names.
            get;
            set;
            }

            /// <summary>
            /// アドレスラベル
            /// </summary>
            public Label Address
            {
            // Filled from the IPADDRESS row in SetPageData.
            get;
            set;
            }

            /// <summary>
            /// 圧縮方式ラベル
            /// </summary>
            public Label Comp
            {
            // Holds the compression text, possibly followed by a comma and the encryption-support
            // text.
            get;
            set;
            }

            /// <summary>
            /// データ暗号コンボ
            /// </summary>
            public ComboBoxExt Encrypt
            {
            // Read by GetPageData and by the bulk handler. SetPageData fills its items, its
            // initial value and its Enabled state.
            get;
            set;
            }
        }

        #endregion ===== モデル =====

    }
}
