/*
 * A transparent, double-buffered user control that can rescale its position, size and background
 * images to the screen resolution. Its designer setup loads its properties from resources. Setting
 * Selected swaps BackgroundImage between the selected and unselected images and passes the flag
 * down to child ScalablePanel controls. Scale positions the control from coordinates stored by
 * SaveCurrentLocationAsOriginal, so that call must come first. Otherwise the control moves to the
 * scaled (0,0).
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Provide method of an Object to Scale itself.
	/// </summary>
	public class ScalablePanel : System.Windows.Forms.UserControl, IScalable
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components ;
		/// <summary>
		/// Original X is written only by SaveCurrentLocationAsOriginal and read by Scale through
		/// GetOriginalLocation.
		/// </summary>
		private int m_iOriginalLocX;
		private int m_iOriginalLocY;
		private bool m_bSelected = false;
		private Image m_imgSelectedImage;

		/// <summary>
		/// Standard constructor
		/// </summary>
		public ScalablePanel() : this(true) 
		{
		}

		/// <summary>
		/// Colour passed to ScaleImage.Scale with every image. It is protected so a derived panel
		/// can replace it before scaling.
		/// </summary>
		protected Color m_clrTransparent = Color.FromArgb(255,0,0);
		public ScalablePanel(bool bCreateClass)
		{
			// When false, no resources are loaded and the transparent style and back colour are
			// not applied.
			if (bCreateClass)
			{

				//Visual Studio added code
				InitializeComponent();
				
                // SupportsTransparentBackColor must be enabled before Color.Transparent is
                // assigned, or WinForms rejects that colour.
                SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
                BackColor = Color.Transparent;

			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{		
				foreach (Object objControlChild in this.Controls)
				{
					// Every child control is disposed before the base disposal runs.
					IDisposable theChildToDispose = ((System.Windows.Forms.Control)objControlChild);
					if (theChildToDispose != null)
					{
						theChildToDispose.Dispose();
					}				
				}

				if (components != null) 
				{
					components.Dispose();
				}

			}
			base.Dispose( disposing );
		}

		public virtual bool Selected
		{
			get
			{
				return m_bSelected;
			}
			set
			{
				m_bSelected = value;

				if (m_bSelected)
				{
					BackgroundImage = BackGroundImageSelected;
				}
				else
				{
					BackgroundImage = BackGroundImageUnSelected;
				}
				
				// Only children that are ScalablePanel receive the flag. Each of them passes it on
				// through its own setter, so the flag reaches nested panels at any depth.
				SelectChildControls(m_bSelected);
			
			}
		}

		protected virtual void SelectChildControls(bool bSelected)
		{
			foreach (object objControlChild in this.Controls)
			{
				if (objControlChild is ScalablePanel)
				{
					(objControlChild as ScalablePanel).Selected = bSelected;
				}
			}
		}

		public virtual Image BackGroundImageSelected
		{
			get
			{
				return m_imgSelectedImage;
			}
			set
			{
				m_imgSelectedImage = value;
			}
		}

		public virtual Image BackGroundImageUnSelected
		{
			get
			{
				return m_imgUnSelectedImage;
			}
			set
			{
				m_imgUnSelectedImage = value;
			}
		}

		private Image m_imgUnSelectedImage;

		private void InitializeComponent()
		{
            ResourceManager resources = new ResourceManager(typeof(ScalablePanel));
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ScalablePanel";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));

		}


		/// <summary>
		/// Scales only(when needed) all the panel controls
		/// and images.
		/// </summary>
		public virtual void Scale()
		{
			// Always scaled from the stored original location, so repeated Scale calls give the
			// same position for the same resolution.
			Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());	
			BackgroundImage = ScaleImage.Scale(BackgroundImage, m_clrTransparent);
			BackGroundImageSelected = ScaleImage.Scale(BackGroundImageSelected, m_clrTransparent);
			BackGroundImageUnSelected = ScaleImage.Scale(BackGroundImageUnSelected, m_clrTransparent);
	
			// When there is a background image, the client area matches the scaled image.
			// Otherwise the existing client size is scaled.
			if (BackgroundImage != null)
			{
				ClientSize = BackgroundImage.Size;
			}
			else
			{
				ClientSize = ScreenResolution.GetAdjustedSize(ClientSize.Width, ClientSize.Height);
			}

			// Children are scaled after this panel's own size has been set.
			ScaleChildControls.Scale(Controls);
		}

		/// <summary>
		/// Retrieves the original location of the control and scales the
		/// current location using the ScreenResolution class and applyes
		/// the new location to the current location.
		/// </summary>
		public virtual void SaveCurrentLocationAsOriginal()
		{
		    // The children's locations are recorded in the same call, so saving on the outer panel
		    // prepares the whole tree.
		    m_iOriginalLocX = Location.X;
		    m_iOriginalLocY = Location.Y;

			ScaleChildControls.SaveCurrentLocationAsOriginal(Controls);
		}

		/// <summary>
		/// Retrieves the previous Scale.
		/// </summary>
		/// <returns></returns>
		public Point GetOriginalLocation()
		{
			return new Point(m_iOriginalLocX, m_iOriginalLocY);
		}
    }
 }
