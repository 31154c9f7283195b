/*
 * Draws a labelled tick at a point and reports the band height it needs.
 */
using System.Drawing;

namespace AlraLio.UI.SeriesHolder.UI
{
    public interface ITickPainter
	{
		void Draw( Graphics g, Point StartPos, int iTickVal );
		int GetTickHeight();
	}
}
