/*
 * A container control whose only drawing is a thin rounded border around its full client area; its
 * interior shows BackColor and holds child controls. RoundCorners sets the arc radius and
 * repaints, and PaintBack is virtual so subclasses can replace the drawing. Scale places the box
 * from the location saved by SaveCurrentLocationAsOriginal, then resizes it and its children.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlraLio.UI.Scalable;

namespace AlraLio.UI.BravoTia
{
  /// <summary>
  /// The parent-control designer lets child controls be dropped onto this box at design time.
  /// </summary>
  [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(System.ComponentModel.Design.IDesigner))]
  public class RoundedCornerGroupBox : UserControl, IScalable
  {
    #region variables and properties
    private Point m_originalLocation;
    protected const int SweepAngle = 90;
    #endregion

    #region GUI variables
    /// <summary>
    /// Protected so subclasses can paint in the border colour; BorderColor keeps this brush and
    /// BorderPen the same colour.
    /// </summary>
    protected readonly SolidBrush BorderBrush = new SolidBrush(Color.FromArgb(170, 170, 170));
    protected readonly Pen BorderPen = new Pen(Color.FromArgb(170, 170, 170), 1);

    private int _roundCorners = 10;

    private IContainer components;
    #endregion

    public RoundedCornerGroupBox()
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
      // Clamped to 1..25 (30 becomes 25, 0 becomes 1), and the control repaints at once.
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
      PaintBack(e.Graphics);
    }

    /// <summary>
    /// Uses the same four-arc path as the other rounded controls: squares of side 2×RoundCorners at
    /// the corners, with -1 so the right and bottom arcs stay inside the client area. The path is
    /// only stroked, never filled, so BackColor shows inside.
    /// </summary>
    protected virtual void PaintBack(Graphics g)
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

        g.DrawPath(BorderPen, gp);
      }
    }

    [Description("not used")]
    [Category("Layout")]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("There is no text for this control", true)]
    public string Text { get { return ""; } }
    #endregion
    
    #region implement ScalableControl
    /// <summary>
    /// Location comes from the saved original, so SaveCurrentLocationAsOriginal must have run
    /// first; ClientSize is scaled from its current value.
    /// </summary>
    public virtual void Scale()
    {
      this.Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());
      this.ClientSize = ScreenResolution.GetAdjustedSize(this.ClientSize.Width, this.ClientSize.Height);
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

    /// <summary>
    /// AutoScaleMode.None leaves all resizing to Scale.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
      this.Name = "RoundedCornerGroupBox";
      this.ResumeLayout(false);
    }
    #endregion
  }
}
