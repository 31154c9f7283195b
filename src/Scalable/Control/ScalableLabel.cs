/*
 * A WinForms label that can resize and reposition itself for screen resolution, rebuild its font
 * from font type, size and style settings, and optionally draw a border. Scale takes the size from
 * the current size but the location from the stored original location, so
 * SaveCurrentLocationAsOriginal should run first. Each font setter rebuilds Font through
 * ScalableFontFactory from all three current font settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Scalable base class for labels
	/// </summary>
	public class ScalableLabel : Label, IScalable, IExtenderProvider
	{
		/// <summary>
		/// Stored by SaveCurrentLocationAsOriginal; both stay 0 until then, so Scale would place
		/// the label at the adjusted position of (0, 0).
		/// </summary>
		protected int m_iOriginalLocX;
		protected int m_iOriginalLocY;
		protected EFontSize m_EFontSize;
		protected EFontType m_EFontType;
		protected EFontStyle m_EFontStyle;
        private bool m_bPaintBorder;
        private Color m_borderColor;

		/// <summary>
		/// Holds the raw text given to AlraLioFontSizeString, kept apart from m_EFontSize so the
		/// getter returns exactly what was set.
		/// </summary>
		private string myEfontSize = EFontSize.SIZE_7.ToString();

		public ScalableLabel()
		{
            InitializeComponent();
            // UserPaint makes OnPaint do the drawing, and double buffering with
            // AllPaintingInWmPaint lets the border and text appear together.
            this.SetStyle(ControlStyles.DoubleBuffer
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint
                , true);
            m_bPaintBorder = false;
            m_borderColor = Color.Red;
        }


        private void InitializeComponent()
        {
            BackColor = Color.Transparent;
            CausesValidation = false;
            base.Font = new global::System.Drawing.Font("Arial", 9.75F);
            ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            Size = new Size(200, 50);
            TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
        }

		#region IExtenderProvider Members

		public bool CanExtend(object extendee)
		{
			// Accepts every object.
			return true;
		}

		#endregion

		#region IScalable Members

		/// <summary>
		/// Size is scaled from the current size each call, so repeated calls compound it, while the
		/// location is recomputed from the stored original and does not drift.
		/// </summary>
		public void Scale()
		{
			// scale the size of the control
			Size = ScreenResolution.GetAdjustedSize(Size.Width, Size.Height);
			Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());

            BackgroundImage = ScaleImage.Scale(BackgroundImage);

        }

		public Point GetOriginalLocation()
		{
			return new Point(m_iOriginalLocX, m_iOriginalLocY);
		}

		public void SaveCurrentLocationAsOriginal()
		{
			m_iOriginalLocX = Location.X;
			m_iOriginalLocY = Location.Y;
		}

		#endregion

        /// <summary>
        /// Sets or gets the border color
        /// </summary>
        [Description("The Border color")]
        [Category("Layout")]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color BorderColor
        {
            get { return m_borderColor;  }
            set
            {
                // The setter does not invalidate the control, so the new color shows on the next
                // repaint.
                m_borderColor = value;
            }

        }
        /// <summary>
        /// Sets or gets the value for Border painting or not
        /// </summary>
        [Description("Tells if we should paint the border")]
        [Category("Layout")]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool PaintBorder
        {
            get { return m_bPaintBorder; }
            set
            {
                m_bPaintBorder = value;
            }
        }
        #region AlraLio Font Properties 

        /// <summary>
        /// Defines the scalable font for this label
        /// that is sent to Font 
        /// </summary>
        [Description("not used")]
        [Category("Layout")]
        [Browsable(false)]
        public new Font Font
		{
			// Hides the inherited Font from the property browser but still reads and writes the
			// base font.
			get { return base.Font; }
			set { base.Font = value; }
		}
		/// <summary>
		/// The font for the Label
		/// </summary>
		[Description("The font for the button text")]
		[Category("Font")]
        [ReadOnly(true)]
		[RefreshProperties(RefreshProperties.Repaint)]
        public virtual Font AlraLioFont
		{
			get { return Font; }
			set { Font = value; }
		}

		/// <summary>
		/// The X-Rite font size
		/// </summary>
		[Browsable(false)]
		public virtual EFontSize AlraLioFontSize
		{
			get { return m_EFontSize; }
			set {
				m_EFontSize = value;
				// Rebuilds the font from the current type, this new size and the current style.
				Font = ScalableFontFactory.CreateFont(m_EFontType , m_EFontSize , AlraLioFontStyle);
			}
		}

		/// <summary>
		/// The font size for the Label
		/// </summary>
		[Description("The font size for the button text")]
		[Category("Font")]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
		[TypeConverter(typeof(EFontSizeConverter))]
		[Localizable(true)]
		public virtual string AlraLioFontSizeString
		{
			get { return myEfontSize; }
			set 
			{ 
				// The raw string is stored even when it fails to parse, so the getter can return a
				// value that differs from AlraLioFontSize.
				myEfontSize = value;

				try
				{
					AlraLioFontSize = (EFontSize)Enum.Parse(typeof(EFontSize), value);
				}
				catch
				{
					// Enum.Parse throws on null or on an unknown name, for example "abc"; the size
					// then falls back to SIZE_6 while the string stays "abc".
					AlraLioFontSize = EFontSize.SIZE_6;
				}
			}
		}

		/// <summary>
		/// The X-Rite font type
		/// </summary>
		[Browsable(false)]
		public virtual EFontType AlraLioFontType
		{
			get { return m_EFontType; }
			set { 
				m_EFontType = value;
				Font = ScalableFontFactory.CreateFont(m_EFontType , m_EFontSize , AlraLioFontStyle);
			}
		}

		/// <summary>
		/// The font style for the Label
		/// </summary>
		[Description("The font style for the button text")]
		[Category("Font")]
        [ReadOnly(false)]
		[DefaultValue(EFontStyle.BOLD)]
		[RefreshProperties(RefreshProperties.Repaint)]
		public virtual EFontStyle AlraLioFontStyle
		{
			get { return m_EFontStyle; }
			set 
			{ 
				m_EFontStyle = value;
				Font = ScalableFontFactory.CreateFont(AlraLioFontType , AlraLioFontSize , AlraLioFontStyle);
			}
		}
        #endregion
		/// <summary>
		/// Paints a border in the color exposed by the BorderColor property
		/// when PaintBorder is set
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

            if (PaintBorder)
            {
                Graphics g = e.Graphics;

                Rectangle borderRect = ClientRectangle;
                // Shrinks the rectangle by 3 pixels on each side: a 200x50 client area gives a
                // 194x44 rectangle at (3, 3).
                borderRect.Inflate(-3, -3);

                // A 3-pixel pen is centred on the rectangle's outline, so the stroke stays inside
                // the client area after the inset.
                g.DrawRectangle(new Pen(BorderColor, 3), borderRect);
            }
		}
	} //class

}	//namespace
