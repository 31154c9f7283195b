/*
 * A dialog built on DlgTemplate around one scalable list box that callers fill, preselect, read
 * back and listen to. The constructor lays out the controls from the form's resources and then
 * fits them to the screen. After that, callers set the titles and items and hook the selection
 * event through the methods below, each of which forwards to the single list control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.Utility;
using AlraLio.UI.Scalable.Form;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Enums;
using AlraLio.ColorEnumerations;
using AlraLio.Localization;
using AlraLio.UI;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Summary description for DlgListPicker.
	/// </summary>
	public class DlgListPicker : DlgTemplate
	{
		private CtrlScalableListBox m_listControl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgListPicker()
		{

			InitializeComponent();
			// Runs after InitializeComponent so that the list box and the inherited buttons
			// already exist when the form is fitted to the screen resolution.
			AdjustFormToUsersResolution();
			
		}

		#region " Dispose "

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a true disposing call releases the designer container, while the base class is
			// disposed in both cases.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		#region " InitializeComponent "

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgListPicker));
			this.m_listControl = new AlraLio.UI.Scalable.Control.CtrlScalableListBox();
			this.SuspendLayout();
			// 
			// m_lblClose
			// 
			this.m_lblClose.Location = ((System.Drawing.Point)(resources.GetObject("m_lblClose.Location")));
			this.m_lblClose.Name = "m_lblClose";
			// 
			// m_btnClose
			// 
			this.m_btnClose.Location = ((System.Drawing.Point)(resources.GetObject("m_btnClose.Location")));
			this.m_btnClose.Name = "m_btnClose";
			// 
			// m_btnCancel
			// 
			this.m_btnCancel.Location = ((System.Drawing.Point)(resources.GetObject("m_btnCancel.Location")));
			this.m_btnCancel.Name = "m_btnCancel";
			// 
			// m_lblCancel
			// 
			this.m_lblCancel.Location = ((System.Drawing.Point)(resources.GetObject("m_lblCancel.Location")));
			this.m_lblCancel.Name = "m_lblCancel";
			// 
			// m_listControl
			// 
			this.m_listControl.AccessibleDescription = resources.GetString("m_listControl.AccessibleDescription");
			this.m_listControl.AccessibleName = resources.GetString("m_listControl.AccessibleName");
			this.m_listControl.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("m_listControl.Anchor"));
			this.m_listControl.AutoScroll = ((bool)(resources.GetObject("m_listControl.AutoScroll")));
			this.m_listControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_listControl.AutoScrollMargin")));
			this.m_listControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_listControl.AutoScrollMinSize")));
			this.m_listControl.BackColor = System.Drawing.Color.FromArgb(((int)(205)), ((int)(205)), ((int)(205)));
			this.m_listControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_listControl.BackgroundImage")));
			this.m_listControl.BackGroundImageSelected = null;
			this.m_listControl.BackGroundImageUnSelected = null;
			this.m_listControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_listControl.Dock")));
			this.m_listControl.Enabled = ((bool)(resources.GetObject("m_listControl.Enabled")));
			this.m_listControl.FindComponentsLocation = new System.Drawing.Point(352, 16);
			this.m_listControl.Font = ((System.Drawing.Font)(resources.GetObject("m_listControl.Font")));
			this.m_listControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_listControl.ImeMode")));
			this.m_listControl.ListBoxTitle = "LISTBOX TITLE";
			this.m_listControl.Location = ((System.Drawing.Point)(resources.GetObject("m_listControl.Location")));
			this.m_listControl.Name = "m_listControl";
			this.m_listControl.PageComponentsLocation = new System.Drawing.Point(352, 144);
			this.m_listControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_listControl.RightToLeft")));
			this.m_listControl.Selected = false;
			this.m_listControl.Size = ((System.Drawing.Size)(resources.GetObject("m_listControl.Size")));
			this.m_listControl.TabIndex = ((int)(resources.GetObject("m_listControl.TabIndex")));
			this.m_listControl.Visible = ((bool)(resources.GetObject("m_listControl.Visible")));
			// 
			// DlgListPicker
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelMode = true;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.CloseMode = false;
			this.Controls.Add(this.m_listControl);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "DlgListPicker";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.SizeOfDialog = new System.Drawing.Size(744, 488);
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.TitleText = resources.GetString("$this.TitleText");
			this.Controls.SetChildIndex(this.m_listControl, 0);
			this.Controls.SetChildIndex(this.m_btnClose, 0);
			this.Controls.SetChildIndex(this.m_lblClose, 0);
			this.Controls.SetChildIndex(this.m_btnCancel, 0);
			this.Controls.SetChildIndex(this.m_lblCancel, 0);
			this.ResumeLayout(false);
		}

		#endregion

		#endregion

		#region workerfunctions

        public void SetTitles(string strDlgTitle, string strListTitle)
        {
            this.TitleText = strDlgTitle;
            this.m_listControl.ListBoxTitle = strListTitle;
        }

        public void SetListItems(string[] arrListItems)
        {
            // Clearing first makes each call replace the whole list instead of appending to it,
            // and an empty array leaves the list empty.
            this.m_listControl.RemoveAllItems();
            this.m_listControl.AddItems(arrListItems, AlraLio.UI.Enums.EListBoxItemType.NORMAL);
        }

        public void SelectListItem(string selectedItem)
        {
            this.m_listControl.SelectListBoxObject(selectedItem);
        }
        public string GetSelectedListItem()
        {
            return this.m_listControl.GetSelectedItem().ToString();
        }

		public void AddListItemListener(CtrlScalableListBox.ListBoxItemSelectedDelegate listBoxItemSelectedDelegate)
		{
			// Handlers are attached straight to the list control's event, so they run whenever
			// that control raises it.
			m_listControl.ListBoxItemSelected += listBoxItemSelectedDelegate;
		}

		public void RemoveListItemListener(CtrlScalableListBox.ListBoxItemSelectedDelegate listBoxItemSelectedDelegate)
		{
			// Removal only detaches a delegate equal to one added earlier; removing one never
			// added has no effect.
			m_listControl.ListBoxItemSelected -= listBoxItemSelectedDelegate;
		}

		#endregion

	}
}
