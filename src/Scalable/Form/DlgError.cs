/*
 * Shows an error message in a scrolling text box, with optional detail text such as a stack trace
 * kept in a second box that stays hidden until the More button toggles it. Each constructor
 * funnels into InitDlg, which builds the controls, loads the localized title, applies screen
 * scaling and decides whether More is offered at all. The Exception setter can later replace both
 * texts on an existing dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.Scalable.Form
{
	/// <summary>
	/// DlgError is to be used to show errors to the user.
	/// </summary>
	public class DlgError : DlgTemplate
	{
		#region Members
		private System.ComponentModel.IContainer components = null;
        private AlraLio.UI.Scalable.Control.ScalableTextBoxWithScroll m_tbMessage;
        private AlraLio.UI.Scalable.Control.ScalableTextBoxWithScroll m_tbStackTrace;
        private AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray m_btnMore;
		#endregion Members
        #region Constructors
        /// <summary>
        /// Default constructor
        /// Initializes both TextBoxes to ""
        /// </summary>
        public DlgError() : base()
		{
            InitDlg("", "");
        }

        /// <summary>
        /// Constructor that takes in an exception
        /// Uses the exception Message and the exception StackTrace
        /// to set the text in the text boxes
        /// </summary>
        /// <param name="ex">The exception that occured.</param>
        public DlgError(Exception ex)
        {
            if (ex == null)
            {
                throw new ArgumentNullException();
            }
            
            // StackTrace is null for an exception that was never thrown, in which case InitDlg
            // hides More.
            InitDlg(ex.Message, ex.StackTrace);
        }

        /// <summary>
        /// Constructor that takes in two strings
        /// </summary>
        /// <param name="strErrorText">The error message to display upon startup.</param>
        /// <param name="strErrorDetailText">The error Detail message to display upon startup.</param>
        public DlgError(String strErrorText, String strErrorDetailText)
        {
            if (strErrorText == null)
            {
                throw new ArgumentNullException("strErrorText");
            }
            // A null message is rejected, but a null detail is treated like an empty one, which
            // hides More.
            if (strErrorDetailText == null)
            {
                InitDlg(strErrorText, "");
            }
            else
            {
                InitDlg(strErrorText, strErrorDetailText);
            }
        }
        #endregion Constructors

        #region Protected Functions
        /// <summary>
        /// Does some initialization for all the constructors
        /// </summary>
        /// <param name="strErrorText">The error message to display upon startup.</param>
        /// <param name="strErrorDetailText">The error Detail message to display upon startup.</param>
        protected virtual void InitDlg(String strErrorText, String strErrorDetailText)
        {
            // InitializeComponent runs here rather than in the constructors, so a subclass
            // overriding InitDlg must still call it before touching any control.
            InitializeComponent();
            // Set after InitializeComponent, this localized title replaces the literal ERROR that
            // the designer code assigns.
            TitleText = ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("ERROR");

            AdjustFormToUsersResolution();

            if (strErrorDetailText == null || strErrorDetailText.Length == 0)
            {
                m_btnMore.Hide();
            }
            else
            {
                m_tbStackTrace.Text = strErrorDetailText;
            }
            m_tbMessage.Text = strErrorText;
            // The detail box starts hidden in every case, even when it has text; only
            // m_btnMore_Click shows it.
            m_tbStackTrace.Hide();
        }
        #endregion Protected Functions

        #region Public Properties
        /// <summary>
        /// Sets the Exception to display to the user.
        /// </summary>
        public Exception Exception
        {
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                m_tbMessage.Text = value.Message;
                // More keeps the visibility InitDlg chose, so the new stack trace can only be
                // reached if the dialog was created with detail text.
                m_tbStackTrace.Text = value.StackTrace;
            }
        }
        #endregion Public Properties

        #region Member Functions
        protected override void Dispose(bool disposing) 
		{
			// components stays null unless assigned, in which case disposing the container is
			// skipped; the base class is disposed in every case.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion Member Functions

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgError));
            this.m_btnMore = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray();
            this.m_tbMessage = new AlraLio.UI.Scalable.Control.ScalableTextBoxWithScroll();
            this.m_tbStackTrace = new AlraLio.UI.Scalable.Control.ScalableTextBoxWithScroll();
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
            // m_btnMore
            // 
            this.m_btnMore.AccessibleDescription = resources.GetString("m_btnMore.AccessibleDescription");
            this.m_btnMore.AccessibleName = resources.GetString("m_btnMore.AccessibleName");
            this.m_btnMore.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnMore.Anchor")));
            this.m_btnMore.BackColor = System.Drawing.Color.DimGray;
            this.m_btnMore.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnMore.BackgroundImage")));
            this.m_btnMore.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnMore.Dock")));
            this.m_btnMore.Enabled = ((bool)(resources.GetObject("m_btnMore.Enabled")));
            this.m_btnMore.Font = ((System.Drawing.Font)(resources.GetObject("m_btnMore.Font")));
            this.m_btnMore.Icon = null;
            this.m_btnMore.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnMore.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnMore.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnMore.ImeMode")));
            this.m_btnMore.InActive = false;
            this.m_btnMore.Location = ((System.Drawing.Point)(resources.GetObject("m_btnMore.Location")));
            this.m_btnMore.Name = "m_btnMore";
            this.m_btnMore.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnMore.RightToLeft")));
            this.m_btnMore.Selected = false;
            this.m_btnMore.Size = ((System.Drawing.Size)(resources.GetObject("m_btnMore.Size")));
            this.m_btnMore.TabIndex = ((int)(resources.GetObject("m_btnMore.TabIndex")));
            this.m_btnMore.Text = resources.GetString("m_btnMore.Text");
            this.m_btnMore.TextCentered = ((bool)(resources.GetObject("m_btnMore.TextCentered")));
            this.m_btnMore.TextXOffset = ((int)(resources.GetObject("m_btnMore.TextXOffset")));
            this.m_btnMore.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnMore.Visible = ((bool)(resources.GetObject("m_btnMore.Visible")));
            this.m_btnMore.AlraLioFontSize = EFontSize.SIZE_15;
            this.m_btnMore.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnMore.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnMore.Click += new System.EventHandler(this.m_btnMore_Click);
            // 
            // m_tbMessage
            // 
            this.m_tbMessage.AccessibleDescription = resources.GetString("m_tbMessage.AccessibleDescription");
            this.m_tbMessage.AccessibleName = resources.GetString("m_tbMessage.AccessibleName");
            this.m_tbMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tbMessage.Anchor")));
            this.m_tbMessage.AutoScroll = ((bool)(resources.GetObject("m_tbMessage.AutoScroll")));
            this.m_tbMessage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_tbMessage.AutoScrollMargin")));
            this.m_tbMessage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_tbMessage.AutoScrollMinSize")));
            this.m_tbMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_tbMessage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tbMessage.BackgroundImage")));
            this.m_tbMessage.BackGroundImageSelected = null;
            this.m_tbMessage.BackGroundImageUnSelected = null;
            this.m_tbMessage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tbMessage.Dock")));
            this.m_tbMessage.Enabled = ((bool)(resources.GetObject("m_tbMessage.Enabled")));
            this.m_tbMessage.Font = ((System.Drawing.Font)(resources.GetObject("m_tbMessage.Font")));
            this.m_tbMessage.ForeColor = System.Drawing.Color.Black;
            this.m_tbMessage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tbMessage.ImeMode")));
            this.m_tbMessage.Location = ((System.Drawing.Point)(resources.GetObject("m_tbMessage.Location")));
            this.m_tbMessage.Name = "m_tbMessage";
            this.m_tbMessage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tbMessage.RightToLeft")));
            this.m_tbMessage.Selected = false;
            this.m_tbMessage.Size = ((System.Drawing.Size)(resources.GetObject("m_tbMessage.Size")));
            this.m_tbMessage.TabIndex = ((int)(resources.GetObject("m_tbMessage.TabIndex")));
            this.m_tbMessage.Visible = ((bool)(resources.GetObject("m_tbMessage.Visible")));
            this.m_tbMessage.AlraLioFontSize = EFontSize.SIZE_16;
            // 
            // m_tbStackTrace
            // 
            this.m_tbStackTrace.AccessibleDescription = resources.GetString("m_tbStackTrace.AccessibleDescription");
            this.m_tbStackTrace.AccessibleName = resources.GetString("m_tbStackTrace.AccessibleName");
            this.m_tbStackTrace.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tbStackTrace.Anchor")));
            this.m_tbStackTrace.AutoScroll = ((bool)(resources.GetObject("m_tbStackTrace.AutoScroll")));
            this.m_tbStackTrace.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_tbStackTrace.AutoScrollMargin")));
            this.m_tbStackTrace.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_tbStackTrace.AutoScrollMinSize")));
            this.m_tbStackTrace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_tbStackTrace.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tbStackTrace.BackgroundImage")));
            this.m_tbStackTrace.BackGroundImageSelected = null;
            this.m_tbStackTrace.BackGroundImageUnSelected = null;
            this.m_tbStackTrace.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tbStackTrace.Dock")));
            this.m_tbStackTrace.Enabled = ((bool)(resources.GetObject("m_tbStackTrace.Enabled")));
            this.m_tbStackTrace.Font = ((System.Drawing.Font)(resources.GetObject("m_tbStackTrace.Font")));
            this.m_tbStackTrace.ForeColor = System.Drawing.Color.Black;
            this.m_tbStackTrace.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tbStackTrace.ImeMode")));
            this.m_tbStackTrace.Location = ((System.Drawing.Point)(resources.GetObject("m_tbStackTrace.Location")));
            this.m_tbStackTrace.Name = "m_tbStackTrace";
            this.m_tbStackTrace.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tbStackTrace.RightToLeft")));
            this.m_tbStackTrace.Selected = false;
            this.m_tbStackTrace.Size = ((System.Drawing.Size)(resources.GetObject("m_tbStackTrace.Size")));
            this.m_tbStackTrace.TabIndex = ((int)(resources.GetObject("m_tbStackTrace.TabIndex")));
            this.m_tbStackTrace.Visible = ((bool)(resources.GetObject("m_tbStackTrace.Visible")));
            this.m_tbStackTrace.AlraLioFontSize = EFontSize.SIZE_12;
            // 
            // DlgError
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.m_tbStackTrace);
            this.Controls.Add(this.m_tbMessage);
            this.Controls.Add(this.m_btnMore);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "DlgError";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.SizeOfDialog = new System.Drawing.Size(640, 660);
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.TitleText = "ERROR";
            this.Controls.SetChildIndex(this.m_btnClose, 0);
            this.Controls.SetChildIndex(this.m_lblClose, 0);
            this.Controls.SetChildIndex(this.m_btnMore, 0);
            this.Controls.SetChildIndex(this.m_tbMessage, 0);
            this.Controls.SetChildIndex(this.m_tbStackTrace, 0);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        #region Private Functions
        private void m_btnMore_Click(object sender, EventArgs e)
        {

            // Each click flips the detail box between shown and hidden, starting from hidden.
            if (!m_tbStackTrace.Visible)
            {
                m_tbStackTrace.Show();
            }
            else
            {
                m_tbStackTrace.Hide();
            }
        }
        #endregion Private Functions

	}
}
