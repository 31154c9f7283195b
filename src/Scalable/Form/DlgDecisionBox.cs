/*
 * Builds a modal decision dialog on DlgTemplate that shows one message and ends with a
 * DialogResult of Yes, No or Cancel. Every constructor runs the designer setup and then Init,
 * which copies the message into both a plain label and a scrolling text box and applies the title
 * and screen scaling. The static factories then pick which message and cancel controls stay
 * visible and shift the Yes and No buttons so the pair sits centered on the form. The click
 * handlers store the result and close the form, so the code that opened the dialog reads the
 * choice from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.Scalable.Form
{
    public class DlgDecisionBox : DlgTemplate
    {
        #region Members
        private BtnKeyDoubleWidthGray m_btnYes;
        private BtnKeyDoubleWidthGray m_btnNo;
        private BtnKeyDoubleWidthGray m_btnUserCancel;
        /// <summary>
        /// Holds the same text as m_Message; the Yes/No factory shows exactly one of the two
        /// according to bScroll, while the other factory and the constructors leave both at their
        /// resource-loaded visibility.
        /// </summary>
        private ScalableTextBoxWithScroll m_tbMessage;
        private ScalableLabel m_Message;

        #endregion Members

        #region Statics
        /// <summary>
        /// Creates a DlgDecisionBox with only Yes and No buttons. The dialog's cancel
        /// button is hidden as well.
        /// </summary>
        /// <param name="strMessage">Message to show on the dialog.</param>
        /// <param name="strTitle">Title to show on the dialog.</param>
        /// <param name="bScroll">True to show the message in a scrolling text box.</param>
        /// <returns>The new instance of this dialog box.</returns>
        public static DlgDecisionBox CreateDecisionBoxYesNo(string strMessage, string strTitle, bool bScroll)
        {
            DlgDecisionBox dlgDecisionBox = new DlgDecisionBox(strMessage, strTitle);
            dlgDecisionBox.SetCancelVisible(false);
            // Both factories hide this button, so the Cancel result from m_btnUserCancel_Click can
            // only come from a dialog built directly with a constructor whose resources make the
            // button visible.
            dlgDecisionBox.m_btnUserCancel.Visible = false;
            dlgDecisionBox.m_tbMessage.Visible = bScroll;
            dlgDecisionBox.m_Message.Visible = !bScroll;
            // Move the buttons to the center
            dlgDecisionBox.CenterYesAndNoButtons();
            // By now the pair has moved as one block: with Yes at X 100 and No at X 270, both 150
            // wide, on a form 640 wide, the gap is 20, the pair spans 320, its center is 270 + 150
            // - 160 = 260, so both buttons shift right by 320 - 260 = 60 to X 160 and 330; a
            // second call would compute a shift of 0.
            return dlgDecisionBox;
        }

        /// <summary>
        /// Creates a DlgDecisionBox with Yes and No buttons while the dialog's cancel
        /// button stays available.
        /// </summary>
        /// <param name="strMessage">Message to show on the dialog.</param>
        /// <param name="strTitle">Title to show on the dialog.</param>
        /// <returns>The new instance of this dialog box.</returns>
        public static DlgDecisionBox CreateDecisionBoxYesNoCancel(string strMessage, string strTitle)
        {
            DlgDecisionBox dlgDecisionBox = new DlgDecisionBox(strMessage, strTitle);
            // Unlike the Yes/No factory this leaves SetCancelVisible untouched and picks no
            // message control, so the template's cancel and both message controls keep their
            // designer-loaded visibility.
            dlgDecisionBox.m_btnUserCancel.Visible = false;
            // Move the buttons to the center
            dlgDecisionBox.CenterYesAndNoButtons();
            return dlgDecisionBox;
        }
        #endregion Statics

        #region Constructors
        /// <summary>
        /// Default constructor for DlgDecisionBox
        /// </summary>
        public DlgDecisionBox() : base()
        {
            InitializeComponent();
            // Empty strings leave both message controls and the title blank.
            Init("", "");
        }

        /// <summary>
        /// Constructor for DlgDecisionBox
        /// </summary>
        /// <param name="strMessage">String to put in the Message TextBox</param>
        public DlgDecisionBox(string strMessage)
            : base()
        {
            InitializeComponent();
            Init(strMessage, "");
        }

        /// <summary>
        /// Constructor for DlgDecisionBox
        /// </summary>
        /// <param name="strMessage">Message to put in the Message TextBox</param>
        /// <param name="strTitle">Text to Display in the title bar of the dialog</param>
        public DlgDecisionBox(string strMessage, string strTitle)
            : base()
        {
            InitializeComponent();

            Init(strMessage, strTitle);
        }
        #endregion Constructors
        
        #region Protected Functions
        /// <summary>
        /// Function which performs common initialization between constructors
        /// </summary>
        /// <param name="strMessage">Message to show on the dialog</param>
        /// <param name="strTitle">Title to show on the dialog</param>
        protected void Init(string strMessage, string strTitle)
        {
            // The text goes to both controls so a factory can switch between label and scrolling
            // box without setting it again.
            m_Message.Text = strMessage;
            m_tbMessage.Text = strMessage;
            TitleText = strTitle;
            // Scaling runs after texts and title are set; CenterYesAndNoButtons later works from
            // the button positions and form Width as they stand after this step, because the
            // factories call it only once the constructor has returned.
            AdjustFormToUsersResolution();
        }

        /// <summary>
        /// Method that places the yes and no buttons in the center of the card
        /// </summary>
        protected void CenterYesAndNoButtons()
        {
            // Get the distance between the two buttons
            int iSpaceBetweenButtons = m_btnNo.Location.X - (m_btnYes.Location.X + m_btnYes.Width);
            // get the total length of the yes and no button
            int iSumOfBothButtonsAndSpacing = m_btnYes.Width + m_btnNo.Width + iSpaceBetweenButtons;
            // get the center location of the card
            int iCenterOfCard = Width / 2;
            // get the current location of the center of both buttons
            int iCenterOfBothButtons = m_btnNo.Location.X + m_btnNo.Width - (iSumOfBothButtonsAndSpacing / 2);
            // Need to know how far away the center of both buttons is from the center of the Card
            int iMovementNeeded = iCenterOfCard - iCenterOfBothButtons;

            // move m_btnYes that amount
            m_btnYes.Location = new Point(m_btnYes.Location.X + iMovementNeeded, m_btnYes.Location.Y);
            // move m_btnNo that amount
            m_btnNo.Location = new Point(m_btnNo.Location.X + iMovementNeeded, m_btnNo.Location.Y);
        }
        #endregion Protected Functions

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgDecisionBox));
            this.m_Message = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_btnYes = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray();
            this.m_btnNo = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray();
            this.m_btnUserCancel = new AlraLio.UI.Scalable.Control.BtnKeyDoubleWidthGray();
            this.m_tbMessage = new AlraLio.UI.Scalable.Control.ScalableTextBoxWithScroll();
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
            // m_Message
            // 
            this.m_Message.AccessibleDescription = resources.GetString("m_Message.AccessibleDescription");
            this.m_Message.AccessibleName = resources.GetString("m_Message.AccessibleName");
            this.m_Message.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_Message.Anchor")));
            this.m_Message.AutoSize = ((bool)(resources.GetObject("m_Message.AutoSize")));
            this.m_Message.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.m_Message.BorderColor = System.Drawing.Color.Red;
            this.m_Message.CausesValidation = false;
            this.m_Message.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_Message.Dock")));
            this.m_Message.Enabled = ((bool)(resources.GetObject("m_Message.Enabled")));
            this.m_Message.Font = ((System.Drawing.Font)(resources.GetObject("m_Message.Font")));
            this.m_Message.ForeColor = System.Drawing.Color.Black;
            this.m_Message.Image = ((System.Drawing.Image)(resources.GetObject("m_Message.Image")));
            this.m_Message.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_Message.ImageAlign")));
            this.m_Message.ImageIndex = ((int)(resources.GetObject("m_Message.ImageIndex")));
            this.m_Message.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_Message.ImeMode")));
            this.m_Message.Location = ((System.Drawing.Point)(resources.GetObject("m_Message.Location")));
            this.m_Message.Name = "m_Message";
            this.m_Message.PaintBorder = false;
            this.m_Message.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_Message.RightToLeft")));
            this.m_Message.Size = ((System.Drawing.Size)(resources.GetObject("m_Message.Size")));
            this.m_Message.TabIndex = ((int)(resources.GetObject("m_Message.TabIndex")));
            this.m_Message.Text = resources.GetString("m_Message.Text");
            this.m_Message.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_Message.TextAlign")));
            this.m_Message.Visible = ((bool)(resources.GetObject("m_Message.Visible")));
            this.m_Message.AlraLioFontSize = EFontSize.SIZE_16;
            this.m_Message.AlraLioFontType = EFontType.SYSTEM;
            // 
            // m_btnYes
            // 
            this.m_btnYes.AccessibleDescription = resources.GetString("m_btnYes.AccessibleDescription");
            this.m_btnYes.AccessibleName = resources.GetString("m_btnYes.AccessibleName");
            this.m_btnYes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnYes.Anchor")));
            this.m_btnYes.BackColor = System.Drawing.Color.Transparent;
            this.m_btnYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnYes.BackgroundImage")));
            this.m_btnYes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnYes.Dock")));
            this.m_btnYes.Enabled = ((bool)(resources.GetObject("m_btnYes.Enabled")));
            this.m_btnYes.Font = ((System.Drawing.Font)(resources.GetObject("m_btnYes.Font")));
            this.m_btnYes.Icon = null;
            this.m_btnYes.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnYes.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnYes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnYes.ImeMode")));
            this.m_btnYes.InActive = false;
            this.m_btnYes.Location = ((System.Drawing.Point)(resources.GetObject("m_btnYes.Location")));
            this.m_btnYes.Name = "m_btnYes";
            this.m_btnYes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnYes.RightToLeft")));
            this.m_btnYes.Selected = false;
            this.m_btnYes.Size = ((System.Drawing.Size)(resources.GetObject("m_btnYes.Size")));
            this.m_btnYes.TabIndex = ((int)(resources.GetObject("m_btnYes.TabIndex")));
            this.m_btnYes.Text = resources.GetString("m_btnYes.Text");
            this.m_btnYes.TextCentered = ((bool)(resources.GetObject("m_btnYes.TextCentered")));
            this.m_btnYes.TextXOffset = ((int)(resources.GetObject("m_btnYes.TextXOffset")));
            this.m_btnYes.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnYes.Visible = ((bool)(resources.GetObject("m_btnYes.Visible")));
            this.m_btnYes.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnYes.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnYes.AlraLioFontType = EFontType.USER;
            this.m_btnYes.Click += new System.EventHandler(this.m_btnYes_Click);
            // 
            // m_btnNo
            // 
            this.m_btnNo.AccessibleDescription = resources.GetString("m_btnNo.AccessibleDescription");
            this.m_btnNo.AccessibleName = resources.GetString("m_btnNo.AccessibleName");
            this.m_btnNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnNo.Anchor")));
            this.m_btnNo.BackColor = System.Drawing.Color.Transparent;
            this.m_btnNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnNo.BackgroundImage")));
            this.m_btnNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnNo.Dock")));
            this.m_btnNo.Enabled = ((bool)(resources.GetObject("m_btnNo.Enabled")));
            this.m_btnNo.Font = ((System.Drawing.Font)(resources.GetObject("m_btnNo.Font")));
            this.m_btnNo.Icon = null;
            this.m_btnNo.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnNo.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnNo.ImeMode")));
            this.m_btnNo.InActive = false;
            this.m_btnNo.Location = ((System.Drawing.Point)(resources.GetObject("m_btnNo.Location")));
            this.m_btnNo.Name = "m_btnNo";
            this.m_btnNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnNo.RightToLeft")));
            this.m_btnNo.Selected = false;
            this.m_btnNo.Size = ((System.Drawing.Size)(resources.GetObject("m_btnNo.Size")));
            this.m_btnNo.TabIndex = ((int)(resources.GetObject("m_btnNo.TabIndex")));
            this.m_btnNo.Text = resources.GetString("m_btnNo.Text");
            this.m_btnNo.TextCentered = ((bool)(resources.GetObject("m_btnNo.TextCentered")));
            this.m_btnNo.TextXOffset = ((int)(resources.GetObject("m_btnNo.TextXOffset")));
            this.m_btnNo.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnNo.Visible = ((bool)(resources.GetObject("m_btnNo.Visible")));
            this.m_btnNo.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnNo.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnNo.AlraLioFontType = EFontType.USER;
            this.m_btnNo.Click += new System.EventHandler(this.m_btnNo_Click);
            // 
            // m_btnUserCancel
            // 
            this.m_btnUserCancel.AccessibleDescription = resources.GetString("m_btnUserCancel.AccessibleDescription");
            this.m_btnUserCancel.AccessibleName = resources.GetString("m_btnUserCancel.AccessibleName");
            this.m_btnUserCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnUserCancel.Anchor")));
            this.m_btnUserCancel.BackColor = System.Drawing.Color.Transparent;
            this.m_btnUserCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnUserCancel.BackgroundImage")));
            this.m_btnUserCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnUserCancel.Dock")));
            this.m_btnUserCancel.Enabled = ((bool)(resources.GetObject("m_btnUserCancel.Enabled")));
            this.m_btnUserCancel.Font = ((System.Drawing.Font)(resources.GetObject("m_btnUserCancel.Font")));
            this.m_btnUserCancel.Icon = null;
            this.m_btnUserCancel.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnUserCancel.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnUserCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnUserCancel.ImeMode")));
            this.m_btnUserCancel.InActive = false;
            this.m_btnUserCancel.Location = ((System.Drawing.Point)(resources.GetObject("m_btnUserCancel.Location")));
            this.m_btnUserCancel.Name = "m_btnUserCancel";
            this.m_btnUserCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnUserCancel.RightToLeft")));
            this.m_btnUserCancel.Selected = false;
            this.m_btnUserCancel.Size = ((System.Drawing.Size)(resources.GetObject("m_btnUserCancel.Size")));
            this.m_btnUserCancel.TabIndex = ((int)(resources.GetObject("m_btnUserCancel.TabIndex")));
            this.m_btnUserCancel.Text = resources.GetString("m_btnUserCancel.Text");
            this.m_btnUserCancel.TextCentered = ((bool)(resources.GetObject("m_btnUserCancel.TextCentered")));
            this.m_btnUserCancel.TextXOffset = ((int)(resources.GetObject("m_btnUserCancel.TextXOffset")));
            this.m_btnUserCancel.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnUserCancel.Visible = ((bool)(resources.GetObject("m_btnUserCancel.Visible")));
            this.m_btnUserCancel.AlraLioFontSize = EFontSize.SIZE_18;
            this.m_btnUserCancel.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnUserCancel.AlraLioFontType = EFontType.USER;
            this.m_btnUserCancel.Click += new System.EventHandler(this.m_btnUserCancel_Click);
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
            // DlgDecisionBox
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
            this.Controls.Add(this.m_tbMessage);
            this.Controls.Add(this.m_btnYes);
            this.Controls.Add(this.m_Message);
            this.Controls.Add(this.m_btnNo);
            this.Controls.Add(this.m_btnUserCancel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "DlgDecisionBox";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.SizeOfDialog = new System.Drawing.Size(640, 480);
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Controls.SetChildIndex(this.m_btnClose, 0);
            this.Controls.SetChildIndex(this.m_lblClose, 0);
            this.Controls.SetChildIndex(this.m_btnUserCancel, 0);
            this.Controls.SetChildIndex(this.m_btnNo, 0);
            this.Controls.SetChildIndex(this.m_Message, 0);
            this.Controls.SetChildIndex(this.m_btnYes, 0);
            this.Controls.SetChildIndex(this.m_tbMessage, 0);
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        #region Private Functions
        private void m_btnYes_Click(object sender, EventArgs e)
        {
            // The result is set before Close so the code that opened the dialog sees Yes rather
            // than the default result.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void m_btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void m_btnUserCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        
        #endregion Private Functions
    }
}
