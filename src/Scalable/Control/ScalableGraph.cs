/*
 * A transparent, double-buffered user control that hosts one chart viewer and can rescale its
 * position, size and background images to the screen resolution. Setting Selected swaps
 * BackgroundImage between the selected and unselected images and passes the same flag down to
 * child ScalableGraph controls. SaveCurrentLocationAsOriginal has to run before Scale, because
 * Scale positions the control from the stored original coordinates, which are (0,0) until then.
 * Scale rescales all three images with m_clrTransparent, sizes the client area, and hands the
 * child collection to ScaleChildControls.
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
	public class ScalableGraph : System.Windows.Forms.UserControl, IScalable
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components ;
		/// <summary>
		/// Original X is written only by SaveCurrentLocationAsOriginal. Scale always computes
		/// Location from this value, so calling Scale repeatedly does not scale an already scaled
		/// position.
		/// </summary>
		private int m_iOriginalLocX;
		private int m_iOriginalLocY;
		private bool m_bSelected = false;
		private Image m_imgSelectedImage;
		private ChartDirector.WinChartViewer winChartViewer1;

		/// <summary>
		/// Standard constructor
		/// </summary>
		public ScalableGraph() : this(true) 
		{
		}

		/// <summary>
		/// Colour passed to ScaleImage.Scale with every image. It is protected so a derived control
		/// can replace it before scaling.
		/// </summary>
		protected Color m_clrTransparent = Color.FromArgb(255,0,0);
		public ScalableGraph(bool bCreateClass)
		{
			// When false, neither the designer layout nor the transparent style is applied, so
			// winChartViewer1 stays null and GetChartViewer returns null.
			if (bCreateClass)
			{

				//Visual Studio added code
				InitializeComponent();
				
                // SupportsTransparentBackColor must be set before the next line, because WinForms
                // rejects Color.Transparent as a back colour without it. The next line also
                // replaces the SystemColors.Control set by InitializeComponent.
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
					// Each child, including the chart viewer, is disposed here before the base
					// disposal runs.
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

		#region IAccessGraph Members

		public ChartDirector.WinChartViewer GetChartViewer()
		{
			return winChartViewer1;
		}

		#endregion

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
				
				// Only direct children that are ScalableGraph are updated, and each of those
				// repeats the step through its own Selected setter, so the flag reaches nested
				// graphs at any depth.
				SelectChildControls(m_bSelected);
			
			}
		}

		protected virtual void SelectChildControls(bool bSelected)
		{
			foreach (object objControlChild in this.Controls)
			{
				if (objControlChild is ScalableGraph)
				{
					(objControlChild as ScalableGraph).Selected = bSelected;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ScalableGraph));
            this.winChartViewer1 = new ChartDirector.WinChartViewer();
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).BeginInit();
            this.SuspendLayout();
            // 
            // winChartViewer1
            // 
            resources.ApplyResources(this.winChartViewer1, "winChartViewer1");
            this.winChartViewer1.Name = "winChartViewer1";
            this.winChartViewer1.TabStop = false;
            // 
            // ScalableGraph
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.winChartViewer1);
            this.Name = "ScalableGraph";
            ((System.ComponentModel.ISupportInitialize)(this.winChartViewer1)).EndInit();
            this.ResumeLayout(false);
		}


		/// <summary>
		/// Scales only(when needed) all the panel controls
		/// and images.
		/// </summary>
		public virtual void Scale()
		{
			// Uses the stored original location rather than the current Location, so the result
			// depends only on the last SaveCurrentLocationAsOriginal call.
			Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());	
			BackgroundImage = ScaleImage.Scale(BackgroundImage, m_clrTransparent);
			BackGroundImageSelected = ScaleImage.Scale(BackGroundImageSelected, m_clrTransparent);
			BackGroundImageUnSelected = ScaleImage.Scale(BackGroundImageUnSelected, m_clrTransparent);
	
			// When a background image exists, the client area takes the scaled image's size
			// exactly. Otherwise the current client size is scaled instead.
			if (BackgroundImage != null)
			{
				ClientSize = BackgroundImage.Size;
			}
			else
			{
				ClientSize = ScreenResolution.GetAdjustedSize(ClientSize.Width, ClientSize.Height);
			}

			// Children are scaled after this control's own size is set.
			ScaleChildControls.Scale(Controls);
		}

		/// <summary>
		/// Retrieves the original location of the control and scales the
		/// current location using the ScreenResolution class and applyes
		/// the new location to the current location.
		/// </summary>
		public virtual void SaveCurrentLocationAsOriginal()
		{
		    // The children's locations are recorded in the same pass, so one call on the parent
		    // prepares the whole tree for Scale.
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
