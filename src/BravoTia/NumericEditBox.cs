/*
 * Shows one number in a rounded, bordered box and lets the user change it with a modal numeric
 * keypad that opens on click. The value is held in a single double. SetValue clamps input to
 * MinValue..MaxValue and raises a violation event when it clamps. It then stores the value by
 * formatting it as text and parsing that text back, so values set this way carry the displayed
 * rounding. OnPaint draws the rounded background and border, then the centred text with an
 * optional suffix. Keypad entries come back through OnNumericKeyPadDataEntered, which reuses
 * SetValue and then raises NumericValueChanged.
 */
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using System.Drawing;
using System;
using System.ComponentModel;
using AlraLio.ATSII.UI;
using System.Drawing.Drawing2D;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility;
using System.Diagnostics.CodeAnalysis;

namespace AlraLio.UI.BravoTia
{
  public class NumericEditBox : UserControl, IScalable, INumericEditBox
  {
    #region variables and properties
    private const int SweepAngle = 90;
    /// <summary>
    /// The only stored number; every read of NumericTextValue formats it afresh, so no display text
    /// is kept separately.
    /// </summary>
    private double _internalValue;
    private Point _originalLocation;

    public event Action<double> MinValueViolationEvent;
    public event Action<double> MaxValueViolationEvent;
    public event Action<double> NumericValueChanged;
    /// <summary>
    /// Static, so it is shared by every instance: changing it alters the formatting, and the
    /// rounding SetValue applies, in all boxes at once. It is ignored when DisplayValueAsInteger is
    /// set.
    /// </summary>
    public static int DecimalPrecision = 3;

    #endregion

    #region GUI variables
    private const EFontSize AlraLioFontSize = EFontSize.SIZE_11;

    private static readonly Brush TextBrush = new SolidBrush(Color.FromArgb(91, 91, 91));
    private static readonly Brush DisabledTextBrush = new SolidBrush(Color.FromArgb(150, 150, 150));
    private readonly SolidBrush _backColor = new SolidBrush(Color.White);
    private readonly SolidBrush _disabledBackColor = new SolidBrush(Color.FromArgb(220, 220, 220));
    /// <summary>
    /// BorderColor and BorderWidth change this pen directly and do not repaint on their own.
    /// </summary>
    private readonly Pen _borderPen = new Pen(Color.FromArgb(246, 31, 23), 2);
    private static readonly StringFormat TextFormat = new StringFormat
                                                        {
                                                          Alignment = StringAlignment.Center,
                                                          LineAlignment = StringAlignment.Center
                                                        };
    /// <summary>
    /// Corner radius in pixels, kept within 1..25 by RoundCorners.
    /// </summary>
    private int _roundCorners = 10;
    private Font _textFont = new Font("Arial", 11);

    private System.ComponentModel.IContainer components;

    #endregion

    public NumericEditBox()
    {
      // The default range is symmetric about zero, so SetValue accepts negative values even while
      // AllowNegativeValues is false; that flag only affects the keypad.
      this.MinValue = -999.98999023437500;
      this.MaxValue = 999.98999023437500;
      InitializeComponent();
      InitializeStyles();
    }
    /// <summary>
    /// Runs on the thread that created the control. Min is checked before max: with MinValue 0 and
    /// MaxValue 10, an input of -3 becomes 0 and raises only MinValueViolationEvent, with 0. At
    /// precision 3, 1.23456 is formatted as "1.235" and stored as 1.235; in integer mode, 7.9 is
    /// stored as 7.
    /// </summary>
    public virtual void SetValue(double value)
    {
      SynchronizedInvokeHelper.ExecuteOnCreateThread(this,
        () =>
        {
          if (value < MinValue)
          {
            value = MinValue;
            MinValueViolationEvent?.Invoke(value);
          }
          if (value > MaxValue)
          {
            value = MaxValue;
            MaxValueViolationEvent?.Invoke(value);
          }
          NumericTextValue = ConvertValueToText(value);
          this.Refresh();
        });
    }


    [Description("Trailing characters added to numeric value")]
    [Category("Custom")]
    [ReadOnly(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    public string Suffix { get; set; }

    [Description("Set precision for decimal number")]
    [Category("Custom")]
    [ReadOnly(false)]
    [RefreshProperties(RefreshProperties.Repaint)]
    public bool DisplayValueAsInteger { get; set; }

    /// <summary>
    /// Parses the formatted text rather than returning the double, so the result carries the
    /// display rounding. A parse failure yields negative infinity, the same marker OnClick uses for
    /// no usable value.
    /// </summary>
    public double GetValue()
    {
      if (string.IsNullOrEmpty(NumericTextValue))
        return 0;

      try
      {
        return Convert.ToDouble(NumericTextValue);
      }
      catch
      {
        return double.NegativeInfinity;
      }
    }

    #region properties
    [Description("Text within the Numeric Edit Box")]
    [Category("Custom")]
    [Localizable(true)]
    public string NumericTextValue
    {
      get { return ConvertValueToText(_internalValue); }
      // Text that does not parse under the current culture is ignored and the previous number is
      // kept, so assigning an empty string leaves the value unchanged.
      set
      {
        double internalValue;
        if (double.TryParse(value, out internalValue))
        {
          _internalValue = internalValue;
        }
      }
    }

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

    [Description("Maximum numeric value allowed.")]
    [Category("Custom")]
    [Localizable(true)]
    [DefaultValue(999.99)]
    public double MaxValue { get; set; }

    [Description("Minimum numeric value allowed.")]
    [Category("Custom")]
    [Localizable(true)]
    [DefaultValue(0d)]
    public double MinValue { get; set; }

    [Category("Custom")]
    [Description("This feature will round the corners of the control.")]
    public int RoundCorners
    {
      get { return _roundCorners; }
      // Out-of-range values are clamped (40 becomes 25, 0 becomes 1), and the control repaints at
      // once.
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

    [Description("Determines if negative values are allowed for numeric entry.")]
    [Category("Custom")]
    [Localizable(true)]
    [DefaultValue(false)]
    public bool AllowNegativeValues { get; set; }
    #endregion
        
    #region event handlers
    /// <summary>
    /// Ignored while disabled or hidden. Each click opens a new modal keypad, preloaded with the
    /// current value. When the text would not convert, val stays negative infinity and no value is
    /// passed to the keypad.
    /// </summary>
    private void OnClick(object sender, EventArgs e)
    {
      if (this.Enabled == false || this.Visible == false)
        return;
      double val = double.NegativeInfinity;
      if (string.IsNullOrEmpty(NumericTextValue))
        NumericTextValue = "";

      if (NumericTextValue.Length > 0)
      {
        try
        {
          val = Convert.ToDouble(NumericTextValue);
        }
        catch
        {
          val = double.NegativeInfinity;
        }
      }

      var frm = new DlgNumericKeyPad { NegativeMode = AllowNegativeValues };

      if (DisplayValueAsInteger)
      {
        // In integer mode the text is already a whole number, so the keypad receives it as an int.
        if (!double.IsNegativeInfinity(val))
        {
          frm.SetValue(Convert.ToInt32(val));
        }
        frm.IntegerMode = true;
      }
      else
      {
        if (!double.IsNegativeInfinity(val))
        {
          frm.SetValue(NumericTextValue);
        }
        frm.IntegerMode = false;
      }
      // The handler is attached before the modal ShowDialog call, so the keypad's enter button
      // reaches OnNumericKeyPadDataEntered while the dialog is open.
      frm.EnterButtonClicked += OnNumericKeyPadDataEntered;
      frm.ShowDialog();
    }
    #endregion

    /// <summary>
    /// Integer mode truncates toward zero, so -2.7 gives "-2". Otherwise the N format uses the
    /// current culture's group separators and DecimalPrecision places; in en-US, 1234.5 gives
    /// "1,234.500".
    /// </summary>
    private string ConvertValueToText(double value)
    {
      if (DisplayValueAsInteger)
        return ((int)value).ToString();
      else
        return value.ToString("N" + DecimalPrecision.ToString());
    }

    /// <summary>
    /// Sends the keypad's float through SetValue so it is clamped and rounded like any other value,
    /// then reports the stored double rather than the raw keypad number.
    /// </summary>
    protected virtual void OnNumericKeyPadDataEntered(float fKeyPadValue)
    {
      this.SetValue(fKeyPadValue);
      NumericValueChanged?.Invoke(_internalValue);
    }
        
    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      // Background and border are drawn first and the text last, so the text sits on top.
      PaintBack(e.Graphics);
      DrawText(e.Graphics);
    }
        
    private void DrawText(Graphics g)
    {
      Brush textBrush = this.Enabled ? TextBrush : DisabledTextBrush;
            
      string displayValue = NumericTextValue;
      // The suffix is appended after one space only when both text and suffix are present, e.g.
      // "12.500 mm".
      if (string.IsNullOrEmpty(Suffix) == false && string.IsNullOrEmpty(NumericTextValue) == false)
        displayValue += " " + string.Format("{0}", Suffix);

      // The text is centred in the whole client rectangle, not in an area inset from the border.
      g.DrawString(displayValue, _textFont, textBrush, new Rectangle(0, 0, this.Width, this.Height), TextFormat);
    }

    /// <summary>
    /// Builds one closed path from four quarter arcs, each in a square of side 2×RoundCorners,
    /// placed clockwise from the top-left corner; the lines joining the arcs form the straight
    /// edges. The -1 keeps the right and bottom arcs inside the client area. For the default 100×36
    /// size and radius 10: diameter 20, rightmost 79, bottommost 15, so the shape spans x 0..99 and
    /// y 0..35.
    /// </summary>
    private void PaintBack(Graphics g)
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
        // Adds the last straight edge, from the bottom-left arc back to the start of the top-left
        // arc.
        gp.CloseAllFigures();
                
        SolidBrush brush = this.Enabled ? _backColor : _disabledBackColor;
        // The fill comes before the stroke, so the border is drawn over the edge of the fill.
        g.FillPath(brush, gp);
        g.DrawPath(_borderPen, gp);
      }
    }
    
    private void InitializeStyles()
    {
      // DoubleBuffer: Fix flickering.
      this.SetStyle(
        ControlStyles.DoubleBuffer |
        ControlStyles.AllPaintingInWmPaint |
        ControlStyles.UserPaint |
        ControlStyles.SupportsTransparentBackColor, true);
    }

    /// <summary>
    /// Hides the inherited Text and always returns an empty string. The error-level Obsolete
    /// attribute makes reading Text through this type a compile error.
    /// </summary>
    [Description("not used")]
    [Category("Layout")]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("There is no text for this control", true)]
    public string Text { get { return ""; } }

    #region implement ScalableControl
    /// <summary>
    /// Size is scaled from the current size, but Location is derived from the saved original, so
    /// SaveCurrentLocationAsOriginal must run first. The font is rebuilt through the font factory,
    /// and child controls are scaled too.
    /// </summary>
    public void Scale()
    {
      this.Size = ScreenResolution.GetAdjustedSize(this.Size.Width, this.Size.Height);
      this.Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());
      _textFont = ScalableFontFactory.CreateFont(EFontType.USER, EFontSize.SIZE_11, EFontStyle.REGULAR);
      ScaleChildControls.Scale(this.Controls);
    }

    public Point GetOriginalLocation()
    {
      return _originalLocation;
    }

    /// <summary>
    /// Records the current unscaled position of this control and of its child controls, for Scale
    /// to use later.
    /// </summary>
    public void SaveCurrentLocationAsOriginal()
    {
      _originalLocation = new Point(this.Location.X, this.Location.Y);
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
    /// AutoScaleMode.None leaves all resizing to Scale. The Click hookup is what opens the keypad.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Name = "NumericEditBox";
      this.Size = new System.Drawing.Size(100, 36);
      this.Click += new System.EventHandler(this.OnClick);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
