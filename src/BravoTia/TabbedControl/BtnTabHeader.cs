/*
 * Draws a tab header by hand. OnPaint first fills a path that is rounded only at its top corners,
 * using the active brush when Selected and the inactive brush otherwise, with a border only when
 * unselected. It then centers TitleText over that shape. The Selected and TabEnabled setters
 * recompute ForeColor and invalidate, so a state change repaints. For scaling, call
 * SaveCurrentLocationAsOriginal first, because Scale places the control from the saved location
 * and replaces the text font.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlraLio.UI.Scalable;

namespace AlraLio.UI.BravoTia.TabbedControl
{
    public partial class BtnTabHeader : UserControl, IScalable
    {
        /// <summary>
        /// Each corner arc sweeps a quarter circle.
        /// </summary>
        private const int SweepAngle = 90;
        private const EFontSize AlraLioFontSize = EFontSize.SIZE_12;
        /// <summary>
        /// Corner radius in pixels. The RoundCorners setter keeps it within 1 to 25.
        /// </summary>
        private int _roundCorners = 10;
        private bool _selected;
        /// <summary>
        /// Scale computes Location from this value, so it stays (0,0) until
        /// SaveCurrentLocationAsOriginal records the real position.
        /// </summary>
        private Point m_originalLocation;
        /// <summary>
        /// Default font until Scale swaps in one from ScalableFontFactory.
        /// </summary>
        private Font _textFont = new Font(@"Arial", 12);

        /// <summary>
        /// Per-instance fill brushes. ActiveColor and InactiveColor change their colors in place,
        /// so each header can differ.
        /// </summary>
        private readonly SolidBrush _activeBrush = new SolidBrush(Color.FromArgb(196, 204, 210));
        private readonly SolidBrush _inactiveBrush = new SolidBrush(Color.White);
        /// <summary>
        /// Shared by all headers; it also centers the text inside the measured rectangle that
        /// PaintText passes.
        /// </summary>
        private static readonly StringFormat TextFormat = new StringFormat()
        {
            Alignment = StringAlignment.Center,
            LineAlignment = StringAlignment.Center
        };
        private static readonly Brush TextBrush = new SolidBrush(Color.FromArgb(91, 91, 91));
        private static readonly Brush DisabledTextBrush = new SolidBrush(Color.FromArgb(190, 190, 190));
        /// <summary>
        /// Drawn only around unselected tabs.
        /// </summary>
        protected readonly Pen BorderPen = new Pen(Color.FromArgb(170, 170, 170), 1);
        
        public BtnTabHeader()
        {
            InitializeComponent();
            // Styles are set after the designer code so that custom painting applies from the
            // first paint.
            InitializeStyles();
        }

        [Description("Text of the button.")]
        [Category("Custom")]
        [Localizable(true)]
        [DefaultValue("")]
        public string TitleText { get; set; }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                // Passes the current enabled state too, so the label color reflects both flags.
                UpdateLabelColor(Selected, TabEnabled);
                Invalidate();
            }
        }

        public bool TabEnabled
        {
            get
            {
                return Enabled;
            }
            set
            {
                // TabEnabled is a view of Enabled; setting it also updates the label color and
                // repaints.
                Enabled = value;
                UpdateLabelColor(Selected, Enabled);
                Invalidate();
            }
        }

        /// <summary>
        /// A disabled tab gets TextInactive whatever its selection. An enabled tab gets TextNormal
        /// when selected and TextBlack when not.
        /// </summary>
        private void UpdateLabelColor(bool selected, bool enabled)
        {
            if (enabled)
            {
                ForeColor = selected ? GraphicConstants.TextNormal : GraphicConstants.TextBlack;
                return;
            }
            ForeColor = GraphicConstants.TextInactive;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Background first so the text is drawn on top of the filled shape.
            PaintBack(e.Graphics);
            PaintText(e.Graphics);
        }

        private void PaintText(Graphics g)
        {
            // The text brush depends only on Enabled, not on ForeColor.
            var brush = Enabled ? TextBrush : DisabledTextBrush;
            var size = g.MeasureString(TitleText, _textFont);
            var width = size.Width;
            var height = size.Height;
            // The centering rectangle is truncated to whole pixels. With Width 180, Height 60 and
            // text measuring 80.5 by 20, it starts at (49, 20).
            g.DrawString(TitleText, _textFont, brush,
                    new RectangleF((int)(Width/2.0 - width/2.0), (int)(Height/2.0 - height/2.0), width, height),
                    TextFormat);
        }

        [Category("Custom")]
        [Description("This feature will round the corners of the control.")]
        public int RoundCorners
        {
            get
            {
                return _roundCorners;
            }

            set
            {
                // Out-of-range values are clamped, not rejected: 30 becomes 25 and 0 becomes 1.
                if (value > 25)
                {
                    _roundCorners = 25;
                }
                else if (value < 1)
                {
                    _roundCorners = 1;
                }
                else
                {
                    _roundCorners = value;
                }

                // Refresh repaints right away so the new corners show at once.
                Refresh();
            }
        }

        /// <summary>
        /// Write-only, and it does not repaint; ScalableTabControl calls Refresh after setting it.
        /// </summary>
        public Color ActiveColor
        {
            set
            {
                _activeBrush.Color = value;
            }
        }

        public Color InactiveColor
        {
            set
            {
                _inactiveBrush.Color = value;
            }
        }

        private void PaintBack(Graphics g)
        {
            // Antialiasing smooths the arcs and diagonal edges of the path.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // To make the curves look better, use a diameter larger than the border corner radius.
            int diameter = RoundCorners * 2;
            // Radius 10 gives arcs 20 pixels wide and high.
            int heightRoundingDiameter = RoundCorners * 2;

            // Rounded Left Corner
            int leftArcX = 0;
            // Rounded Right Corner
            int rightArcX = (Width - (diameter + 1));

            // Vertical Arc Position (common to both sides)
            int arcY = 0;

            // With Width 180, Height 60 and radius 10, the arcs span (0,10)-(10,0) and
            // (169,0)-(179,10). The lines then run down to y 80, below the control, so the bottom
            // edge and its border fall outside the visible area and only the top corners look
            // rounded.
            using (GraphicsPath path = new GraphicsPath())
            {
                // Add the left arc.
                path.AddArc(leftArcX, arcY, diameter, heightRoundingDiameter, 180, SweepAngle);

                // Add the right arc.
                path.AddArc(rightArcX, arcY, diameter, heightRoundingDiameter, 270, SweepAngle);

                // Add the lines.
                path.AddLine(rightArcX + diameter, arcY + heightRoundingDiameter, Width, Height + heightRoundingDiameter);
                // Closes the bottom edge at Height plus the rounding diameter, out of view.
                path.AddLine(Width, Height + heightRoundingDiameter, 0, Height + heightRoundingDiameter);
                // Close the curve.
                path.CloseAllFigures();

                // The fill covers the whole visible client area except outside the two top arcs.
                g.FillPath(Selected ? _activeBrush : _inactiveBrush, path);

                // Draw the border for the non-selected tabs only
                if (!Selected)
                {
                    // Selected tabs show no outline, so they blend with the panel below.
                    g.DrawPath(BorderPen, path);
                }
            }
        }

        private void InitializeStyles()
        {
            // Double buffering, painting only in WM_PAINT and user painting together let OnPaint
            // draw every pixel without flicker from a separate background erase.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public virtual void Scale()
        {
            // Location comes from the saved original, not the current position, so repeated calls
            // do not drift the control.
            Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());
            ClientSize = ScreenResolution.GetAdjustedSize(ClientSize.Width, ClientSize.Height);
            // The font is rebuilt from the fixed size constant rather than scaled from the current
            // font.
            _textFont = ScalableFontFactory.CreateFont(EFontType.USER, AlraLioFontSize, EFontStyle.REGULAR);

            // Child controls are scaled by the shared helper in the same pass.
            ScaleChildControls.Scale(Controls);
        }

        public Point GetOriginalLocation()
        {
            return m_originalLocation;
        }

        public void SaveCurrentLocationAsOriginal()
        {
            // Saves a copy of the current position, then does the same for every child control.
            m_originalLocation = new Point(Location.X, Location.Y);
            ScaleChildControls.SaveCurrentLocationAsOriginal(Controls);
        }
    }
}
