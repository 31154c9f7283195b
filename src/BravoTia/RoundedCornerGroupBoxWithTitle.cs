/*
 * A group box that draws a rounded border inset from each edge and writes Title across the top
 * border. It masks the border behind the text with the control's BackColor. The inset, the title
 * offset and the font are fields that Scale rescales, so painting after Scale uses the scaled
 * geometry. Scale places the box from the location saved by SaveCurrentLocationAsOriginal, and
 * child controls are scaled and saved along with it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlraLio.UI.Scalable;

namespace AlraLio.UI.BravoTia
{
  [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
  public class RoundedCornerGroupBoxWithTitle : UserControl, IScalable
  {
    #region variables and properties
    private static readonly Brush TextBrush = new SolidBrush(Color.FromArgb(91, 91, 91));
    private static readonly Brush DisabledTextBrush = new SolidBrush(Color.FromArgb(190, 190, 190));
    /// <summary>
    /// Static, so it is shared by every instance; PaintBack sets its colour to the painting
    /// control's BackColor just before each use.
    /// </summary>
    private static readonly SolidBrush BackgroundBrush = new SolidBrush(Color.FromArgb(91, 91, 91));
    private static readonly StringFormat TextFormat = new StringFormat
                                                        {
                                                          Alignment = StringAlignment.Near,
                                                          LineAlignment = StringAlignment.Center
                                                        };
    private Point m_originalLocation;
    protected const int SweepAngle = 90;
    #endregion

    #region GUI variables
    private const EFontSize AlraLioFontSize = EFontSize.SIZE_11;
    /// <summary>
    /// Inset of the border from the control edges, and left offset of the title, in pixels; Scale
    /// rescales all three.
    /// </summary>
    private int _smallSpacingXPx = 10;
    private int _smallSpacingYPx = 10;
    private int _titleTextOffsetXPx = 40;
    protected readonly SolidBrush BorderBrush = new SolidBrush(Color.FromArgb(170, 170, 170));
    protected readonly Pen BorderPen = new Pen(Color.FromArgb(170, 170, 170), 1);

    private int _roundCorners = 10;
    private Font _textFont = new Font("Arial", 11);

    private IContainer components;
    #endregion

    public RoundedCornerGroupBoxWithTitle()
    {
      InitializeComponent();
      InitializeStyles();
    }

    #region properties
    [Description("Color of the Rounded Border.")]
    [Category("Custom")]
    [Localizable(true)]
    public Color BorderColor
    {
      get { return BorderBrush.Color; }
      set
      {
        BorderBrush.Color = value;
        BorderPen.Color = value;
      }
    }

    [Category("Custom")]
    [Description("This feature will round the corners of the control.")]
    public int RoundCorners
    {
      get { return _roundCorners; }
      set
      {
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
        this.Refresh();
      }
    }
    #endregion

    #region Paint
    private void InitializeStyles()
    {
      // DoubleBuffer: Fix flickering.
      this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
    }

    [Description("Title of the Group box.")]
    [Category("Custom")]
    [Localizable(true)]
    [DefaultValue("")]
    [RefreshProperties(RefreshProperties.Repaint)]
    public string Title { get; set; }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      PaintBack(e.Graphics);
    }

    /// <summary>
    /// The border path has the same four-arc shape as in RoundedCornerGroupBox, but is moved in by
    /// the spacing on every side. With a 200×100 control, radius 10 and spacing 10: padding 10,
    /// rightmost 169, bottommost 69, so the border spans x 10..189 and y 10..89.
    /// </summary>
    protected virtual void PaintBack(Graphics g)
    {
      g.SmoothingMode = SmoothingMode.AntiAlias;

      int diameter = RoundCorners * 2;
      int sizeOffset = RoundCorners * 2;
      int padding = _smallSpacingXPx;

      int rightmost = this.Width - (sizeOffset + 1) - _smallSpacingXPx;
      int topmost = _smallSpacingYPx;

      int bottommost = this.Height - (sizeOffset + 1) - _smallSpacingYPx;

      // main rectangle
      using (var gp = new GraphicsPath())
      {
        gp.AddArc(padding, topmost, diameter, sizeOffset, 180, SweepAngle);
        gp.AddArc(rightmost, topmost, diameter, sizeOffset, 270, SweepAngle);
        gp.AddArc(rightmost, bottommost, diameter, sizeOffset, 360, SweepAngle);
        gp.AddArc(padding, bottommost, diameter, sizeOffset, 90, SweepAngle);
        gp.CloseAllFigures();

        g.DrawPath(BorderPen, gp);
      }

      // title
      Brush brush = this.Enabled ? TextBrush : DisabledTextBrush;
      float stringWidth = g.MeasureString(Title, _textFont).Width;
      BackgroundBrush.Color = this.BackColor;
      // The band from y 1 to y 1+2×spacing covers the top border line at y = spacing, which leaves
      // a gap in the border for the title. It starts one pixel left of the text and is spacing
      // pixels wider than the measured title.
      g.FillRectangle(BackgroundBrush, (_titleTextOffsetXPx - 1), 1, stringWidth + (_smallSpacingXPx), _smallSpacingYPx * 2);
      // The text box is another spacing wider than the mask and centres the title vertically in
      // the band that covers the border line.
      g.DrawString(Title, _textFont, brush, new RectangleF(_titleTextOffsetXPx, 1, stringWidth + (_smallSpacingXPx * 2), _smallSpacingYPx * 2), TextFormat);
    }
    #endregion

    #region implement ScalableControl
    /// <summary>
    /// Each call multiplies the spacing fields by the current scale factors and truncates the
    /// result; a factor of 1.5 turns offset 40 into 60 and spacing 10 into 15. Location comes from
    /// the saved original, and ClientSize is scaled from its current value.
    /// </summary>
    public virtual void Scale()
    {
      this.Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());
      this.ClientSize = ScreenResolution.GetAdjustedSize(this.ClientSize.Width, this.ClientSize.Height);
      _titleTextOffsetXPx = (int)(_titleTextOffsetXPx * ScreenResolution.GetScaleFactorX());
      _smallSpacingXPx = (int)(_smallSpacingXPx * ScreenResolution.GetScaleFactorX());
      _smallSpacingYPx = (int)(_smallSpacingYPx * ScreenResolution.GetScaleFactorY());
      _textFont = ScalableFontFactory.CreateFont(EFontType.USER, EFontSize.SIZE_11, EFontStyle.REGULAR);
      ScaleChildControls.Scale(this.Controls);
    }

    public Point GetOriginalLocation()
    {
      return m_originalLocation;
    }

    public void SaveCurrentLocationAsOriginal()
    {
      m_originalLocation = new Point(this.Location.X, this.Location.Y);
      ScaleChildControls.SaveCurrentLocationAsOriginal(this.Controls);
    }
    #endregion

    #region scaffolding
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
      this.Name = "RoundedCornerGroupBoxWithTitle";
      this.ResumeLayout(false);
    }
    #endregion
  }
}
