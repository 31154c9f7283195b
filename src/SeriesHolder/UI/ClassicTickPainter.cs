using System.Drawing;

namespace AlraLio.UI.SeriesHolder.UI
{
	/// <summary>
	/// Summary description for ClassicTickPainter.
	/// </summary>
	public class ClassicTickPainter : ITickPainter
	{
        /// <summary>
        /// The reverse flag is stored, but Draw paints the same way whichever way it is set.
        /// </summary>
        private readonly bool m_bIsReverse = false;

        protected const int TOTAL_TICK_HEIGHT = 20;

        protected const int TEXT_HEIGHT = 10;

		public ClassicTickPainter()
		{
            m_bIsReverse = false;
        }

        public ClassicTickPainter(bool bIsReverse)
        {
            m_bIsReverse = bIsReverse;
        }

        /// <summary>
        /// the method draws a tick mark at the specified position
        /// </summary>
        /// <param name="g"></param>
        /// <param name="StartPos"></param>
        /// <param name="iTickVal"></param>
        public void Draw(Graphics g, Point StartPos, int iTickVal)
        {
            Point endPoint;
                endPoint = new Point(StartPos.X, StartPos.Y + TOTAL_TICK_HEIGHT);
                // The line runs from TEXT_HEIGHT to TOTAL_TICK_HEIGHT below the start point,
                // leaving the top 10 pixels free around the label.
                g.DrawLine(new Pen(Color.Black), new Point(StartPos.X, StartPos.Y + TEXT_HEIGHT), endPoint);
                // The label box starts 15 pixels left of the tick and is 50 pixels wide, with
                // centred text, so the value sits roughly over the tick.
                RectangleF textPos = new RectangleF(StartPos.X - 15, StartPos.Y-TEXT_HEIGHT, 50, StartPos.Y + TOTAL_TICK_HEIGHT);
                PainterUtility.PaintString(iTickVal.ToString(), Color.Black, textPos, AlraLio.UI.EFontSize.SIZE_10, g);

        }

        /// <summary>
        /// return the tick mark height
        /// </summary>
        /// <returns></returns>
        public int GetTickHeight()
        {
            return TOTAL_TICK_HEIGHT;
        }
	}
}
