using System.ComponentModel;
using System.Drawing;

namespace AlraLio.UI.Scalable.Control
{
    public class ScalableEditBox 
        : System.Windows.Forms.TextBox, IScalable
    {
        #region properties

        /// <summary>
        /// Set the location to this when we use the Scale() method
        /// </summary>
        private Point m_originalLocation;

        /// <summary>
        /// The type of font to use in this button.
        /// </summary>
        protected EFontSize m_EFontSize;

        /// <summary>
        /// The font type to use in this button.
        /// </summary>
        protected EFontType m_EFontType;

        /// <summary>
        /// The style of the font
        /// </summary>
        protected EFontStyle m_EFontStyle;

        #endregion
        #region functions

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
        /// The size of the font
        /// </summary>
        [Description("The font size for the button text")]
        [Category("Font")]
        [ReadOnly(false)]
		[RefreshProperties(RefreshProperties.Repaint)]
        public virtual EFontSize AlraLioFontSize
        {
            get
            {
                return this.m_EFontSize;
            }
            set
            {
                this.m_EFontSize = value;
                base.Font = ScalableFontFactory.CreateFont(AlraLioFontType, AlraLioFontSize, AlraLioFontStyle);
            }
        }


        /// <summary>
        /// The type of the font
        /// </summary>
        [Description("The font type for the button text")]
        [Category("Font")]
		[DefaultValue(EFontType.USER)]
        [ReadOnly(false)]
		[RefreshProperties(RefreshProperties.Repaint)]
        public virtual EFontType AlraLioFontType
        {
            get
            {
                return this.m_EFontType;
            }
            set
            {
                this.m_EFontType = value;
                base.Font = ScalableFontFactory.CreateFont(AlraLioFontType, AlraLioFontSize, AlraLioFontStyle);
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

        /// <summary>
        /// Scales the image and location of this control based on the display resolution
        /// </summary>
        public void Scale()
        {

            // adjust the location of the control based on the original location
            this.Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());

            // adjust the size of the control
            this.ClientSize = ScreenResolution.GetAdjustedSize(this.ClientSize.Width, this.ClientSize.Height);
        }


        /// <summary>
        /// Gets the location of this control before any scaling was done
        /// </summary>
        /// <returns>the location of this control before any scaling was done</returns>
        public System.Drawing.Point GetOriginalLocation()
        {
            return this.m_originalLocation;
        }


        /// <summary>
        /// Sets the current location of this control as the original location.  
        /// This is useful for changing between sets of images and still being able to scale them correctly.
        /// </summary>
        public void SaveCurrentLocationAsOriginal()
        {
            m_originalLocation = new Point(this.Location.X, this.Location.Y);
        }

        #endregion
    }
}
