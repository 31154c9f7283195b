using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Form
{
	/// <summary>
	/// Base form for scaled layouts. AutoScaleMode is None, and all resizing goes through Scale and
	/// ScreenResolution.
	/// </summary>
	public class ScalableForm : System.Windows.Forms.Form, IScalable, IKeyCallThrough
	{
		private readonly Container _components;
		private int m_iOriginalLocX;
		private int m_iOriginalLocY;

		public ScalableForm()
		{
			InitializeComponent();

			SetStyle(ControlStyles.UserPaint |
					 ControlStyles.AllPaintingInWmPaint |
					 ControlStyles.DoubleBuffer,
					   true);
		}

		/// <summary>
		/// Used if the current window does not have the exact same size as the screen, but is set to resize to its maximum capability.
		/// </summary>
		protected bool MaximizedWindow { get; set; }

		/// <summary>
		/// Set to true if you want the control to adjust its width to fit on the screen regardless of user resoultion. In Colortron, this is only if the application is still launch.
		/// Note that the default is for windows to try to match the desktop resolution.
		/// </summary>
		protected bool LaunchWindow { get; set; }

		/// <summary>
		/// Unlike AdjustFormToUsersResolution, this leaves a form that already fits unscaled. It
		/// also sizes the targets from the outer Width and Height rather than ClientSize.
		/// </summary>
		protected void InitializeScalingSettingsForForm()
		{
			if (ScreenResolution.AllowOverrides && ScreenResolution.IsFullScreenAspectRatio())
			{
				if (IsMaximizedWindow())
				{
					ScreenResolution.ResetScalingOverrides();
					SaveCurrentLocationAsOriginal();
					Scale();
				}
				else if (DoesFormFitOnScreen())
				{
					ScreenResolution.DisableScaling();
				}
				else
				{
					ScreenResolution.ResetScalingOverrides();
					// The target is 10% larger than the form, so an 800 px wide form targets 880.
					ScreenResolution.TargetScreenWidth = (int)(Width * 1.1); //increase by 10% to avoid cut off text.
					ScreenResolution.TargetScreenHeight = (int)(Height * 1.1);
					SaveCurrentLocationAsOriginal();
					Scale();
				}
			}
		}

		/// <summary>
		/// Ran specifically by forms that need scaling. (After InitializeComponent is ran)
		/// </summary>
		public void AdjustFormToUsersResolution()
		{
			if (ScreenResolution.AllowOverrides && ScreenResolution.IsFullScreenAspectRatio())
			{
				if (IsMaximizedWindow())
				{
					ScreenResolution.ResetScalingOverrides();
					SaveCurrentLocationAsOriginal();
					Scale();
				}
				else if (DoesFormFitOnScreen())
				{
					// Scaling is disabled here, but Scale still runs. The matching branch above
					// skips it.
					ScreenResolution.DisableScaling();
					SaveCurrentLocationAsOriginal();
					Scale();
				}
				else
				{
					ScreenResolution.ResetScalingOverrides();
					ScreenResolution.TargetScreenWidth = (int)(ClientSize.Width * 1.1); //increase by 10% to avoid cut off text.
					ScreenResolution.TargetScreenHeight = (int)(ClientSize.Height * 1.1);
					SaveCurrentLocationAsOriginal();
					Scale();
				}
			}
			else
			{
				// Without overrides, the form still records its location and scales with the
				// current settings.
				SaveCurrentLocationAsOriginal();
				Scale();
			}
		}

		protected bool DoesFormFitOnScreen()
		{
			// Compares the outer size, borders included, against the current screen.
			if (Width <= ScreenResolution.GetCurrentScreenWidth() && Height <= ScreenResolution.GetCurrentScreenHeight())
				return true;
			return false;
		}

		private bool IsMaximizedWindow()
		{
			// A form already as wide as the target screen counts as maximized.
			return MaximizedWindow || Width == ScreenResolution.TargetScreenWidth;
		}

		#region IScalable Members

		public virtual void Scale()
		{
			// The client size from before the move is put back after Location is set, so the
			// scaling below starts from it.
			var previousClientSize = ClientSize;

			Location = ScreenResolution.GetAdjustedLocation(new Point(m_iOriginalLocX, m_iOriginalLocY));
			ClientSize = previousClientSize;
			BackgroundImage = ScaleImage.Scale(BackgroundImage);

			// If we have a background image set our size to be that width or height.
			if (BackgroundImage != null)
			{
				// A background image decides the final size, and the adjusted client size is not
				// used.
				ClientSize = BackgroundImage.Size;
			}
			else
			{
				ClientSize = ScreenResolution.GetAdjustedSize(ClientSize.Width, ClientSize.Height);
			}
			
			// Child controls are scaled only after the form has its final size.
			ScaleChildControls.Scale(Controls);
		}

		public Point GetOriginalLocation()
		{
			return new Point(m_iOriginalLocX, m_iOriginalLocY);
		}

		/// <summary>
		/// Must run before Scale, because Scale maps the saved original location rather than the
		/// current one. Saving recurses into IScalable children.
		/// </summary>
		public virtual void SaveCurrentLocationAsOriginal()
		{
			m_iOriginalLocX = Location.X;
			m_iOriginalLocY = Location.Y;


			foreach (var o in Controls)
			{
				(o as IScalable)?.SaveCurrentLocationAsOriginal();
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_components?.Dispose();
			}
			// When called off the UI thread while the window exists, base disposal is queued to the
			// creating thread, and this method returns before it runs. A finalizer reaching a form
			// whose window is gone disposes it here (Mono reports InvokeRequired even then).
			if (InvokeRequired && IsHandleCreated)
			{
				BeginInvoke((MethodInvoker)(base.Dispose));
			}
			else
			{
				base.Dispose(disposing);
			}

			// Closing any form except the launch window clears the scaling overrides, so the next
			// form starts from the defaults.
			if (LaunchWindow == false)
				ScreenResolution.ResetScalingOverrides();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.Resources.ResourceManager(typeof(ScalableForm));
			AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			AccessibleName = resources.GetString("$this.AccessibleName");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			MaximizeBox = false;
			MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			MinimizeBox = false;
			MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			Name = "ScalableForm";
			RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide; // No resizing.
			StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			Text = resources.GetString("$this.Text");
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			// 11/20/2019: This fixes the issue in ProfileAssistant to ensure we are the prime focus on focus.
			TopMost = true;
			base.OnLoad(e);
			TopMost = false;
		}

		bool IKeyCallThrough.KeyPreview
		{
			get => KeyPreview;
            set => KeyPreview = value;
        }
		event KeyEventHandler IKeyCallThrough.KeyDown
		{
			add
			{
				KeyDown += value;
			}
			remove
			{
				KeyDown -= value;
			}
        }
	}
}
