/*
 * Draws a rounded-rectangle browse button by hand and raises BrowseButtonClicked on click. OnPaint
 * fills and outlines a path of four corner arcs, then centers a fixed label, using grey brushes
 * whenever the control is disabled. SaveCurrentLocationAsOriginal must run before Scale, because
 * Scale places the control from that saved point.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
namespace AlraLio.UI.BravoTia.Buttons
{
    public partial class BtnBrowse : UserControl, IScalable
    {
        private const int SweepAngle = 90;
        private const EFontSize AlraLioFontSize = EFontSize.SIZE_13;
        private static readonly SolidBrush TextBrush = new SolidBrush(Color.FromArgb(0x5B, 0x5B, 0x5B));
        private static readonly SolidBrush DisabledTextBrush = new SolidBrush(Color.FromArgb(190, 190, 190));
        private static readonly StringFormat TextFormat = new StringFormat
        {
            Alignment = StringAlignment.Center,
            LineAlignment = StringAlignment.Center
        };
        private readonly SolidBrush _backColor = new SolidBrush(Color.White);
        private readonly SolidBrush _disabledBackColor = new SolidBrush(Color.FromArgb(0xBD, 0xBD, 0xBD));
        /// <summary>
        /// Backs BorderColor and BorderWidth, so those properties change this pen directly and new
        /// values appear on the next paint.
        /// </summary>
        private readonly Pen _borderPen = new Pen(Color.FromArgb(0xF6, 31, 0x17), 2);
        private int _roundCorners = 10;
        /// <summary>
        /// Used until Scale replaces it with a font from ScalableFontFactory.
        /// </summary>
        private Font _textFont = new Font("Arial", 13f);
        /// <summary>
        /// Stays at (0, 0) until SaveCurrentLocationAsOriginal runs.
        /// </summary>
        private Point _originalLocation;

        public BtnBrowse()
        {
            InitializeComponent();
            InitializeStyles();
        }

        public event Action BrowseButtonClicked;

        [Description("Color of the Rounded Border.")]
        [Category("Custom")]
        [Localizable(true)]
        public Color BorderColor
        {
            get { return _borderPen.Color; }
            set { _borderPen.Color = value; }
        }

        [Description("Width of the Rounded Border.")]
        [Category("Custom")]
        [Localizable(true)]
        public float BorderWidth
        {
            get { return _borderPen.Width; }
            set { _borderPen.Width = value; }
        }

        [Category("Custom")]
        [Description("This feature will round the corners of the control.")]
        public int RoundCorners
        {
            get { return _roundCorners; }
            set
            {
                const int roundedCornersMaxValue = 25;
                const int roundedCornersMinValue = 1;
                // Clamps to 1..25, so 40 becomes 25 and 0 or a negative value becomes 1, which
                // keeps the arc diameter at least 2.
                if (value > roundedCornersMaxValue)
                {
                    _roundCorners = roundedCornersMaxValue;
                }
                else if (value < roundedCornersMinValue)
                {
                    _roundCorners = roundedCornersMinValue;
                }
                else
                {
                    _roundCorners = value;
                }

                // Repaints immediately so the new radius shows without waiting for another
                // invalidation.
                Refresh();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintBack(e.Graphics);
            DrawText(e.Graphics);
        }

        private void DrawText(Graphics g)
        {
            Brush brush = Enabled ? TextBrush : DisabledTextBrush;

            // The label is always this fixed string, centered in the full client rectangle by
            // TextFormat.
            g.DrawString("---", _textFont, brush, new Rectangle(0, 0, Width, Height), TextFormat);
        }

        private void PaintBack(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;

            int diameter = RoundCorners * 2;
            int width = RoundCorners * 2;
            int left = 0;
            // With Width 100, Height 36 and RoundCorners 10, diameter is 20, right is 79 and
            // bottom is 15; the -1 keeps the right and bottom arcs inside the last pixel.
            int right = Width - diameter - 1;
            int top = 0;
            int bottom = Height - width - 1;
            using(GraphicsPath gp = new GraphicsPath())
            {
                // GDI+ angles run clockwise from the positive x axis, so 180, 270, 0 and 90 take
                // the corners in clockwise order. CloseAllFigures then joins the arcs with
                // straight edges.
                gp.AddArc(left, top, diameter, width, SweepAngle * 2, SweepAngle); // top-left
                gp.AddArc(right, top, diameter, width, SweepAngle * 3, SweepAngle); // top-right
                gp.AddArc(right, bottom, diameter, width, 0, SweepAngle); // bottom-right
                gp.AddArc(left, bottom, diameter, width, SweepAngle, SweepAngle); // bottom-left
                gp.CloseAllFigures();

                SolidBrush brush = Enabled ? _backColor : _disabledBackColor;
                // The fill goes first so the border is drawn over its edge.
                g.FillPath(brush, gp);
                g.DrawPath(_borderPen, gp);
            }
        }

        [Description("not used")]
        [Category("Layout")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("There is no text for this control", true)]
        public new string Text
        {
            // Hides the inherited Text. Obsolete with error set to true makes any use a compile
            // error.
            get { return ""; }
        }

        private void InitializeStyles()
        {
            // Double buffering with all painting in WM_PAINT cuts flicker. UserPaint hands drawing
            // to OnPaint, and the last style allows the designer's transparent BackColor.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public void Scale()
        {
            // Size is adjusted from the current size, while Location is adjusted from the saved
            // original point rather than the current one.
            Size = ScreenResolution.GetAdjustedSize(Size.Width, Size.Height);
            Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());
            _textFont = ScalableFontFactory.CreateFont(EFontType.USER, AlraLioFontSize, EFontStyle.REGULAR);
            AlraLio.UI.Scalable.ScaleChildControls.Scale(Controls);
        }

        public Point GetOriginalLocation()
        {
            return _originalLocation;
        }

        public void SaveCurrentLocationAsOriginal()
        {
            _originalLocation = new Point(Location.X, Location.Y);
            AlraLio.UI.Scalable.ScaleChildControls.SaveCurrentLocationAsOriginal(Controls);
        }

        /// <summary>
        /// This function is called when the button is clicked and raises BrowseButtonClicked
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            // Raised without arguments, and it does nothing when there are no subscribers; the
            // designer part wires this handler to Click.
            BrowseButtonClicked?.Invoke();
        }
    }
}
