using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class ScalableGroupBox : GroupBox, IScalable
	{
		#region Public functions

		public ScalableGroupBox()
		{
			this.DoubleBuffered = true;
		}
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
				return m_EFontSize;
			}
			set
			{
				m_EFontSize = value;
				Font = ScalableFontFactory.CreateFont(AlraLioFontType, AlraLioFontSize, AlraLioFontStyle);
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
				return m_EFontType;
			}
			set
			{
				m_EFontType = value;
				Font = ScalableFontFactory.CreateFont(AlraLioFontType, AlraLioFontSize, AlraLioFontStyle);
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
				return m_EFontStyle;
			}
			set
			{
				m_EFontStyle = value;
				Font = ScalableFontFactory.CreateFont(AlraLioFontType, AlraLioFontSize, AlraLioFontStyle);
			}
		}
		
		/// <summary>
		/// Scales the image and location of this control and its childern based on the display resolution
		/// </summary>
		public void Scale()
		{
			// adjust the location of the control based on the original location
			this.Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());

			// adjust the size of the control
			this.ClientSize = ScreenResolution.GetAdjustedSize(this.ClientSize.Width, this.ClientSize.Height);

			// scale child controls
			ScaleChildControls.Scale(this.Controls);
		}


		/// <summary>
		/// Gets the location of this group box and its child controls before any scaling was done
		/// </summary>
		/// <returns>the location of the group box and its child controls before any scaling was done</returns>
		public System.Drawing.Point GetOriginalLocation()
		{
			return m_originalLocation;
		}


		/// <summary>
		/// Sets the current location of this group box and its child controls as the original location.  
		/// This is useful for changing between sets of images and still being able to scale them correctly.
		/// </summary>
		public void SaveCurrentLocationAsOriginal()
		{
			m_originalLocation = new Point(this.Location.X, this.Location.Y);

			// Save current state of all child controls
			ScaleChildControls.SaveCurrentLocationAsOriginal(this.Controls);
		}
		#endregion

		#region Member variables

		// Set the location to this when we use the Scale() method
		private Point m_originalLocation;
		
		/// The type of font to use in this button.
		protected EFontSize m_EFontSize;

		/// The font type to use in this button.
		protected EFontType m_EFontType;

		/// The style of the font
		protected EFontStyle m_EFontStyle;

		#endregion
	}
}
