/*
 * Shows four static route entries, each with a combo box and address, subnet and gateway text
 * boxes, on a display-only page, and raises a confirm event from its OK button. The constructor
 * builds the designer controls first, and then InitializeView groups each route's controls into
 * m_lstViewItem in order No1 to No4 and disables every input. SetPageData walks the PageDataDS
 * rows and uses each row's ItemID to pick which captions and values to write. List-valued rows are
 * spread over the four routes by index, so list index i fills the controls of route No(i+1). The
 * OK button only raises event ID 33 through OnPageBaseViewEvent and leaves the handling to whoever
 * listens to that event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.PropEditorNX;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// The routes are shown read-only: no handler here reads edited values back, and InitializeView
    /// disables every input control.
    /// </summary>
    public class PageNetworkStaticRouteView : PageBaseView
    {
        /* ------------------------------------------------------------------ */
        #region local data declares
        /* ------------------------------------------------------------------ */

        private class ViewItemData
        {
            /// <summary>
            /// Holds the caption label and input control of each of the four fields that make up
            /// one route row, so the rows can be handled by index.
            /// </summary>
            public Label StaticTitle { get; set; }
            public AcForms.ComboBoxExt CmbStatic { get; set; }            
            public Label IpAdrTitle { get; set; }
            public TextBox TxbIpAdr { get; set; }
            public Label SubnetTitle { get; set; }
            public TextBox TxbSubnet { get; set; }
            public Label GatewayTitle { get; set; }
            public TextBox TxbGateway { get; set; }
        }

        /// <summary>
        /// The loop bound for every list-valued item in SetPageData. It must not exceed the four
        /// entries of m_lstViewItem, and each value list must hold at least this many elements, or
        /// indexing throws ArgumentOutOfRangeException.
        /// </summary>
        private int _staticRootNum = 4;


        /// <summary>
        /// Built once in InitializeView. Index 0 holds route No1's controls and index 3 holds route
        /// No4's.
        /// </summary>
        List<ViewItemData> m_lstViewItem;
        #endregion

        /* ------------------------------------------------------------------ */
        #region public function
        /* ------------------------------------------------------------------ */

        /// <summary>
        /// コンストラクター
        /// </summary>
        public PageNetworkStaticRouteView()
        {
            // InitializeComponent must run first because InitializeView reads the control fields
            // it creates. In the reverse order every entry in m_lstViewItem would hold null
            // references.
            InitializeComponent();
            InitializeView();
        }

        /* ------------------------------------------------------------------ */
        /// <summary>
        /// [Private Function] Initialize View
        /// </summary>
        /// <remarks>
        /// 初期化
        /// </remarks>
        /* ------------------------------------------------------------------ */
        private void InitializeView()
        {
            // The page colours come from application settings rather than from the designer
            // values.
            this.BackColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_FontColor;

            SetCtrlColors(this.Controls);

            // The order of the Add calls below sets the index mapping that SetPageData relies on.
            // Reordering them would show one route's values under another route's number.
            m_lstViewItem = new List<ViewItemData>();

            ViewItemData staticItem = new ViewItemData();
            staticItem.StaticTitle = lbl_StaticRoute_No1;
            staticItem.CmbStatic = cmb_StaticRoute_No1;
            staticItem.IpAdrTitle = lbl_Adress_No1;
            staticItem.TxbIpAdr = txb_Adress_No1;
            staticItem.SubnetTitle = lbl_Subnet_No1;
            staticItem.TxbSubnet = txb_Subnet_No1;
            staticItem.GatewayTitle = lbl_Gateway_No1;
            staticItem.TxbGateway = txb_Gateway_No1;
            m_lstViewItem.Add(staticItem);

            staticItem = new ViewItemData();
            staticItem.StaticTitle = lbl_StaticRoute_No2;
            staticItem.CmbStatic = cmb_StaticRoute_No2;
            staticItem.IpAdrTitle = lbl_Adress_No2;
            staticItem.TxbIpAdr = txb_Adress_No2;
            staticItem.SubnetTitle = lbl_Subnet_No2;
            staticItem.TxbSubnet = txb_Subnet_No2;
            staticItem.GatewayTitle = lbl_Gateway_No2;
            staticItem.TxbGateway = txb_Gateway_No2;
            m_lstViewItem.Add(staticItem);

            staticItem = new ViewItemData();
            staticItem.StaticTitle = lbl_StaticRoute_No3;
            staticItem.CmbStatic = cmb_StaticRoute_No3;
            staticItem.IpAdrTitle = lbl_Adress_No3;
            staticItem.TxbIpAdr = txb_Adress_No3;
            staticItem.SubnetTitle = lbl_Subnet_No3;
            staticItem.TxbSubnet = txb_Subnet_No3;
            staticItem.GatewayTitle = lbl_Gateway_No3;
            staticItem.TxbGateway = txb_Gateway_No3;
            m_lstViewItem.Add(staticItem);


            staticItem = new ViewItemData();
            staticItem.StaticTitle = lbl_StaticRoute_No4;
            staticItem.CmbStatic = cmb_StaticRoute_No4;
            staticItem.IpAdrTitle = lbl_Adress_No4;
            staticItem.TxbIpAdr = txb_Adress_No4;
            staticItem.SubnetTitle = lbl_Subnet_No4;
            staticItem.TxbSubnet = txb_Subnet_No4;
            staticItem.GatewayTitle = lbl_Gateway_No4;
            staticItem.TxbGateway = txb_Gateway_No4;
            m_lstViewItem.Add(staticItem);

            // Only the inputs are disabled. The labels and btn_Ok are not in this loop, so the OK
            // button stays clickable.
            foreach (ViewItemData item in m_lstViewItem)
            {
                item.CmbStatic.Enabled = false;
                item.TxbIpAdr.Enabled = false;
                item.TxbSubnet.Enabled = false;
                item.TxbGateway.Enabled = false;
            }
        }

        /* ------------------------------------------------------------------ */
        /// <summary>
        /// [Protected Function] SetPageData
        /// </summary>
        /// <remarks>
        /// Pageデータを画面に設定する
        /// </remarks>
        /* ------------------------------------------------------------------ */
        protected override void SetPageData()
        {
            // These locals exist because SetComboData and SetTextData take ref parameters, and C#
            // cannot pass a property such as item.CmbStatic by ref.
            AcForms.ComboBoxExt comboBox;
            TextBox textBox;

            List<int> valuesInt = null;
            List<string> valuesString = null;

            // A row whose ItemID matches no case is ignored. If two rows share an ItemID, the
            // later row overwrites what the earlier one wrote.
            foreach (PageDataDS.PageDataDTRow pageDataItem in PageDataDS.PageDataDT.Rows)
            {
                switch (pageDataItem.ItemID)
                {
                    // Writes one title to both the section header and all four route captions.
                    // Value must be a List<int>: with any other type, `as` yields null and
                    // valuesInt[iloop] throws NullReferenceException. Example: with values
                    // {2,0,0,1}, the route No1 combo gets 2 and the route No4 combo gets 1.
                    case 364:
                        lbl_StaticRoute_Title.Text = pageDataItem.Title;
                        valuesInt = pageDataItem.Value as List<int>;

                        for (int iloop = 0; iloop < _staticRootNum; iloop++)
                        {
                            m_lstViewItem[iloop].StaticTitle.Text = pageDataItem.Title;  
                            comboBox = m_lstViewItem[iloop].CmbStatic;
                            SetComboData(ref comboBox, pageDataItem, valuesInt[iloop], true);
                        }
                        break;
                    // This item sets only the header caption of the number column and carries no
                    // per-route values.
                    case 326:
                        lbl_StaticRoute_NoTitle.Text = pageDataItem.Title;
                        break;
                    // Value must be a List<string> with one address per route. The same index
                    // mapping as item 364 applies, so valuesString[2] goes to txb_Adress_No3.
                    case 366:
                        valuesString = pageDataItem.Value as List<string>;
                        for (int iloop = 0; iloop < _staticRootNum; iloop++)
                        {
                            m_lstViewItem[iloop].IpAdrTitle.Text = pageDataItem.Title;
                            textBox = m_lstViewItem[iloop].TxbIpAdr;
                            SetTextData(ref textBox, pageDataItem, valuesString[iloop]);
                        }
                         break;
                    // Works the same way as item 366, but fills the subnet caption and text box of
                    // each route.
                    case 367:
                        valuesString = pageDataItem.Value as List<string>;
                        for (int iloop = 0; iloop < _staticRootNum; iloop++)
                        {
                            m_lstViewItem[iloop].SubnetTitle.Text = pageDataItem.Title;
                            textBox = m_lstViewItem[iloop].TxbSubnet;
                            SetTextData(ref textBox, pageDataItem, valuesString[iloop]);
                        }
                         break;
                    // Works the same way as item 366, but fills the gateway caption and text box
                    // of each route.
                    case 368:
                        valuesString = pageDataItem.Value as List<string>;
                        for (int iloop = 0; iloop < _staticRootNum; iloop++)
                        {
                            m_lstViewItem[iloop].GatewayTitle.Text = pageDataItem.Title;
                            textBox = m_lstViewItem[iloop].TxbGateway;
                            SetTextData(ref textBox, pageDataItem, valuesString[iloop]);
                        }
                        break;
                    // Replaces the designer placeholder caption of the OK button.
                    case 369:
                        btn_Ok.Text = pageDataItem.Title;
                        break;
                    default:
                        break;
                }
                
            }
        }

        #endregion


        /* ------------------------------------------------------------------ */
        #region ユーザーコントロールのイベントハンドラ - event handler of control
        /* ------------------------------------------------------------------ */

        /* ------------------------------------------------------------------ */
        /// <summary>
        /// [Event Handler] 確定ボタンが押下された
        /// </summary>
        /// <remarks>
        /// 確定ボタンが押下されたときに呼び出される
        /// </remarks>
        /* ------------------------------------------------------------------ */
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            
            // The handler sends only an event ID and no route values in the event arguments.
            PropEditorNXEventArgs eventArgs = new PropEditorNXEventArgs();
            eventArgs.EventID = 33; // 確定のイベントID

            // Passes the event to the base view, and the listener there decides what the confirm
            // action does.
            OnPageBaseViewEvent(eventArgs);
        }


        /* ------------------------------------------------------------------ */
        #endregion

        /* ------------------------------------------------------------------ */
        #region コンポーネント デザイナーで生成されたコード
        /* ------------------------------------------------------------------ */

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Managed components are released only on an explicit Dispose call (disposing true). The
        /// base class is disposed in both paths.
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
        /// Builds the fixed layout. Row panels No1 to No3 sit inside pnl_SR_Base at y 69, 202 and
        /// 334, while pnl_SR_No4 is a direct child of the page at (13, 479). Moving pnl_SR_Base
        /// therefore does not move route No4. The OK button's Click event is wired to btn_Ok_Click
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_StaticRoute_No = new System.Windows.Forms.Label();
            this.lbl_StaticRoute_NoTitle = new System.Windows.Forms.Label();
            this.lbl_StaticRoute_Title = new System.Windows.Forms.Label();
            this.pnl_SR_No1 = new System.Windows.Forms.Panel();
            this.lbl_No1 = new System.Windows.Forms.Label();
            this.pnl_StaticRoute_No1 = new System.Windows.Forms.Panel();
            this.cmb_StaticRoute_No1 = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_StaticRoute_No1 = new System.Windows.Forms.Label();
            this.pnl_Adress_No1 = new System.Windows.Forms.Panel();
            this.txb_Adress_No1 = new System.Windows.Forms.TextBox();
            this.lbl_Adress_No1 = new System.Windows.Forms.Label();
            this.pnl_Subnet_No1 = new System.Windows.Forms.Panel();
            this.txb_Subnet_No1 = new System.Windows.Forms.TextBox();
            this.lbl_Subnet_No1 = new System.Windows.Forms.Label();
            this.pnl_Gateway_No1 = new System.Windows.Forms.Panel();
            this.txb_Gateway_No1 = new System.Windows.Forms.TextBox();
            this.lbl_Gateway_No1 = new System.Windows.Forms.Label();
            this.pnl_SR_Base = new System.Windows.Forms.Panel();
            this.btn_Ok = new ButtonExt();
            this.pnl_SR_No3 = new System.Windows.Forms.Panel();
            this.lbl_No3 = new System.Windows.Forms.Label();
            this.pnl_StaticRoute_No3 = new System.Windows.Forms.Panel();
            this.cmb_StaticRoute_No3 = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_StaticRoute_No3 = new System.Windows.Forms.Label();
            this.pnl_Adress_No3 = new System.Windows.Forms.Panel();
            this.txb_Adress_No3 = new System.Windows.Forms.TextBox();
            this.lbl_Adress_No3 = new System.Windows.Forms.Label();
            this.pnl_Subnet_No3 = new System.Windows.Forms.Panel();
            this.txb_Subnet_No3 = new System.Windows.Forms.TextBox();
            this.lbl_Subnet_No3 = new System.Windows.Forms.Label();
            this.pnl_Gateway_No3 = new System.Windows.Forms.Panel();
            this.txb_Gateway_No3 = new System.Windows.Forms.TextBox();
            this.lbl_Gateway_No3 = new System.Windows.Forms.Label();
            this.pnl_SR_No2 = new System.Windows.Forms.Panel();
            this.lbl_No2 = new System.Windows.Forms.Label();
            this.pnl_StaticRoute_No2 = new System.Windows.Forms.Panel();
            this.cmb_StaticRoute_No2 = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_StaticRoute_No2 = new System.Windows.Forms.Label();
            this.pnl_Adress_No2 = new System.Windows.Forms.Panel();
            this.txb_Adress_No2 = new System.Windows.Forms.TextBox();
            this.lbl_Adress_No2 = new System.Windows.Forms.Label();
            this.pnl_Subnet_No2 = new System.Windows.Forms.Panel();
            this.txb_Subnet_No2 = new System.Windows.Forms.TextBox();
            this.lbl_Subnet_No2 = new System.Windows.Forms.Label();
            this.pnl_Gateway_No2 = new System.Windows.Forms.Panel();
            this.txb_Gateway_No2 = new System.Windows.Forms.TextBox();
            this.lbl_Gateway_No2 = new System.Windows.Forms.Label();
            this.pnl_SR_No4 = new System.Windows.Forms.Panel();
            this.lbl_No4 = new System.Windows.Forms.Label();
            this.pnl_StaticRoute_No4 = new System.Windows.Forms.Panel();
            this.cmb_StaticRoute_No4 = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_StaticRoute_No4 = new System.Windows.Forms.Label();
            this.pnl_Adress_No4 = new System.Windows.Forms.Panel();
            this.txb_Adress_No4 = new System.Windows.Forms.TextBox();
            this.lbl_Adress_No4 = new System.Windows.Forms.Label();
            this.pnl_Subnet_No4 = new System.Windows.Forms.Panel();
            this.txb_Subnet_No4 = new System.Windows.Forms.TextBox();
            this.lbl_Subnet_No4 = new System.Windows.Forms.Label();
            this.pnl_Gateway_No4 = new System.Windows.Forms.Panel();
            this.txb_Gateway_No4 = new System.Windows.Forms.TextBox();
            this.lbl_Gateway_No4 = new System.Windows.Forms.Label();
            this.pnl_SR_No1.SuspendLayout();
            this.pnl_StaticRoute_No1.SuspendLayout();
            this.pnl_Adress_No1.SuspendLayout();
            this.pnl_Subnet_No1.SuspendLayout();
            this.pnl_Gateway_No1.SuspendLayout();
            this.pnl_SR_Base.SuspendLayout();
            this.pnl_SR_No3.SuspendLayout();
            this.pnl_StaticRoute_No3.SuspendLayout();
            this.pnl_Adress_No3.SuspendLayout();
            this.pnl_Subnet_No3.SuspendLayout();
            this.pnl_Gateway_No3.SuspendLayout();
            this.pnl_SR_No2.SuspendLayout();
            this.pnl_StaticRoute_No2.SuspendLayout();
            this.pnl_Adress_No2.SuspendLayout();
            this.pnl_Subnet_No2.SuspendLayout();
            this.pnl_Gateway_No2.SuspendLayout();
            this.pnl_SR_No4.SuspendLayout();
            this.pnl_StaticRoute_No4.SuspendLayout();
            this.pnl_Adress_No4.SuspendLayout();
            this.pnl_Subnet_No4.SuspendLayout();
            this.pnl_Gateway_No4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_StaticRoute_No
            // 
            this.lbl_StaticRoute_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_StaticRoute_No.ForeColor = System.Drawing.Color.White;
            this.lbl_StaticRoute_No.Location = new System.Drawing.Point(3, 36);
            this.lbl_StaticRoute_No.Name = "lbl_StaticRoute_No";
            this.lbl_StaticRoute_No.Size = new System.Drawing.Size(60, 31);
            this.lbl_StaticRoute_No.TabIndex = 1;
            this.lbl_StaticRoute_No.Tag = "LABEL";
            this.lbl_StaticRoute_No.Text = "No.";
            this.lbl_StaticRoute_No.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_StaticRoute_NoTitle
            // 
            this.lbl_StaticRoute_NoTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_StaticRoute_NoTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_StaticRoute_NoTitle.Location = new System.Drawing.Point(65, 36);
            this.lbl_StaticRoute_NoTitle.Name = "lbl_StaticRoute_NoTitle";
            this.lbl_StaticRoute_NoTitle.Size = new System.Drawing.Size(563, 31);
            this.lbl_StaticRoute_NoTitle.TabIndex = 2;
            this.lbl_StaticRoute_NoTitle.Tag = "LABEL";
            this.lbl_StaticRoute_NoTitle.Text = "ネットワーク設定";
            this.lbl_StaticRoute_NoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_StaticRoute_Title
            // 
            this.lbl_StaticRoute_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_StaticRoute_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_StaticRoute_Title.Location = new System.Drawing.Point(3, 3);
            this.lbl_StaticRoute_Title.Name = "lbl_StaticRoute_Title";
            this.lbl_StaticRoute_Title.Size = new System.Drawing.Size(625, 31);
            this.lbl_StaticRoute_Title.TabIndex = 0;
            this.lbl_StaticRoute_Title.Tag = "LABEL";
            this.lbl_StaticRoute_Title.Text = "スタティックルート";
            this.lbl_StaticRoute_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SR_No1
            // 
            this.pnl_SR_No1.Controls.Add(this.lbl_No1);
            this.pnl_SR_No1.Controls.Add(this.pnl_StaticRoute_No1);
            this.pnl_SR_No1.Controls.Add(this.pnl_Adress_No1);
            this.pnl_SR_No1.Controls.Add(this.pnl_Subnet_No1);
            this.pnl_SR_No1.Controls.Add(this.pnl_Gateway_No1);
            this.pnl_SR_No1.Location = new System.Drawing.Point(0, 69);
            this.pnl_SR_No1.Name = "pnl_SR_No1";
            this.pnl_SR_No1.Size = new System.Drawing.Size(628, 131);
            this.pnl_SR_No1.TabIndex = 1;
            // 
            // lbl_No1
            // 
            this.lbl_No1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No1.ForeColor = System.Drawing.Color.White;
            this.lbl_No1.Location = new System.Drawing.Point(3, 0);
            this.lbl_No1.Name = "lbl_No1";
            this.lbl_No1.Size = new System.Drawing.Size(60, 130);
            this.lbl_No1.TabIndex = 0;
            this.lbl_No1.Tag = "LABEL";
            this.lbl_No1.Text = "1";
            this.lbl_No1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_StaticRoute_No1
            // 
            this.pnl_StaticRoute_No1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_StaticRoute_No1.Controls.Add(this.cmb_StaticRoute_No1);
            this.pnl_StaticRoute_No1.Controls.Add(this.lbl_StaticRoute_No1);
            this.pnl_StaticRoute_No1.Location = new System.Drawing.Point(65, 0);
            this.pnl_StaticRoute_No1.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_StaticRoute_No1.Name = "pnl_StaticRoute_No1";
            this.pnl_StaticRoute_No1.Size = new System.Drawing.Size(563, 31);
            this.pnl_StaticRoute_No1.TabIndex = 1;
            this.pnl_StaticRoute_No1.Tag = "PANEL";
            // 
            // cmb_StaticRoute_No1
            // 
            this.cmb_StaticRoute_No1.FormattingEnabled = true;
            this.cmb_StaticRoute_No1.Location = new System.Drawing.Point(214, 3);
            this.cmb_StaticRoute_No1.Name = "cmb_StaticRoute_No1";
            this.cmb_StaticRoute_No1.Size = new System.Drawing.Size(293, 22);
            this.cmb_StaticRoute_No1.TabIndex = 1;
            // 
            // lbl_StaticRoute_No1
            // 
            this.lbl_StaticRoute_No1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_StaticRoute_No1.ForeColor = System.Drawing.Color.White;
            this.lbl_StaticRoute_No1.Location = new System.Drawing.Point(0, 0);
            this.lbl_StaticRoute_No1.Name = "lbl_StaticRoute_No1";
            this.lbl_StaticRoute_No1.Size = new System.Drawing.Size(208, 31);
            this.lbl_StaticRoute_No1.TabIndex = 0;
            this.lbl_StaticRoute_No1.Tag = "LABEL";
            this.lbl_StaticRoute_No1.Text = "スタティックルート";
            this.lbl_StaticRoute_No1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Adress_No1
            // 
            this.pnl_Adress_No1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Adress_No1.Controls.Add(this.txb_Adress_No1);
            this.pnl_Adress_No1.Controls.Add(this.lbl_Adress_No1);
            this.pnl_Adress_No1.Location = new System.Drawing.Point(65, 33);
            this.pnl_Adress_No1.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Adress_No1.Name = "pnl_Adress_No1";
            this.pnl_Adress_No1.Size = new System.Drawing.Size(563, 31);
            this.pnl_Adress_No1.TabIndex = 3;
            this.pnl_Adress_No1.Tag = "PANEL";
            // 
            // txb_Adress_No1
            // 
            this.txb_Adress_No1.Location = new System.Drawing.Point(214, 5);
            this.txb_Adress_No1.Name = "txb_Adress_No1";
            this.txb_Adress_No1.Size = new System.Drawing.Size(293, 20);
            this.txb_Adress_No1.TabIndex = 1;
            // 
            // lbl_Adress_No1
            // 
            this.lbl_Adress_No1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Adress_No1.ForeColor = System.Drawing.Color.White;
            this.lbl_Adress_No1.Location = new System.Drawing.Point(0, 0);
            this.lbl_Adress_No1.Name = "lbl_Adress_No1";
            this.lbl_Adress_No1.Size = new System.Drawing.Size(208, 31);
            this.lbl_Adress_No1.TabIndex = 0;
            this.lbl_Adress_No1.Tag = "LABEL";
            this.lbl_Adress_No1.Text = "アドレス";
            this.lbl_Adress_No1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Subnet_No1
            // 
            this.pnl_Subnet_No1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Subnet_No1.Controls.Add(this.txb_Subnet_No1);
            this.pnl_Subnet_No1.Controls.Add(this.lbl_Subnet_No1);
            this.pnl_Subnet_No1.Location = new System.Drawing.Point(65, 66);
            this.pnl_Subnet_No1.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Subnet_No1.Name = "pnl_Subnet_No1";
            this.pnl_Subnet_No1.Size = new System.Drawing.Size(563, 31);
            this.pnl_Subnet_No1.TabIndex = 3;
            this.pnl_Subnet_No1.Tag = "PANEL";
            // 
            // txb_Subnet_No1
            // 
            this.txb_Subnet_No1.Location = new System.Drawing.Point(214, 5);
            this.txb_Subnet_No1.Name = "txb_Subnet_No1";
            this.txb_Subnet_No1.Size = new System.Drawing.Size(293, 20);
            this.txb_Subnet_No1.TabIndex = 1;
            // 
            // lbl_Subnet_No1
            // 
            this.lbl_Subnet_No1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Subnet_No1.ForeColor = System.Drawing.Color.White;
            this.lbl_Subnet_No1.Location = new System.Drawing.Point(0, 0);
            this.lbl_Subnet_No1.Name = "lbl_Subnet_No1";
            this.lbl_Subnet_No1.Size = new System.Drawing.Size(208, 31);
            this.lbl_Subnet_No1.TabIndex = 0;
            this.lbl_Subnet_No1.Tag = "LABEL";
            this.lbl_Subnet_No1.Text = "サブネットマスク";
            this.lbl_Subnet_No1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Gateway_No1
            // 
            this.pnl_Gateway_No1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Gateway_No1.Controls.Add(this.txb_Gateway_No1);
            this.pnl_Gateway_No1.Controls.Add(this.lbl_Gateway_No1);
            this.pnl_Gateway_No1.Location = new System.Drawing.Point(65, 99);
            this.pnl_Gateway_No1.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Gateway_No1.Name = "pnl_Gateway_No1";
            this.pnl_Gateway_No1.Size = new System.Drawing.Size(563, 31);
            this.pnl_Gateway_No1.TabIndex = 3;
            this.pnl_Gateway_No1.Tag = "PANEL";
            // 
            // txb_Gateway_No1
            // 
            this.txb_Gateway_No1.Location = new System.Drawing.Point(214, 5);
            this.txb_Gateway_No1.Name = "txb_Gateway_No1";
            this.txb_Gateway_No1.Size = new System.Drawing.Size(293, 20);
            this.txb_Gateway_No1.TabIndex = 1;
            // 
            // lbl_Gateway_No1
            // 
            this.lbl_Gateway_No1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Gateway_No1.ForeColor = System.Drawing.Color.White;
            this.lbl_Gateway_No1.Location = new System.Drawing.Point(0, 0);
            this.lbl_Gateway_No1.Name = "lbl_Gateway_No1";
            this.lbl_Gateway_No1.Size = new System.Drawing.Size(208, 31);
            this.lbl_Gateway_No1.TabIndex = 0;
            this.lbl_Gateway_No1.Tag = "LABEL";
            this.lbl_Gateway_No1.Text = "ゲートウェイ";
            this.lbl_Gateway_No1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SR_Base
            // 
            this.pnl_SR_Base.Controls.Add(this.btn_Ok);
            this.pnl_SR_Base.Controls.Add(this.pnl_SR_No3);
            this.pnl_SR_Base.Controls.Add(this.pnl_SR_No2);
            this.pnl_SR_Base.Controls.Add(this.pnl_SR_No1);
            this.pnl_SR_Base.Controls.Add(this.lbl_StaticRoute_Title);
            this.pnl_SR_Base.Controls.Add(this.lbl_StaticRoute_NoTitle);
            this.pnl_SR_Base.Controls.Add(this.lbl_StaticRoute_No);
            this.pnl_SR_Base.Location = new System.Drawing.Point(13, 13);
            this.pnl_SR_Base.Name = "pnl_SR_Base";
            this.pnl_SR_Base.Size = new System.Drawing.Size(631, 633);
            this.pnl_SR_Base.TabIndex = 0;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(263, 600);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(101, 30);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Tag = "BTN";
            this.btn_Ok.Text = "buttonExt1";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // pnl_SR_No3
            // 
            this.pnl_SR_No3.Controls.Add(this.lbl_No3);
            this.pnl_SR_No3.Controls.Add(this.pnl_StaticRoute_No3);
            this.pnl_SR_No3.Controls.Add(this.pnl_Adress_No3);
            this.pnl_SR_No3.Controls.Add(this.pnl_Subnet_No3);
            this.pnl_SR_No3.Controls.Add(this.pnl_Gateway_No3);
            this.pnl_SR_No3.Location = new System.Drawing.Point(0, 334);
            this.pnl_SR_No3.Name = "pnl_SR_No3";
            this.pnl_SR_No3.Size = new System.Drawing.Size(628, 131);
            this.pnl_SR_No3.TabIndex = 3;
            // 
            // lbl_No3
            // 
            this.lbl_No3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No3.ForeColor = System.Drawing.Color.White;
            this.lbl_No3.Location = new System.Drawing.Point(3, 0);
            this.lbl_No3.Name = "lbl_No3";
            this.lbl_No3.Size = new System.Drawing.Size(60, 130);
            this.lbl_No3.TabIndex = 0;
            this.lbl_No3.Tag = "LABEL";
            this.lbl_No3.Text = "3";
            this.lbl_No3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_StaticRoute_No3
            // 
            this.pnl_StaticRoute_No3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_StaticRoute_No3.Controls.Add(this.cmb_StaticRoute_No3);
            this.pnl_StaticRoute_No3.Controls.Add(this.lbl_StaticRoute_No3);
            this.pnl_StaticRoute_No3.Location = new System.Drawing.Point(65, 0);
            this.pnl_StaticRoute_No3.Name = "pnl_StaticRoute_No3";
            this.pnl_StaticRoute_No3.Size = new System.Drawing.Size(563, 31);
            this.pnl_StaticRoute_No3.TabIndex = 1;
            this.pnl_StaticRoute_No3.Tag = "PANEL";
            // 
            // cmb_StaticRoute_No3
            // 
            this.cmb_StaticRoute_No3.FormattingEnabled = true;
            this.cmb_StaticRoute_No3.Location = new System.Drawing.Point(214, 3);
            this.cmb_StaticRoute_No3.Name = "cmb_StaticRoute_No3";
            this.cmb_StaticRoute_No3.Size = new System.Drawing.Size(293, 22);
            this.cmb_StaticRoute_No3.TabIndex = 1;
            // 
            // lbl_StaticRoute_No3
            // 
            this.lbl_StaticRoute_No3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_StaticRoute_No3.ForeColor = System.Drawing.Color.White;
            this.lbl_StaticRoute_No3.Location = new System.Drawing.Point(0, 0);
            this.lbl_StaticRoute_No3.Name = "lbl_StaticRoute_No3";
            this.lbl_StaticRoute_No3.Size = new System.Drawing.Size(208, 31);
            this.lbl_StaticRoute_No3.TabIndex = 0;
            this.lbl_StaticRoute_No3.Tag = "LABEL";
            this.lbl_StaticRoute_No3.Text = "スタティックルート";
            this.lbl_StaticRoute_No3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Adress_No3
            // 
            this.pnl_Adress_No3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Adress_No3.Controls.Add(this.txb_Adress_No3);
            this.pnl_Adress_No3.Controls.Add(this.lbl_Adress_No3);
            this.pnl_Adress_No3.Location = new System.Drawing.Point(65, 33);
            this.pnl_Adress_No3.Name = "pnl_Adress_No3";
            this.pnl_Adress_No3.Size = new System.Drawing.Size(563, 31);
            this.pnl_Adress_No3.TabIndex = 2;
            this.pnl_Adress_No3.Tag = "PANEL";
            // 
            // txb_Adress_No3
            // 
            this.txb_Adress_No3.Location = new System.Drawing.Point(214, 6);
            this.txb_Adress_No3.Name = "txb_Adress_No3";
            this.txb_Adress_No3.Size = new System.Drawing.Size(293, 20);
            this.txb_Adress_No3.TabIndex = 1;
            // 
            // lbl_Adress_No3
            // 
            this.lbl_Adress_No3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Adress_No3.ForeColor = System.Drawing.Color.White;
            this.lbl_Adress_No3.Location = new System.Drawing.Point(0, 0);
            this.lbl_Adress_No3.Name = "lbl_Adress_No3";
            this.lbl_Adress_No3.Size = new System.Drawing.Size(208, 31);
            this.lbl_Adress_No3.TabIndex = 0;
            this.lbl_Adress_No3.Tag = "LABEL";
            this.lbl_Adress_No3.Text = "アドレス";
            this.lbl_Adress_No3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Subnet_No3
            // 
            this.pnl_Subnet_No3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Subnet_No3.Controls.Add(this.txb_Subnet_No3);
            this.pnl_Subnet_No3.Controls.Add(this.lbl_Subnet_No3);
            this.pnl_Subnet_No3.Location = new System.Drawing.Point(65, 66);
            this.pnl_Subnet_No3.Name = "pnl_Subnet_No3";
            this.pnl_Subnet_No3.Size = new System.Drawing.Size(563, 31);
            this.pnl_Subnet_No3.TabIndex = 3;
            this.pnl_Subnet_No3.Tag = "PANEL";
            // 
            // txb_Subnet_No3
            // 
            this.txb_Subnet_No3.Location = new System.Drawing.Point(214, 5);
            this.txb_Subnet_No3.Name = "txb_Subnet_No3";
            this.txb_Subnet_No3.Size = new System.Drawing.Size(293, 20);
            this.txb_Subnet_No3.TabIndex = 1;
            // 
            // lbl_Subnet_No3
            // 
            this.lbl_Subnet_No3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Subnet_No3.ForeColor = System.Drawing.Color.White;
            this.lbl_Subnet_No3.Location = new System.Drawing.Point(0, 0);
            this.lbl_Subnet_No3.Name = "lbl_Subnet_No3";
            this.lbl_Subnet_No3.Size = new System.Drawing.Size(208, 31);
            this.lbl_Subnet_No3.TabIndex = 0;
            this.lbl_Subnet_No3.Tag = "LABEL";
            this.lbl_Subnet_No3.Text = "サブネットマスク";
            this.lbl_Subnet_No3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Gateway_No3
            // 
            this.pnl_Gateway_No3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Gateway_No3.Controls.Add(this.txb_Gateway_No3);
            this.pnl_Gateway_No3.Controls.Add(this.lbl_Gateway_No3);
            this.pnl_Gateway_No3.Location = new System.Drawing.Point(65, 99);
            this.pnl_Gateway_No3.Name = "pnl_Gateway_No3";
            this.pnl_Gateway_No3.Size = new System.Drawing.Size(563, 31);
            this.pnl_Gateway_No3.TabIndex = 4;
            this.pnl_Gateway_No3.Tag = "PANEL";
            // 
            // txb_Gateway_No3
            // 
            this.txb_Gateway_No3.Location = new System.Drawing.Point(214, 5);
            this.txb_Gateway_No3.Name = "txb_Gateway_No3";
            this.txb_Gateway_No3.Size = new System.Drawing.Size(293, 20);
            this.txb_Gateway_No3.TabIndex = 1;
            // 
            // lbl_Gateway_No3
            // 
            this.lbl_Gateway_No3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Gateway_No3.ForeColor = System.Drawing.Color.White;
            this.lbl_Gateway_No3.Location = new System.Drawing.Point(0, 0);
            this.lbl_Gateway_No3.Name = "lbl_Gateway_No3";
            this.lbl_Gateway_No3.Size = new System.Drawing.Size(208, 31);
            this.lbl_Gateway_No3.TabIndex = 0;
            this.lbl_Gateway_No3.Tag = "LABEL";
            this.lbl_Gateway_No3.Text = "ゲートウェイ";
            this.lbl_Gateway_No3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SR_No2
            // 
            this.pnl_SR_No2.Controls.Add(this.lbl_No2);
            this.pnl_SR_No2.Controls.Add(this.pnl_StaticRoute_No2);
            this.pnl_SR_No2.Controls.Add(this.pnl_Adress_No2);
            this.pnl_SR_No2.Controls.Add(this.pnl_Subnet_No2);
            this.pnl_SR_No2.Controls.Add(this.pnl_Gateway_No2);
            this.pnl_SR_No2.Location = new System.Drawing.Point(0, 202);
            this.pnl_SR_No2.Name = "pnl_SR_No2";
            this.pnl_SR_No2.Size = new System.Drawing.Size(628, 131);
            this.pnl_SR_No2.TabIndex = 2;
            // 
            // lbl_No2
            // 
            this.lbl_No2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No2.ForeColor = System.Drawing.Color.White;
            this.lbl_No2.Location = new System.Drawing.Point(3, 0);
            this.lbl_No2.Name = "lbl_No2";
            this.lbl_No2.Size = new System.Drawing.Size(60, 130);
            this.lbl_No2.TabIndex = 0;
            this.lbl_No2.Tag = "LABEL";
            this.lbl_No2.Text = "2";
            this.lbl_No2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_StaticRoute_No2
            // 
            this.pnl_StaticRoute_No2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_StaticRoute_No2.Controls.Add(this.cmb_StaticRoute_No2);
            this.pnl_StaticRoute_No2.Controls.Add(this.lbl_StaticRoute_No2);
            this.pnl_StaticRoute_No2.Location = new System.Drawing.Point(65, 0);
            this.pnl_StaticRoute_No2.Name = "pnl_StaticRoute_No2";
            this.pnl_StaticRoute_No2.Size = new System.Drawing.Size(563, 31);
            this.pnl_StaticRoute_No2.TabIndex = 1;
            this.pnl_StaticRoute_No2.Tag = "PANEL";
            // 
            // cmb_StaticRoute_No2
            // 
            this.cmb_StaticRoute_No2.FormattingEnabled = true;
            this.cmb_StaticRoute_No2.Location = new System.Drawing.Point(214, 3);
            this.cmb_StaticRoute_No2.Name = "cmb_StaticRoute_No2";
            this.cmb_StaticRoute_No2.Size = new System.Drawing.Size(293, 22);
            this.cmb_StaticRoute_No2.TabIndex = 1;
            // 
            // lbl_StaticRoute_No2
            // 
            this.lbl_StaticRoute_No2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_StaticRoute_No2.ForeColor = System.Drawing.Color.White;
            this.lbl_StaticRoute_No2.Location = new System.Drawing.Point(0, 0);
            this.lbl_StaticRoute_No2.Name = "lbl_StaticRoute_No2";
            this.lbl_StaticRoute_No2.Size = new System.Drawing.Size(208, 31);
            this.lbl_StaticRoute_No2.TabIndex = 0;
            this.lbl_StaticRoute_No2.Tag = "LABEL";
            this.lbl_StaticRoute_No2.Text = "スタティックルート";
            this.lbl_StaticRoute_No2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Adress_No2
            // 
            this.pnl_Adress_No2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Adress_No2.Controls.Add(this.txb_Adress_No2);
            this.pnl_Adress_No2.Controls.Add(this.lbl_Adress_No2);
            this.pnl_Adress_No2.Location = new System.Drawing.Point(65, 33);
            this.pnl_Adress_No2.Name = "pnl_Adress_No2";
            this.pnl_Adress_No2.Size = new System.Drawing.Size(563, 31);
            this.pnl_Adress_No2.TabIndex = 2;
            this.pnl_Adress_No2.Tag = "PANEL";
            // 
            // txb_Adress_No2
            // 
            this.txb_Adress_No2.Location = new System.Drawing.Point(214, 5);
            this.txb_Adress_No2.Name = "txb_Adress_No2";
            this.txb_Adress_No2.Size = new System.Drawing.Size(293, 20);
            this.txb_Adress_No2.TabIndex = 1;
            // 
            // lbl_Adress_No2
            // 
            this.lbl_Adress_No2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Adress_No2.ForeColor = System.Drawing.Color.White;
            this.lbl_Adress_No2.Location = new System.Drawing.Point(0, 0);
            this.lbl_Adress_No2.Name = "lbl_Adress_No2";
            this.lbl_Adress_No2.Size = new System.Drawing.Size(208, 31);
            this.lbl_Adress_No2.TabIndex = 0;
            this.lbl_Adress_No2.Tag = "LABEL";
            this.lbl_Adress_No2.Text = "アドレス";
            this.lbl_Adress_No2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Subnet_No2
            // 
            this.pnl_Subnet_No2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Subnet_No2.Controls.Add(this.txb_Subnet_No2);
            this.pnl_Subnet_No2.Controls.Add(this.lbl_Subnet_No2);
            this.pnl_Subnet_No2.Location = new System.Drawing.Point(65, 66);
            this.pnl_Subnet_No2.Name = "pnl_Subnet_No2";
            this.pnl_Subnet_No2.Size = new System.Drawing.Size(563, 31);
            this.pnl_Subnet_No2.TabIndex = 3;
            this.pnl_Subnet_No2.Tag = "PANEL";
            // 
            // txb_Subnet_No2
            // 
            this.txb_Subnet_No2.Location = new System.Drawing.Point(214, 5);
            this.txb_Subnet_No2.Name = "txb_Subnet_No2";
            this.txb_Subnet_No2.Size = new System.Drawing.Size(293, 20);
            this.txb_Subnet_No2.TabIndex = 1;
            // 
            // lbl_Subnet_No2
            // 
            this.lbl_Subnet_No2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Subnet_No2.ForeColor = System.Drawing.Color.White;
            this.lbl_Subnet_No2.Location = new System.Drawing.Point(0, 0);
            this.lbl_Subnet_No2.Name = "lbl_Subnet_No2";
            this.lbl_Subnet_No2.Size = new System.Drawing.Size(208, 31);
            this.lbl_Subnet_No2.TabIndex = 0;
            this.lbl_Subnet_No2.Tag = "LABEL";
            this.lbl_Subnet_No2.Text = "サブネットマスク";
            this.lbl_Subnet_No2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Gateway_No2
            // 
            this.pnl_Gateway_No2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Gateway_No2.Controls.Add(this.txb_Gateway_No2);
            this.pnl_Gateway_No2.Controls.Add(this.lbl_Gateway_No2);
            this.pnl_Gateway_No2.Location = new System.Drawing.Point(65, 99);
            this.pnl_Gateway_No2.Name = "pnl_Gateway_No2";
            this.pnl_Gateway_No2.Size = new System.Drawing.Size(563, 31);
            this.pnl_Gateway_No2.TabIndex = 4;
            this.pnl_Gateway_No2.Tag = "PANEL";
            // 
            // txb_Gateway_No2
            // 
            this.txb_Gateway_No2.Location = new System.Drawing.Point(214, 5);
            this.txb_Gateway_No2.Name = "txb_Gateway_No2";
            this.txb_Gateway_No2.Size = new System.Drawing.Size(293, 20);
            this.txb_Gateway_No2.TabIndex = 1;
            // 
            // lbl_Gateway_No2
            // 
            this.lbl_Gateway_No2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Gateway_No2.ForeColor = System.Drawing.Color.White;
            this.lbl_Gateway_No2.Location = new System.Drawing.Point(0, 0);
            this.lbl_Gateway_No2.Name = "lbl_Gateway_No2";
            this.lbl_Gateway_No2.Size = new System.Drawing.Size(208, 31);
            this.lbl_Gateway_No2.TabIndex = 0;
            this.lbl_Gateway_No2.Tag = "LABEL";
            this.lbl_Gateway_No2.Text = "ゲートウェイ";
            this.lbl_Gateway_No2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SR_No4
            // 
            this.pnl_SR_No4.Controls.Add(this.lbl_No4);
            this.pnl_SR_No4.Controls.Add(this.pnl_StaticRoute_No4);
            this.pnl_SR_No4.Controls.Add(this.pnl_Adress_No4);
            this.pnl_SR_No4.Controls.Add(this.pnl_Subnet_No4);
            this.pnl_SR_No4.Controls.Add(this.pnl_Gateway_No4);
            this.pnl_SR_No4.Location = new System.Drawing.Point(13, 479);
            this.pnl_SR_No4.Name = "pnl_SR_No4";
            this.pnl_SR_No4.Size = new System.Drawing.Size(628, 131);
            this.pnl_SR_No4.TabIndex = 4;
            // 
            // lbl_No4
            // 
            this.lbl_No4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No4.ForeColor = System.Drawing.Color.White;
            this.lbl_No4.Location = new System.Drawing.Point(3, 0);
            this.lbl_No4.Name = "lbl_No4";
            this.lbl_No4.Size = new System.Drawing.Size(60, 130);
            this.lbl_No4.TabIndex = 2;
            this.lbl_No4.Tag = "LABEL";
            this.lbl_No4.Text = "4";
            this.lbl_No4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_StaticRoute_No4
            // 
            this.pnl_StaticRoute_No4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_StaticRoute_No4.Controls.Add(this.cmb_StaticRoute_No4);
            this.pnl_StaticRoute_No4.Controls.Add(this.lbl_StaticRoute_No4);
            this.pnl_StaticRoute_No4.Location = new System.Drawing.Point(65, 0);
            this.pnl_StaticRoute_No4.Name = "pnl_StaticRoute_No4";
            this.pnl_StaticRoute_No4.Size = new System.Drawing.Size(563, 31);
            this.pnl_StaticRoute_No4.TabIndex = 1;
            this.pnl_StaticRoute_No4.Tag = "PANEL";
            // 
            // cmb_StaticRoute_No4
            // 
            this.cmb_StaticRoute_No4.FormattingEnabled = true;
            this.cmb_StaticRoute_No4.Location = new System.Drawing.Point(214, 3);
            this.cmb_StaticRoute_No4.Name = "cmb_StaticRoute_No4";
            this.cmb_StaticRoute_No4.Size = new System.Drawing.Size(293, 22);
            this.cmb_StaticRoute_No4.TabIndex = 13;
            // 
            // lbl_StaticRoute_No4
            // 
            this.lbl_StaticRoute_No4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_StaticRoute_No4.ForeColor = System.Drawing.Color.White;
            this.lbl_StaticRoute_No4.Location = new System.Drawing.Point(0, 0);
            this.lbl_StaticRoute_No4.Name = "lbl_StaticRoute_No4";
            this.lbl_StaticRoute_No4.Size = new System.Drawing.Size(208, 31);
            this.lbl_StaticRoute_No4.TabIndex = 0;
            this.lbl_StaticRoute_No4.Tag = "LABEL";
            this.lbl_StaticRoute_No4.Text = "スタティックルート";
            this.lbl_StaticRoute_No4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Adress_No4
            // 
            this.pnl_Adress_No4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Adress_No4.Controls.Add(this.txb_Adress_No4);
            this.pnl_Adress_No4.Controls.Add(this.lbl_Adress_No4);
            this.pnl_Adress_No4.Location = new System.Drawing.Point(65, 33);
            this.pnl_Adress_No4.Name = "pnl_Adress_No4";
            this.pnl_Adress_No4.Size = new System.Drawing.Size(563, 31);
            this.pnl_Adress_No4.TabIndex = 2;
            this.pnl_Adress_No4.Tag = "PANEL";
            // 
            // txb_Adress_No4
            // 
            this.txb_Adress_No4.Location = new System.Drawing.Point(214, 5);
            this.txb_Adress_No4.Name = "txb_Adress_No4";
            this.txb_Adress_No4.Size = new System.Drawing.Size(293, 20);
            this.txb_Adress_No4.TabIndex = 14;
            // 
            // lbl_Adress_No4
            // 
            this.lbl_Adress_No4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Adress_No4.ForeColor = System.Drawing.Color.White;
            this.lbl_Adress_No4.Location = new System.Drawing.Point(0, 0);
            this.lbl_Adress_No4.Name = "lbl_Adress_No4";
            this.lbl_Adress_No4.Size = new System.Drawing.Size(208, 31);
            this.lbl_Adress_No4.TabIndex = 0;
            this.lbl_Adress_No4.Tag = "LABEL";
            this.lbl_Adress_No4.Text = "アドレス";
            this.lbl_Adress_No4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Subnet_No4
            // 
            this.pnl_Subnet_No4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Subnet_No4.Controls.Add(this.txb_Subnet_No4);
            this.pnl_Subnet_No4.Controls.Add(this.lbl_Subnet_No4);
            this.pnl_Subnet_No4.Location = new System.Drawing.Point(65, 66);
            this.pnl_Subnet_No4.Name = "pnl_Subnet_No4";
            this.pnl_Subnet_No4.Size = new System.Drawing.Size(563, 31);
            this.pnl_Subnet_No4.TabIndex = 3;
            this.pnl_Subnet_No4.Tag = "PANEL";
            // 
            // txb_Subnet_No4
            // 
            this.txb_Subnet_No4.Location = new System.Drawing.Point(214, 5);
            this.txb_Subnet_No4.Name = "txb_Subnet_No4";
            this.txb_Subnet_No4.Size = new System.Drawing.Size(293, 20);
            this.txb_Subnet_No4.TabIndex = 15;
            // 
            // lbl_Subnet_No4
            // 
            this.lbl_Subnet_No4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Subnet_No4.ForeColor = System.Drawing.Color.White;
            this.lbl_Subnet_No4.Location = new System.Drawing.Point(0, 0);
            this.lbl_Subnet_No4.Name = "lbl_Subnet_No4";
            this.lbl_Subnet_No4.Size = new System.Drawing.Size(208, 31);
            this.lbl_Subnet_No4.TabIndex = 0;
            this.lbl_Subnet_No4.Tag = "LABEL";
            this.lbl_Subnet_No4.Text = "サブネットマスク";
            this.lbl_Subnet_No4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Gateway_No4
            // 
            this.pnl_Gateway_No4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Gateway_No4.Controls.Add(this.txb_Gateway_No4);
            this.pnl_Gateway_No4.Controls.Add(this.lbl_Gateway_No4);
            this.pnl_Gateway_No4.Location = new System.Drawing.Point(65, 99);
            this.pnl_Gateway_No4.Name = "pnl_Gateway_No4";
            this.pnl_Gateway_No4.Size = new System.Drawing.Size(563, 31);
            this.pnl_Gateway_No4.TabIndex = 4;
            this.pnl_Gateway_No4.Tag = "PANEL";
            // 
            // txb_Gateway_No4
            // 
            this.txb_Gateway_No4.Location = new System.Drawing.Point(214, 5);
            this.txb_Gateway_No4.Name = "txb_Gateway_No4";
            this.txb_Gateway_No4.Size = new System.Drawing.Size(293, 20);
            this.txb_Gateway_No4.TabIndex = 16;
            // 
            // lbl_Gateway_No4
            // 
            this.lbl_Gateway_No4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Gateway_No4.ForeColor = System.Drawing.Color.White;
            this.lbl_Gateway_No4.Location = new System.Drawing.Point(0, 0);
            this.lbl_Gateway_No4.Name = "lbl_Gateway_No4";
            this.lbl_Gateway_No4.Size = new System.Drawing.Size(208, 31);
            this.lbl_Gateway_No4.TabIndex = 0;
            this.lbl_Gateway_No4.Tag = "LABEL";
            this.lbl_Gateway_No4.Text = "ゲートウェイ";
            this.lbl_Gateway_No4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageNetworkStaticRouteView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnl_SR_No4);
            this.Controls.Add(this.pnl_SR_Base);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageNetworkStaticRouteView";
            this.Size = new System.Drawing.Size(657, 652);
            this.pnl_SR_No1.ResumeLayout(false);
            this.pnl_StaticRoute_No1.ResumeLayout(false);
            this.pnl_Adress_No1.ResumeLayout(false);
            this.pnl_Adress_No1.PerformLayout();
            this.pnl_Subnet_No1.ResumeLayout(false);
            this.pnl_Subnet_No1.PerformLayout();
            this.pnl_Gateway_No1.ResumeLayout(false);
            this.pnl_Gateway_No1.PerformLayout();
            this.pnl_SR_Base.ResumeLayout(false);
            this.pnl_SR_No3.ResumeLayout(false);
            this.pnl_StaticRoute_No3.ResumeLayout(false);
            this.pnl_Adress_No3.ResumeLayout(false);
            this.pnl_Adress_No3.PerformLayout();
            this.pnl_Subnet_No3.ResumeLayout(false);
            this.pnl_Subnet_No3.PerformLayout();
            this.pnl_Gateway_No3.ResumeLayout(false);
            this.pnl_Gateway_No3.PerformLayout();
            this.pnl_SR_No2.ResumeLayout(false);
            this.pnl_StaticRoute_No2.ResumeLayout(false);
            this.pnl_Adress_No2.ResumeLayout(false);
            this.pnl_Adress_No2.PerformLayout();
            this.pnl_Subnet_No2.ResumeLayout(false);
            this.pnl_Subnet_No2.PerformLayout();
            this.pnl_Gateway_No2.ResumeLayout(false);
            this.pnl_Gateway_No2.PerformLayout();
            this.pnl_SR_No4.ResumeLayout(false);
            this.pnl_StaticRoute_No4.ResumeLayout(false);
            this.pnl_Adress_No4.ResumeLayout(false);
            this.pnl_Adress_No4.PerformLayout();
            this.pnl_Subnet_No4.ResumeLayout(false);
            this.pnl_Subnet_No4.PerformLayout();
            this.pnl_Gateway_No4.ResumeLayout(false);
            this.pnl_Gateway_No4.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// These designer fields are referenced by name in InitializeView's mapping, so renaming a
        /// No1 to No4 control here also requires a change there.
        /// </summary>
        private System.Windows.Forms.Label lbl_StaticRoute_No;
        private System.Windows.Forms.Label lbl_StaticRoute_NoTitle;
        private System.Windows.Forms.Label lbl_StaticRoute_Title;
        private System.Windows.Forms.Panel pnl_SR_No1;
        private System.Windows.Forms.Label lbl_No1;
        private System.Windows.Forms.Panel pnl_StaticRoute_No1;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_StaticRoute_No1;
        private System.Windows.Forms.Label lbl_StaticRoute_No1;
        private System.Windows.Forms.Panel pnl_Adress_No1;
        private System.Windows.Forms.TextBox txb_Adress_No1;
        private System.Windows.Forms.Label lbl_Adress_No1;
        private System.Windows.Forms.Panel pnl_Subnet_No1;
        private System.Windows.Forms.TextBox txb_Subnet_No1;
        private System.Windows.Forms.Label lbl_Subnet_No1;
        private System.Windows.Forms.Panel pnl_Gateway_No1;
        private System.Windows.Forms.TextBox txb_Gateway_No1;
        private System.Windows.Forms.Label lbl_Gateway_No1;
        private System.Windows.Forms.Panel pnl_SR_Base;
        private System.Windows.Forms.Panel pnl_SR_No3;
        private System.Windows.Forms.Label lbl_No3;
        private System.Windows.Forms.Panel pnl_StaticRoute_No3;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_StaticRoute_No3;
        private System.Windows.Forms.Label lbl_StaticRoute_No3;
        private System.Windows.Forms.Panel pnl_Adress_No3;
        private System.Windows.Forms.TextBox txb_Adress_No3;
        private System.Windows.Forms.Label lbl_Adress_No3;
        private System.Windows.Forms.Panel pnl_Subnet_No3;
        private System.Windows.Forms.TextBox txb_Subnet_No3;
        private System.Windows.Forms.Label lbl_Subnet_No3;
        private System.Windows.Forms.Panel pnl_Gateway_No3;
        private System.Windows.Forms.TextBox txb_Gateway_No3;
        private System.Windows.Forms.Label lbl_Gateway_No3;
        private System.Windows.Forms.Panel pnl_SR_No2;
        private System.Windows.Forms.Label lbl_No2;
        private System.Windows.Forms.Panel pnl_StaticRoute_No2;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_StaticRoute_No2;
        private System.Windows.Forms.Label lbl_StaticRoute_No2;
        private System.Windows.Forms.Panel pnl_Adress_No2;
        private System.Windows.Forms.TextBox txb_Adress_No2;
        private System.Windows.Forms.Label lbl_Adress_No2;
        private System.Windows.Forms.Panel pnl_Subnet_No2;
        private System.Windows.Forms.TextBox txb_Subnet_No2;
        private System.Windows.Forms.Label lbl_Subnet_No2;
        private System.Windows.Forms.Panel pnl_Gateway_No2;
        private System.Windows.Forms.TextBox txb_Gateway_No2;
        private System.Windows.Forms.Label lbl_Gateway_No2;
        private System.Windows.Forms.Panel pnl_SR_No4;
        private System.Windows.Forms.Label lbl_No4;
        private System.Windows.Forms.Panel pnl_StaticRoute_No4;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_StaticRoute_No4;
        private System.Windows.Forms.Label lbl_StaticRoute_No4;
        private System.Windows.Forms.Panel pnl_Adress_No4;
        private System.Windows.Forms.TextBox txb_Adress_No4;
        private System.Windows.Forms.Label lbl_Adress_No4;
        private System.Windows.Forms.Panel pnl_Subnet_No4;
        private System.Windows.Forms.TextBox txb_Subnet_No4;
        private System.Windows.Forms.Label lbl_Subnet_No4;
        private System.Windows.Forms.Panel pnl_Gateway_No4;
        private System.Windows.Forms.TextBox txb_Gateway_No4;
        private System.Windows.Forms.Label lbl_Gateway_No4;
        /// <summary>
        /// The designer text of this button is a placeholder that is replaced when a row with item
        /// 369 arrives.
        /// </summary>
        private ButtonExt btn_Ok;

        /* ------------------------------------------------------------------ */
        #endregion
    }
}
