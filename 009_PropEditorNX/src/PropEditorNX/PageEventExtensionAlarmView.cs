/*
 * A WinForms page that shows eight alarm rows, each with an editable name and a message ID. Rows
 * 1–4 show their IDs as read-only "decimal / hex" labels, and rows 5–8 take IDs typed into text
 * boxes. SetPageData copies dataset items 219 (names) and 220 (IDs) into the controls, with a flag
 * set that mutes the ID TextChanged handler. GetPageData checks the typed IDs and writes both
 * items back into the same dataset rows. _mesIDList holds all eight IDs between those calls, so
 * SetPageData has to load item 220 before GetPageData reads that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ページ（イベント拡張アラーム）
    /// </summary>
    /// <remarks>ページ用ユーザーコントロール</remarks>
    public class PageEventExtensionAlarmView : PageBaseView
    {
        /// <summary>
        /// メッセージIDの初期値を判定するための数値
        /// </summary>
        private const int MESID_NOTSET = 65535;

        /// <summary>
        /// 固定として表示する数（＝入力変更ができない数）
        /// </summary>
        private const int MESID_CONSTCNT = 4;

        /// <summary>
        /// ビアイテムのデータ保持クラス
        /// </summary>
        private class ViewItemData
        {
            /// <summary>
            /// 名称項目
            /// </summary>
            public TextBoxExt Name { get; set; }

            /// <summary>
            /// メッセージID（テキストボックス）
            /// </summary>
            public TextBoxExt TxtMesID { get; set; }

            /// <summary>
            /// メッセージID（ラベル）
            /// </summary>
            public Label LblMesID { get; set; }
        }

        /// <summary>
        /// 名称、メッセージIDの対応Dictionary
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem;

        /// <summary>
        /// メッセージIDの一時記憶場所
        /// </summary>
        private List<int> _mesIDList;

        /// <summary>
        /// 画面起動時フラグ
        /// </summary>
        private bool _isInitMode;

        /// <summary>
        /// InitializeView must run after InitializeComponent, because it reads the controls that
        /// InitializeComponent creates.
        /// </summary>
        public PageEventExtensionAlarmView()
        {
            _isInitMode = false;

            InitializeComponent();

            InitializeView();
        }

        /// <summary>
        /// ビュー初期化
        /// </summary>
        private void InitializeView()
        {
            this.BackColor = Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Settings.Default.ConfigArea_FontColor;
            this.SetCtrlColors(this.Controls);

            //Dictionaryに登録 0から7
            m_dicViewItem = new Dictionary<int, ViewItemData>();
            // Keys 0–7 match display rows 1–8. The first MESID_CONSTCNT entries get a null
            // TxtMesID, because those rows have only a label and no input box.
            ViewItemData item;
            
            //固定表示項目
            item = new ViewItemData();
            item.Name = this.txt_Name1;
            item.TxtMesID = null;
            item.LblMesID = this.lbl_MesID1;
            m_dicViewItem.Add(0, item);

            item = new ViewItemData();
            item.Name = this.txt_Name2;
            item.TxtMesID = null;
            item.LblMesID = this.lbl_MesID2;
            m_dicViewItem.Add(1, item);

            item = new ViewItemData();
            item.Name = this.txt_Name3;
            item.TxtMesID = null;
            item.LblMesID = this.lbl_MesID3;
            m_dicViewItem.Add(2, item);

            item = new ViewItemData();
            item.Name = this.txt_Name4;
            item.TxtMesID = null;
            item.LblMesID = this.lbl_MesID4;
            m_dicViewItem.Add(3, item);

            //入力変更可項目
            item = new ViewItemData();
            item.Name = this.txt_Name5;
            item.TxtMesID = this.txt_MesID5;
            item.LblMesID = this.lbl_MesID5;
            m_dicViewItem.Add(4, item);

            item = new ViewItemData();
            item.Name = this.txt_Name6;
            item.TxtMesID = this.txt_MesID6;
            item.LblMesID = this.lbl_MesID6;
            m_dicViewItem.Add(5, item);

            item = new ViewItemData();
            item.Name = this.txt_Name7;
            item.TxtMesID = this.txt_MesID7;
            item.LblMesID = this.lbl_MesID7;
            m_dicViewItem.Add(6, item);

            item = new ViewItemData();
            item.Name = this.txt_Name8;
            item.TxtMesID = this.txt_MesID8;
            item.LblMesID = this.lbl_MesID8;
            m_dicViewItem.Add(7, item);

            // Subscriptions start at MESID_CONSTCNT because entries 0–3 have a null TxtMesID.
            // Starting at 0 would throw a NullReferenceException.
            for (int i = MESID_CONSTCNT; i < 8; i++)
            {
                m_dicViewItem[i].TxtMesID.TextChanged += new EventHandler(this.txtMesID_TextChanged);
            }
        }

        /// <summary>
        /// ページデータをViewに展開する
        /// </summary>
        /// <remarks>ページデータをViewに展開する</remarks>
        protected override void SetPageData()
        {
            this._isInitMode = true;

            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case 217: // イベント拡張アラーム
                        this.lbl_ExtAlarm_Title.Text = row.Title;
                        break;
                    case 218: // No.
                        this.lbl_No_Title.Text = row.Title;
                        break;
                    case 219: //名称
                        this.lbl_NameTitle.Text = row.Title;
                        // Expects a List<string> with at least eight entries. Index i fills
                        // display row i+1.
                        List<string> strList = row.Value as List<string>;
                        for (int i = 0; i < 8; i++)
                        {
                            TextBoxExt txtExt = m_dicViewItem[i].Name;
                            txtExt.Text = strList[i];
                            this.SetTextProcData(ref txtExt, row);
                        }
                        break;
                    case 220: //メッセージID
                        this.lbl_MesIDTitle.Text = row.Title;
                        List<int> idList = row.Value as List<int>;
                        // _mesIDList is a separate copy, so the edits GetPageData makes to it do
                        // not change the list object stored in row.Value.
                        _mesIDList = new List<int>();
                        _mesIDList.AddRange(idList.ToArray());

                        for (int i = 0; i < 8; i++)
                        {
                            ViewItemData v = m_dicViewItem[i];
                            // Example: idList[0] = 10 gives the label "10 / A". idList[5] = 65535
                            // (MESID_NOTSET) leaves row 6's box empty, and its label reads " /".
                            if (i < MESID_CONSTCNT)
                            {
                                //固定項目
                                v.LblMesID.Text = MakeMesIDString_Fix(idList[i]);
                            }
                            else
                            {
                                //変更可能項目
                                this.SetMesIDString_Changeable(idList[i], v.TxtMesID, v.LblMesID);
                                TextBoxExt txtExt = v.TxtMesID;
                                this.SetTextProcData(ref txtExt, row);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            this._isInitMode = false;
        }

        /// <summary>
        /// 他OCXのことは考慮しない設計（OCX同士は無関係のつもり）
        /// </summary>
        /// <remarks>ページデータをViewから更新する。</remarks>
        /// <param name="pageDataDS">ページデータ</param>
        /// <returns>実行結果 true：成功 false：失敗</returns>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool ret = true;
            List<string> strList = null;
            List<int> idList = null;

            // Updates this page's own dataset rows in place. The incoming pageDataDS argument is
            // not read.
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case 219: // 名称
                        strList = new List<string>();
                        for (int i = 0; i < 8; i++)
                        {
                            strList.Add(m_dicViewItem[i].Name.Text);
                        }
                        row.Value = strList;
                        break;
                    case 220: // メッセージID
                        // Only rows 5–8 are parsed, and indices 0–3 keep the fixed IDs loaded by
                        // SetPageData. Example: "300" fails the range check, so that box gets
                        // focus and the method returns false. Any row handled earlier in this
                        // loop, such as names already written for item 219, keeps its new value.
                        // Empty or non-numeric text is stored as MESID_NOTSET.
                        for (int i = MESID_CONSTCNT; i < 8; i++)
                        {
                            int mesID = 0;
                            if (int.TryParse(m_dicViewItem[i].TxtMesID.Text, out mesID))
                            {
                                if (mesID > 255)
                                {
                                    //255より大きい場合はエラーになる
                                    m_dicViewItem[i].TxtMesID.Focus();
                                    this.ErrMessage_GetPageData = SharedInstance.Wording.GetWord(6100343);
                                    return false;
                                }

                                _mesIDList[i] = mesID;
                            }
                            else
                            {
                                _mesIDList[i] = MESID_NOTSET;
                            }
                        }

                        // Each set ID is counted against all eight entries, fixed ones and itself
                        // included, so cnt > 1 means some other slot holds the same value.
                        // Example: fixed ID 10 at index 0 and 10 typed in row 6 gives cnt = 2,
                        // which is an error. MESID_NOTSET entries are skipped, so any number of
                        // rows may be left blank.
                        for (int i = MESID_CONSTCNT; i < 8; i++)
                        {
                            int val = _mesIDList[i];
                            if (val != MESID_NOTSET)
                            {
                                //自分以外に同じ値が入っている個数をチェックする
                                int cnt = 0;
                                foreach (int v in _mesIDList)
                                {
                                    if (v == val)
                                    {
                                        cnt++;
                                    }
                                }

                                if (cnt > 1)
                                {
                                    //同値の場合はエラー扱い
                                    m_dicViewItem[i].TxtMesID.Focus();
                                    this.ErrMessage_GetPageData = SharedInstance.Wording.GetWord(6100345);
                                    return false;
                                }
                            }
                        }

                        // A new list is stored in the row, so later edits to _mesIDList do not
                        // reach the saved value.
                        idList = new List<int>();
                        idList.AddRange(_mesIDList.ToArray());
                        row.Value = idList;
                        break;
                    default:
                        break;
                }
            }
            // Hands back a reference to this page's dataset, which now holds the validated values.
            pageDataDS = this.PageDataDS;

            return ret;
        }

        /// <summary>
        /// メッセージIDの表示文字列を作る
        /// </summary>
        /// <param name="messageID">メッセージID</param>
        /// <param name="txtBox">テキストボックス</param>
        /// <param name="label">ラベル</param>
        private void SetMesIDString_Changeable(int messageID, TextBoxExt txtBox, Label label)
        {
            // MESID_NOTSET shows as an empty box with " /" in the label. Otherwise the box gets
            // the decimal value and the label the hex value. Example: 200 gives "200" and " / C8".
            // When called from the TextChanged handler, text that does not parse is replaced with
            // an empty box.
            if (messageID == MESID_NOTSET)
            {
                txtBox.Text = string.Empty;
                label.Text = " /";
            }
            else
            {
                txtBox.Text = messageID.ToString();
                label.Text = this.MakeMesIDString_Changeable(messageID);
            }
        }

        /// <summary>
        /// メッセージIDの表示文字列を作る：固定値用
        /// </summary>
        /// <param name="messageID">メッセージID</param>
        /// <returns>文字列</returns>
        private string MakeMesIDString_Fix(int messageID)
        {
            // "X" gives uppercase hex with no padding. Example: 10 gives "10 / A", and 255 gives
            // "255 / FF".
            return string.Format("{0} / {1}", messageID.ToString(), messageID.ToString("X"));
        }

        /// <summary>
        /// メッセージIDの表示文字列を作る：ユーザ入力値用
        /// </summary>
        /// <param name="messageID">メッセージID</param>
        /// <returns>文字列</returns>
        private string MakeMesIDString_Changeable(int messageID)
        {
            // Only the hex part is built here, because the decimal value sits in the text box
            // beside this label. Example: 171 gives " / AB".
            return string.Format(" / {0}", messageID.ToString("X"));
        }

        /// <summary>
        /// テキストボックス文字列変更イベント
        /// </summary>
        /// <param name="sender">センダー</param>
        /// <param name="e">イベント引き数</param>
        private void txtMesID_TextChanged(object sender, EventArgs e)
        {
            // Returns while SetPageData is filling the boxes, so loading data does not reformat
            // them a second time.
            if (_isInitMode) return;

            TextBoxExt txtExt = sender as TextBoxExt;
            if (txtExt == null) return;

            int ID = 0;
            // Finds which editable row raised the event by comparing references with the
            // dictionary entries.
            for (int i = MESID_CONSTCNT; i < 8; i++)
            {
                if (txtExt.Equals(m_dicViewItem[i].TxtMesID))
                {
                    ID = i;
                    break;
                }
            }

            // The search starts at index 4, so an ID of 0 can only mean the sender matched no
            // editable row.
            if (ID == 0) return;

            int mesID = 0;
            // Any text int.TryParse rejects, including an empty box, is shown as MESID_NOTSET.
            // This gives the user live hex feedback without changing _mesIDList; only GetPageData
            // writes to that list.
            if (int.TryParse(m_dicViewItem[ID].TxtMesID.Text, out mesID) == false)
            {
                mesID = MESID_NOTSET;
            }
            
            this.SetMesIDString_Changeable(mesID, m_dicViewItem[ID].TxtMesID, m_dicViewItem[ID].LblMesID);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container if one exists, then lets the base class release the
            // control and its children.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Windowsのフォーム デザイナで生成された操作。
        /// </summary>
        [SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
          Justification = "genareted code." )]
        private void InitializeComponent()
        {
            this.lbl_ExtAlarm_Title = new System.Windows.Forms.Label();
            this.lbl_MesIDTitle = new System.Windows.Forms.Label();
            this.lbl_NameTitle = new System.Windows.Forms.Label();
            this.lbl_No_Title = new System.Windows.Forms.Label();
            this.lbl_No1 = new System.Windows.Forms.Label();
            this.pnl_Name1 = new System.Windows.Forms.Panel();
            this.txt_Name1 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_MesID5 = new System.Windows.Forms.Panel();
            this.lbl_MesID5 = new System.Windows.Forms.Label();
            this.txt_MesID5 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_MesID1 = new System.Windows.Forms.Label();
            this.lbl_MesID2 = new System.Windows.Forms.Label();
            this.pnl_Name2 = new System.Windows.Forms.Panel();
            this.txt_Name2 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_No2 = new System.Windows.Forms.Label();
            this.lbl_No3 = new System.Windows.Forms.Label();
            this.lbl_MesID3 = new System.Windows.Forms.Label();
            this.pnl_Name3 = new System.Windows.Forms.Panel();
            this.txt_Name3 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_No4 = new System.Windows.Forms.Label();
            this.lbl_MesID4 = new System.Windows.Forms.Label();
            this.pnl_Name4 = new System.Windows.Forms.Panel();
            this.txt_Name4 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_No5 = new System.Windows.Forms.Label();
            this.pnl_Name5 = new System.Windows.Forms.Panel();
            this.txt_Name5 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_No6 = new System.Windows.Forms.Label();
            this.pnl_Name6 = new System.Windows.Forms.Panel();
            this.txt_Name6 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_MesID6 = new System.Windows.Forms.Panel();
            this.lbl_MesID6 = new System.Windows.Forms.Label();
            this.txt_MesID6 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_No7 = new System.Windows.Forms.Label();
            this.pnl_Name7 = new System.Windows.Forms.Panel();
            this.txt_Name7 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_MesID7 = new System.Windows.Forms.Panel();
            this.lbl_MesID7 = new System.Windows.Forms.Label();
            this.txt_MesID7 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_No8 = new System.Windows.Forms.Label();
            this.pnl_Name8 = new System.Windows.Forms.Panel();
            this.txt_Name8 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_MesID8 = new System.Windows.Forms.Panel();
            this.lbl_MesID8 = new System.Windows.Forms.Label();
            this.txt_MesID8 = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_Name1.SuspendLayout();
            this.pnl_MesID5.SuspendLayout();
            this.pnl_Name2.SuspendLayout();
            this.pnl_Name3.SuspendLayout();
            this.pnl_Name4.SuspendLayout();
            this.pnl_Name5.SuspendLayout();
            this.pnl_Name6.SuspendLayout();
            this.pnl_MesID6.SuspendLayout();
            this.pnl_Name7.SuspendLayout();
            this.pnl_MesID7.SuspendLayout();
            this.pnl_Name8.SuspendLayout();
            this.pnl_MesID8.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_ExtAlarm_Title
            // 
            this.lbl_ExtAlarm_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_ExtAlarm_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_ExtAlarm_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_ExtAlarm_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_ExtAlarm_Title.Name = "lbl_ExtAlarm_Title";
            this.lbl_ExtAlarm_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_ExtAlarm_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_ExtAlarm_Title.TabIndex = 0;
            this.lbl_ExtAlarm_Title.Tag = "LABEL";
            this.lbl_ExtAlarm_Title.Text = "機能拡張ソフトウェアアラーム";
            this.lbl_ExtAlarm_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_MesIDTitle
            // 
            this.lbl_MesIDTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_MesIDTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_MesIDTitle.Location = new System.Drawing.Point(422, 42);
            this.lbl_MesIDTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_MesIDTitle.Name = "lbl_MesIDTitle";
            this.lbl_MesIDTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_MesIDTitle.Size = new System.Drawing.Size(263, 36);
            this.lbl_MesIDTitle.TabIndex = 3;
            this.lbl_MesIDTitle.Tag = "LABEL";
            this.lbl_MesIDTitle.Text = "メッセージID\r\n(10進数/16進数)";
            this.lbl_MesIDTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NameTitle
            // 
            this.lbl_NameTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NameTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_NameTitle.Location = new System.Drawing.Point(71, 42);
            this.lbl_NameTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NameTitle.Name = "lbl_NameTitle";
            this.lbl_NameTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NameTitle.Size = new System.Drawing.Size(350, 36);
            this.lbl_NameTitle.TabIndex = 2;
            this.lbl_NameTitle.Tag = "LABEL";
            this.lbl_NameTitle.Text = "名称";
            this.lbl_NameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_No_Title
            // 
            this.lbl_No_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_No_Title.Location = new System.Drawing.Point(10, 42);
            this.lbl_No_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_No_Title.Name = "lbl_No_Title";
            this.lbl_No_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_No_Title.Size = new System.Drawing.Size(60, 36);
            this.lbl_No_Title.TabIndex = 1;
            this.lbl_No_Title.Tag = "LABEL";
            this.lbl_No_Title.Text = "No.";
            this.lbl_No_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_No1
            // 
            this.lbl_No1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No1.ForeColor = System.Drawing.Color.White;
            this.lbl_No1.Location = new System.Drawing.Point(10, 79);
            this.lbl_No1.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_No1.Name = "lbl_No1";
            this.lbl_No1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_No1.Size = new System.Drawing.Size(60, 36);
            this.lbl_No1.TabIndex = 4;
            this.lbl_No1.Tag = "LABEL";
            this.lbl_No1.Text = "1";
            this.lbl_No1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Name1
            // 
            this.pnl_Name1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Name1.Controls.Add(this.txt_Name1);
            this.pnl_Name1.Location = new System.Drawing.Point(71, 79);
            this.pnl_Name1.Name = "pnl_Name1";
            this.pnl_Name1.Size = new System.Drawing.Size(350, 36);
            this.pnl_Name1.TabIndex = 5;
            this.pnl_Name1.Tag = "PANEL";
            // 
            // txt_Name1
            // 
            this.txt_Name1.EnableCopyPaste = true;
            this.txt_Name1.LimitedMode = true;
            this.txt_Name1.Location = new System.Drawing.Point(3, 9);
            this.txt_Name1.Name = "txt_Name1";
            this.txt_Name1.Size = new System.Drawing.Size(342, 21);
            this.txt_Name1.TabIndex = 0;
            this.txt_Name1.ValidCharcters = "";
            // 
            // pnl_MesID5
            // 
            this.pnl_MesID5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_MesID5.Controls.Add(this.lbl_MesID5);
            this.pnl_MesID5.Controls.Add(this.txt_MesID5);
            this.pnl_MesID5.Location = new System.Drawing.Point(422, 227);
            this.pnl_MesID5.Name = "pnl_MesID5";
            this.pnl_MesID5.Size = new System.Drawing.Size(263, 36);
            this.pnl_MesID5.TabIndex = 18;
            this.pnl_MesID5.Tag = "PANEL";
            // 
            // lbl_MesID5
            // 
            this.lbl_MesID5.AutoSize = true;
            this.lbl_MesID5.Location = new System.Drawing.Point(122, 12);
            this.lbl_MesID5.Name = "lbl_MesID5";
            this.lbl_MesID5.Size = new System.Drawing.Size(10, 15);
            this.lbl_MesID5.TabIndex = 1;
            this.lbl_MesID5.Text = "/";
            // 
            // txt_MesID5
            // 
            this.txt_MesID5.EnableCopyPaste = true;
            this.txt_MesID5.LimitedMode = true;
            this.txt_MesID5.Location = new System.Drawing.Point(41, 9);
            this.txt_MesID5.Name = "txt_MesID5";
            this.txt_MesID5.Size = new System.Drawing.Size(70, 21);
            this.txt_MesID5.TabIndex = 0;
            this.txt_MesID5.ValidCharcters = "";
            // 
            // lbl_MesID1
            // 
            this.lbl_MesID1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_MesID1.Location = new System.Drawing.Point(422, 79);
            this.lbl_MesID1.Name = "lbl_MesID1";
            this.lbl_MesID1.Size = new System.Drawing.Size(263, 36);
            this.lbl_MesID1.TabIndex = 6;
            this.lbl_MesID1.Tag = "PANEL";
            this.lbl_MesID1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_MesID2
            // 
            this.lbl_MesID2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_MesID2.Location = new System.Drawing.Point(422, 116);
            this.lbl_MesID2.Name = "lbl_MesID2";
            this.lbl_MesID2.Size = new System.Drawing.Size(263, 36);
            this.lbl_MesID2.TabIndex = 9;
            this.lbl_MesID2.Tag = "PANEL";
            this.lbl_MesID2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Name2
            // 
            this.pnl_Name2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Name2.Controls.Add(this.txt_Name2);
            this.pnl_Name2.Location = new System.Drawing.Point(71, 116);
            this.pnl_Name2.Name = "pnl_Name2";
            this.pnl_Name2.Size = new System.Drawing.Size(350, 36);
            this.pnl_Name2.TabIndex = 8;
            this.pnl_Name2.Tag = "PANEL";
            // 
            // txt_Name2
            // 
            this.txt_Name2.EnableCopyPaste = true;
            this.txt_Name2.LimitedMode = true;
            this.txt_Name2.Location = new System.Drawing.Point(3, 9);
            this.txt_Name2.Name = "txt_Name2";
            this.txt_Name2.Size = new System.Drawing.Size(342, 21);
            this.txt_Name2.TabIndex = 0;
            this.txt_Name2.ValidCharcters = "";
            // 
            // lbl_No2
            // 
            this.lbl_No2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No2.ForeColor = System.Drawing.Color.White;
            this.lbl_No2.Location = new System.Drawing.Point(10, 116);
            this.lbl_No2.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_No2.Name = "lbl_No2";
            this.lbl_No2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_No2.Size = new System.Drawing.Size(60, 36);
            this.lbl_No2.TabIndex = 7;
            this.lbl_No2.Tag = "LABEL";
            this.lbl_No2.Text = "2";
            this.lbl_No2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_No3
            // 
            this.lbl_No3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No3.ForeColor = System.Drawing.Color.White;
            this.lbl_No3.Location = new System.Drawing.Point(10, 153);
            this.lbl_No3.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_No3.Name = "lbl_No3";
            this.lbl_No3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_No3.Size = new System.Drawing.Size(60, 36);
            this.lbl_No3.TabIndex = 10;
            this.lbl_No3.Tag = "LABEL";
            this.lbl_No3.Text = "3";
            this.lbl_No3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_MesID3
            // 
            this.lbl_MesID3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_MesID3.Location = new System.Drawing.Point(422, 153);
            this.lbl_MesID3.Name = "lbl_MesID3";
            this.lbl_MesID3.Size = new System.Drawing.Size(263, 36);
            this.lbl_MesID3.TabIndex = 12;
            this.lbl_MesID3.Tag = "PANEL";
            this.lbl_MesID3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Name3
            // 
            this.pnl_Name3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Name3.Controls.Add(this.txt_Name3);
            this.pnl_Name3.Location = new System.Drawing.Point(71, 153);
            this.pnl_Name3.Name = "pnl_Name3";
            this.pnl_Name3.Size = new System.Drawing.Size(350, 36);
            this.pnl_Name3.TabIndex = 11;
            this.pnl_Name3.Tag = "PANEL";
            // 
            // txt_Name3
            // 
            this.txt_Name3.EnableCopyPaste = true;
            this.txt_Name3.LimitedMode = true;
            this.txt_Name3.Location = new System.Drawing.Point(3, 9);
            this.txt_Name3.Name = "txt_Name3";
            this.txt_Name3.Size = new System.Drawing.Size(342, 21);
            this.txt_Name3.TabIndex = 0;
            this.txt_Name3.ValidCharcters = "";
            // 
            // lbl_No4
            // 
            this.lbl_No4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No4.ForeColor = System.Drawing.Color.White;
            this.lbl_No4.Location = new System.Drawing.Point(10, 190);
            this.lbl_No4.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_No4.Name = "lbl_No4";
            this.lbl_No4.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_No4.Size = new System.Drawing.Size(60, 36);
            this.lbl_No4.TabIndex = 13;
            this.lbl_No4.Tag = "LABEL";
            this.lbl_No4.Text = "4";
            this.lbl_No4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_MesID4
            // 
            this.lbl_MesID4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_MesID4.Location = new System.Drawing.Point(422, 190);
            this.lbl_MesID4.Name = "lbl_MesID4";
            this.lbl_MesID4.Size = new System.Drawing.Size(263, 36);
            this.lbl_MesID4.TabIndex = 15;
            this.lbl_MesID4.Tag = "PANEL";
            this.lbl_MesID4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Name4
            // 
            this.pnl_Name4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Name4.Controls.Add(this.txt_Name4);
            this.pnl_Name4.Location = new System.Drawing.Point(71, 190);
            this.pnl_Name4.Name = "pnl_Name4";
            this.pnl_Name4.Size = new System.Drawing.Size(350, 36);
            this.pnl_Name4.TabIndex = 14;
            this.pnl_Name4.Tag = "PANEL";
            // 
            // txt_Name4
            // 
            this.txt_Name4.EnableCopyPaste = true;
            this.txt_Name4.LimitedMode = true;
            this.txt_Name4.Location = new System.Drawing.Point(3, 9);
            this.txt_Name4.Name = "txt_Name4";
            this.txt_Name4.Size = new System.Drawing.Size(342, 21);
            this.txt_Name4.TabIndex = 0;
            this.txt_Name4.ValidCharcters = "";
            // 
            // lbl_No5
            // 
            this.lbl_No5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No5.ForeColor = System.Drawing.Color.White;
            this.lbl_No5.Location = new System.Drawing.Point(10, 227);
            this.lbl_No5.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_No5.Name = "lbl_No5";
            this.lbl_No5.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_No5.Size = new System.Drawing.Size(60, 36);
            this.lbl_No5.TabIndex = 16;
            this.lbl_No5.Tag = "LABEL";
            this.lbl_No5.Text = "5";
            this.lbl_No5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Name5
            // 
            this.pnl_Name5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Name5.Controls.Add(this.txt_Name5);
            this.pnl_Name5.Location = new System.Drawing.Point(71, 227);
            this.pnl_Name5.Name = "pnl_Name5";
            this.pnl_Name5.Size = new System.Drawing.Size(350, 36);
            this.pnl_Name5.TabIndex = 17;
            this.pnl_Name5.Tag = "PANEL";
            // 
            // txt_Name5
            // 
            this.txt_Name5.EnableCopyPaste = true;
            this.txt_Name5.LimitedMode = true;
            this.txt_Name5.Location = new System.Drawing.Point(3, 9);
            this.txt_Name5.Name = "txt_Name5";
            this.txt_Name5.Size = new System.Drawing.Size(342, 21);
            this.txt_Name5.TabIndex = 0;
            this.txt_Name5.ValidCharcters = "";
            // 
            // lbl_No6
            // 
            this.lbl_No6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No6.ForeColor = System.Drawing.Color.White;
            this.lbl_No6.Location = new System.Drawing.Point(10, 264);
            this.lbl_No6.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_No6.Name = "lbl_No6";
            this.lbl_No6.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_No6.Size = new System.Drawing.Size(60, 36);
            this.lbl_No6.TabIndex = 19;
            this.lbl_No6.Tag = "LABEL";
            this.lbl_No6.Text = "6";
            this.lbl_No6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Name6
            // 
            this.pnl_Name6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Name6.Controls.Add(this.txt_Name6);
            this.pnl_Name6.Location = new System.Drawing.Point(71, 264);
            this.pnl_Name6.Name = "pnl_Name6";
            this.pnl_Name6.Size = new System.Drawing.Size(350, 36);
            this.pnl_Name6.TabIndex = 20;
            this.pnl_Name6.Tag = "PANEL";
            // 
            // txt_Name6
            // 
            this.txt_Name6.EnableCopyPaste = true;
            this.txt_Name6.LimitedMode = true;
            this.txt_Name6.Location = new System.Drawing.Point(3, 9);
            this.txt_Name6.Name = "txt_Name6";
            this.txt_Name6.Size = new System.Drawing.Size(342, 21);
            this.txt_Name6.TabIndex = 0;
            this.txt_Name6.ValidCharcters = "";
            // 
            // pnl_MesID6
            // 
            this.pnl_MesID6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_MesID6.Controls.Add(this.lbl_MesID6);
            this.pnl_MesID6.Controls.Add(this.txt_MesID6);
            this.pnl_MesID6.Location = new System.Drawing.Point(422, 264);
            this.pnl_MesID6.Name = "pnl_MesID6";
            this.pnl_MesID6.Size = new System.Drawing.Size(263, 36);
            this.pnl_MesID6.TabIndex = 21;
            this.pnl_MesID6.Tag = "PANEL";
            // 
            // lbl_MesID6
            // 
            this.lbl_MesID6.AutoSize = true;
            this.lbl_MesID6.Location = new System.Drawing.Point(122, 12);
            this.lbl_MesID6.Name = "lbl_MesID6";
            this.lbl_MesID6.Size = new System.Drawing.Size(10, 15);
            this.lbl_MesID6.TabIndex = 1;
            this.lbl_MesID6.Text = "/";
            // 
            // txt_MesID6
            // 
            this.txt_MesID6.EnableCopyPaste = true;
            this.txt_MesID6.LimitedMode = true;
            this.txt_MesID6.Location = new System.Drawing.Point(41, 9);
            this.txt_MesID6.Name = "txt_MesID6";
            this.txt_MesID6.Size = new System.Drawing.Size(70, 21);
            this.txt_MesID6.TabIndex = 0;
            this.txt_MesID6.ValidCharcters = "";
            // 
            // lbl_No7
            // 
            this.lbl_No7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No7.ForeColor = System.Drawing.Color.White;
            this.lbl_No7.Location = new System.Drawing.Point(10, 301);
            this.lbl_No7.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_No7.Name = "lbl_No7";
            this.lbl_No7.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_No7.Size = new System.Drawing.Size(60, 36);
            this.lbl_No7.TabIndex = 22;
            this.lbl_No7.Tag = "LABEL";
            this.lbl_No7.Text = "7";
            this.lbl_No7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Name7
            // 
            this.pnl_Name7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Name7.Controls.Add(this.txt_Name7);
            this.pnl_Name7.Location = new System.Drawing.Point(71, 301);
            this.pnl_Name7.Name = "pnl_Name7";
            this.pnl_Name7.Size = new System.Drawing.Size(350, 36);
            this.pnl_Name7.TabIndex = 23;
            this.pnl_Name7.Tag = "PANEL";
            // 
            // txt_Name7
            // 
            this.txt_Name7.EnableCopyPaste = true;
            this.txt_Name7.LimitedMode = true;
            this.txt_Name7.Location = new System.Drawing.Point(3, 9);
            this.txt_Name7.Name = "txt_Name7";
            this.txt_Name7.Size = new System.Drawing.Size(342, 21);
            this.txt_Name7.TabIndex = 0;
            this.txt_Name7.ValidCharcters = "";
            // 
            // pnl_MesID7
            // 
            this.pnl_MesID7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_MesID7.Controls.Add(this.lbl_MesID7);
            this.pnl_MesID7.Controls.Add(this.txt_MesID7);
            this.pnl_MesID7.Location = new System.Drawing.Point(422, 301);
            this.pnl_MesID7.Name = "pnl_MesID7";
            this.pnl_MesID7.Size = new System.Drawing.Size(263, 36);
            this.pnl_MesID7.TabIndex = 24;
            this.pnl_MesID7.Tag = "PANEL";
            // 
            // lbl_MesID7
            // 
            this.lbl_MesID7.AutoSize = true;
            this.lbl_MesID7.Location = new System.Drawing.Point(122, 12);
            this.lbl_MesID7.Name = "lbl_MesID7";
            this.lbl_MesID7.Size = new System.Drawing.Size(10, 15);
            this.lbl_MesID7.TabIndex = 1;
            this.lbl_MesID7.Text = "/";
            // 
            // txt_MesID7
            // 
            this.txt_MesID7.EnableCopyPaste = true;
            this.txt_MesID7.LimitedMode = true;
            this.txt_MesID7.Location = new System.Drawing.Point(41, 9);
            this.txt_MesID7.Name = "txt_MesID7";
            this.txt_MesID7.Size = new System.Drawing.Size(70, 21);
            this.txt_MesID7.TabIndex = 0;
            this.txt_MesID7.ValidCharcters = "";
            // 
            // lbl_No8
            // 
            this.lbl_No8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No8.ForeColor = System.Drawing.Color.White;
            this.lbl_No8.Location = new System.Drawing.Point(10, 338);
            this.lbl_No8.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_No8.Name = "lbl_No8";
            this.lbl_No8.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_No8.Size = new System.Drawing.Size(60, 36);
            this.lbl_No8.TabIndex = 25;
            this.lbl_No8.Tag = "LABEL";
            this.lbl_No8.Text = "8";
            this.lbl_No8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Name8
            // 
            this.pnl_Name8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Name8.Controls.Add(this.txt_Name8);
            this.pnl_Name8.Location = new System.Drawing.Point(71, 338);
            this.pnl_Name8.Name = "pnl_Name8";
            this.pnl_Name8.Size = new System.Drawing.Size(350, 36);
            this.pnl_Name8.TabIndex = 26;
            this.pnl_Name8.Tag = "PANEL";
            // 
            // txt_Name8
            // 
            this.txt_Name8.EnableCopyPaste = true;
            this.txt_Name8.LimitedMode = true;
            this.txt_Name8.Location = new System.Drawing.Point(3, 9);
            this.txt_Name8.Name = "txt_Name8";
            this.txt_Name8.Size = new System.Drawing.Size(342, 21);
            this.txt_Name8.TabIndex = 0;
            this.txt_Name8.ValidCharcters = "";
            // 
            // pnl_MesID8
            // 
            this.pnl_MesID8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_MesID8.Controls.Add(this.lbl_MesID8);
            this.pnl_MesID8.Controls.Add(this.txt_MesID8);
            this.pnl_MesID8.Location = new System.Drawing.Point(422, 338);
            this.pnl_MesID8.Name = "pnl_MesID8";
            this.pnl_MesID8.Size = new System.Drawing.Size(263, 36);
            this.pnl_MesID8.TabIndex = 27;
            this.pnl_MesID8.Tag = "PANEL";
            // 
            // lbl_MesID8
            // 
            this.lbl_MesID8.AutoSize = true;
            this.lbl_MesID8.Location = new System.Drawing.Point(122, 12);
            this.lbl_MesID8.Name = "lbl_MesID8";
            this.lbl_MesID8.Size = new System.Drawing.Size(10, 15);
            this.lbl_MesID8.TabIndex = 1;
            this.lbl_MesID8.Text = "/";
            // 
            // txt_MesID8
            // 
            this.txt_MesID8.EnableCopyPaste = true;
            this.txt_MesID8.LimitedMode = true;
            this.txt_MesID8.Location = new System.Drawing.Point(41, 9);
            this.txt_MesID8.Name = "txt_MesID8";
            this.txt_MesID8.Size = new System.Drawing.Size(70, 21);
            this.txt_MesID8.TabIndex = 0;
            this.txt_MesID8.ValidCharcters = "";
            // 
            // PageEventExtensionAlarmView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lbl_No8);
            this.Controls.Add(this.pnl_Name8);
            this.Controls.Add(this.pnl_MesID8);
            this.Controls.Add(this.lbl_No7);
            this.Controls.Add(this.pnl_Name7);
            this.Controls.Add(this.pnl_MesID7);
            this.Controls.Add(this.lbl_No6);
            this.Controls.Add(this.pnl_Name6);
            this.Controls.Add(this.pnl_MesID6);
            this.Controls.Add(this.lbl_No5);
            this.Controls.Add(this.pnl_Name5);
            this.Controls.Add(this.lbl_No4);
            this.Controls.Add(this.lbl_MesID4);
            this.Controls.Add(this.pnl_Name4);
            this.Controls.Add(this.lbl_No3);
            this.Controls.Add(this.lbl_MesID3);
            this.Controls.Add(this.pnl_Name3);
            this.Controls.Add(this.lbl_No2);
            this.Controls.Add(this.lbl_MesID2);
            this.Controls.Add(this.pnl_Name2);
            this.Controls.Add(this.lbl_MesID1);
            this.Controls.Add(this.pnl_MesID5);
            this.Controls.Add(this.pnl_Name1);
            this.Controls.Add(this.lbl_No1);
            this.Controls.Add(this.lbl_MesIDTitle);
            this.Controls.Add(this.lbl_NameTitle);
            this.Controls.Add(this.lbl_No_Title);
            this.Controls.Add(this.lbl_ExtAlarm_Title);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "PageEventExtensionAlarmView";
            this.Size = new System.Drawing.Size(700, 540);
            this.pnl_Name1.ResumeLayout(false);
            this.pnl_Name1.PerformLayout();
            this.pnl_MesID5.ResumeLayout(false);
            this.pnl_MesID5.PerformLayout();
            this.pnl_Name2.ResumeLayout(false);
            this.pnl_Name2.PerformLayout();
            this.pnl_Name3.ResumeLayout(false);
            this.pnl_Name3.PerformLayout();
            this.pnl_Name4.ResumeLayout(false);
            this.pnl_Name4.PerformLayout();
            this.pnl_Name5.ResumeLayout(false);
            this.pnl_Name5.PerformLayout();
            this.pnl_Name6.ResumeLayout(false);
            this.pnl_Name6.PerformLayout();
            this.pnl_MesID6.ResumeLayout(false);
            this.pnl_MesID6.PerformLayout();
            this.pnl_Name7.ResumeLayout(false);
            this.pnl_Name7.PerformLayout();
            this.pnl_MesID7.ResumeLayout(false);
            this.pnl_MesID7.PerformLayout();
            this.pnl_Name8.ResumeLayout(false);
            this.pnl_Name8.PerformLayout();
            this.pnl_MesID8.ResumeLayout(false);
            this.pnl_MesID8.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Of these designer fields, only the four title labels and the name and message-ID
        /// controls are used outside InitializeComponent. The title labels are reached directly;
        /// the name and ID controls are reached through m_dicViewItem. The panels and row-number
        /// labels serve only the layout.
        /// </summary>
        private IContainer components;
        private Label lbl_ExtAlarm_Title;
        private Label lbl_MesIDTitle;
        private Label lbl_NameTitle;
        private Label lbl_No_Title;
        private Label lbl_No1;
        private Panel pnl_Name1;
        private TextBoxExt txt_Name1;
        /// <summary>
        /// pnl_MesID5 to pnl_MesID8 each hold an input box plus a "/" label. Rows 1–4 instead use
        /// one wide label, which matches the null TxtMesID entries in m_dicViewItem.
        /// </summary>
        private Panel pnl_MesID5;
        private Label lbl_MesID5;
        private TextBoxExt txt_MesID5;
        private Label lbl_MesID1;
        private Label lbl_MesID2;
        private Panel pnl_Name2;
        private TextBoxExt txt_Name2;
        private Label lbl_No2;
        private Label lbl_No3;
        private Label lbl_MesID3;
        private Panel pnl_Name3;
        private TextBoxExt txt_Name3;
        private Label lbl_No4;
        private Label lbl_MesID4;
        private Panel pnl_Name4;
        private TextBoxExt txt_Name4;
        private Label lbl_No5;
        private Panel pnl_Name5;
        private TextBoxExt txt_Name5;
        private Label lbl_No6;
        private Panel pnl_Name6;
        private TextBoxExt txt_Name6;
        private Panel pnl_MesID6;
        private Label lbl_MesID6;
        private TextBoxExt txt_MesID6;
        private Label lbl_No7;
        private Panel pnl_Name7;
        private TextBoxExt txt_Name7;
        private Panel pnl_MesID7;
        private Label lbl_MesID7;
        private TextBoxExt txt_MesID7;
        private Label lbl_No8;
        private Panel pnl_Name8;
        private TextBoxExt txt_Name8;
        private Panel pnl_MesID8;
        private Label lbl_MesID8;
        private TextBoxExt txt_MesID8;
    }
}
