/*
 * Draws a dialog frame and places its header buttons, and turns button clicks into events and form
 * closing. The top strip, side strips and bottom strip are painted in a dark colour, and the whole
 * inside can be painted in that colour too. Each header label and button is placed from the right
 * edge of the form, in slots as wide as the cancel label. The constructor must build the controls
 * before it sets any mode or position. Scale and SizeOfDialog run the layout again because every
 * position depends on the form's current size. Close and cancel share the rightmost slot, and
 * their modes are kept opposite.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.Scalable.Form
{
    public class DlgTemplate : ScalableForm, AlraLio.UI.BravoTia.IFrmTemplate
    {
        public delegate void OnCloseEvent();
        public delegate void OnCancelEvent();
        public delegate void OnHelpEvent();

        /// <summary>
        /// OnClose raises this event before it closes the form. The interface's CloseAction is
        /// routed into it as well.
        /// </summary>
        public event OnCloseEvent eOnCloseEvent;
        public event OnCancelEvent eOnCancelEvent;
        public event OnHelpEvent eOnHelpEvent;

        #region Constants

        private const int ADMIN_LOC_X = 20;
        private const int TITLE_LOC_X = 20;
        private const int TITLE_LOC_Y = 8;

        /// <summary>
        /// These start as unscaled pixel values. Scale multiplies them in place, so each call works
        /// on the result of the previous one.
        /// </summary>
        private int m_ipxTopBorderHeight = 64;
        private int m_ipxSideBorderWidth = 5;
        private int m_ipxBottomBorderWidth = 5;
        private Color m_clrBorder = Color.FromArgb(48, 48, 48);

        #endregion Constants

        protected AlraLio.UI.Scalable.Control.ScalableLabel m_lblClose;
        private AlraLio.UI.Scalable.Control.BtnAdmin m_btnAdmin;
        private AlraLio.UI.Scalable.Control.ScalableLabel m_lblTitle;
        protected AlraLio.UI.Scalable.Control.ScalableLabel m_lblAdmin;
        protected AlraLio.UI.Scalable.Control.BtnClose m_btnClose;
        private AlraLio.UI.Scalable.Control.BtnHelp m_btnHelp;
        private AlraLio.UI.Scalable.Control.BtnAbout m_btnAbout;
        protected AlraLio.UI.Scalable.Control.BtnCancel m_btnCancel;
        protected AlraLio.UI.Scalable.Control.ScalableLabel m_lblCancel;
        /// <summary>
        /// Created once in the constructor from m_clrBorder and used for every border fill.
        /// </summary>
        private SolidBrush m_brBorder;

        /// <summary>
        /// Both setters keep m_bCancelMode and m_bCloseMode opposite to each other.
        /// </summary>
        private bool m_bCancelMode;
        private bool m_bCloseMode;
        private bool m_bAdminMode;
        private bool m_bShowHelpButton;

        protected AlraLio.UI.Scalable.Control.ScalableLabel m_lblHelp;

        private ScalableForm m_frmAbout;
        private bool m_bCenterPanelVisible = true;

        protected AlraLio.UI.Scalable.Control.ScalableLabel m_lblInfo;

        public DlgTemplate()
        {
            // Must come first, because each setter below reads or changes controls created here.
            // After it the dialog shows Close, not Cancel, and hides admin, help and about until
            // they are turned on.
            InitializeComponent();

            m_brBorder = new SolidBrush(m_clrBorder);
            CloseMode = true;
            AdminMode = false;
            ShowHelpButton = false;
            SetAboutButtonVisible(false);
            // Positions are computed from the current size. Scale and SizeOfDialog compute them
            // again.
            SetLocationOfHeaderButtonControls();
        }

        /// <summary>
        /// The given form is shown modally when the about button is clicked. This also makes the
        /// about button and info label visible.
        /// </summary>
        public void SetAboutBox(ScalableForm frmAbout)
        {
            m_frmAbout = frmAbout;
            SetAboutButtonVisible(true);
        }

        private void SetAboutButtonVisible(bool bState)
        {
            m_lblInfo.Visible = bState;
            m_btnAbout.Visible = bState;
        }

        protected int GetTopBorderHeight()
        {
            return m_ipxTopBorderHeight;
        }

        /// <summary>
        /// Paint order matters: base, then top strip, then side and bottom strips. When the centre
        /// panel is hidden, one last fill covers the whole client area, including the strips.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);

            DrawTopBorder(pevent.Graphics);
            DrawSurroundingBorder(pevent.Graphics);
            if (!m_bCenterPanelVisible)
            {
                pevent.Graphics.FillRectangle(m_brBorder, this.ClientRectangle);
            }
        }

        private void DrawTopBorder(Graphics g)
        {
            g.FillRectangle(m_brBorder, 0, 0, this.Width, m_ipxTopBorderHeight);
        }

        private void DrawSurroundingBorder(Graphics g)
        {
            g.FillRectangle(m_brBorder, 0, 0, m_ipxSideBorderWidth, this.Height);
            // Each fill reaches past the form's right and bottom edges, and GDI+ clips what lies
            // outside. For example, with width 400 and side width 5, the right strip starts at
            // x=395.
            g.FillRectangle(m_brBorder, this.Width - m_ipxSideBorderWidth, 0, this.Width, this.Height);
            g.FillRectangle(m_brBorder, 0, this.Height - m_ipxBottomBorderWidth, this.Width, this.Height);
        }

        public override void Scale()
        {
            base.Scale();

            // The int cast truncates. With factor 1.5, a top height of 64 becomes 96 and a side
            // width of 5 becomes 7.
            m_ipxTopBorderHeight = (int)(m_ipxTopBorderHeight * ScreenResolution.GetScaleFactorY());
            m_ipxSideBorderWidth = (int)(m_ipxSideBorderWidth * ScreenResolution.GetScaleFactorX());
            m_ipxBottomBorderWidth = (int)(m_ipxBottomBorderWidth * ScreenResolution.GetScaleFactorY());
            // Runs the layout again, because the title position and any control sizes changed by
            // base.Scale affect where the header controls go.
            SetLocationOfHeaderButtonControls();
        }

        #region Event Methods

        /// <summary>
        /// Subscribers run while the form is still open. Overrides can call FireCloseEvent and
        /// Close themselves to change this order.
        /// </summary>
        protected virtual void OnClose(object sender, EventArgs e)
        {
            FireCloseEvent();
            this.Close();
        }

        protected void FireCloseEvent()
        {
            // Copying the delegate means a handler removed between the check and the call cannot
            // leave a null to invoke.
            OnCloseEvent localEvent = this.eOnCloseEvent;
            if (localEvent != null)
            {
                localEvent();
            }
        }

        protected virtual void OnCancel(object sender, EventArgs e)
        {
            FireCancelEvent();
            this.Close();
        }

        protected void FireCancelEvent()
        {
            OnCancelEvent localEvent = this.eOnCancelEvent;
            if (localEvent != null)
            {
                localEvent();
            }
        }

        /// <summary>
        /// InfoAction runs first, then the about box if one was set. Selected is reset only after
        /// ShowDialog returns.
        /// </summary>
        private void m_btnAbout_Click(object sender, EventArgs e)
        {
            if (InfoAction != null)
                InfoAction();
            if (m_frmAbout != null)
                m_frmAbout.ShowDialog(this);

            m_btnAbout.Selected = false;
        }

        protected virtual void OnHelpButtonClicked(object sender, EventArgs e)
        {
            OnHelpEvent localEvent = this.eOnHelpEvent;
            if (localEvent != null)
            {
                localEvent();
            }
            // Clears the button's selected look once the help subscribers have run.
            m_btnHelp.Selected = false;
        }

        #endregion Event Methods

        #region Custom properties

        [DescriptionAttribute("Dialog title text to display"),
        CategoryAttribute("Custom"),
        RefreshProperties(RefreshProperties.Repaint),
        Localizable(true)]
        public string TitleText
        {
            get { return m_lblTitle.Text; }
            set
            {
                m_lblTitle.Text = value;
                // The form's own Text is kept equal to the label.
                this.Text = value;
            }

        }

        [DescriptionAttribute("Show the Admin button and label"),
        CategoryAttribute("Custom"),
        RefreshProperties(RefreshProperties.Repaint)]
        public bool AdminMode
        {
            get { return m_bAdminMode; }
            set
            {
                m_bAdminMode = value;
                m_btnAdmin.Visible = m_bAdminMode;
                m_lblAdmin.Visible = m_bAdminMode;
            }
        }

        [DescriptionAttribute("Show the Cancel button and label."),
        CategoryAttribute("Custom"),
        RefreshProperties(RefreshProperties.Repaint)]
        public bool CancelMode
        {
            get { return m_bCancelMode; }
            set
            {
                // Setting cancel mode turns close mode off, and the reverse.
                m_bCancelMode = value;
                m_bCloseMode = !value;
                UpdateCancelClose();
            }
        }

        [DescriptionAttribute("Show the Close button and label."),
        CategoryAttribute("Custom"),
        DefaultValue(true),
        RefreshProperties(RefreshProperties.Repaint)]
        public bool CloseMode
        {
            get { return m_bCloseMode; }
            set
            {
                m_bCloseMode = value;
                m_bCancelMode = !value;
                UpdateCancelClose();
            }
        }

        private void UpdateCancelClose()
        {
            SetCancelVisible(CancelMode);
            SetCloseVisible(CloseMode);
        }

        protected void SetCloseVisible(bool b)
        {
            m_btnClose.Visible = b;
            m_lblClose.Visible = b;
        }

        /// <summary>
        /// Changes only visibility, not the mode flags. Both pairs, or neither, can therefore be
        /// visible in the same slot.
        /// </summary>
        public void SetCancelVisible(bool b)
        {
            m_btnCancel.Visible = b;
            m_lblCancel.Visible = b;
        }

        [DescriptionAttribute("Show the Help button."),
        CategoryAttribute("Custom"),
        RefreshProperties(RefreshProperties.Repaint)]
        public bool ShowHelpButton
        {
            get { return m_bShowHelpButton; }
            set
            {
                m_bShowHelpButton = value;
                m_btnHelp.Visible = m_bShowHelpButton;
                m_lblHelp.Visible = m_bShowHelpButton;
            }
        }

        #region IFrmTemplate

        event Action AlraLio.UI.BravoTia.IFrmTemplate.CloseAction
        {
            // Wraps the Action in a new delegate. Removal matches that wrapper only when given the
            // same Action instance.
            add { eOnCloseEvent += new OnCloseEvent(value); }
            remove { eOnCloseEvent -= new OnCloseEvent(value); }
        }

        event Action AlraLio.UI.BravoTia.IFrmTemplate.HelpAction
        {
            add { eOnHelpEvent += new OnHelpEvent(value); }
            remove { eOnHelpEvent -= new OnHelpEvent(value); }
        }

        /// <summary>
        /// Raised by the about button before the about box is shown.
        /// </summary>
        public event Action InfoAction;

        public bool CloseVisible
        {
            // Reads the button's visibility rather than CloseMode. The setter leaves the mode
            // flags unchanged.
            get { return m_btnClose.Visible; }
            set { SetCloseVisible(value); }
        }

        public bool HelpVisible
        {
            get { return ShowHelpButton; }
            set { ShowHelpButton = value; }
        }

        public bool InfoVisible
        {
            get { return m_btnAbout.Visible; }
            set { SetAboutButtonVisible(value); }
        }

        /// <summary>
        /// When false, the inside of the frame is painted in the border colour too.
        /// </summary>
        public bool CenterPanelVisible
        {
            get { return m_bCenterPanelVisible; }
            set
            {
                m_bCenterPanelVisible = value;
                // Invalidate forces a repaint so OnPaintBackground applies the new fill.
                Invalidate();
            }
        }

        #endregion IFrmTemplate

        protected override void SetClientSizeCore(int x, int y)
        {
            base.SetClientSizeCore(x, y);
        }

        /// <summary>
        /// Hidden from the designer so the dialog's size is edited through SizeOfDialog.
        /// </summary>
        [DescriptionAttribute("not used"),
        CategoryAttribute("Layout"),
        Browsable(false)]
        public new Size Size
        {
            get
            {
                return base.Size;
            }
            set
            {
                base.Size = value;
            }
        }

        [DescriptionAttribute("Size of the Dialog"),
        CategoryAttribute("Layout"),
        RefreshProperties(RefreshProperties.Repaint)]
        public virtual Size SizeOfDialog
        {
            get
            {
                return this.Size;
            }
            set
            {
                // ClientSize is applied last, so it decides the final size.
                this.Size = value;
                this.ClientSize = value;

                SetLocationOfHeaderButtonControls();
            }
        }

        /// <summary>
        /// Header controls sit in slots counted from the right edge. Each slot is as wide as the
        /// cancel label, and buttons sit one label height lower. Admin offsets from the bottom are
        /// fixed pixels.
        /// </summary>
        protected virtual void SetLocationOfHeaderButtonControls()
        {
            m_btnAdmin.Location = new Point(20, this.Size.Height - 77);
            m_lblAdmin.Location = new Point(20, this.Size.Height - 97);
            m_lblInfo.Location = GetLocationOfHeaderLabel(3);
            m_lblHelp.Location = GetLocationOfHeaderLabel(2);
            m_lblCancel.Location = GetLocationOfHeaderLabel(1);
            m_lblClose.Location = GetLocationOfHeaderLabel(1);
            m_btnAbout.Location = GetLocationOfHeaderButton(3);
            m_btnHelp.Location = GetLocationOfHeaderButton(2);
            m_btnCancel.Location = GetLocationOfHeaderButton(1);
            // Cancel and Close take the same slot; their modes decide which one shows.
            m_btnClose.Location = GetLocationOfHeaderButton(1);

            // The title offset is rescaled from the fixed 20 and 8 on every call, so repeated
            // layout does not compound it. Convert.ToInt32 rounds, while Scale truncates.
            int ipxXLoc = System.Convert.ToInt32(20 * ScreenResolution.GetScaleFactorX());
            int ipxYLoc = System.Convert.ToInt32(8 * ScreenResolution.GetScaleFactorY());
            m_lblTitle.Location = new Point(ipxXLoc, ipxYLoc);
        }

        protected Point GetLocationOfHeaderLabel(int iLabelPosFromRightEdge)
        {
            // For example, with form width 600 and label width 80, slot 1 starts at x=520 and slot
            // 3 at x=440.
            return new Point(this.Size.Width - (SizeOfHeaderControl * iLabelPosFromRightEdge), GetTopLabelLocationY());
        }

        protected Point GetLocationOfHeaderButton(int iButtonPosFromRightEdge)
        {
            // Centres the button under its label. With a label width of 80 and a button width of
            // 60, slot 1's button sits at x=530.
            return new Point(this.Size.Width - (SizeOfHeaderControl * iButtonPosFromRightEdge) + GetButtonLabelXStartDifference(), GetTopButtonLocationY());
        }

        protected int GetTopButtonLocationY()
        {
            // Buttons go directly below the header labels, which start at the top edge.
            return GetTopLabelLocationY() + m_lblCancel.Height;
        }

        protected int GetTopLabelLocationY()
        {
            return 0;
        }

        protected int GetButtonLabelXStartDifference()
        {
            // Half the width difference between the cancel label and its button. All slots use
            // this same value.
            return (m_lblCancel.Width - m_btnCancel.Width) / 2;
        }

        protected int SizeOfHeaderControl
        {
            get
            {
                return m_lblCancel.Width;
            }
        }

        #endregion Custom properties


        #region Windows Form Designer generated code

        /// <summary>
        /// Builds every child control, reads its properties from the resources, and attaches the
        /// Click handlers for close, help, cancel and about. Setters in this class assume these
        /// controls already exist.
        /// </summary>
        protected void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgTemplate));
            this.m_btnClose = new AlraLio.UI.Scalable.Control.BtnClose();
            this.m_lblClose = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblTitle = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_btnAdmin = new AlraLio.UI.Scalable.Control.BtnAdmin();
            this.m_lblAdmin = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_btnHelp = new AlraLio.UI.Scalable.Control.BtnHelp();
            this.m_btnCancel = new AlraLio.UI.Scalable.Control.BtnCancel();
            this.m_lblCancel = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_btnAbout = new AlraLio.UI.Scalable.Control.BtnAbout();
            this.m_lblHelp = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.m_lblInfo = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this.SuspendLayout();
            // 
            // m_btnClose
            // 
            resources.ApplyResources(this.m_btnClose, "m_btnClose");
            this.m_btnClose.BackColor = System.Drawing.Color.Transparent;
            this.m_btnClose.Icon = null;
            this.m_btnClose.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnClose.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnClose.InActive = false;
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Selected = false;
            this.m_btnClose.TextVerticalCentered = true;
            this.m_btnClose.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnClose.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_6;
            this.m_btnClose.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnClose.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnClose.Click += new System.EventHandler(this.OnClose);
            // 
            // m_lblClose
            // 
            resources.ApplyResources(this.m_lblClose, "m_lblClose");
            this.m_lblClose.BackColor = System.Drawing.Color.Transparent;
            this.m_lblClose.BorderColor = System.Drawing.Color.Red;
            this.m_lblClose.CausesValidation = false;
            this.m_lblClose.Name = "m_lblClose";
            this.m_lblClose.PaintBorder = false;
            this.m_lblClose.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_10;
            this.m_lblClose.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // m_lblTitle
            // 
            resources.ApplyResources(this.m_lblTitle, "m_lblTitle");
            this.m_lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_lblTitle.BorderColor = System.Drawing.Color.Red;
            this.m_lblTitle.CausesValidation = false;
            this.m_lblTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_lblTitle.ForeColor = System.Drawing.Color.White;
            this.m_lblTitle.Name = "m_lblTitle";
            this.m_lblTitle.PaintBorder = false;
            this.m_lblTitle.UseMnemonic = false;
            this.m_lblTitle.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_20;
            this.m_lblTitle.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // m_btnAdmin
            // 
            resources.ApplyResources(this.m_btnAdmin, "m_btnAdmin");
            this.m_btnAdmin.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAdmin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.m_btnAdmin.Icon = null;
            this.m_btnAdmin.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnAdmin.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnAdmin.InActive = false;
            this.m_btnAdmin.Name = "m_btnAdmin";
            this.m_btnAdmin.Selected = false;
            this.m_btnAdmin.TextVerticalCentered = true;
            this.m_btnAdmin.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnAdmin.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_6;
            this.m_btnAdmin.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnAdmin.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // m_lblAdmin
            // 
            resources.ApplyResources(this.m_lblAdmin, "m_lblAdmin");
            this.m_lblAdmin.BackColor = System.Drawing.Color.Transparent;
            this.m_lblAdmin.BorderColor = System.Drawing.Color.Red;
            this.m_lblAdmin.CausesValidation = false;
            this.m_lblAdmin.ForeColor = System.Drawing.Color.Black;
            this.m_lblAdmin.Name = "m_lblAdmin";
            this.m_lblAdmin.PaintBorder = false;
            this.m_lblAdmin.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_10;
            this.m_lblAdmin.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // m_btnHelp
            // 
            resources.ApplyResources(this.m_btnHelp, "m_btnHelp");
            this.m_btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.m_btnHelp.Icon = null;
            this.m_btnHelp.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnHelp.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnHelp.InActive = false;
            this.m_btnHelp.Name = "m_btnHelp";
            this.m_btnHelp.Selected = false;
            this.m_btnHelp.TextVerticalCentered = true;
            this.m_btnHelp.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnHelp.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_6;
            this.m_btnHelp.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnHelp.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnHelp.Click += new System.EventHandler(this.OnHelpButtonClicked);
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            this.m_btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.m_btnCancel.Icon = null;
            this.m_btnCancel.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnCancel.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnCancel.InActive = false;
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Selected = false;
            this.m_btnCancel.TextVerticalCentered = true;
            this.m_btnCancel.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnCancel.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_6;
            this.m_btnCancel.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnCancel.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnCancel.Click += new System.EventHandler(this.OnCancel);
            // 
            // m_lblCancel
            // 
            resources.ApplyResources(this.m_lblCancel, "m_lblCancel");
            this.m_lblCancel.BackColor = System.Drawing.Color.Transparent;
            this.m_lblCancel.BorderColor = System.Drawing.Color.Red;
            this.m_lblCancel.CausesValidation = false;
            this.m_lblCancel.ForeColor = System.Drawing.Color.White;
            this.m_lblCancel.Name = "m_lblCancel";
            this.m_lblCancel.PaintBorder = false;
            this.m_lblCancel.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_10;
            this.m_lblCancel.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // m_btnAbout
            // 
            resources.ApplyResources(this.m_btnAbout, "m_btnAbout");
            this.m_btnAbout.BackColor = System.Drawing.Color.Transparent;
            this.m_btnAbout.Icon = null;
            this.m_btnAbout.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnAbout.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnAbout.InActive = false;
            this.m_btnAbout.Name = "m_btnAbout";
            this.m_btnAbout.Selected = false;
            this.m_btnAbout.TextVerticalCentered = true;
            this.m_btnAbout.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnAbout.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_6;
            this.m_btnAbout.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnAbout.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnAbout.Click += new System.EventHandler(this.m_btnAbout_Click);
            // 
            // m_lblHelp
            // 
            resources.ApplyResources(this.m_lblHelp, "m_lblHelp");
            this.m_lblHelp.BackColor = System.Drawing.Color.Transparent;
            this.m_lblHelp.BorderColor = System.Drawing.Color.Red;
            this.m_lblHelp.CausesValidation = false;
            this.m_lblHelp.ForeColor = System.Drawing.Color.White;
            this.m_lblHelp.Name = "m_lblHelp";
            this.m_lblHelp.PaintBorder = false;
            this.m_lblHelp.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_10;
            this.m_lblHelp.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // m_lblInfo
            // 
            resources.ApplyResources(this.m_lblInfo, "m_lblInfo");
            this.m_lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.m_lblInfo.BorderColor = System.Drawing.Color.Red;
            this.m_lblInfo.CausesValidation = false;
            this.m_lblInfo.ForeColor = System.Drawing.Color.White;
            this.m_lblInfo.Name = "m_lblInfo";
            this.m_lblInfo.PaintBorder = false;
            this.m_lblInfo.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_10;
            this.m_lblInfo.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // DlgTemplate
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_btnHelp);
            this.Controls.Add(this.m_lblInfo);
            this.Controls.Add(this.m_lblHelp);
            this.Controls.Add(this.m_btnAbout);
            this.Controls.Add(this.m_lblCancel);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_lblAdmin);
            this.Controls.Add(this.m_btnAdmin);
            this.Controls.Add(this.m_lblClose);
            this.Controls.Add(this.m_btnClose);
            this.Controls.Add(this.m_lblTitle);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "DlgTemplate";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code
    }
}
