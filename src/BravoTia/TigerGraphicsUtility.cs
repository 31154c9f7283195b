/*
 * Paints a frame 4 pixels thick and dark grey inside the edges of the given size, using four
 * filled bands: top, bottom, left, right. The corners are covered twice.
 */
using System.Drawing;
using System.Windows.Forms;
using AlraLio.Localization;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia
{
    public static class TigerGraphicsUtility
    {
        public const int BorderWidth = 4;
        private static readonly SolidBrush BorderBrush = new SolidBrush(Color.FromArgb(78, 78, 78));

        public static void DrawSurroundingBorder(Graphics g, Size windowSize)
        {
            g.FillRectangle(BorderBrush, 0, 0, windowSize.Width, BorderWidth);
            // For a 200 by 100 window, this band covers rows 96 to 99.
            g.FillRectangle(BorderBrush, 0, windowSize.Height - BorderWidth, windowSize.Width, BorderWidth);
            g.FillRectangle(BorderBrush, 0, 0, BorderWidth, windowSize.Height);
            g.FillRectangle(BorderBrush, windowSize.Width - BorderWidth, 0, BorderWidth, windowSize.Height);
        }
    }
}
