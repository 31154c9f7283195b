/*
 * Hosts a library panel in a scalable dialog template. The constructor builds the designer layout,
 * shows the dialog in the taskbar and rescales it, then subscribes to the panel's close event so
 * that a close request from the panel disposes the whole dialog.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using AlraLio.UI.Scalable.Form;

namespace LibraryUI
{
	/// <summary>
	/// Dialog that displays a PnlLibrary and closes itself when the panel requests it.
	/// </summary>
	public class DlgLibrary : DlgTemplate
	{
		private PnlLibrary m_PnlLibrary;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgLibrary()
		{
			InitializeComponent();
			ShowInTaskbar = true;
			AdjustFormToUsersResolution();
			// This must come after InitializeComponent, because m_PnlLibrary is only created
			// there.
			m_PnlLibrary.GetLibraryEventHandler().AddCloseEventHandler(new LibraryEventHandler.CloseEventHandler(CloseButtonClickedEventHandler));
		}
		public ILibraryUserControl ILibraryUserControl { get { return m_PnlLibrary; } }

		/// <summary>
		/// Cleans up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgLibrary));
			this.m_PnlLibrary = new LibraryUI.PnlLibrary();
			this.SuspendLayout();
			// 
			// m_PnlLibrary
			// 
			this.m_PnlLibrary.AccessibleDescription = resources.GetString("m_PnlLibrary.AccessibleDescription");
			this.m_PnlLibrary.AccessibleName = resources.GetString("m_PnlLibrary.AccessibleName");
			this.m_PnlLibrary.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_PnlLibrary.Anchor")));
			this.m_PnlLibrary.AutoScroll = ((bool)(resources.GetObject("m_PnlLibrary.AutoScroll")));
			this.m_PnlLibrary.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_PnlLibrary.AutoScrollMargin")));
			this.m_PnlLibrary.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_PnlLibrary.AutoScrollMinSize")));
			this.m_PnlLibrary.BackColor = System.Drawing.Color.Transparent;
			this.m_PnlLibrary.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_PnlLibrary.BackgroundImage")));
			this.m_PnlLibrary.BackGroundImageSelected = null;
			this.m_PnlLibrary.BackGroundImageUnSelected = null;
			this.m_PnlLibrary.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_PnlLibrary.Dock")));
			this.m_PnlLibrary.Enabled = ((bool)(resources.GetObject("m_PnlLibrary.Enabled")));
			this.m_PnlLibrary.Font = ((System.Drawing.Font)(resources.GetObject("m_PnlLibrary.Font")));
			this.m_PnlLibrary.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_PnlLibrary.ImeMode")));
			this.m_PnlLibrary.Location = ((System.Drawing.Point)(resources.GetObject("m_PnlLibrary.Location")));
			this.m_PnlLibrary.Name = "m_PnlLibrary";
			this.m_PnlLibrary.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_PnlLibrary.RightToLeft")));
			this.m_PnlLibrary.Selected = false;
			this.m_PnlLibrary.Size = ((System.Drawing.Size)(resources.GetObject("m_PnlLibrary.Size")));
			this.m_PnlLibrary.TabIndex = ((int)(resources.GetObject("m_PnlLibrary.TabIndex")));
			this.m_PnlLibrary.Visible = ((bool)(resources.GetObject("m_PnlLibrary.Visible")));
			// 
			// DlgLibrary
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.m_PnlLibrary);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "DlgLibrary";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowHelpButton = true;
			this.SizeOfDialog = new System.Drawing.Size(660, 770);
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Controls.SetChildIndex(this.m_PnlLibrary, 0);
			this.ResumeLayout(false);

		}
		#endregion
		private void CloseButtonClickedEventHandler()
		{
			// Disposing the form also disposes its child controls, including the panel that raised
			// this event.
			this.Dispose();
		}
	}
}
