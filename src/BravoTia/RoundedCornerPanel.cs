/*
 * A panel that fills a rounded shape with the colour assigned to BackColor and can stroke a border
 * around it. The control's real background stays transparent, so the parent shows outside the
 * corners. The BackColor override routes the assigned colour into the fill brush, and painting
 * reads that brush together with RoundCorners and DrawBorder.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility;

namespace AlraLio.UI.BravoTia
{
  public class RoundedCornerPanel : ScalablePanel
  {
    #region variables and properties
    protected const int SweepAngle = 90;
    #endregion

    #region GUI variables
    /// <summary>
    /// Holds the colour assigned to BackColor; this brush, not the control's background, fills the
    /// rounded shape.
    /// </summary>
    private readonly SolidBrush _backgroundBrush = new SolidBrush(Color.FromArgb(170, 170, 170));
    private readonly Pen _borderBrush = new Pen(Color.FromArgb(196, 204, 210));

    private int _roundCorners = 10;

    private IContainer components;
    #endregion

    public RoundedCornerPanel()
    {
      // No border is drawn unless DrawBorder is set to true.
      this.DrawBorder = false;
      InitializeComponent();
      InitializeStyles();
    }

    #region properties
    [Category("Custom")]
    [Description("Color of the surrounding border.")]
    public Color BorderColor
    {
      get { return _borderBrush.Color; }
      set { _borderBrush.Color = value; }
    }

    [Category("Custom")]
    [Description("Determines whether to draw a border.")]
    public bool DrawBorder { get; set; }
        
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

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      PaintBackground(e.Graphics);
    }

    /// <summary>
    /// Uses the same four-arc path as the other rounded controls, covering the whole client area.
    /// The shape is always filled and is stroked only when DrawBorder is true, with the border
    /// drawn over the fill.
    /// </summary>
    private void PaintBackground(Graphics g)
    {
      g.SmoothingMode = SmoothingMode.AntiAlias;

      int diameter = RoundCorners * 2;
      int sizeOffset = RoundCorners * 2;
      int padding = 0;

      int rightmost = this.Width - (sizeOffset + 1);
      int topmost = padding;

      int bottommost = this.Height - (sizeOffset + 1);
      using (var gp = new GraphicsPath())
      {
        gp.AddArc(padding, topmost, diameter, sizeOffset, 180, SweepAngle);
        gp.AddArc(rightmost, topmost, diameter, sizeOffset, 270, SweepAngle);
        gp.AddArc(rightmost, bottommost, diameter, sizeOffset, 360, SweepAngle);
        gp.AddArc(padding, bottommost, diameter, sizeOffset, 90, SweepAngle);
        gp.CloseAllFigures();

        g.FillPath(_backgroundBrush, gp);
        if (DrawBorder)
        {
          g.DrawPath(_borderBrush, gp);
        }
      }
    }

    /// <summary>
    /// Reads always return Transparent. Writes run on the creating thread: they keep the base
    /// colour transparent, move the requested colour into the fill brush and repaint.
    /// </summary>
    public override Color BackColor
    {
      get
      {
        return Color.Transparent;
      }
      set
      {
        SynchronizedInvokeHelper.ExecuteOnCreateThread(this,
          () =>
          {
            base.BackColor = Color.Transparent;
            _backgroundBrush.Color = value;
            this.Refresh();
          });
      }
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

    /// <summary>
    /// Creates the container that Dispose releases.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      this.AutoScaleMode = AutoScaleMode.Font;
    }
    #endregion
  }
}
