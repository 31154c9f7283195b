/*
 * A selector painter with no padding: Draw shrinks the selector control to zero size, so nothing
 * shows and layout reserves no space for it.
 */
namespace AlraLio.UI.SeriesHolder.UI
{
    using System.Drawing;
    using System.Windows.Forms;

    public class SeriesSelectorPainterNone : ISeriesSelectorPainter
    {
        #region ISeriesSelectorPainter Members
        public void Draw(Control ctrl, Graphics g)
        {
            ctrl.Size = new Size(0, 0);
        }

        public int GetTopPadding()
        {
            return 0;
        }
        public int GetBottomPadding()
        {
            return 0;
        }

        #endregion
    }
}
