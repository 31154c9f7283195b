/*
 * Shows a small dialog with a title label and a cancel button whose click closes the form. The
 * size, location, text and visibility of each control come from the form's resources.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.Scalable.Form
{
	public class DlgTemplateSmall : ScalableForm
	{
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblTitle;
		private AlraLio.UI.Scalable.Control.ScalableLabel m_lblCancel;
		private AlraLio.UI.Scalable.Control.BtnCancel m_btnCancel;

		public DlgTemplateSmall()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Closes the form without raising any event. Subclasses can override it to act first.
		/// </summary>
		protected virtual void OnCancel( object sender, EventArgs e )
		{
			Close();
		}

		[DescriptionAttribute("Dialog title text to display"),CategoryAttribute("Custom")]
		public string TitleText 
		{ 
			get{ return m_lblTitle.Text; }
			// Unlike the larger dialog, this leaves the form's own Text unchanged.
			set{ m_lblTitle.Text = value; }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgTemplateSmall));
			this.m_lblCancel = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.m_btnCancel = new AlraLio.UI.Scalable.Control.BtnCancel();
			this.m_lblTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
			this.SuspendLayout();
			// 
			// m_lblCancel
			// 
			this.m_lblCancel.AccessibleDescription = resources.GetString("m_lblCancel.AccessibleDescription");
			this.m_lblCancel.AccessibleName = resources.GetString("m_lblCancel.AccessibleName");
			this.m_lblCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblCancel.Anchor")));
			this.m_lblCancel.AutoSize = ((bool)(resources.GetObject("m_lblCancel.AutoSize")));
			this.m_lblCancel.BackColor = System.Drawing.Color.Transparent;
			this.m_lblCancel.CausesValidation = false;
			this.m_lblCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblCancel.Dock")));
			this.m_lblCancel.Enabled = ((bool)(resources.GetObject("m_lblCancel.Enabled")));
			this.m_lblCancel.Font = ((System.Drawing.Font)(resources.GetObject("m_lblCancel.Font")));
			this.m_lblCancel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.m_lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("m_lblCancel.Image")));
			this.m_lblCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblCancel.ImageAlign")));
			this.m_lblCancel.ImageIndex = ((int)(resources.GetObject("m_lblCancel.ImageIndex")));
			this.m_lblCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblCancel.ImeMode")));
			this.m_lblCancel.Location = ((System.Drawing.Point)(resources.GetObject("m_lblCancel.Location")));
			this.m_lblCancel.Name = "m_lblCancel";
			this.m_lblCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblCancel.RightToLeft")));
			this.m_lblCancel.Size = ((System.Drawing.Size)(resources.GetObject("m_lblCancel.Size")));
			this.m_lblCancel.TabIndex = ((int)(resources.GetObject("m_lblCancel.TabIndex")));
			this.m_lblCancel.Text = resources.GetString("m_lblCancel.Text");
			this.m_lblCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblCancel.TextAlign")));
			this.m_lblCancel.Visible = ((bool)(resources.GetObject("m_lblCancel.Visible")));
			// 
			// m_btnCancel
			// 
			this.m_btnCancel.AccessibleDescription = resources.GetString("m_btnCancel.AccessibleDescription");
			this.m_btnCancel.AccessibleName = resources.GetString("m_btnCancel.AccessibleName");
			this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnCancel.Anchor")));
			this.m_btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.m_btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnCancel.BackgroundImage")));
			this.m_btnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnCancel.Dock")));
			this.m_btnCancel.Enabled = ((bool)(resources.GetObject("m_btnCancel.Enabled")));
			this.m_btnCancel.Font = ((System.Drawing.Font)(resources.GetObject("m_btnCancel.Font")));
			this.m_btnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnCancel.ImeMode")));
			this.m_btnCancel.Location = ((System.Drawing.Point)(resources.GetObject("m_btnCancel.Location")));
			this.m_btnCancel.Name = "m_btnCancel";
			this.m_btnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnCancel.RightToLeft")));
			this.m_btnCancel.Selected = false;
			this.m_btnCancel.Size = ((System.Drawing.Size)(resources.GetObject("m_btnCancel.Size")));
			this.m_btnCancel.TabIndex = ((int)(resources.GetObject("m_btnCancel.TabIndex")));
			this.m_btnCancel.Text = resources.GetString("m_btnCancel.Text");
			this.m_btnCancel.TextCentered = ((bool)(resources.GetObject("m_btnCancel.TextCentered")));
			this.m_btnCancel.TextXOffset = ((int)(resources.GetObject("m_btnCancel.TextXOffset")));
			this.m_btnCancel.Visible = ((bool)(resources.GetObject("m_btnCancel.Visible")));
			this.m_btnCancel.Click += new System.EventHandler(this.OnCancel);
			// 
			// m_lblTitle
			// 
			this.m_lblTitle.AccessibleDescription = resources.GetString("m_lblTitle.AccessibleDescription");
			this.m_lblTitle.AccessibleName = resources.GetString("m_lblTitle.AccessibleName");
			this.m_lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblTitle.Anchor")));
			this.m_lblTitle.AutoSize = ((bool)(resources.GetObject("m_lblTitle.AutoSize")));
			this.m_lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_lblTitle.CausesValidation = false;
			this.m_lblTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblTitle.Dock")));
			this.m_lblTitle.Enabled = ((bool)(resources.GetObject("m_lblTitle.Enabled")));
			this.m_lblTitle.Font = ((System.Drawing.Font)(resources.GetObject("m_lblTitle.Font")));
			this.m_lblTitle.Image = ((System.Drawing.Image)(resources.GetObject("m_lblTitle.Image")));
			this.m_lblTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblTitle.ImageAlign")));
			this.m_lblTitle.ImageIndex = ((int)(resources.GetObject("m_lblTitle.ImageIndex")));
			this.m_lblTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblTitle.ImeMode")));
			this.m_lblTitle.Location = ((System.Drawing.Point)(resources.GetObject("m_lblTitle.Location")));
			this.m_lblTitle.Name = "m_lblTitle";
			this.m_lblTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblTitle.RightToLeft")));
			this.m_lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("m_lblTitle.Size")));
			this.m_lblTitle.TabIndex = ((int)(resources.GetObject("m_lblTitle.TabIndex")));
			this.m_lblTitle.Text = resources.GetString("m_lblTitle.Text");
			this.m_lblTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblTitle.TextAlign")));
			this.m_lblTitle.Visible = ((bool)(resources.GetObject("m_lblTitle.Visible")));
			// 
			// DlgTemplateSmall
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.m_lblTitle);
			this.Controls.Add(this.m_btnCancel);
			this.Controls.Add(this.m_lblCancel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ForeColor = System.Drawing.SystemColors.Window;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "DlgTemplateSmall";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code
	}
}
