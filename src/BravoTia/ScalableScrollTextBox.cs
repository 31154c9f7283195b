/*
 * Hosts a read-only multiline text box with page-up and page-down buttons stacked to its right, so
 * text can be scrolled by touch instead of a scrollbar. A button click focuses the text box and
 * sends a page keystroke, so the box scrolls itself. Text and font size pass straight through to
 * the inner box, and their setters run on the control's creating thread. Resize and Scale both lay
 * out the children through ResizeAndRelocateControls. Scale first multiplies the spacing fields by
 * the screen scale factors.
 */
using System;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility;
using AlraLio.UI.BravoTia.ListBox;
using BtnPageDown = AlraLio.UI.BravoTia.ListBox.BtnPageDown;
using BtnPageUp = AlraLio.UI.BravoTia.ListBox.BtnPageUp;

namespace AlraLio.UI.BravoTia
{
    public class ScalableScrollTextBox : ScalablePanel
    {
        private System.ComponentModel.IContainer components;
        private ScalableTextBox _txtbx;
        private BtnPageDown _btnPageDown;
        private BtnPageUp _btnPageUp;
        /// <summary>
        /// Horizontal gap, used twice: once between the text box and the buttons, and once between
        /// the buttons and the right edge.
        /// </summary>
        private int _gapX = 10;
        /// <summary>
        /// Y position of the page-up button's top edge.
        /// </summary>
        private int _scrollButtonY = 40;
        /// <summary>
        /// Vertical space between the bottom of the page-up button and the top of the page-down
        /// button.
        /// </summary>
        private int _scrollButtonGapY = 20;

        #region Constructors

        public ScalableScrollTextBox()
        {
            InitializeComponent();
        }

        #endregion

        #region Raw delegated properties

        #region Text

        public override string Text
        {
            get { return _txtbx.Text; }
            // Only the setter is routed through the create-thread helper; the getter reads the
            // inner box directly.
            set { SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _txtbx.Text = value); }
        }

        #endregion

        #region AlraLio Font Size

        [System.ComponentModel.Description("The font size for the button text")]
        [System.ComponentModel.Category("Font")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        public virtual EFontSize AlraLioFontSize
        {
            get { return _txtbx.AlraLioFontSize; }
            set { SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _txtbx.AlraLioFontSize = value); }
        }
        #endregion

        #endregion

        #region Button events

        private void m_btnScrollUp_Click(object sender, EventArgs e)
        {
            // The box must hold focus before the keystroke is sent, because SendKeys delivers to
            // the focused control; without this the page key would reach whichever control was
            // focused before.
            _txtbx.Focus();
            System.Windows.Forms.SendKeys.Send("{PGUP}");
        }
    
        private void m_btnScrollDown_Click(object sender, EventArgs e)
        {
            _txtbx.Focus();
            System.Windows.Forms.SendKeys.Send("{PGDN}");
        }

        #endregion

        #region Resize and Relocate logic

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Resize can fire before InitializeComponent has created the children, and layout
            // would then dereference null fields.
            if (_txtbx == null)
            {
                return;
            }

            ResizeAndRelocateControls();
        }

        private void ResizeAndRelocateControls()
        {
            // With the designer sizes (panel 560 wide, button 44 wide, gap 10), the text box gets
            // 560 - (44 + 10 + 10) = 496 pixels of width and the full panel height.
            _txtbx.Size = new System.Drawing.Size(Width - (_btnPageUp.Width + _gapX + _gapX), Height);
            _txtbx.Location = new System.Drawing.Point(0, 0);

            // Buttons sit one gap in from the right edge: 560 - (44 + 10) = 506, and page-down
            // goes 40 + 44 + 20 = 104 down, which matches the designer positions.
            int btnX = Width - (_btnPageUp.Width + _gapX);
            _btnPageUp.Location = new System.Drawing.Point(btnX, _scrollButtonY);
            _btnPageDown.Location = new System.Drawing.Point(btnX, _scrollButtonY + _btnPageUp.Height + _scrollButtonGapY);
        }

        #endregion

        #region Scale functionality

        public override void Scale()
        {
            base.Scale(); // Scale the Panel itself.
            // The fields are multiplied in place and truncated to int, so each call scales the
            // previous result rather than the defaults; for example, a gap of 10 at factor 1.25
            // becomes 12.
            _gapX = (int)(_gapX * ScreenResolution.GetScaleFactorX());
            _scrollButtonY = (int)(_scrollButtonY * ScreenResolution.GetScaleFactorY());
            _scrollButtonGapY = (int)(_scrollButtonGapY * ScreenResolution.GetScaleFactorY());

            ResizeAndRelocateControls();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._txtbx = new ScalableTextBox();
            this._btnPageDown = new BtnPageDown();
            this._btnPageUp = new BtnPageUp();
            this.SuspendLayout();
            // 
            // _txtbx
            // 
            // This value needs to be set to None for the purposes of resizing; it is 
            // needed for the dialog in particular, but it affects all other areas where
            // the ScalableScrollTextBox is used.
            this._txtbx.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._txtbx.BackColor = System.Drawing.Color.White;
            this._txtbx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._txtbx.Font = new System.Drawing.Font("Arial", 14F);
            this._txtbx.ForeColor = System.Drawing.Color.Black;
            // The text in the scrollbox can be highlighted if IgnoreClick is set to false
            this._txtbx.IgnoreClick = true;
            this._txtbx.ImeMode = System.Windows.Forms.ImeMode.On;
            this._txtbx.Location = new System.Drawing.Point(0, 0);
            this._txtbx.Multiline = true;
            this._txtbx.Name = "_txtbx";
            this._txtbx.ReadOnly = true;
            this._txtbx.Size = new System.Drawing.Size(496, 363);
            this._txtbx.TabIndex = 1;
            this._txtbx.Tag = System.Windows.Forms.AnchorStyles.None;
            this._txtbx.AlraLioFontSize = EFontSize.SIZE_14;
            this._txtbx.AlraLioFontStyle = EFontStyle.REGULAR;
            this._txtbx.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _btnPageDown
            // 
            // This value needs to be set to None for the purposes of resizing; it is 
            // needed for the dialog in particular, but it affects all other areas where
            // the ScalableScrollTextBox is used.
            this._btnPageDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btnPageDown.BackColor = System.Drawing.Color.Transparent;
            this._btnPageDown.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this._btnPageDown.Icon = null;
            this._btnPageDown.IconLocation = new System.Drawing.Point(0, 0);
            this._btnPageDown.IconSize = new System.Drawing.Size(0, 0);
            this._btnPageDown.InActive = false;
            this._btnPageDown.Location = new System.Drawing.Point(506, 104);
            this._btnPageDown.Name = "_btnPageDown";
            this._btnPageDown.Selected = false;
            this._btnPageDown.Size = new System.Drawing.Size(44, 44);
            this._btnPageDown.TabIndex = 7;
            this._btnPageDown.TextVerticalCentered = true;
            this._btnPageDown.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnPageDown.AlraLioFontSize = EFontSize.SIZE_7;
            this._btnPageDown.AlraLioFontSizeString = "SIZE_7";
            this._btnPageDown.AlraLioFontStyle = EFontStyle.BOLD;
            this._btnPageDown.AlraLioFontType = EFontType.SYSTEM;
            this._btnPageDown.Click += new System.EventHandler(this.m_btnScrollDown_Click);
            // 
            // _btnPageUp
            // 
            // This value needs to be set to None for the purposes of resizing; it is 
            // needed for the dialog in particular, but it affects all other areas where
            // the ScalableScrollTextBox is used.
            this._btnPageUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this._btnPageUp.BackColor = System.Drawing.Color.Transparent;
            this._btnPageUp.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this._btnPageUp.Icon = null;
            this._btnPageUp.IconLocation = new System.Drawing.Point(0, 0);
            this._btnPageUp.IconSize = new System.Drawing.Size(0, 0);
            this._btnPageUp.InActive = false;
            this._btnPageUp.Location = new System.Drawing.Point(506, 40);
            this._btnPageUp.Name = "_btnPageUp";
            this._btnPageUp.Selected = false;
            this._btnPageUp.Size = new System.Drawing.Size(44, 44);
            this._btnPageUp.TabIndex = 6;
            this._btnPageUp.TextVerticalCentered = true;
            this._btnPageUp.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._btnPageUp.AlraLioFontSize = EFontSize.SIZE_7;
            this._btnPageUp.AlraLioFontSizeString = "SIZE_7";
            this._btnPageUp.AlraLioFontStyle = EFontStyle.BOLD;
            this._btnPageUp.AlraLioFontType = EFontType.SYSTEM;
            this._btnPageUp.Click += new System.EventHandler(this.m_btnScrollUp_Click);
            // 
            // ScalableScrollTextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._btnPageDown);
            this.Controls.Add(this._btnPageUp);
            this.Controls.Add(this._txtbx);
            this.Name = "ScalableScrollTextBox";
            this.Size = new System.Drawing.Size(560, 363);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion

        #endregion



    }
}
