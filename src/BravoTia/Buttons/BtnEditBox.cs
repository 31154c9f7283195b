/*
 * Draws a fixed-height rounded text box whose text is edited through a modal virtual keyboard
 * rather than typed in place. A click, or FireEditBoxClick, runs PromptForEditText. That seeds the
 * keyboard dialog with the raw value, writes back a non-null result and raises TextChangedEvent,
 * or raises EditSessionCancelledEvent on null. Text returns the value masked with PasswordChar,
 * GetValue returns it unmasked, and painting uses the masked form. Scale multiplies the height and
 * text offsets by screen factors and positions the control from the location saved by
 * SaveCurrentLocationAsOriginal, so that call has to come first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.VirtualKeyboard;
using AlraLio.Utility;

namespace AlraLio.UI.BravoTia.Buttons
{
    public class BtnEditBox : UserControl, IScalable ,IEditBox
    {
        /// <summary>
        /// Raised only after the keyboard returns a non-null value, not when Text is set from code.
        /// </summary>
        public event Action TextChangedEvent;
        /// <summary>
        /// Raised when the keyboard dialog returns null.
        /// </summary>
        public event Action EditSessionCancelledEvent;
        /// <summary>
        /// The only height OnSizeChanged allows; Scale replaces it with the scaled value.
        /// </summary>
        private int _fixedHeight = 36;

        /// <summary>
        /// Each corner arc turns a quarter circle, so four arcs close the rounded outline.
        /// </summary>
        private const int SweepAngle = 90;
        private const EFontSize AlraLioFontSize = EFontSize.SIZE_12;
        private readonly SolidBrush _backColor = new SolidBrush(Color.White);
        private readonly SolidBrush _disabledBackColor = new SolidBrush(Color.FromArgb(220,220,220));
        private readonly Pen _borderPen = new Pen(Color.FromArgb(246, 31, 23), 2);
        /// <summary>
        /// Corner radius in pixels, held between 1 and 25 by RoundCorners.
        /// </summary>
        private int _roundCorners = 10;
        private Font _textFont = new Font("Arial", 12);
        /// <summary>
        /// Text inset from the left and top edges; Scale multiplies both by the screen factors.
        /// </summary>
        private int _textXPixelOffset = 20;
        private int _textYPixelOffset = 4;
        /// <summary>
        /// Stays at (0,0) until SaveCurrentLocationAsOriginal runs, and Scale positions the control
        /// from it.
        /// </summary>
        private Point _originalLocation;

        public int MaxKeyboardCharacters { get; set; } = VirtualKeyboard.PnlInternationalVirtualKeyboard.DefaultMaxCharacters;

        public BtnEditBox()
        {
            InitializeComponent();
            InitializeStyles();
        }

        /// <summary>
        /// Passes this control as sender, so opening from code goes through the same enabled,
        /// visible and PreventKeyboard checks as a click.
        /// </summary>
        public virtual void FireEditBoxClick()
        {
            this.ExecuteOnCreateThread(() => PromptForEditText(this));
        }

        #region Properties
        [Description("Color of the Rounded Border.")]
        [Category("Custom")]
        [Localizable(true)]
        public Color BorderColor
        {
            // The new color appears at the next repaint, because the setter does not call Refresh.
            get { return _borderPen.Color; }
            set { _borderPen.Color = value; }
        }

        [Category("Custom")]
        [Description("This will prevent the onscreen keyboard from displaying when control is clicked.")]
        public bool PreventKeyboard { get; set; }

        /// <summary>
        /// Passed to Format.MaskString for the Text getter and to the keyboard dialog.
        /// </summary>
        public char PasswordChar { get; set; }

        [Category("Custom")]
        [Description("This feature will round the corners of the control.")]
        public int RoundCorners
        {
            get { return _roundCorners; }
            set
            {
                // For example, 30 becomes 25, 0 becomes 1 and 12 is kept; the control then
                // repaints at once with the new radius.
                if (value > 25) { _roundCorners = 25; }
                else if (value < 1) { _roundCorners = 1; }
                else { _roundCorners = value; }
                Refresh();
            }
        }

        [Category("Custom")]
        [Localizable(true)]
        public string KeyboardTitle { get; set; }

        #endregion Properties

        /// <summary>
        /// Wired to Click in InitializeComponent, so the sender is this control.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {
            PromptForEditText(sender);
        }

        private void PromptForEditText(object sender)
        {
            if (!Enabled || !Visible)
                return;

            if (PreventKeyboard)
            {
                return;
            }

            // The cast needs the sender to be a BtnEditBox; both callers pass this control.
            var btn = (BtnEditBox)sender;

            var virtualKeyboardFactory = new VirtualKeyboardFactory();

            var dialog = virtualKeyboardFactory.CreateVirtualKeyboard();
            dialog.SetTitle(GetTitleOfVirtualKeyBoard(btn));
            dialog.PasswordChar = PasswordChar;

            dialog.MaxCharsAllowed = MaxKeyboardCharacters;

            // The raw text would be masked by the Text getter when PasswordChar is set, so the
            // keyboard is seeded with the real entry from GetValue.
            dialog.SetValue(GetValue());
            // Blocks until the keyboard is closed.
            dialog.ShowDialog();

            string textValue = dialog.GetValue();

            // Null means the session was cancelled; an empty string is a real entry and replaces
            // the text.
            if (textValue != null)
            {
                Text = textValue;
                FireTextChangedEvent();
                Refresh();
            }
            else
            {
                EditSessionCancelledEvent?.Invoke();
            }
        }


        public override string Text
        {
            // Masking here means OnPaint and outside readers of Text see the masked form; callers
            // needing the entry use GetValue.
            get { return Format.MaskString(base.Text, PasswordChar); }
            set
            {
                base.Text = value;
                Refresh();
            }
        }

        public string GetValue()
        {
            return base.Text;
        }

        #region TextChanged 
        private void FireTextChangedEvent()
        {
            TextChangedEvent?.Invoke();
        }

        #endregion

        #region Title of Virtual Keyboard
        /// <summary>
        /// Checks in order: KeyboardTitle, then the trimmed parent text, then the top-level
        /// control's text, else "". KeyboardTitle set to "" returns "" without falling back, since
        /// only null is tested.
        /// </summary>
        private string GetTitleOfVirtualKeyBoard(Control btnEditBox)
        {
            if (this.KeyboardTitle != null)
            {
                return this.KeyboardTitle;
            }
            else if (!btnEditBox.Parent.Text.Equals(""))
            {
                return btnEditBox.Parent.Text.Trim();
            }
            else if ((btnEditBox.TopLevelControl != null) && (!btnEditBox.TopLevelControl.Text.Equals("")))
            {
                return btnEditBox.TopLevelControl.Text;
            }
            return "";
        }
        #endregion

        #region Paint Methods
        /// <summary>
        /// Background first, then text, so the text lands on top of the fill.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintBack(e.Graphics);
            DrawText(e.Graphics);
        }

        private static readonly Brush TextBrush = new SolidBrush(Color.FromArgb(91, 91, 91));
        private static readonly Brush DisabledTextBrush = new SolidBrush(Color.FromArgb(150, 150, 150));
        /// <summary>
        /// Left-aligned and vertically centred within the rectangle DrawText passes.
        /// </summary>
        private static readonly StringFormat TextFormat = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center };

        private void DrawText(Graphics g)
        {
            // With a 200 by 36 control and offsets 20 and 4, the text box is (20, 4, 180, 32).
            var textRectangle = new Rectangle(_textXPixelOffset, _textYPixelOffset, Size.Width - _textXPixelOffset, Size.Height - _textYPixelOffset);
            Brush textBrush = Enabled ? TextBrush : DisabledTextBrush;
            g.DrawString(Text, _textFont, textBrush, textRectangle, TextFormat);
        }

        private void PaintBack(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;

            var arcWidth = RoundCorners * 2;
            var arcHeight = RoundCorners * 2;
            var topLeftX = 0;
            // The extra 1 keeps the right and bottom arcs inside the last pixel row and column:
            // Width 200 with radius 10 gives arcs from x 179 to 199.
            var topRightX = Width - (arcWidth + 1);
            var topY = 0;
            var bottomY = Height - (arcHeight + 1);

            using (var path = new GraphicsPath())
            {
                // Arcs run clockwise from the left at 180 degrees; CloseAllFigures joins them with
                // the straight edges.
                path.AddArc(topLeftX, topY, arcWidth, arcHeight, 180, SweepAngle); // Top Left Corner
                path.AddArc(topRightX, topY, arcWidth, arcHeight, 270, SweepAngle); // Top Right Corner
                path.AddArc(topRightX, bottomY, arcWidth, arcHeight, 360, SweepAngle); // Bottom Right corner
                path.AddArc(topLeftX, bottomY, arcWidth, arcHeight, 90, SweepAngle); // Bottom Left Corner
                path.CloseAllFigures();
                // The border is drawn after the fill so it stays visible over it.
                SolidBrush backBrush = Enabled ? _backColor : _disabledBackColor;
                g.FillPath(backBrush, path);
                g.DrawPath(_borderPen, path);
            }
        }

        #endregion


        #region Re size Override
        private void InitializeStyles()
        {
            // With UserPaint and AllPaintingInWmPaint the control draws everything in OnPaint, and
            // double buffering keeps repaints from flickering.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);

            // Needed so the Transparent BackColor set in InitializeComponent is accepted.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            //only allow height to change
            if (Size.Height != _fixedHeight)
            {
                // Setting Size re-enters this method; the second pass finds the height matching
                // and passes through.
                Size = new Size(Size.Width, _fixedHeight);
            }
            base.OnSizeChanged(e);
        }

        #endregion
        #region Scaling Implementation
        public void Scale()
        {
            //Scale Provided Height
            _fixedHeight = (int)(ScreenResolution.GetScaleFactorY() * _fixedHeight);
            //Scale other representative of UI dimensions
            Size = ScreenResolution.GetAdjustedSize(Size.Width, Size.Height);
            
            // Uses the saved location rather than the current one.
            Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());

            //Scale any text
            _textFont = ScalableFontFactory.CreateFont(EFontType.USER, AlraLioFontSize, EFontStyle.REGULAR);
            // The casts truncate: an offset of 4 at factor 1.3 becomes 5.
            _textXPixelOffset = (int)(ScreenResolution.GetScaleFactorX() * _textXPixelOffset);
            _textYPixelOffset = (int)(ScreenResolution.GetScaleFactorY() * _textYPixelOffset);
            
            ScaleChildControls.Scale(this.Controls);
        }

        public Point GetOriginalLocation()
        {
            return _originalLocation;
        }

        /// <summary>
        /// Also records the children's locations, so ScaleChildControls.Scale has their originals.
        /// </summary>
        public void SaveCurrentLocationAsOriginal()
        {
            _originalLocation = new Point(Location.X, Location.Y);
            ScaleChildControls.SaveCurrentLocationAsOriginal(this.Controls);
        }

        #endregion
        #region Component Designer generated code

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode None leaves all resizing to Scale; the Click handler here is what opens
        /// the keyboard.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnEditBox));
            this.SuspendLayout();
            // 
            // BtnEditBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this.Name = "BtnEditBox";
            resources.ApplyResources(this, "$this");
            this.Click += new System.EventHandler(this.OnClick);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
