/*
 * An ink well button that paints a colored circle over the ScalableButton image and shows its
 * number in a child label. Constructors store the color group, name, ink and number, run the
 * designer code that creates the label, then Init, then InitLabelsAndSwatch, which builds the
 * brush, bounds and pen that OnPaint uses. Property setters go through
 * SynchronizedInvokeHelper.ExecuteOnCreateThread and rebuild the brush or label text before
 * repainting. Scale resizes the swatch and pen for the screen, and OnClick reports clicks through
 * one of two events depending on AllowSelection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnInkWell : ScalableButton
    {
        /// <summary>
        /// Raised from OnClick when AllowSelection is true, after the base click handling, with the
        /// ink well number, color name and color group in that order.
        /// </summary>
        public delegate void InkWellClickedDelegate(int iInkWellNumber, string strColorName, string colorGroupName);
        /// <summary>
        /// Same arguments as InkWellClickedDelegate, but raised when AllowSelection is false, after
        /// OnClickNoToggle instead of the base click.
        /// </summary>
        public delegate void InkWellClickedWithNoSelectionDelegate(int iInkWellNumber, string strColorName, string colorGroupName);

        public event InkWellClickedDelegate InkWellClicked;
        public event InkWellClickedWithNoSelectionDelegate InkWellClickedWithNoSelection;

        /// <summary>
        /// Unscaled top-left of the swatch ellipse; Scale replaces it with the adjusted point plus
        /// one pixel to the right.
        /// </summary>
        private Point m_ptColorSwatchLocation = new Point(4, 20);
        /// <summary>
        /// With the location above, the unscaled ellipse spans x 4 to 63 and y 20 to 79 inside the
        /// 72 by 90 button.
        /// </summary>
        private Size m_sizeColorSwatch = new Size(59, 59);
        private RectangleF m_rectColorSwatch;
        /// <summary>
        /// Fill brush for the swatch, recreated from m_clrInk by UpdateColorObjects whenever the
        /// ink, name or number changes.
        /// </summary>
        private Brush m_brColorSwatchBrush;
        /// <summary>
        /// White outline pen, built with the current m_iPenWidth by InitLabelsAndSwatch and built
        /// again by Scale.
        /// </summary>
        private Pen m_pnColorSwatchPen;
        private RectangleF m_rectColorSwatchOutline;

        /// <summary>
        /// Outline width before scaling; Scale overwrites it with ScreenResolution.ScalePenWidth of
        /// the current value.
        /// </summary>
        private int m_iPenWidth = 2;

        /// <summary>
        /// Label position applied by InitLabelsAndSwatch, which replaces the 6,4 set in
        /// InitializeComponent.
        /// </summary>
        private Point m_ptInkWellNumberLocation = new Point(6, 2);

        /// <summary>
        /// Read by OnPaint through InkWellOn: when false the swatch is not drawn.
        /// </summary>
        private bool m_bOn = true;
        private bool m_bTextVisible = false;
        /// <summary>
        /// Decides OnClick's branch, and whether SetSelected and IsSelectable allow selection.
        /// </summary>
        private bool m_bAllowSelection = true;

        /// <summary>
        /// The number shown in the label and passed as the first argument of both click events.
        /// </summary>
        private int m_iInkWellLocation = 1;
        private string m_strColorGroup = "";
        private string m_strColorName = "Red";
        private Color m_clrInk = Color.Red;

        /// <summary>
        /// Created in InitializeComponent and null until then, which the BackColor setter guards
        /// against.
        /// </summary>
        private ScalableLabel m_slblInkWellNumber;

        #region Designer Generated Code

        #region designer

        #endregion designer
        #region designer

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
             System.Resources.ResourceManager resources = new ImageCacheResourceManager(typeof(BtnInkWell));
            this.m_slblInkWellNumber = new ScalableLabel();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(475, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Size = new System.Drawing.Size(72, 90);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Location = new System.Drawing.Point(17, 91);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.Size = new System.Drawing.Size(72, 90);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 91);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.m_pictureboxSelected.Size = new System.Drawing.Size(72, 90);
            // 
            // m_slblInkWellNumber
            // 
            this.m_slblInkWellNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_slblInkWellNumber.BackColor = System.Drawing.Color.Transparent;
            this.m_slblInkWellNumber.CausesValidation = false;
            this.m_slblInkWellNumber.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.m_slblInkWellNumber.ForeColor = System.Drawing.Color.Black;
            this.m_slblInkWellNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_slblInkWellNumber.Location = new System.Drawing.Point(6, 4);
            this.m_slblInkWellNumber.Name = "m_slblInkWellNumber";
            this.m_slblInkWellNumber.Size = new System.Drawing.Size(60, 18);
            this.m_slblInkWellNumber.TabIndex = 0;
            this.m_slblInkWellNumber.Text = "1";
            this.m_slblInkWellNumber.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.m_slblInkWellNumber.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_12;
            this.m_slblInkWellNumber.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            // 
            // BtnInkWell
            // 
            this.Font = new System.Drawing.Font("Arial Narrow", 10F, System.Drawing.FontStyle.Bold);
            this.Size = new System.Drawing.Size(72, 90);
            this.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_10;
            this.AlraLioFontType = AlraLio.UI.EFontType.USER;
        }

        #endregion designer
        #endregion Designer Generated Code

        #region Constructors

        /// <summary>
        /// InitializeComponent must precede InitLabelsAndSwatch, because it creates the number
        /// label that InitLabelsAndSwatch wires up and adds to Controls.
        /// </summary>
        public BtnInkWell()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            Init();
            InitLabelsAndSwatch();
            // These styles route all painting through OnPaint into an off-screen buffer.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

        }


        /// <summary>
        /// Fields are assigned before InitializeComponent so InitLabelsAndSwatch builds the brush
        /// from clrInk; the number stays at its default of 1.
        /// </summary>
        public BtnInkWell(string strColorGroup, string strColorName, Color clrInk)
        {
            m_strColorGroup = strColorGroup;
            m_strColorName = strColorName;
            m_clrInk = clrInk;
            InitializeComponent();

            Init();
            InitLabelsAndSwatch();
        }

        /// <summary>
        /// As the three-argument form, plus iInkWellNumber, which becomes the label text; for
        /// example 3 shows "3".
        /// </summary>
        public BtnInkWell(string strColorGroup, string strColorName, Color clrInk, int iInkWellNumber)
        {
            m_strColorGroup = strColorGroup;
            m_strColorName = strColorName;
            m_clrInk = clrInk;
            m_iInkWellLocation = iInkWellNumber;
            InitializeComponent();

            Init();
            InitLabelsAndSwatch();
        }

        #endregion Constructors

        #region Event Handlers

        /// <summary>
        /// Keeps the number label's background in step with the button's.
        /// </summary>
        public override Color BackColor
        {
            set
            {
                base.BackColor = value;

                // A BackColor set before InitializeComponent has created the label would otherwise
                // throw a NullReferenceException here.
                if (null != m_slblInkWellNumber)
                {
                    m_slblInkWellNumber.BackColor = value;
                }
            }
            get { return base.BackColor; }
        }


        #endregion Event Handlers

        #region	Public Methods

        /// <summary>
        /// Group, name and ink change together inside one ExecuteOnCreateThread delegate, followed
        /// by a rebuild of the brush and label text and a repaint.
        /// </summary>
        public void ChangeColor(string strColorGroup, string strColorName, Color clrInk)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, (MethodInvoker)delegate
            {
                m_strColorGroup = strColorGroup;
                m_strColorName = strColorName;
                m_clrInk = clrInk;
                UpdateColorObjects();
                Refresh();
            });
        }

        /// <summary>
        /// Ignored when AllowSelection is false, so Selected keeps its current value.
        /// </summary>
        public void SetSelected(bool bSelected)
        {
            if (false == AllowSelection)
            {
                return;
            }

            Selected = bSelected;
        }

        #endregion	Public Methods
      
        #region	Public Properties

        /// <summary>
        /// Assignments are dropped while TextVisible is false; for example, setting "Red" while
        /// hidden leaves base.Text unchanged, and it is not restored when TextVisible later becomes
        /// true.
        /// </summary>
        public override string Text
        {
            set
            {
                if (true == m_bTextVisible)
                {
                    base.Text = value;
                }
            }
            get { return base.Text; }
        }

        [Description("Allow the Ink well to be selected"),
        Category("Misc")]
        public bool AllowSelection
        {
            set { m_bAllowSelection = value; }
            get { return m_bAllowSelection; }
        }

        [Description("Show the button text."),
        Category("Appearance"),
        DefaultValue(false),
        RefreshProperties(RefreshProperties.Repaint)]
        public bool TextVisible
        {
            get { return m_bTextVisible; }
            // Only stores the flag; existing text is neither reapplied nor cleared.
            set 
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, (MethodInvoker)delegate
                {
                    m_bTextVisible = value;
                });
            }
        }

        [Description("The Color of the Ink"),
        Category("InkWell Specific"),
        RefreshProperties(RefreshProperties.Repaint)]
        public Color InkColor
        {
            // Rebuilds the brush and repaints, so the swatch shows the new color at once.
            set { 
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, (MethodInvoker)delegate
                {
                    m_clrInk = value;
                    UpdateColorObjects();
                    Refresh();
                });
            }
            get { return m_clrInk; }
        }

        [Description("The InkWell Number"),
        Category("InkWell Specific"),
        DefaultValue(1),
        RefreshProperties(RefreshProperties.Repaint)]
        public int InkWellNumber
        {
            // UpdateColorObjects puts the new number into the label text; any int, including zero
            // or negatives, is shown as is.
            set 
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, (MethodInvoker)delegate
                {
                    m_iInkWellLocation = value;
                    UpdateColorObjects();
                    Refresh();
                });
            }
            get { return m_iInkWellLocation; }
        }

        [Description("The Color Group Library location of this color"),
        Category("InkWell Specific"),
        DefaultValue(""),
        RefreshProperties(RefreshProperties.Repaint)]
        public string ColorGroup
        {
            // Only repaints; the group is not drawn and serves as the third argument of the click
            // events.
            set 
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, (MethodInvoker)delegate
                {
                    m_strColorGroup = value;
                    Refresh();
                });
            }
            get { return m_strColorGroup; }
        }

        [Description("The Color name of this color"),
        Category("InkWell Specific"),
        DefaultValue("Red"),
        RefreshProperties(RefreshProperties.Repaint)]
        public string ColorName
        {
            // The name is not drawn; UpdateColorObjects here rebuilds the brush from the unchanged
            // ink and resets the label text.
            set 
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, (MethodInvoker)delegate
                {
                    m_strColorName = value;
                    UpdateColorObjects();
                    Refresh();
                });
            }
            // The getter returns the stored name, which is also passed through the click events.
            get { return m_strColorName; }
        }

        [Description("Whether the Inkwell is On or Off"),
        Category("General"),
        DefaultValue(true),
        RefreshProperties(RefreshProperties.Repaint)]
        public bool InkWellOn
        {
            // Turning it off hides the swatch on the next paint while the base button image still
            // paints.
            set 
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, (MethodInvoker)delegate
                {
                    SetInkWellOn(value);
                    Refresh();
                });
            }
            get { return m_bOn; }
        }

        [Description("Show the InkWell number label."),
        Category("General"),
        DefaultValue(true),
        RefreshProperties(RefreshProperties.Repaint)]
        public bool ShowInkWellLabel
        {
            // Writes straight to the label's Visible, which the getter also reads, so there is no
            // separate field.
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, (MethodInvoker)delegate
                {
                    m_slblInkWellNumber.Visible = value;
                });
            }
            get { return m_slblInkWellNumber.Visible; }
        }
      
        #endregion	Public Properties

        #region mebers - ignore
        #endregion members

        #region overriders
        /// <summary>
        /// Scales the base first, then the swatch geometry, pen and label position, then the child
        /// controls. Each call rescales the current values, so a second call applies the adjustment
        /// again.
        /// </summary>
        public override void Scale()
        {
            base.Scale();

            m_ptColorSwatchLocation = ScreenResolution.GetAdjustedLocation(m_ptColorSwatchLocation);
            // For example, an adjusted point of 6,30 becomes 7,30.
            m_ptColorSwatchLocation.X++; // move the color swatch one to the right

            m_sizeColorSwatch = ScreenResolution.GetAdjustedSize(m_sizeColorSwatch.Width, m_sizeColorSwatch.Height);
            m_rectColorSwatch = new RectangleF(m_ptColorSwatchLocation, m_sizeColorSwatch);
            m_rectColorSwatchOutline = new RectangleF(m_ptColorSwatchLocation, m_sizeColorSwatch);

            m_iPenWidth = ScreenResolution.ScalePenWidth(m_iPenWidth);
            // The pen is rebuilt so the outline uses the scaled width.
            m_pnColorSwatchPen = new Pen(Color.White, m_iPenWidth);

            m_ptInkWellNumberLocation = ScreenResolution.GetAdjustedLocation(m_ptInkWellNumberLocation);
            // The number label is scaled here with the other children; m_ptInkWellNumberLocation
            // is not reapplied to it.
            ScaleChildControls.Scale(this.Controls);
        }

        /// <summary>
        /// Also records the current location of every child control that implements IScalable.
        /// </summary>
        public override void SaveCurrentLocationAsOriginal()
        {
            base.SaveCurrentLocationAsOriginal();

            foreach (System.Windows.Forms.Control ctrl in Controls)
            {
                if (ctrl is IScalable)
                {
                    ((IScalable)ctrl).SaveCurrentLocationAsOriginal();
                }
            }
        }

        /// <summary>
        /// Only stores the flag; the InkWellOn setter is what triggers the repaint.
        /// </summary>
        protected void SetInkWellOn(bool bOn)
        {
            m_bOn = bOn;
        }

        /// <summary>
        /// Hooks the label's Click to OnInkWellClicked so label clicks count as button clicks, adds
        /// the label to Controls, sets its position and number text, and builds the brush, both
        /// rectangles and the pen from the current fields.
        /// </summary>
        protected void InitLabelsAndSwatch()
        {
            m_slblInkWellNumber.Click += OnInkWellClicked;
            Controls.Add(m_slblInkWellNumber);
            m_slblInkWellNumber.Location = m_ptInkWellNumberLocation;
            m_slblInkWellNumber.Text = m_iInkWellLocation.ToString();

            m_brColorSwatchBrush = new SolidBrush(m_clrInk);
            m_rectColorSwatch = new RectangleF(m_ptColorSwatchLocation, m_sizeColorSwatch);
            m_rectColorSwatchOutline = new RectangleF(m_ptColorSwatchLocation, m_sizeColorSwatch);

            m_pnColorSwatchPen = new Pen(Color.White, m_iPenWidth);

            SetInkWellOn(m_bOn);
        }

        /// <summary>
        /// Refreshes what depends on fields, the brush from m_clrInk and the label text from
        /// m_iInkWellLocation, without repainting.
        /// </summary>
        protected void UpdateColorObjects()
        {
            m_brColorSwatchBrush = new SolidBrush(m_clrInk);
            m_slblInkWellNumber.Text = m_iInkWellLocation.ToString();
        }

        /// <summary>
        /// The base paints first so the swatch lands on top of the button image.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (InkWellOn)
            {
                DrawColor(e);
            }
        }

        protected void DrawColor(PaintEventArgs e)
        {
            // Fill before outline so the white ring stays visible on top of the ink.
            e.Graphics.FillEllipse(m_brColorSwatchBrush, m_rectColorSwatch);
            e.Graphics.DrawEllipse(m_pnColorSwatchPen, m_rectColorSwatchOutline);
        }

        /// <summary>
        /// A double click is handled as one more click, so it raises the ink well events and
        /// base.OnDoubleClick is not called.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            OnClick(e);
        }

        /// <summary>
        /// With selection allowed the base click runs and InkWellClicked fires; otherwise
        /// OnClickNoToggle runs and InkWellClickedWithNoSelection fires. Either event is skipped
        /// when it has no subscribers.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (AllowSelection)
            {
                base.OnClick(e);

                if (null != InkWellClicked)
                {
                    InkWellClicked(InkWellNumber, m_strColorName, ColorGroup);
                }
            }
            else
            {
                OnClickNoToggle(e);

                if (null != InkWellClickedWithNoSelection)
                {
                    InkWellClickedWithNoSelection(InkWellNumber, m_strColorName, ColorGroup);
                }
            }
        }

        /// <summary>
        /// The sender, the label, is ignored; the EventArgs go straight to OnClick.
        /// </summary>
        void OnInkWellClicked(object sender, EventArgs e)
        {
            OnClick(e);
        }

        /// <summary>
        /// Both AllowSelection and the base check must hold.
        /// </summary>
        protected override bool IsSelectable()
        {
            return AllowSelection && base.IsSelectable();
        }

        #endregion overriders methods
    }
}
