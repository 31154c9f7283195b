/*
 * A borderless dialog base with a title header, a divider line and centred Next/Cancel buttons,
 * drawn as a rounded grey panel. Pixels outside the rounded outline keep the form's BackColor,
 * which equals the TransparencyKey, so those corners show through. The constructor, OnLoad,
 * OnResize and Scale all lead to RelocateCreateControls, which places the header controls and then
 * calls RelocateFooterControls. Setting NextVisible also reruns the footer layout. Dragging with
 * the left button anywhere on the form's own surface moves the window, and Escape closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable.Form;
using AlraLio.UI.BravoTia.Buttons;
using AlraLio.Utility;

namespace AlraLio.UI.BravoTia
{
    public class FrmEditorsCreate : ScalableForm
    {
        /// <summary>
        /// The fill brush and the border pen share one colour, so the 2 px border only softens the
        /// antialiased edge and adds no visible outline.
        /// </summary>
        private readonly SolidBrush _backColor = new SolidBrush( Color.FromArgb( 0xc4, 0xcc, 0xd2 ) );
        private readonly Pen _borderPen = new Pen( Color.FromArgb( 0xc4, 0xcc, 0xd2 ), 2 );
        private const int SweepAngle = 90;
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// Corner radius in pixels, kept between 1 and 25 by the RoundCorners setter.
        /// </summary>
        private int _roundCorners = 20;
        /// <summary>
        /// These base pixel sizes are multiplied by the screen scale factors in Scale, for example
        /// a factor of 1.5 turns the 60 px header into 90 px, with the result truncated to an int.
        /// </summary>
        private int _controlPaddingPx = 20;
        private int _controlPaddingPy = 20;
        private int _pixelHeaderHeight = 60;
        private System.ComponentModel.IContainer components = null;
        protected ScalableLabel _lblTitle;
        protected HorizontalDivider _titleDivider;
        protected BtnActionHighlighted _btnNext;
        protected BtnAction _btnCancel;
        protected BtnLittleHelp _btnHelp;

        [System.Runtime.InteropServices.DllImportAttribute( "user32.dll" )]
        public static extern int SendMessage( IntPtr hWnd,
                                              int Msg, int wParam, int lParam );

        [System.Runtime.InteropServices.DllImportAttribute( "user32.dll" )]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// InitializeComponent must run first because RelocateCreateControls reads the controls it
        /// creates. The TransparencyKey repeats the BackColor that InitializeComponent assigns.
        /// </summary>
        public FrmEditorsCreate()
        {
            InitializeComponent();
            InitializeStyles();
            TransparencyKey = Color.FromArgb( 200, 200, 200 );
            RelocateCreateControls();
        }

        public bool NextEnabled
        {
            set
            {
                // The assignment is passed as a lambda to SynchronizedInvokeHelper instead of
                // being made directly, so every caller goes through that helper.
                SynchronizedInvokeHelper.ExecuteOnCreateThread( this, () =>_btnNext.Enabled = value );
            }
        }

        [Category( "Custom" ), Description( "Whether the Next button is visible" ),
                RefreshProperties( RefreshProperties.Repaint )]
        public bool NextVisible
        {
            set
            {
                // The footer is laid out again because where each button is centred depends on
                // which buttons are visible.
                SynchronizedInvokeHelper.ExecuteOnCreateThread( this, () =>
                {
                    _btnNext.Visible = value;
                    RelocateFooterControls();
                } );
            }
        }
        [Category( "Custom" ), Description( "Whether the Help button is visible" ),
         RefreshProperties( RefreshProperties.Repaint )]
        public bool HelpVisible
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread( this, () =>
                                                                      {
                                                                          _btnHelp.Visible = value;
                                                                      } );
            }
        }
        [Category( "Custom" ), Description( "Dialog title text to display" ),
         RefreshProperties( RefreshProperties.Repaint ), Localizable( true )]
        public string TitleText
        {
            get { return _lblTitle.Text; }
            set { _lblTitle.Text = value; }
        }

        public int RoundCorners
        {
            get { return _roundCorners; }
            set
            {
                // The value is clamped into 1..25, for example 40 becomes 25 and 0 becomes 1, and
                // Refresh then repaints the outline.
                _roundCorners = Math.Min( 25, value );
                _roundCorners = Math.Max( _roundCorners, 1 );
                Refresh();
            }
        }

        protected override void OnPaintBackground( PaintEventArgs pevent )
        {
            // The base call paints the whole client area in BackColor, which is the transparency
            // colour. PaintBack then fills only the rounded shape, so everything outside it turns
            // transparent.
            base.OnPaintBackground( pevent );
            PaintBack( pevent.Graphics );
        }

        private void InitializeStyles()
        {
            // Double buffering and painting only in WM_PAINT cut flicker, and UserPaint lets
            // OnPaintBackground draw the custom shape.
            SetStyle( ControlStyles.DoubleBuffer, true );
            SetStyle( ControlStyles.AllPaintingInWmPaint, true );
            SetStyle( ControlStyles.UserPaint, true );
            SetStyle( ControlStyles.SupportsTransparentBackColor, true );
        }

        private void PaintBack( Graphics g )
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;

            int diameter = RoundCorners * 2;
            int sizeX = RoundCorners * 2;

            int minX = 0;
            // The arc box is shifted in by the diameter plus 1 so the far arcs stay inside the
            // client area. With Width 400 and radius 20 the box starts at x 359 and ends at 399.
            int maxX = Width - ( sizeX + 1 );

            int minY = 0;
            int maxY = Height - ( sizeX + 1 );

            using ( GraphicsPath roundSquare = new GraphicsPath() )
            {
                // The arcs start at the top-left, top-right, bottom-right and bottom-left corners,
                // each sweeping 90 degrees. CloseAllFigures then joins them with straight edges.
                roundSquare.AddArc( minX, minY, diameter, sizeX, 180F, SweepAngle );
                roundSquare.AddArc( maxX, minY, diameter, sizeX, 270F, SweepAngle );
                roundSquare.AddArc( maxX, maxY, diameter, sizeX, 360F, SweepAngle );
                roundSquare.AddArc( minX, maxY, diameter, sizeX, 90F, SweepAngle );
                roundSquare.CloseAllFigures();
                g.FillPath( _backColor, roundSquare );
                g.DrawPath( _borderPen, roundSquare );
            }
        }

        protected override void OnResize( EventArgs e )
        {
            base.OnResize( e );
            RelocateCreateControls();
        }

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad( e );
            RelocateCreateControls();
        }

        public override void Scale()
        {
            base.Scale();
            _pixelHeaderHeight = (int)( _pixelHeaderHeight * ScreenResolution.GetScaleFactorY() );
            _controlPaddingPx = (int)( _controlPaddingPx * ScreenResolution.GetScaleFactorX() );
            _controlPaddingPy = (int)( _controlPaddingPy * ScreenResolution.GetScaleFactorY() );
            RelocateCreateControls();
        }

        private void RelocateCreateControls()
        {
            // All the child controls are created together at the start of InitializeComponent, so
            // a null title means none of them exist yet.
            if ( _lblTitle == null )
            {
                return;
            }

            // The title is centred vertically in the header. With a header height of 60 and a
            // label height of 24 it sits at y 18.
            _lblTitle.Location = new Point( _controlPaddingPx, (int)( _pixelHeaderHeight / 2.0 - _lblTitle.Height / 2.0 ) );

            _btnHelp.Location = new Point( Width - ( _btnHelp.Width + _controlPaddingPx ),
                                           (int)( ( _pixelHeaderHeight - _btnHelp.Height ) / 2.0 ) );

            _titleDivider.Size = new Size( Width, 1 );
            _titleDivider.Location = new Point( 0, _pixelHeaderHeight );

            RelocateFooterControls();
        }

        private void RelocateFooterControls()
        {
            // Only visible buttons are moved, and if both are hidden nothing changes. With both
            // shown, Width 400, padding 20 and Cancel 100 wide, Cancel sits at x 90 and Next at x
            // 210, leaving a gap as wide as the padding centred on the form.
            if ( _btnNext.Visible && _btnCancel.Visible )
            {
                _btnCancel.Location = new Point( (int)( Width / 2.0 - _controlPaddingPx / 2.0 - _btnCancel.Width ),
                                                 Height - _controlPaddingPy - _btnCancel.Height );
                _btnNext.Location = new Point( (int)( Width / 2.0 + _controlPaddingPx / 2.0 ),
                                               Height - _controlPaddingPy - _btnNext.Height );
            }
            else if ( _btnCancel.Visible )
            {
                _btnCancel.Location = new Point( (int)( Width / 2.0 - _btnCancel.Width / 2.0 ),
                                                 Height - _controlPaddingPy - _btnCancel.Height );
            }
            else if ( _btnNext.Visible )
            {
                _btnNext.Location = new Point( (int)( Width / 2.0 - _btnNext.Width / 2.0 ),
                                               Height - _controlPaddingPy - _btnNext.Height );
            }
        }

        protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
        {
            if ( keyData == Keys.Escape )
            {
                Close();
                // Returning true marks Escape as handled, so it isn't passed on for further
                // processing.
                return true;
            }

            return base.ProcessCmdKey( ref msg, keyData );
        }

        /// <summary>
        /// This handler is attached to the form's own MouseDown, so presses on the child controls
        /// don't start a drag.
        /// </summary>
        private void OnMouseDown( object sender, MouseEventArgs e )
        {
            if ( e.Button == MouseButtons.Left )
            {
                MoveFormUsingPInvoke();
            }
        }

        private void MoveFormUsingPInvoke()
        {
            // The mouse capture taken on button down is released. WM_NCLBUTTONDOWN with HT_CAPTION
            // then makes Windows treat the press as a press on a caption and run its move loop.
            ReleaseCapture();
            SendMessage( Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0 );
        }

        /// <summary>
        /// The base handlers reset Selected on the clicked button. An override that skips the base
        /// call also skips that reset.
        /// </summary>
        protected virtual void OnHelpClicked( object sender, EventArgs e )
        {
            _btnHelp.Selected = false;
        }

        protected virtual void OnCancelClicked( object sender, EventArgs e )
        {
            _btnCancel.Selected = false;
        }

        protected virtual void OnNextClicked( object sender, EventArgs e )
        {
            _btnNext.Selected = false;
        }
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates the controls and applies the localized resources keyed by their names, with
        /// layout suspended until the end. AutoScaleMode None leaves sizing to the Scale override,
        /// and the grey BackColor is the colour the constructor later makes transparent.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                    new System.ComponentModel.ComponentResourceManager( typeof( FrmEditorsCreate ) );
            _lblTitle = new ScalableLabel();
            _titleDivider = new HorizontalDivider();
            _btnNext = new BtnActionHighlighted();
            _btnCancel = new BtnAction();
            _btnHelp = new BtnLittleHelp();
            SuspendLayout();
            // 
            // _lblTitle
            // 
            resources.ApplyResources( _lblTitle, "_lblTitle" );
            _lblTitle.BackColor = Color.FromArgb( 0xc4, 0xcc, 0xd2 );
            _lblTitle.BorderColor = Color.Red;
            _lblTitle.CausesValidation = false;
            _lblTitle.ForeColor = Color.FromArgb( 0x5b, 0x5b, 0x5b );
            _lblTitle.Name = "_lblTitle";
            _lblTitle.PaintBorder = false;
            _lblTitle.AlraLioFontSize = EFontSize.SIZE_14;
            _lblTitle.AlraLioFontType = EFontType.SYSTEM;
            // 
            // _titleDivider
            // 
            resources.ApplyResources( _titleDivider, "_titleDivider" );
            _titleDivider.BackColor = Color.FromArgb( 196, 204, 210 );
            _titleDivider.Name = "_titleDivider";
            // 
            // _btnNext
            // 
            resources.ApplyResources( _btnNext, "_btnNext" );
            _btnNext.BackColor = Color.Transparent;
            _btnNext.ForeColor = Color.White;
            _btnNext.Icon = null;
            _btnNext.IconLocation = new Point( 0, 0 );
            _btnNext.IconSize = new Size( 0, 0 );
            _btnNext.InActive = false;
            _btnNext.Name = "_btnNext";
            _btnNext.Selected = false;
            _btnNext.TextVerticalCentered = true;
            _btnNext.TransparentColor = Color.FromArgb( 0xff, 0x00, 0x00 );
            _btnNext.AlraLioFontSize = EFontSize.SIZE_11;
            _btnNext.AlraLioFontStyle = EFontStyle.REGULAR;
            _btnNext.AlraLioFontType = EFontType.SYSTEM;
            _btnNext.Click += OnNextClicked;
            // 
            // _btnCancel
            // 
            resources.ApplyResources( _btnCancel, "_btnCancel" );
            _btnCancel.BackColor = Color.Transparent;
            _btnCancel.ForeColor = Color.White;
            _btnCancel.Icon = null;
            _btnCancel.IconLocation = new Point( 0, 0 );
            _btnCancel.IconSize = new Size( 0, 0 );
            _btnCancel.InActive = false;
            _btnCancel.Name = "_btnCancel";
            _btnCancel.Selected = false;
            _btnCancel.TextVerticalCentered = true;
            _btnCancel.TransparentColor = Color.FromArgb( 0xff, 0x00, 0x00 );
            _btnCancel.AlraLioFontSize = EFontSize.SIZE_11;
            _btnCancel.AlraLioFontStyle = EFontStyle.REGULAR;
            _btnCancel.AlraLioFontType = EFontType.SYSTEM;
            _btnCancel.Click += OnCancelClicked;
            // 
            // _btnHelp
            // 
            resources.ApplyResources( _btnHelp, "_btnHelp" );
            _btnHelp.BackColor = Color.Transparent;
            _btnHelp.Icon = null;
            _btnHelp.IconLocation = new Point( 0, 0 );
            _btnHelp.IconSize = new Size( 0, 0 );
            _btnHelp.InActive = false;
            _btnHelp.Name = "_btnHelp";
            _btnHelp.Selected = false;
            _btnHelp.TextVerticalCentered = true;
            _btnHelp.TransparentColor = Color.FromArgb( 0xff, 0x00, 0x00 );
            _btnHelp.AlraLioFontSize = EFontSize.SIZE_6;
            _btnHelp.AlraLioFontStyle = EFontStyle.BOLD;
            _btnHelp.AlraLioFontType = EFontType.SYSTEM;
            _btnHelp.Click += OnHelpClicked;
            // 
            // this
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb( 200, 200, 200 );
            resources.ApplyResources( this, "$this" );
            ControlBox = false;
            Controls.Add( _btnHelp );
            Controls.Add( _btnCancel );
            Controls.Add( _btnNext );
            Controls.Add( _titleDivider );
            Controls.Add( _lblTitle );
            Name = "FrmEditorsCreate";
            ShowIcon = false;
            ShowInTaskbar = false;
            MouseDown += OnMouseDown;
            ResumeLayout( false );
            PerformLayout();
        }
    }
}
