/*
 * Shows one row per camera of model, address, connection method and port number. The first row
 * uses the designer controls; the other rows are cloned from them when the view is built and
 * stored in m_dicViewItem under zero-based camera indexes. SetPageData fills titles, labels,
 * combos and port boxes from PageDataDS rows matched by item ID, then applies the enable flags.
 * GetPageData writes combo values and port numbers back into the same rows, raising a check event
 * for each enabled port box and stopping at the first failure. Choosing a value in the all-cameras
 * combo copies it to every enabled camera combo.
 */
using Lorvolin.Bus.AdminConsole.AcForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
	/// <summary>
	/// Extension video setup page
	/// </summary>
	public partial class PageExtensionConnectView : PageBaseView
	{
		#region Private Members

		// Constant NO value
		private const int CMB_NOVALUE = -1;

		// View item data
		private Dictionary<int, ViewItemData> m_dicViewItem;
		#endregion // Private Members

		#region Public Members

		/// <summary>
		/// String to check
		/// </summary>
		public string CheckString { get; set; }

		#endregion // Public Members

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public PageExtensionConnectView()
		{
			// InitializeComponent must run first, because InitializeView copies colors, sizes and
			// locations from the designer controls to build the other rows.
			InitializeComponent();
			InitializeView();
		}

		/// <summary>
		/// Initialize view
		/// </summary>
		private void InitializeView()
		{
			this.BackColor = (Color)Properties.Settings.Default.ConfigArea_BackColor;
			this.ForeColor = (Color)Properties.Settings.Default.ConfigArea_FontColor;

            // Recursive does the color setting of all contents
            SetCtrlColors(this.Controls);

			// Create View data
			m_dicViewItem = new Dictionary<int, ViewItemData>();
			// Row 0 reuses the controls placed by the designer, so only cameras from index 1 up
			// are created in the loop.
			ViewItemData viewItem = new ViewItemData();
			viewItem.Model = this.lbl_Model;
			viewItem.Address = this.lbl_Address;
			viewItem.Connect = this.cmb_ConnetcWay;
            viewItem.PortNo = this.txt_PortNo;
            m_dicViewItem.Add(0, viewItem);

			// Camera 2-16
			for (int i = 1; i < Define.RecCamNum; i++)
			{
				// getPanel is called within the same iteration, so it sees that row's i. Each
				// panel moves down by its height plus one pixel per row: a 31-high panel at Y 76
				// lands at 76 + 32 * 2 = 140 for i = 2.
				Func<Panel, Control, Panel> getPanel = ((src, control) =>
				{
					return new Panel
					{
						BackColor = src.BackColor,
						ForeColor = src.ForeColor,
						Size = src.Size,
						Location = new Point(src.Location.X, src.Location.Y + ((src.Size.Height + 1) * i)),
						Controls = { control },
					};
				});

				Label lbl1 = new Label();
				// i is zero-based, so the second row (i = 1) shows "2".
				lbl1.Text = string.Format("{0}", i + 1);
				lbl1.BackColor = this.lbl_Ch.BackColor;
				lbl1.ForeColor = this.lbl_Ch.ForeColor;
				lbl1.TextAlign = this.lbl_Ch.TextAlign;
				lbl1.Size = this.lbl_Ch.Size;
				lbl1.Location = new Point(this.lbl_Ch.Location.X, this.lbl_Ch.Location.Y + ((this.lbl_Ch.Size.Height + 1) * i));
				this.Controls.Add(lbl1);

				Label lbl2 = new Label();
				lbl2.Text = string.Empty;
				lbl2.BackColor = this.lbl_Model.BackColor;
				lbl2.ForeColor = this.lbl_Model.ForeColor;
				lbl2.TextAlign = this.lbl_Model.TextAlign;
				lbl2.Size = this.lbl_Model.Size;
				// The child keeps the template's position inside its panel; only the new panel is
				// shifted down.
				lbl2.Location = new Point(this.lbl_Model.Location.X, this.lbl_Model.Location.Y);
				this.Controls.Add(getPanel(this.pnl_Model, lbl2));

				Label lbl3 = new Label();
				lbl3.Text = string.Empty;
				lbl3.BackColor = this.lbl_Address.BackColor;
				lbl3.ForeColor = this.lbl_Address.ForeColor;
				lbl3.TextAlign = this.lbl_Address.TextAlign;
				lbl3.Size = this.lbl_Address.Size;
				lbl3.Location = new Point(this.lbl_Address.Location.X, this.lbl_Address.Location.Y);
				this.Controls.Add(getPanel(this.pnl_Address, lbl3));

                // Only colors, style, size and location are copied here; the combo's items and
                // value come from SetComboData in SetPageData.
                ComboBoxExt cmb = new ComboBoxExt();
				cmb.BackColor = this.cmb_ConnetcWay.BackColor;
				cmb.ForeColor = this.cmb_ConnetcWay.ForeColor;
				cmb.DropDownStyle = this.cmb_ConnetcWay.DropDownStyle;
				cmb.Size = this.cmb_ConnetcWay.Size;
				cmb.Location = new Point(this.cmb_ConnetcWay.Location.X, this.cmb_ConnetcWay.Location.Y);
				this.Controls.Add(getPanel(this.pnl_ConnetcWay, cmb));

                // Input settings for the cloned box are applied later by SetTextProcData in
                // SetPageData.
                TextBoxExt txt = new TextBoxExt();
                txt.BackColor = this.txt_PortNo.BackColor;
                txt.ForeColor = this.txt_PortNo.ForeColor;
                txt.Size = this.txt_PortNo.Size;
                txt.Location = new Point(this.txt_PortNo.Location.X, this.txt_PortNo.Location.Y);
                this.Controls.Add(getPanel(this.pnl_PortNo, txt));

                // Keys run from 0 to RecCamNum - 1, matching the indexes every loop below uses.
                viewItem = new ViewItemData();
				viewItem.Model = lbl2;
				viewItem.Address = lbl3;
				viewItem.Connect = cmb;
                viewItem.PortNo = txt;
                m_dicViewItem.Add(i, viewItem);
			}
		}
		#endregion // Constructor

		#region Public Methods

		/// <summary>
		/// Page Update
		/// </summary>
		/// <returns>Processing result(Normal:true,Abnormity:false)</returns>
		public override bool RemakePageData()
		{
			// Nothing on this page needs rebuilding, so the update always reports success.
			return true;
		}

		/// <summary>
		/// Set page PageData.
		/// </summary>
		protected override void SetPageData()
		{
			List<string> strs = null;
			List<int> ints = null;
			List<bool> bools = null;
			TextBoxExt txt = null;

			// Set a value to display
			foreach (PageDataDS.PageDataDTRow pageData in this.PageDataDS.PageDataDT.Rows)
			{
				// The ENABLED case reads each model label's text, so it depends on the model row
				// having been handled earlier in this loop; labels that are still empty disable
				// their port boxes.
				switch (pageData.ItemID)
				{
					// Camera
					case Define.ITEM_ID_EXTENSION_CONNECT_LIST_CH_TITLE:
						this.lbl_Ch_Title.Text = pageData.Title;
						break;

					// Model
					case Define.ITEM_ID_EXTENSION_CONNECT_LIST_MODEL_TITLE:
						this.lbl_ModelTitle.Text = pageData.Title;
						// Each value list needs at least RecCamNum entries, one per camera, or the
						// indexer throws.
						strs = (List<string>)pageData.Value;
						for (int i = 0; i < Define.RecCamNum; i++)
						{
							this.m_dicViewItem[i].Model.Text = strs[i];
							// Smaller font for long model names
							if (this.m_dicViewItem[i].Model.Text.Length >= 30)
							{
								// Model names of 30 or more characters get the standard font two
								// points smaller so they fit the 192-pixel label.
								this.m_dicViewItem[i].Model.Font = new System.Drawing.Font(AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize - 2);
							}
						}
						break;

					// Address
					case Define.ITEM_ID_EXTENSION_CONNECT_LIST_ADDRESS_TITLE:
						this.lbl_AddressTitle.Text = pageData.Title;
						strs = (List<string>)pageData.Value;
						for (int i = 0; i < Define.RecCamNum; i++)
						{
							this.m_dicViewItem[i].Address.Text = strs[i];
						}
						break;

					// Connection method
					case Define.ITEM_ID_EXTENSION_CONNECT_LIST_CONNECT_WAY_TITLE:
						// The all-cameras combo gets the same items but starts at CMB_NOVALUE, so
						// it shows no choice until the user picks one.
						this.lbl_ConnectWayTitle.Text = pageData.Title;

						// All
						this.SetComboData(ref this.cmb_ConnetcWayAll, pageData, CMB_NOVALUE, true);

						// Camera individual
						ints = (List<int>)pageData.Value;
						for (int i = 0; i < Define.RecCamNum; i++)
						{
							var viewItem = this.m_dicViewItem[i];

							// Connection method
							var cmb = viewItem.Connect;
							// A local copy is passed because a property cannot be passed by ref;
							// the combo is loaded with this camera's stored value.
							this.SetComboData(ref cmb, pageData, ints[i], true);
						}
						break;

                    // Port number
                    case Define.ITEM_ID_EXTENSION_CONNECT_LIST_PORT_NO_TITLE:
                        this.lbl_PortNoTitle.Text = pageData.Title;
                        ints = (List<int>)pageData.Value;
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            txt = (TextBoxExt)this.m_dicViewItem[i].PortNo;
                            this.SetTextProcData(ref txt, pageData);
                            // The text is set after SetTextProcData has configured the box.
                            txt.Text = ints[i].ToString();
                        }
                        break;

					// Specify whether items can be changed
					case Define.ITEM_ID_EXTENSION_CONNECT_LIST_ENABLED:
						bools = (List<bool>)pageData.Value;
						for (int i = 0; i < Define.RecCamNum; i++)
						{
							var viewItem = this.m_dicViewItem[i];
							// Only the combo follows the flag; a port box is disabled only when
							// the row's model label is empty.
							viewItem.Connect.Enabled = bools[i];
                            if (viewItem.Model.Text.Length <= 0)
                            {
                                ((Control)viewItem.PortNo).Enabled = false;
                            }
						}
						break;

					// Developer edit disabled
					case Define.ITEM_ID_EXTENSION_CONNECT_LIST_DEVELOPER_EDIT_DISABLED:
						bools = (List<bool>)pageData.Value;
						for (int i = 0; i < Define.RecCamNum; i++)
						{
							// A true flag only disables; false leaves whatever the ENABLED row
							// already set.
							if (bools[i])
							{
								var viewItem = this.m_dicViewItem[i];
								viewItem.Connect.Enabled = false;
                                viewItem.PortNo.Enabled = false;
                                }
						}
						break;
				}
			}
		}

		/// <summary>
		/// Acquires PageData for validation
		/// </summary>
		/// <param name="pageDataDS">PageData</param>
		/// <returns>Processing result(Normal:true,Abnormity:false)</returns>
		public override bool GetPageData(ref PageDataDS pageDataDS)
		{
			bool ret = true;
			List<int> ints = null;
            int iValue = 0;

			// Get a value to validate
			foreach (PageDataDS.PageDataDTRow pageData in this.PageDataDS.PageDataDT.Rows)
			{
				switch (pageData.ItemID)
				{
					// Connection method
					case Define.ITEM_ID_EXTENSION_CONNECT_LIST_CONNECT_WAY_TITLE:
						ints = new List<int>();
						for (int i = 0; i < Define.RecCamNum; i++)
						{
							// Values are gathered in camera order, index 0 first.
							ints.Add(this.m_dicViewItem[i].Connect.GetInternalVal());
						}
						pageData.Value = ints;
						break;

                    // Port number
                    case Define.ITEM_ID_EXTENSION_CONNECT_LIST_PORT_NO_TITLE:
                        ints = new List<int>();
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            // Only enabled port boxes go through the check event; disabled ones
                            // are parsed as they stand.
                            if (this.m_dicViewItem[i].PortNo.Enabled)
                            {
                                // Port number
                                this.CheckString = this.m_dicViewItem[i].PortNo.Text;
                                // CheckString is set just before the event so the check can read
                                // this row's text. On failure the box gets focus and the method
                                // returns false; rows already handled in this loop keep their new
                                // values.
                                PropEditorNXEventArgs pne = new PropEditorNXEventArgs((int)NotifyEvent.CMD_CHK_CAMERA_CONNECT);
                                OnPageBaseViewEvent(pne);
                                if (!pne.ResultBool)
                                {
                                    this.m_dicViewItem[i].PortNo.Focus();
                                    return false;
                                }
                            }
                            // Every row is parsed as an int, so the list keeps one entry per
                            // camera.
                            iValue = Int32.Parse(this.m_dicViewItem[i].PortNo.Text);
                            ints.Add(iValue);
                        }
                        pageData.Value = ints;
                        break;
                }
			}

			// The same data set that was read is handed back through the ref parameter.
			pageDataDS = this.PageDataDS;
			return ret;
		}
		#endregion // Public Methods

		#region Private Methods

		/// <summary>
		/// Process to change the value of the combo box all its Was SelectedIndexChanged
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">the event data</param>
		private void cmbAll_SelectedIndexChanged(object sender, EventArgs e)
		{
			// CMB_NOVALUE means nothing was chosen, which includes the reset below, so the handler
			// exits here.
			var noValue = this.cmb_ConnetcWayAll.GetInternalVal();
			if (noValue == CMB_NOVALUE)
			{
				return;
			}
			// Resetting before the loop leaves the all-cameras combo blank and ready for the next
			// choice.
			this.cmb_ConnetcWayAll.SetInternalVal(CMB_NOVALUE);
			for (int i = 0; i < Define.RecCamNum; i++)
			{
				// Set in the total
				var viewItem = this.m_dicViewItem[i];
				var cmb = viewItem.Connect;
				if (cmb.Enabled)
				{
					var invalidValue = cmb.GetInternalVal();
					// A false result means the chosen value could not be set on this combo, so its
					// earlier value is put back and that camera keeps its own setting.
					if (!cmb.SetInternalVal(noValue))
					{
						cmb.SetInternalVal(invalidValue);
					}
				}
			}
		}

		private void cmb_ConnetcWayAll_Enter(object sender, EventArgs e)
		{
			// While the all-cameras combo has focus its panel is highlighted; Leave restores the
			// title color.
			this.pnl_ConnetcWayAll.BackColor = (Color)Properties.Settings.Default.ConfigArea_AllChangeComboPanel_BackColor;
		}

		private void cmb_ConnetcWayAll_Leave(object sender, EventArgs e)
		{
			this.pnl_ConnetcWayAll.BackColor = (Color)Properties.Settings.Default.ConfigArea_Title_BackColor;
		}
		#endregion // Private Methods

		#region Private Classes

		/// <summary>
		/// View item data
		/// </summary>
		private class ViewItemData
		{
			/// <summary>
			/// Holds one camera row's controls so that loops can reach them by index.
			/// </summary>
			public Label Model { get; set; }
			public Label Address { get; set; }
			public ComboBoxExt Connect { get; set; }
			public TextBoxExt PortNo { get; set; }
		}
		#endregion // Private Classes
	}
}
