/*
 * A selector painter that clips the selector control to two blue bars, four pixels tall, along its
 * top and bottom edges. It reports four pixels of padding above and below the strip.
 */
namespace AlraLio.UI.SeriesHolder.UI
{
    using System.Drawing;
    using System.Windows.Forms;

    public class ZoneDetailedSeriesSelectorPainter : ISeriesSelectorPainter
    {
        protected const int PADDING = 4;

        #region ISeriesSelectorPainter Members
        public void Draw(Control ctrl, Graphics g)
        {
            ctrl.BackColor = Color.Blue;

            int iPadding = 4;

            Region r1 = new Region(new Rectangle(new Point(0, 0), new Size(ctrl.Size.Width, iPadding)));
            r1.Union(new Rectangle(new Point(0, ctrl.Size.Height - iPadding), new Size(ctrl.Size.Width, iPadding)));

            // Setting Region clips the control to the two bars, so the elements between them stay
            // visible.
            ctrl.Region = r1;
        }

        public int GetTopPadding()
        {
            return PADDING;
        }

        public int GetBottomPadding()
        {
            return PADDING;
        }

        #endregion
    }
}
