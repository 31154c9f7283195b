/*
 * A selector painter that turns the selector control into a red rectangular frame. It clips the
 * control to its full area minus an inner rectangle inset four pixels on each side, and reserves
 * thirty pixels above the strip and five below.
 */
namespace AlraLio.UI.SeriesHolder.UI
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public class ZoneSeriesSelectorPainter : ISeriesSelectorPainter
    {
        protected const int TOP_PADDING = 30;
        protected const int BOTTOM_PADDING = 5;

        #region ISeriesSelectorPainter Members

        public void Draw(
            Control ctrl,
            Graphics g)
        {
            ctrl.BackColor = Color.Red;

            int iPadding = 4;
            // Corners of the inner hole. For example, a 40 by 60 control gets a hole from (4,4) to
            // (36,56), leaving a frame four pixels wide.
            Point[] pts = new Point[]{
                new Point(iPadding, iPadding), 
                                      new Point(iPadding, ctrl.Size.Height - 
                                      iPadding), 
                                      new Point(ctrl.Size.Width - iPadding,
                                      ctrl.Size.Height - iPadding),
                                      new Point(ctrl.Size.Width - iPadding,iPadding)};

            GraphicsPath gp = new GraphicsPath();
            gp.AddLines(pts);
            Region r1 = new Region(
                new Rectangle(new Point(0, 0), ctrl.Size));

            // Cutting out the path leaves only the border in the region, so the elements show
            // through the middle.
            r1.Exclude(new Region(gp));
            ctrl.Region = r1;
        }

        public int GetTopPadding()
        {
            return TOP_PADDING;
        }

        public int GetBottomPadding()
        {
            return BOTTOM_PADDING;
        }

        #endregion
    }
}
