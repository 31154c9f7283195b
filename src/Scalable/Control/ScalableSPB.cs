/*
 * A SmoothProgressBar from the SPB library that joins resolution scaling.
 * SaveCurrentLocationAsOriginal stores the bar's position and its children's; Scale then places
 * the bar at the adjusted form of that position, resizes its client area and scales the children.
 */
using System.Drawing;
using System.Windows.Forms;
using SPB;

namespace AlraLio.UI.Scalable.Control
{
    public class ScalableSPB : SmoothProgressBar, IScalable
    {
        private Point m_originalLocation;

        protected EFontSize m_EFontSize;
        protected EFontType m_EFontType;
        protected EFontStyle m_EFontStyle;

        public ScalableSPB()
        {

        }


        #region IScalable Members

        public void Scale()
        {
            // The location comes from the saved point, while the size is taken from the current
            // client size.
            this.Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());
            this.ClientSize = ScreenResolution.GetAdjustedSize(this.ClientSize.Width, this.ClientSize.Height);
            ScaleChildControls.Scale(this.Controls);
        }

        public Point GetOriginalLocation()
        {
            return m_originalLocation;
        }

        public void SaveCurrentLocationAsOriginal()
        {
            m_originalLocation = new Point(this.Location.X, this.Location.Y);
            ScaleChildControls.SaveCurrentLocationAsOriginal(this.Controls);
        }

        #endregion
    }
}
