using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using AlraLio.Utility;
using AlraLio.Utility.Threading;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// This class is the base for all scalable controls.  It has support for the following:
	///		- Maintain a constant aspect ratio when changing screen resolutions
	///		- Defines the behaviors regarding state changes the control
	///		
	/// </summary>
	[DefaultProperty("Text")]
	public class ScalableControl : System.Windows.Forms.Control, IScalable, IExtenderProvider
	{
		#region definitions
		public enum EState
		{
			Active,
			Inactive,
			Selected
		};
		#endregion

		public ScalableControl()
		{
			InitializeComponent();

			// Start off in an active state
			m_syncBoolean = new SynchronizedBoolean(false);
			// UserPaint with DoubleBuffer is needed for OnPaint to draw the state images itself,
			// and SupportsTransparentBackColor must be set before BackColor is made transparent or
			// the assignment throws.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			this.BackColor = Color.Transparent;
			this.Anchor = AnchorStyles.None;
		}

		#region Text Property Specific Code

		/// <summary>
		///  Gets or sets the text in the control.
		/// </summary>
		[Description("Gets or sets the text in the control.")]
		[Category("Appearance")]
		[Localizable(true), DefaultValue("")]
		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text = value;
				this.Invalidate();
			}
		}

		/// <summary>
		///  Returns true if the Text should be serialized.
		/// </summary>
		public bool ShouldSerializeText()
		{
			if (this.Text.Length > 0) return true;
			else return false;
		}
		#endregion

		#region TextCentered Property Specific Code
		/// <summary>
		///  Specifies if the text in the control shouls be centered horizontally.
		/// </summary>
		[Description("Specifies if the text in the control shouls be centered horizontally.")]
		[Category("Appearance")]
		[Localizable(true), DefaultValue(true)]
		public bool TextCentered
		{
			get
			{
				return m_bTextCentered;
			}
			set
			{
				m_bTextCentered = value;

				// we must always set the text offset to 0 if the text is centered
				if (m_bTextCentered)
				{
					this.TextXOffset = 0;
				}
				
				this.Invalidate();
			}
		}
        public bool TextVerticalCentered
        {
            get
            {
                return m_bTextVerticalCentered;
            }
            set
            {
                m_bTextVerticalCentered = value;

                // we must always set the text offset to 0 if the text is centered
                if (m_bTextVerticalCentered)
                {
                    this.TextYOffset = 0;
                }
            }
        }

		/// <summary>
		///  Returns true if the Text should be serialized.
		/// </summary>
		public bool ShouldSerializeTextCentered()
		{
			return !m_bTextCentered;
		}
		#endregion

		#region TextOffsetProperty Specific Code
		/// <summary>
		///  Specifies the number of pixels the text should be offset in the positive X direction.  This is only valid if the text is not centered horizontally.
		/// </summary>
		[Description("Specifies the number of pixels the text should be offset in the positive X direction.  This is only valid if the text is not centered horizontally.")]
		[Category("Appearance")]
		[Localizable(true), DefaultValue(0)]
		public int TextXOffset
		{
			get
			{
				return m_iTextXOffset;
			}
			set
			{
                // Negative offsets are silently ignored and the previous value is kept.
                if (value < 0)
                    return;
				
				m_iTextXOffset = value;

				// if there is an offset then there is no need to center the text
				if (m_iTextXOffset != 0)
				{
					this.TextCentered = false;
				}
				
				this.Invalidate();
			}
		}

		/// <summary>
		///  Specifies the number of pixels the text should be offset in the positive Y direction.  This is only valid if the text is not centered vertically.
		/// </summary>
		[Description("Specifies the number of pixels the text should be offset in the positive Y direction.  This is only valid if the text is not centered vertically.")]
		[Category("Appearance")]
		[Localizable(true), DefaultValue(0)]
		public int TextYOffset
		{
			get
			{
				return m_iTextYOffset;
			}
			set
			{
                if (value < 0)
                    return;
                
                m_iTextYOffset = value;

				// if there is an offset then there is no need to center the text
                if (m_iTextYOffset != 0)
				{
					this.TextVerticalCentered = false;
				}
				
				this.Invalidate();
			}
		}
		#endregion

		/// <summary>
		///  Returns true if the TextOffset should be serialized.  The only offset that should be serialized is the x direction 
		///  because we assume the horizontal control will want to center its text vertically
		/// </summary>
		public bool ShouldSerializeTextXOffset()
		{
			if (m_iTextXOffset > 0) return true;
			else return false;
		}

		private void InitializeComponent()
		{
			// 
			// ScalableControl
			// 
			this.Name = "ScalableControl";
		}

		#region Protected Properties
		protected bool IsPressed { get; set; }

		/// <summary>
		/// One-pixel shift used to nudge the active and selected images while pressed; the inactive
		/// image is never shifted.
		/// </summary>
		protected int PressShift
		{
			get
			{
				return IsPressed ? 1 : 0;
			}
		}
		/// <summary>
		/// Marshals onto the UI thread first. Only swaps between Active and Selected; an Inactive
		/// control stays inactive, and nothing happens when disabled or when either the active or
		/// selected image is missing.
		/// </summary>
		public void  ToggleSelectedImage()
		{
			if(InvokeRequired)
			{
				Invoke(new GenericEventHandler(ToggleSelectedImage));
				return;
			}

			if (Enabled && IsSelectable() && m_ActiveImage != null) 
			{
				// Toggle the selected state
				if (EControlState == EState.Selected) 
				{
					EControlState = EState.Active;
				}
				else if (EControlState == EState.Active) 
				{
					EControlState = EState.Selected;
				}
				this.Invalidate();
			}
		}
		#endregion

		/// <summary>
		/// Called to paint the control based on the current state (active, inactive, selected) 
		/// </summary>
		/// <param name="e">what to paint and where to paint it</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			switch (EControlState)
			{
				case EState.Active:
					if (m_ActiveImage != null) 
					{
						e.Graphics.DrawImage(m_ActiveImage, this.PressShift, this.PressShift);
					}
					break;
				case EState.Inactive:
					if (m_InactiveImage != null) 
					{
						e.Graphics.DrawImage(m_InactiveImage, 0, 0);
					}
					break;
				case EState.Selected:
					if (m_SelectedImage != null) 
					{
						e.Graphics.DrawImage(m_SelectedImage, this.PressShift, this.PressShift);
					}
					break;
			}
			// draw the text if there is any
			if (Text.Length > 0)
			{
                // The text rectangle shrinks by the offset so text starting at the offset still
                // ends at the control edge, e.g. width 100 with offset 10 gives a 90-pixel box at
                // x = 10.
                Rectangle r = new Rectangle(TextXOffset, TextYOffset, Size.Width - TextXOffset, Size.Height - TextYOffset);
				StringFormat f = new StringFormat();

				// set the text to be centered
				if (TextCentered)
				{
					f.Alignment = StringAlignment.Center;
				}
				else
				{
					f.Alignment = StringAlignment.Near;
				}
                // set the vertical text to be centered
                if (TextVerticalCentered)
                {
                    f.LineAlignment = StringAlignment.Center;
                }
                else
                {
                    f.LineAlignment = StringAlignment.Near;
                }
				
				e.Graphics.DrawString(Text, Font, new SolidBrush(ForeColor), r, f);
			}
		}
       	/// <summary>
		/// Called when the enabled state of the button has changed
		/// </summary>
		/// <param name="e">event arguments</param>
		protected override void OnEnabledChanged(EventArgs e)
		{
			// Enabled can change from a worker thread, so the handler re-enters itself on the UI
			// thread before touching state.
			if (InvokeRequired)
			{
				Invoke (new EventArgsDelegate (OnEnabledChanged), new object[] {e});
				return;
			}

			base.OnEnabledChanged(e);

			RefreshControlState();
		}

		/// <summary>
		/// A disabled control with no inactive image keeps whatever state it had, and an enabled
		/// control without an active image falls back to inactive if it can.
		/// </summary>
		private void RefreshControlState()
		{
			// Change the button states to reflect being enabled or disabled.  If there is no selected image,
			// we can't really activate the button.  It had better start off as inactive.
			if (Enabled && m_ActiveImage != null)
			{
				EControlState = EState.Active;
			}
			else if (m_InactiveImage != null)
			{
				EControlState = EState.Inactive;
			}
			
			this.Invalidate();
		}

		/// <summary>
		/// The handler for the OnClick event.
		/// </summary>
		/// <param name="e">The event data for the click event.</param>
		protected override void OnClick(System.EventArgs e)
		{
			// TurnFalseToTrue succeeds only for the first caller, so a click arriving while
			// another is being handled is dropped; the finally block reopens the gate even if a
			// handler throws.
			if (m_syncBoolean.TurnFalseToTrue()) 
			{
				try 
				{
					ToggleSelectedImage();
					base.OnClick(e);
				} 
				finally 
				{
					m_syncBoolean.Value = false;
				}
			}
		}

		/// <summary>
		/// The handler for the OnClick event that doesn't toggle the "Selected" state of the control, it remains 
		/// in whatever state it's currently in.
		/// </summary>
		/// <param name="e">The event data for the click event.</param>
		protected virtual void OnClickNoToggle(System.EventArgs e)
		{
			base.OnClick(e);
		}

		#region Virtual Methods
		protected virtual bool IsSelectable()
		{
			// If there's no selected image this button can't be selected.
			if (this.m_SelectedImage == null) 
			{
				return false;
			}
			return true;
		}
		#endregion

		#region Init
		/// <summary>
		/// Initialize the ScalableControl using all input images that are defined.
		/// </summary>
		protected void Init()
		{
			// Input the images to the control
			if (this.GetActiveImage() != null)
			{
				SetActiveImage(this.GetActiveImage());
			}
			if (this.GetInactiveImage() != null)
			{
				SetInactiveImage(this.GetInactiveImage());
			}
			if (this.GetSelectedImage() != null)
			{
				SetSelectedImage(this.GetSelectedImage());
			}

			RefreshControlState();
		}
		#endregion
	
		#region Scale
		/// <summary>
		/// Scales the control and all of it immages by the scale factory defined by the screen resolution static class.
		/// This does NOT change the location of the control.
		/// </summary>
		public virtual void ScaleWithoutLocationChange()
		{
			// scale the images in the button
			if (this.GetActiveImage() != null)
				SetActiveImage(GetScaleImage(this.GetType(), this.GetActiveImage(), EState.Active));

			if (this.GetInactiveImage() != null)
				SetInactiveImage(GetScaleImage(this.GetType(), this.GetInactiveImage(), EState.Inactive));

			if (this.GetSelectedImage() != null)
				SetSelectedImage(GetScaleImage(this.GetType(), this.GetSelectedImage(), EState.Selected));

			// scale the background image
			this.BackgroundImage = ScaleImage.Scale(this.BackgroundImage, m_clrTransparent);

			// the size of the button should be the size of the image
			if (m_ActiveImage != null)
			{
				this.ClientSize = m_ActiveImage.Size;
			}
			else
			{
				this.ClientSize = ScreenResolution.GetAdjustedSize(this.Width, this.Height);
			}
		}
		#endregion

		#region Set Image Methods
		/// <summary>
		/// Called to set the image for the active state. If this is not called prior to the first call of Init
		/// it will try to load the image from the property grid
		/// </summary>
		/// <param name="img">The image that is the active state image</param>
		protected void SetActiveImage(Image img)
		{
			if (InvokeRequired)
			{
				Invoke (new ImageDelegate ( SetActiveImage ), new object[] { img });
				return;
			}

			// Set the image type
			m_ActiveImage = img;
		}

		/// <summary>
		/// Called to set the image for the inactive state. If this is not called prior to the first call of Init
		/// it will try to load the image from the property grid
		/// </summary>
		/// <param name="img">The image that is the inactive state image</param>
		protected void SetInactiveImage(Image img)
		{
			if (InvokeRequired)
			{
				Invoke (new ImageDelegate ( SetInactiveImage ), new object[] { img });
				return;
			}

			// Set the image type
			m_InactiveImage = img;
		}

		/// <summary>
		/// Called to set the image for the selected state. If this is not called prior to the first call of Init
		/// it will try to load the image from the property grid
		/// </summary>
		/// <param name="img">The image that is the selected state image</param>
		protected void SetSelectedImage(Image img)
		{
			if (InvokeRequired)
			{
				Invoke (new ImageDelegate ( SetSelectedImage ), new object[] { img });
				return;
			}

			// Set the image type
			m_SelectedImage = img;
		}
		#endregion

		#region GetScaleImage
		/// <summary>
		/// The cache key ignores the image itself, so a control whose images differ from others of
		/// its type should set NoCacheImage.
		/// </summary>
		protected virtual Image GetScaleImage(System.Type type, Image img, EState eImageState)
		{
			if (NoCacheImage == true) {
				return s_scalableImageCache.GetScaledImageNoCache(type, eImageState, img, m_clrTransparent);
			} else {
				return s_scalableImageCache.GetScaledImage(type, eImageState, img, m_clrTransparent);
			}
		}
		#endregion

		#region Save/LoadCurrentStateAsOriginal
		/// <summary>
		/// Scales the image and location of this control based on the display resolution
		/// </summary>
		public virtual void Scale()
		{
			// The X offset is scaled from its current value, so it compounds across calls, while
			// the location below is always derived from the saved original.
			m_iTextXOffset = (int)(ScreenResolution.GetScaleFactorX() * m_iTextXOffset);

			// adjust the location of the control based on the original location
			Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());

			ScaleWithoutLocationChange();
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
		/// Sets the current location of the scalable control and its images as the original location.  This is
		/// usefull for changing between sets of images and still being able to scale them correctly.
		/// </summary>
		public virtual void SaveCurrentLocationAsOriginal()
		{
			m_iOriginalLocX = Location.X;
			m_iOriginalLocY = Location.Y;
		}
		#endregion

		#region IExtenderProvider implementation
		/// <summary>
		/// Determine which controls to extend
		/// </summary>
		/// <param name="extendee">the control to extend</param>
		/// <returns>true if the control should be extended</returns>
		public bool CanExtend(object extendee)
		{
			return true;
		}
		#endregion
		
		#region local variables
		// True for centered, false for not
		protected bool m_bTextCentered = true;
        private bool m_bTextVerticalCentered = true;

		// The location of the text in the horizontal direction
		protected int m_iTextXOffset = 0;

		// The location of the text in the vertical direction
		private int m_iTextYOffset = 0;

		private int m_iOriginalLocX;
		private int m_iOriginalLocY;

		private SynchronizedBoolean m_syncBoolean;
		private static ScalableImageCache s_scalableImageCache = new ScalableImageCache();

		/// <summary>
		/// Pure red is passed to the image scaler as the transparent colour key.
		/// </summary>
		protected Color m_clrTransparent = Color.FromArgb(255, 0, 0);
		#endregion
		
		#region input images
		protected PictureBox m_pictureboxActive = new PictureBox();
		private System.Drawing.Image GetActiveImage()
		{
			return m_pictureboxActive.Image;
		}

		protected PictureBox m_pictureboxInactive = new PictureBox();
		private System.Drawing.Image GetInactiveImage()
		{
			return m_pictureboxInactive.Image;
		}

		protected PictureBox m_pictureboxSelected = new PictureBox();
		private System.Drawing.Image GetSelectedImage()
		{
			return m_pictureboxSelected.Image;
		}
		#endregion

		#region state ( active, inactive, selected )
		// Contains the current state of this control.
		private EState	m_eState;
		#endregion

		protected Image m_InactiveImage;
		protected Image m_ActiveImage;
		protected Image m_SelectedImage;

        protected bool NoCacheImage;

		/// <summary>
		/// OnStateChanged fires only when the state actually changes.
		/// </summary>
		protected EState EControlState {
			get {
				return m_eState;
			}
			set {
				if (m_eState != value) {
					m_eState = value;
					OnStateChanged();
				}
			}
		}

		protected virtual void OnStateChanged() {
		}

		#region Delegates
		private delegate void EventArgsDelegate(EventArgs e);
		private delegate void ImageDelegate(Image img);
        #endregion
    }
}
