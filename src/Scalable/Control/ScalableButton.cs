using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Base class of the state-image buttons: a ScalableControl that can be selected, forced
	/// inactive, carry an overlay icon and use the AlraLio fonts.
	/// </summary>
	public class ScalableButton : ScalableControl
	{
		protected IContainer components;
		protected EFontSize m_EFontSize;
		protected EFontType m_EFontType;
		protected EFontStyle m_EFontStyle;

		private string myEfontSize = EFontSize.SIZE_7.ToString();
		private Image m_icon;
		private Point m_iconLocation;
		private Size m_iconSize;

		public ScalableButton()
		{
			// A tap leaves the keyboard focus where it was, as a click on a plain Control does on
			// Windows: the on-screen keyboards type into the text box that keeps it.
			SetStyle(ControlStyles.Selectable, false);
		}

		/// <summary>
		/// Shows the selected image when true, the active one when false.
		/// </summary>
		[Browsable(false)]
		public virtual bool Selected
		{
			get { return EControlState == EState.Selected; }
			set
			{
				EControlState = value ? EState.Selected : EState.Active;
				Invalidate();
			}
		}

		/// <summary>
		/// Forces the inactive look and state; false brings the active one back.
		/// </summary>
		public bool InActive
		{
			get { return EControlState == EState.Inactive; }
			set
			{
				if (value)
				{
					EControlState = EState.Inactive;
				}
				else if (EControlState == EState.Inactive)
				{
					EControlState = EState.Active;
				}
				Invalidate();
			}
		}

		/// <summary>
		/// An icon drawn over the state image at IconLocation, with IconSize.
		/// </summary>
		public Image Icon
		{
			get { return m_icon; }
			set { m_icon = value; Invalidate(); }
		}

		public Point IconLocation
		{
			get { return m_iconLocation; }
			set { m_iconLocation = value; Invalidate(); }
		}

		public Size IconSize
		{
			get { return m_iconSize; }
			set { m_iconSize = value; Invalidate(); }
		}

		/// <summary>
		/// The colour keyed out as transparent when the images are scaled.
		/// </summary>
		public Color TransparentColor
		{
			get { return m_clrTransparent; }
			set { m_clrTransparent = value; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (m_icon != null)
			{
				e.Graphics.DrawImage(m_icon, new Rectangle(m_iconLocation, m_iconSize));
			}
		}

		#region AlraLio Font Properties

		[Description("The font for the button text")]
		[Category("Font")]
		[ReadOnly(true)]
		[RefreshProperties(RefreshProperties.Repaint)]
		public virtual Font AlraLioFont
		{
			get { return Font; }
			set { Font = value; }
		}

		[Browsable(false)]
		public virtual EFontSize AlraLioFontSize
		{
			get { return m_EFontSize; }
			set
			{
				m_EFontSize = value;
				Font = ScalableFontFactory.CreateFont(m_EFontType, m_EFontSize, m_EFontStyle);
			}
		}

		/// <summary>
		/// The name of an EFontSize value; a name that does not parse gives SIZE_6.
		/// </summary>
		[Description("The font size for the button text")]
		[Category("Font")]
		[RefreshProperties(RefreshProperties.Repaint)]
		[TypeConverter(typeof(EFontSizeConverter))]
		[Localizable(true)]
		public virtual string AlraLioFontSizeString
		{
			get { return myEfontSize; }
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

		[Browsable(false)]
		public virtual EFontType AlraLioFontType
		{
			get { return m_EFontType; }
			set
			{
				m_EFontType = value;
				Font = ScalableFontFactory.CreateFont(m_EFontType, m_EFontSize, m_EFontStyle);
			}
		}

		[Description("The font style for the button text")]
		[Category("Font")]
		[DefaultValue(EFontStyle.BOLD)]
		[RefreshProperties(RefreshProperties.Repaint)]
		public virtual EFontStyle AlraLioFontStyle
		{
			get { return m_EFontStyle; }
			set
			{
				m_EFontStyle = value;
				Font = ScalableFontFactory.CreateFont(m_EFontType, m_EFontSize, m_EFontStyle);
			}
		}

		#endregion
	}
}
