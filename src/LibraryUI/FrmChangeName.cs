/*
 * Presents a name-editing dialog built from a NameUserControl and a Done button. Done starts
 * disabled and is enabled by EnableOKButton, which runs when the name control raises its
 * name-found event. Clicking Done hides the form, disables the button again and sets DialogResult
 * to OK. On load, if LaunchEditBoxOnLoad was set beforehand, the edit box click is fired
 * automatically. The remaining members forward name text, keyboard title, highlighting and
 * edit-box clicks to the embedded control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using AlraLio.UI.Scalable.Form;
using AlraLio.UI.Scalable.Control;

namespace LibraryUI
{
	public class FrmChangeName : DlgTemplate, INameUserControl
	{
		private NameUserControl m_nameUserControl;
		private BtnKeyDoubleWidthGray m_btnDone;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmChangeName()
		{
			InitializeComponent();
			AdjustFormToUsersResolution();
			// This overrides whatever Enabled value the designer resources gave the button, so
			// Done stays unusable until EnableOKButton runs.
			m_btnDone.Enabled = false;
			// LaunchEditBoxOnLoad must be set before the form is shown, since OnLoad reads it only
			// when Load fires.
			this.Load += new System.EventHandler(this.OnLoad);

			m_nameUserControl.eNameFoundEvent += new NameUserControl.NameFoundEventHandler(this.EnableOKButton);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmChangeName));
			this.m_nameUserControl = new LibraryUI.NameUserControl();
			this.m_btnDone = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray();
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
			// m_nameUserControl
			// 
			this.m_nameUserControl.AccessibleDescription = resources.GetString("m_nameUserControl.AccessibleDescription");
			this.m_nameUserControl.AccessibleName = resources.GetString("m_nameUserControl.AccessibleName");
			this.m_nameUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_nameUserControl.Anchor")));
			this.m_nameUserControl.AutoScroll = ((bool)(resources.GetObject("m_nameUserControl.AutoScroll")));
			this.m_nameUserControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_nameUserControl.AutoScrollMargin")));
			this.m_nameUserControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_nameUserControl.AutoScrollMinSize")));
			this.m_nameUserControl.BackColor = System.Drawing.Color.Transparent;
			this.m_nameUserControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_nameUserControl.BackgroundImage")));
			this.m_nameUserControl.BackGroundImageSelected = null;
			this.m_nameUserControl.BackGroundImageUnSelected = null;
			this.m_nameUserControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_nameUserControl.Dock")));
			this.m_nameUserControl.Enabled = ((bool)(resources.GetObject("m_nameUserControl.Enabled")));
			this.m_nameUserControl.Font = ((System.Drawing.Font)(resources.GetObject("m_nameUserControl.Font")));
			this.m_nameUserControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_nameUserControl.ImeMode")));
			this.m_nameUserControl.ItemName = "";
			this.m_nameUserControl.ItemNameTextBoxEnabled = true;
			this.m_nameUserControl.Location = ((System.Drawing.Point)(resources.GetObject("m_nameUserControl.Location")));
			this.m_nameUserControl.Name = "m_nameUserControl";
			this.m_nameUserControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_nameUserControl.RightToLeft")));
			this.m_nameUserControl.Selected = false;
			this.m_nameUserControl.Size = ((System.Drawing.Size)(resources.GetObject("m_nameUserControl.Size")));
			this.m_nameUserControl.TabIndex = ((int)(resources.GetObject("m_nameUserControl.TabIndex")));
			this.m_nameUserControl.Visible = ((bool)(resources.GetObject("m_nameUserControl.Visible")));
			// 
			// m_btnDone
			// 
			this.m_btnDone.AccessibleDescription = resources.GetString("m_btnDone.AccessibleDescription");
			this.m_btnDone.AccessibleName = resources.GetString("m_btnDone.AccessibleName");
			this.m_btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnDone.Anchor")));
			this.m_btnDone.BackColor = System.Drawing.Color.Transparent;
			this.m_btnDone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnDone.BackgroundImage")));
			this.m_btnDone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnDone.Dock")));
			this.m_btnDone.Enabled = ((bool)(resources.GetObject("m_btnDone.Enabled")));
			this.m_btnDone.Font = ((System.Drawing.Font)(resources.GetObject("m_btnDone.Font")));
			this.m_btnDone.Icon = null;
			this.m_btnDone.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnDone.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnDone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnDone.ImeMode")));
			this.m_btnDone.InActive = false;
			this.m_btnDone.Location = ((System.Drawing.Point)(resources.GetObject("m_btnDone.Location")));
			this.m_btnDone.Name = "m_btnDone";
			this.m_btnDone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnDone.RightToLeft")));
			this.m_btnDone.Selected = false;
			this.m_btnDone.Size = ((System.Drawing.Size)(resources.GetObject("m_btnDone.Size")));
			this.m_btnDone.TabIndex = ((int)(resources.GetObject("m_btnDone.TabIndex")));
			this.m_btnDone.Text = resources.GetString("m_btnDone.Text");
			this.m_btnDone.TextCentered = ((bool)(resources.GetObject("m_btnDone.TextCentered")));
			this.m_btnDone.TextXOffset = ((int)(resources.GetObject("m_btnDone.TextXOffset")));
			this.m_btnDone.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.m_btnDone.Visible = ((bool)(resources.GetObject("m_btnDone.Visible")));
			this.m_btnDone.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_12;
			this.m_btnDone.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
			this.m_btnDone.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
			this.m_btnDone.Click += new System.EventHandler(this.m_btnDone_Click);
			// 
			// FrmChangeName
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
			this.ControlBox = false;
			this.Controls.Add(this.m_btnDone);
			this.Controls.Add(this.m_nameUserControl);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FrmChangeName";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.SizeOfDialog = new System.Drawing.Size(720, 368);
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Controls.SetChildIndex(this.m_btnClose, 0);
			this.Controls.SetChildIndex(this.m_lblClose, 0);
			this.Controls.SetChildIndex(this.m_nameUserControl, 0);
			this.Controls.SetChildIndex(this.m_btnDone, 0);
			this.ResumeLayout(false);

		}
		#endregion

		private void m_btnDone_Click(object sender, System.EventArgs e)
		{
			this.Visible = false;
			this.m_btnDone.Enabled = false;
			// For a form shown with ShowDialog, setting DialogResult ends the dialog with OK. The
			// button was disabled above so that a reused form waits for a new name-found event.
			this.DialogResult = DialogResult.OK;
		}
		public virtual void SetDoneButtonText(string strText)
		{
			this.m_btnDone.Text = strText;
		}
		public virtual LibraryUI.NameUserControl NameUserControl
		{
			get
			{
				return m_nameUserControl;
			}
		}
		public string ItemName
		{
			get { return m_nameUserControl.ItemName; }
			set { m_nameUserControl.ItemName = value; }
		}

		public string KeyboardTitle
		{
			set { m_nameUserControl.KeyboardTitle = value; }
		}

		public Form UserControlForm
		{
			get { return this; }
		}

		public void HighlightName()
		{
			m_nameUserControl.HighlightName();
		}

		public virtual void EnableOKButton()
		{
			this.m_btnDone.Enabled = true;
		}

		/// <summary>
		/// Used to fire the click of the system textbox where the new name is edited
		/// </summary>
		public void FireEditBoxClick()
		{
			this.m_nameUserControl.FireEditBoxClick();
		}
		private bool _launchEditBoxOnLoad = false;
		public virtual bool LaunchEditBoxOnLoad 
		{
			get { return _launchEditBoxOnLoad; }
			set { _launchEditBoxOnLoad = value; }
		}

		#region Event Handlers
		/// <summary>
		/// If LaunchEditBoxOnLoad is set to true, the edit box in the NameUserControl will get clicked when this
		/// form loads
		/// </summary>
		private void OnLoad(object sender, System.EventArgs e)
		{
			if(LaunchEditBoxOnLoad)
			{
				FireEditBoxClick();
			}
		}
		#endregion
	}
}
