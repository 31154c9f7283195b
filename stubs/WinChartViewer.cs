// Stand-in for ChartDirector's WinChartViewer, a chart renderer that no package registry serves.
// It is a plain picture box (which is ISupportInitialize already) and draws no chart.
namespace ChartDirector
{
    public class WinChartViewer : System.Windows.Forms.PictureBox
    {
    }
}
