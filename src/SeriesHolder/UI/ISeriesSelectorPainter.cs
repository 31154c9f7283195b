/*
 * Shapes the selector control and gives the space to reserve above and below the series.
 */
namespace AlraLio.UI.SeriesHolder.UI
{
	using System.Windows.Forms;
	using System.Drawing;

	public interface ISeriesSelectorPainter
	{
		void Draw( System.Windows.Forms.Control ctrl, Graphics g );
		int GetTopPadding();
        int GetBottomPadding();
    }
}
