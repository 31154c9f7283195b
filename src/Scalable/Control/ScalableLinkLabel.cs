using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
    /// <summary>
    /// No looking at the documentation for link labels, just modified the designer code and even the text is not seeable in the code
    /// because its in the localization resources.
    /// </summary>
    public class ScalableLinkLabel
        : LinkLabel, IScalable, IExtenderProvider
    {
        #region protected member variables

        // In order to properly scale the control this is the original x coordinate before being adjusted
        protected int m_iOriginalLocX;

        // In order to properly scale the control this is the original y coordinate before being adjusted
        protected int m_iOriginalLocY;

        /// The type of font to use in this label.
        protected EFontSize m_EFontSize;

        /// The font type to use in this label.
        protected EFontType m_EFontType;

        /// The style of the font to use in the label.
        protected EFontStyle m_EFontStyle;

        /// Accessible by the designer. Default value is the ToString() of SIZE_7.
        private string myEfontSize = EFontSize.SIZE_7.ToString();

        #endregion
        #region functions

        /// <summary>
        /// Constructor. Initializes the component, sets a style, PaintBorder and the BorderColor.
        /// </summary>
        public ScalableLinkLabel()
            : base()
        {
            this.InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            this.PaintBorder = false;

            this.BorderColor = Color.Red;
        }

        /// <summary>
        /// hmmm, this is the designer generated code, the link text is not here, but in the resources
        /// </summary>
        private void InitializeComponent()
        {
            //
            // ScalableLinkLabel
            //
            this.BackColor = System.Drawing.Color.Transparent;
            this.CausesValidation = false;
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Size = new System.Drawing.Size(200, 50);
            this.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        }

        /// <summary>
        /// Determine which controls to extend
        /// </summary>
        /// <param name="extendee">the control to extend</param>
        /// <returns>true if the control should be extended</returns>
        public bool CanExtend(object extendee)
        {
            return true;
        }

        /// <summary>
        /// Scales the image and location of this control based on the display resolution
        /// </summary>
        public void Scale()
        {
            
            // adjust the size of the control
            this.Size = ScreenResolution.GetAdjustedSize(this.Size.Width, this.Size.Height);

            // adjust the locations of the control
            this.Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());
            // This overload is given no transparent colour, unlike ScalableControl.
            this.BackgroundImage = ScaleImage.Scale(this.BackgroundImage);
        }

        /// <summary>
        /// Gets the location of the control and its images before any scaling was done
        /// </summary>
        /// <returns>the location of the control and its images before any scaling was done</returns>
        public Point GetOriginalLocation()
        {
            return new Point(m_iOriginalLocX, m_iOriginalLocY);
        }

        /// <summary>
        /// Sets the current location of the open button and its images as the original location.  This is
        /// usefull for changing between sets of images and still being able to scale them correctly.
        /// </summary>
        public void SaveCurrentLocationAsOriginal()
        {
            m_iOriginalLocX = this.Location.X;
            m_iOriginalLocY = this.Location.Y;
        }

        #endregion
        #region local variables

        #region Border Color Property Specific Code
        /// <summary>
        /// The Border color
        /// </summary>
        [Description("The Border color")]
        [Category("Layout")]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public System.Drawing.Color BorderColor { get; set; }
        #endregion

        #region Paint Border Property Specific Code
        /// <summary>
        /// Tells if we should paint the border
        /// </summary>
        [Description("Tells if we should paint the border")]
        [Category("Layout")]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool PaintBorder { get; set; }
        #endregion

        #region Font Property Specific Code

        /// <summary>
        /// Not used for this control, set to non-browsable so its not serialized
        /// </summary>
        [Description("not used")]
        [Category("Layout")]
        [Browsable(false)]
        new public System.Drawing.Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        /// <summary>
        /// The font for the button text
        /// </summary>
        [Description("The font for the button text")]
        [Category("Font")]
        [ReadOnly(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public virtual System.Drawing.Font AlraLioFont
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        /// <summary>
        /// The size of the font. Browsable is false because AlraLioFontSizeString is used instead.
        /// </summary>
        [Browsable(false)]
        public virtual EFontSize AlraLioFontSize
        {
            get
            {
                return this.m_EFontSize;
            }
            set
            {
                this.m_EFontSize = value;
                base.Font = ScalableFontFactory.CreateFont(this.m_EFontType, this.m_EFontSize, AlraLioFontStyle);
            }
        }

        /// <summary>
        /// The size of the font, shows up in the designer and converted to AlraLioFontSize
        /// </summary>
        [Description("The font size for the button text")]
        [Category("Font")]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
		[TypeConverter(typeof(AlraLio.UI.EFontSizeConverter))]
		[Localizable(true)]
        public virtual string AlraLioFontSizeString
        {
            get
            {
                return this.myEfontSize;
            }
            // The raw string is stored even when it cannot be parsed; an unknown name falls back
            // to SIZE_6, not to the SIZE_7 default, so the shown string and the applied size can
            // disagree.
            set
            {
                myEfontSize = value;
                try
                {
                    AlraLioFontSize = (EFontSize)Enum.Parse(typeof(EFontSize), value);
                }
                catch
                {
                    AlraLioFontSize = EFontSize.SIZE_6;
                }
            }
        }


        /// <summary>
        /// The type of the font. Browsable is false.
        /// </summary>
        [Browsable(false)]
        public virtual EFontType AlraLioFontType
        {
            get
            {
                return this.m_EFontType;
            }
            set
            {
                this.m_EFontType = value;
                base.Font = ScalableFontFactory.CreateFont(this.m_EFontType, this.m_EFontSize, AlraLioFontStyle);
            }
        }

        /// <summary>
        /// The font style for the button font.
        /// </summary>
        [Description("The font style for the button text")]
        [Category("Font")]
		[DefaultValue(EFontStyle.BOLD)]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public virtual EFontStyle AlraLioFontStyle
        {
            get
            {
                return this.m_EFontStyle;
            }
            set
            {
                this.m_EFontStyle = value;
                base.Font = ScalableFontFactory.CreateFont(AlraLioFontType, AlraLioFontSize, AlraLioFontStyle);
            }
        }
        #endregion
        #region Paint Method
        /// <summary>
        /// If PaintBorder is true then this method is called and draws a rectangle around the linklabel with color BorderColor with 
        /// an amount of 3 pixels inside the size of the control.
        /// </summary>
        /// <param name="e">The event args from the caller</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e); 

            if (this.PaintBorder)
            {
                Graphics a = e.Graphics;
                Rectangle rect;
                rect = ClientRectangle;
                // Shrinks the rectangle by 3 on each side so the 3-pixel pen stays inside the
                // client area, e.g. 200x50 becomes a 194x44 rectangle at (3, 3).
                rect.Inflate(-3, -3);
                a.DrawRectangle(new Pen(BorderColor,3),
                         rect);
            }
        }
        #endregion
        #endregion
    }
}
