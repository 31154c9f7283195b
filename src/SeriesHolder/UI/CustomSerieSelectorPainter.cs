/*
 * Turns a control into a coloured frame. It fills the background with the selection colour, then
 * cuts the control's Region down to a border of the given line width, so only that frame stays
 * visible. The top and bottom paddings are only stored here and returned to callers.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AlraLio.UI.SeriesHolder.UI
{
	/// <summary>
	/// Summary description for CustomSerieSelectorPainter.
	/// </summary>
	public class CustomSerieSelectorPainter : ISeriesSelectorPainter
	{
        protected readonly int m_iTopPadding;
        protected readonly int m_iBottomPadding;
        protected readonly Color m_SelectionColor;
        protected readonly int m_iLineWidth;

		public CustomSerieSelectorPainter(int iTopPadding, int iBottomPadding, Color SelectionColor, int iLineWidth)
		{
			m_iTopPadding = iTopPadding;
            m_iBottomPadding = iBottomPadding;
            m_SelectionColor = SelectionColor;
            m_iLineWidth = iLineWidth;
        }

        public void Draw(Control ctrl, Graphics g)
        {
            int iLineWidth = m_iLineWidth;
            ctrl.BackColor = m_SelectionColor;

            // Inner rectangle, inset by the line width on every side. For a 100x40 control and
            // width 3 the corners are (3,3), (3,37), (97,37) and (97,3).
            Point[] pPoint = {   new Point(iLineWidth, iLineWidth), 
                                    new Point(iLineWidth, ctrl.Size.Height - iLineWidth), 
                                    new Point(ctrl.Size.Width - iLineWidth , ctrl.Size.Height - iLineWidth), 
                                    new Point(ctrl.Size.Width - iLineWidth, iLineWidth) 
                                };

            GraphicsPath pGraphics = new GraphicsPath();
            pGraphics.AddLines(pPoint);

            Region retPark = new Region(new Rectangle(new Point(0, 0), ctrl.Size));
            // Removing the inner path from the full control rectangle leaves just the border ring
            // as the control's visible shape.
            retPark.Exclude(new Region(pGraphics));

            ctrl.Region = retPark;
        }

        public int GetTopPadding()
        {
            return m_iTopPadding;
        }

        public int GetBottomPadding()
        {
            return m_iBottomPadding;
        }
	}
}
