/*
 * Shows a warning dialog on top of DlgTemplate, with a scrollable message, an OK button and a "do
 * not show again" check box. The full constructor builds the controls from resources, fills in the
 * message and title, presets the result to Cancel, and then adapts the form to the screen.
 * Clicking OK is the only shown code that sets the result to OK. After the dialog closes, callers
 * read DoNotShowDialogAgain, which reads the check box state directly.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Form;
using AlraLio.UI.Scalable.Control;

#endregion

namespace AlraLio.UI
{
    /// <summary>
    /// A dialog box based on DlgTemplate that provides a generic way
    /// to display a warning message and obtain an active response - OK.
    /// 
    /// NOTE: Cancel results in the same result as not having the OK button. Thus, the
    /// only way to check for an OK resut is to make sure the return result is not Cancel.
    /// </summary>
    public class DlgWarningShowAgainBox : DlgTemplate
    {
        #region Private variables
        /// <summary>
        /// Button that indicates if the user agrees to the message in the box or not.
        /// </summary>
        private BtnMediumWidth m_btnOK;

        /// <summary>
        /// Text box to house the message.
        /// </summary>
        private ScalableTextBoxWithScroll m_lblWarningText;

        /// <summary>
        /// Button for btnDoNotShowDialogAgain.
        /// </summary>
        private BtnCheckBox m_btnDoNotShowDialogAgain;

        /// <summary>
        /// Label for "do not show again".
        /// </summary>
        private ScalableLabel m_lblDoNotShowDialogAgain;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // Managed parts are released only when called from Dispose rather than a finalizer.
            // The components field starts as null and is never assigned here, so the null check is
            // what stops this from failing.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
        
            // This runs on every path, so the base class always gets to clean up its own controls
            // as well.
            base.Dispose( disposing );
        }

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = 
                new System.Resources.ResourceManager(typeof(DlgWarningShowAgainBox));
            this.m_btnDoNotShowDialogAgain = new AlraLio.UI.Scalable.Control.BtnCheckBox();
            this.m_btnOK = new AlraLio.UI.Scalable.Control.BtnMediumWidth();
            this.m_lblWarningText = new AlraLio.UI.Scalable.Control.ScalableTextBoxWithScroll();
            this.m_lblDoNotShowDialogAgain = new AlraLio.UI.Scalable.Control.ScalableLabel();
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
            // m_btnDoNotShowDialogAgain
            // 
            this.m_btnDoNotShowDialogAgain.AccessibleDescription = resources.GetString("m_btnDoNotShowDialogAgain.AccessibleDescription");
            this.m_btnDoNotShowDialogAgain.AccessibleName = resources.GetString("m_btnDoNotShowDialogAgain.AccessibleName");
            this.m_btnDoNotShowDialogAgain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnDoNotShowDialogAgain.Anchor")));
            this.m_btnDoNotShowDialogAgain.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDoNotShowDialogAgain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnDoNotShowDialogAgain.BackgroundImage")));
            this.m_btnDoNotShowDialogAgain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnDoNotShowDialogAgain.Dock")));
            this.m_btnDoNotShowDialogAgain.Enabled = ((bool)(resources.GetObject("m_btnDoNotShowDialogAgain.Enabled")));
            this.m_btnDoNotShowDialogAgain.Font = ((System.Drawing.Font)(resources.GetObject("m_btnDoNotShowDialogAgain.Font")));
            this.m_btnDoNotShowDialogAgain.Icon = null;
            this.m_btnDoNotShowDialogAgain.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnDoNotShowDialogAgain.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnDoNotShowDialogAgain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnDoNotShowDialogAgain.ImeMode")));
            this.m_btnDoNotShowDialogAgain.InActive = false;
            this.m_btnDoNotShowDialogAgain.Location = ((System.Drawing.Point)(resources.GetObject("m_btnDoNotShowDialogAgain.Location")));
            this.m_btnDoNotShowDialogAgain.Name = "m_btnDoNotShowDialogAgain";
            this.m_btnDoNotShowDialogAgain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnDoNotShowDialogAgain.RightToLeft")));
            this.m_btnDoNotShowDialogAgain.Selected = false;
            this.m_btnDoNotShowDialogAgain.Size = ((System.Drawing.Size)(resources.GetObject("m_btnDoNotShowDialogAgain.Size")));
            this.m_btnDoNotShowDialogAgain.TabIndex = ((int)(resources.GetObject("m_btnDoNotShowDialogAgain.TabIndex")));
            this.m_btnDoNotShowDialogAgain.Text = resources.GetString("m_btnDoNotShowDialogAgain.Text");
            this.m_btnDoNotShowDialogAgain.TextCentered = ((bool)(resources.GetObject("m_btnDoNotShowDialogAgain.TextCentered")));
            this.m_btnDoNotShowDialogAgain.TextXOffset = ((int)(resources.GetObject("m_btnDoNotShowDialogAgain.TextXOffset")));
            this.m_btnDoNotShowDialogAgain.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.m_btnDoNotShowDialogAgain.Visible = ((bool)(resources.GetObject("m_btnDoNotShowDialogAgain.Visible")));
            this.m_btnDoNotShowDialogAgain.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_7;
            this.m_btnDoNotShowDialogAgain.AlraLioFontSizeString = resources.GetString("m_btnDoNotShowDialogAgain.AlraLioFontSizeString");
            this.m_btnDoNotShowDialogAgain.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnDoNotShowDialogAgain.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // btnOK
            // 
            this.m_btnOK.AccessibleDescription = resources.GetString("m_btnOK.AccessibleDescription");
            this.m_btnOK.AccessibleName = resources.GetString("m_btnOK.AccessibleName");
            this.m_btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnOK.Anchor")));
            this.m_btnOK.BackColor = System.Drawing.Color.Transparent;
            this.m_btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnOK.BackgroundImage")));
            this.m_btnOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnOK.Dock")));
            this.m_btnOK.Enabled = ((bool)(resources.GetObject("m_btnOK.Enabled")));
            this.m_btnOK.Font = ((System.Drawing.Font)(resources.GetObject("m_btnOK.Font")));
            this.m_btnOK.Icon = null;
            this.m_btnOK.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnOK.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnOK.ImeMode")));
            this.m_btnOK.InActive = false;
            this.m_btnOK.Location = ((System.Drawing.Point)(resources.GetObject("m_btnOK.Location")));
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnOK.RightToLeft")));
            this.m_btnOK.Selected = false;
            this.m_btnOK.Size = ((System.Drawing.Size)(resources.GetObject("m_btnOK.Size")));
            this.m_btnOK.TabIndex = ((int)(resources.GetObject("m_btnOK.TabIndex")));
            this.m_btnOK.Text = resources.GetString("m_btnOK.Text");
            this.m_btnOK.TextCentered = ((bool)(resources.GetObject("m_btnOK.TextCentered")));
            this.m_btnOK.TextXOffset = ((int)(resources.GetObject("m_btnOK.TextXOffset")));
            this.m_btnOK.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.m_btnOK.Visible = ((bool)(resources.GetObject("m_btnOK.Visible")));
            this.m_btnOK.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_14;
            this.m_btnOK.AlraLioFontSizeString = resources.GetString("m_btnOK.AlraLioFontSizeString");
            this.m_btnOK.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnOK.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
            // 
            // m_lblWarningText
            // 
            this.m_lblWarningText.AccessibleDescription = resources.GetString("m_lblWarningText.AccessibleDescription");
            this.m_lblWarningText.AccessibleName = resources.GetString("m_lblWarningText.AccessibleName");
            this.m_lblWarningText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblWarningText.Anchor")));
            this.m_lblWarningText.AutoScroll = ((bool)(resources.GetObject("m_lblWarningText.AutoScroll")));
            this.m_lblWarningText.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_lblWarningText.AutoScrollMargin")));
            this.m_lblWarningText.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_lblWarningText.AutoScrollMinSize")));
            this.m_lblWarningText.BackColor = System.Drawing.Color.Transparent;
            this.m_lblWarningText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_lblWarningText.BackgroundImage")));
            this.m_lblWarningText.BackGroundImageSelected = null;
            this.m_lblWarningText.BackGroundImageUnSelected = null;
            this.m_lblWarningText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblWarningText.Dock")));
            this.m_lblWarningText.Enabled = ((bool)(resources.GetObject("m_lblWarningText.Enabled")));
            this.m_lblWarningText.Font = ((System.Drawing.Font)(resources.GetObject("m_lblWarningText.Font")));
            this.m_lblWarningText.ForeColor = System.Drawing.Color.Black;
            this.m_lblWarningText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblWarningText.ImeMode")));
            this.m_lblWarningText.Location = ((System.Drawing.Point)(resources.GetObject("m_lblWarningText.Location")));
            this.m_lblWarningText.Name = "m_lblWarningText";
            this.m_lblWarningText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblWarningText.RightToLeft")));
            this.m_lblWarningText.Selected = false;
            this.m_lblWarningText.Size = ((System.Drawing.Size)(resources.GetObject("m_lblWarningText.Size")));
            this.m_lblWarningText.TabIndex = ((int)(resources.GetObject("m_lblWarningText.TabIndex")));
            this.m_lblWarningText.Visible = ((bool)(resources.GetObject("m_lblWarningText.Visible")));
            this.m_lblWarningText.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_16;
            // 
            // m_lblDoNotShowDialogAgain
            // 
            this.m_lblDoNotShowDialogAgain.AccessibleDescription = resources.GetString("m_lblDoNotShowDialogAgain.AccessibleDescription");
            this.m_lblDoNotShowDialogAgain.AccessibleName = resources.GetString("m_lblDoNotShowDialogAgain.AccessibleName");
            this.m_lblDoNotShowDialogAgain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblDoNotShowDialogAgain.Anchor")));
            this.m_lblDoNotShowDialogAgain.AutoSize = ((bool)(resources.GetObject("m_lblDoNotShowDialogAgain.AutoSize")));
            this.m_lblDoNotShowDialogAgain.BackColor = System.Drawing.Color.Transparent;
            this.m_lblDoNotShowDialogAgain.BorderColor = System.Drawing.Color.Red;
            this.m_lblDoNotShowDialogAgain.CausesValidation = false;
            this.m_lblDoNotShowDialogAgain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblDoNotShowDialogAgain.Dock")));
            this.m_lblDoNotShowDialogAgain.Enabled = ((bool)(resources.GetObject("m_lblDoNotShowDialogAgain.Enabled")));
            this.m_lblDoNotShowDialogAgain.Font = ((System.Drawing.Font)(resources.GetObject("m_lblDoNotShowDialogAgain.Font")));
            this.m_lblDoNotShowDialogAgain.ForeColor = System.Drawing.Color.Black;
            this.m_lblDoNotShowDialogAgain.Image = ((System.Drawing.Image)(resources.GetObject("m_lblDoNotShowDialogAgain.Image")));
            this.m_lblDoNotShowDialogAgain.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblDoNotShowDialogAgain.ImageAlign")));
            this.m_lblDoNotShowDialogAgain.ImageIndex = ((int)(resources.GetObject("m_lblDoNotShowDialogAgain.ImageIndex")));
            this.m_lblDoNotShowDialogAgain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblDoNotShowDialogAgain.ImeMode")));
            this.m_lblDoNotShowDialogAgain.Location = ((System.Drawing.Point)(resources.GetObject("m_lblDoNotShowDialogAgain.Location")));
            this.m_lblDoNotShowDialogAgain.Name = "m_lblDoNotShowDialogAgain";
            this.m_lblDoNotShowDialogAgain.PaintBorder = false;
            this.m_lblDoNotShowDialogAgain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblDoNotShowDialogAgain.RightToLeft")));
            this.m_lblDoNotShowDialogAgain.Size = ((System.Drawing.Size)(resources.GetObject("m_lblDoNotShowDialogAgain.Size")));
            this.m_lblDoNotShowDialogAgain.TabIndex = ((int)(resources.GetObject("m_lblDoNotShowDialogAgain.TabIndex")));
            this.m_lblDoNotShowDialogAgain.Text = resources.GetString("m_lblDoNotShowDialogAgain.Text");
            this.m_lblDoNotShowDialogAgain.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblDoNotShowDialogAgain.TextAlign")));
            this.m_lblDoNotShowDialogAgain.Visible = ((bool)(resources.GetObject("m_lblDoNotShowDialogAgain.Visible")));
            this.m_lblDoNotShowDialogAgain.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_16;
            this.m_lblDoNotShowDialogAgain.AlraLioFontSizeString = resources.GetString("m_lblDoNotShowDialogAgain.AlraLioFontSizeString");
            this.m_lblDoNotShowDialogAgain.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // DlgWarningShowAgainBox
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
            this.Controls.Add(this.m_lblDoNotShowDialogAgain);
            this.Controls.Add(this.m_lblWarningText);
            this.Controls.Add(this.m_btnOK);
            this.Controls.Add(this.m_btnDoNotShowDialogAgain);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "DlgWarningShowAgainBox";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.SizeOfDialog = new System.Drawing.Size(640, 545);
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.TitleText = resources.GetString("$this.TitleText");
            this.Controls.SetChildIndex(this.m_btnDoNotShowDialogAgain, 0);
            this.Controls.SetChildIndex(this.m_btnOK, 0);
            this.Controls.SetChildIndex(this.m_lblWarningText, 0);
            this.Controls.SetChildIndex(this.m_lblDoNotShowDialogAgain, 0);
            this.Controls.SetChildIndex(this.m_btnClose, 0);
            this.Controls.SetChildIndex(this.m_lblClose, 0);
            this.Controls.SetChildIndex(this.m_btnCancel, 0);
            this.Controls.SetChildIndex(this.m_lblCancel, 0);
            this.ResumeLayout(false);
        
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor that initialzies the dialog box with an empty message.
        /// </summary>
        public DlgWarningShowAgainBox()
            : this("", "")
        {
        }

        /// <summary>
        /// Constructor that initializes the dialog box with the given message.
        /// </summary>
        /// <param name="strMessage">The message to show.</param>
        public DlgWarningShowAgainBox( string strMessage )
            : this( strMessage, "" )
        {
        }
        
        /// <summary>
        /// Constructor that initializes the dialog box with the given message.
        /// </summary>
        /// <param name="strMessage">The message to show.</param>
        /// <param name="strTitle">The title of the dialog box.</param>
        public DlgWarningShowAgainBox( string strMessage, string strTitle )
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // This must come after InitializeComponent, because the controls do not exist before
            // it. It also replaces any text loaded from resources. The parameterless constructors
            // pass "", which leaves the box empty.
            m_lblWarningText.Text = strMessage;
            this.TitleText = strTitle;        
        
            // make sure to set the default choice - which is to cancel
            this.DialogResult = DialogResult.Cancel;
            // This is called last so it works on a form that is fully built and filled in.
            AdjustFormToUsersResolution();
		}
        #endregion

        #region Public properties and methods
        /// <summary>
        /// Gets or sets the check box to show this dialog again or not.
        /// True means don't show this dialog again.
        /// </summary>
        public bool DoNotShowDialogAgain
        {
            // The value is read from the live check box, so callers must read it before the dialog
            // is disposed.
            get { return m_btnDoNotShowDialogAgain.Selected; }
            set { m_btnDoNotShowDialogAgain.Selected = value; }
        }

        /// <summary>
        /// Used to set the warning message.
        /// </summary>
        public void SetWarningMessage( string strWarningMessage )
        {
            // Callers can use this after constructing with an empty message, or to change the text
            // before the dialog is shown.
            m_lblWarningText.Text = strWarningMessage;
        }
        #endregion
        
        #region Event Handlers
        /// <summary>
        /// Event handler for the OK button.
        /// </summary>
        private void m_btnOK_Click(object sender, System.EventArgs e)
        {
            // On a modal dialog, setting the result overrides the Cancel preset, and that is the
            // only way OK is reported.
            this.DialogResult = DialogResult.OK;
            // The explicit Close also shuts the form when it was shown without ShowDialog.
            this.Close();
        }
        #endregion
    }
}
