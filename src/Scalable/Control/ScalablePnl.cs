/*
 * A Panel that scales with resolution. Scale places it from the location saved by
 * SaveCurrentLocationAsOriginal, resizes its current client area and scales its children.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	public class ScalablePnl : Panel, IScalable
	{
		private Point m_originalLocation;

		protected EFontSize m_EFontSize;
		protected EFontType m_EFontType;
		protected EFontStyle m_EFontStyle;

		public ScalablePnl()
		{
		}
		#region IScalable Members

		public void Scale()
		{
			// Scale reads (0, 0) if no location was saved first.
			this.Location = ScreenResolution.GetAdjustedLocation( GetOriginalLocation() );
			this.ClientSize = ScreenResolution.GetAdjustedSize( ClientSize.Width, ClientSize.Height );
			ScaleChildControls.Scale(Controls);
		}

		public Point GetOriginalLocation()
		{
			return m_originalLocation;
		}

		public void SaveCurrentLocationAsOriginal()
		{
			m_originalLocation = new Point(Location.X, Location.Y);
			ScaleChildControls.SaveCurrentLocationAsOriginal(Controls);
		}

		#endregion
	}
}
