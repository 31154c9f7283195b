using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Summary description for ScalableUserControl.
	/// </summary>
	public class ScalableUserControl : System.Windows.Forms.UserControl, IScalable
	{
		#region Variables and Constructors

		/// <summary>
		/// x-location of control prior to any scaling. Note does not take into account location of parent.
		/// </summary>
		protected int m_iOriginalLocX;
		/// <summary>
		/// y-location of control prior to any scaling. Note does not take into account location of parent.
		/// </summary>
		protected int m_iOriginalLocY;

		/// <summary>
		/// Constructor
		/// </summary>
		public ScalableUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// UserPaint makes the control paint itself, and SupportsTransparentBackColor lets
			// BackColor take an alpha below 255.
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);
		}
		#endregion

		#region Properties and Methods

		/// <summary>
		/// Repositions this control based on an original width/height that you pass in.
		/// This function will center the control.  
		/// NOTE: This function is useful because if you call SetSize and GetSize with a 
		/// constant ratio (say 10) both on the same size, you would not get the same size
		/// because of truncation errors when you call SetSize.
		/// NOTE: This function uses the ORIGINAL size of the panel
		/// rather than the current size of the panel. 
		/// </summary>
		/// <param name="iOriginalWidth">The original width you want to reposition based on</param>
		/// <param name="iOriginalHeight">The original height you want to reposition based on</param>
		public void RepositionLocationBasedOnOriginalSize(int iOriginalWidth, int iOriginalHeight)
		{
			// Integer division truncates. For example, original X 100, current width 120 and
			// original width 80 give 100 + 20 = 120; widths 81 and 80 give an offset of 0.
			int iNewX = m_iOriginalLocX + (int)((this.Size.Width - iOriginalWidth) / 2);
			int iNewY = m_iOriginalLocY + (int)((this.Size.Height - iOriginalHeight) / 2);

			this.Location = new Point(iNewX, iNewY);
		}

		/// <summary>
		/// Both values stay 0 until SaveCurrentLocationAsOriginal has run at least once.
		/// </summary>
		public Point GetOriginalLocation()
		{
			return new Point(m_iOriginalLocX, m_iOriginalLocY);
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScalableUserControl));
			//
			// ScalableUserControl
			//
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ScalableUserControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		}
		#endregion

		#region IScalable Interface Implementation
		/// <summary>
		/// This is the function to override when implementing the IScalable interface
		/// This is where your scaling specific implementation code should go for this control.
		/// </summary>
		protected virtual void ScaleImpl()
		{
		}

		/// <summary>
		/// Call this to perform screen scaling. Note if you need to implement your own scaling
		/// be sure to clearly document this!
		/// </summary>
		public void Scale()
		{		
			// This control scales itself before its children are scaled.
			ScaleImpl();

			// Now scale the child controls
			ScaleChildControls.Scale(this.Controls);
		}

		/// <summary>
		/// This function saves the current location of window as the original location.
		/// This function will save this control's location as well as any child controls
		/// who implement IScalable.  This function should be called whenever you need to take an intermediate
		/// snap shot of the current control's location as the original location to be 
		/// scaled based upon.
		/// </summary>
		public void SaveCurrentLocationAsOriginal()
		{
			// The location is relative to the parent. Children that do not implement IScalable are
			// skipped.
			m_iOriginalLocX = this.Location.X;
			m_iOriginalLocY = this.Location.Y;

			foreach(System.Windows.Forms.Control ctrlChild in this.Controls)
			{
				if(ctrlChild is IScalable)
					((IScalable)ctrlChild).SaveCurrentLocationAsOriginal();
			}
		}
		#endregion
	}
}
