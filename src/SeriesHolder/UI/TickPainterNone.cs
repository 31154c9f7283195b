/*
 * A tick painter that draws nothing and reports zero height, so no tick band is reserved.
 */
namespace AlraLio.UI.SeriesHolder.UI
{
    using System.Drawing;

	public class TickPainterNone : ITickPainter
	{

		#region ITickPainter Members

		public void Draw(Graphics g, Point StartPos, int iTickVal)
		{
		}

		public int GetTickHeight()
		{
			return 0;
		}

		#endregion
	}
}
