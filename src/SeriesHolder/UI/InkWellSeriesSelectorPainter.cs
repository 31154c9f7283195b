/*
 * Selector painter that draws nothing and reports zero top and bottom padding. A panel that uses
 * it keeps its own appearance unchanged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.SeriesHolder.UI
{
	/// <summary>
	/// Summary description for InkWellSeriesSelectorPainter.
	/// </summary>
	public class InkWellSeriesSelectorPainter : ISeriesSelectorPainter
    {
        protected const int PADDING = 4;

        public InkWellSeriesSelectorPainter()
        {
        }

        public void Draw(Control ctrl, Graphics g)
        {
        }

        public int GetTopPadding()
        {
            return 0;
        }

        public int GetBottomPadding()
        {
            return 0;
        }
    }
}
