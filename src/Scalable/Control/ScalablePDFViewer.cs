/*
 * Lets a Spire PdfViewer take part in resolution scaling. SaveCurrentLocationAsOriginal records
 * the position of the viewer and its children. Scale then moves the viewer to the adjusted form of
 * that saved point, resizes its client area and scales the children.
 */
using System.Drawing;

using Spire.PdfViewer.Forms; 


namespace AlraLio.UI.Scalable.Control
{
    public class ScalablePDFViewer : PdfViewer, IScalable
    {
        private Point m_originalLocation;

        protected EFontSize m_EFontSize;
        protected EFontType m_EFontType;
        protected EFontStyle m_EFontStyle;

        public ScalablePDFViewer()
        {

        }
      
        
        #region IScalable Members

        public void Scale()
        {
            // Position comes from the saved point, so calling Scale before
            // SaveCurrentLocationAsOriginal places the viewer from (0, 0).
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
