/*
 * Draws a ScalableLabel's text inside the label's own bounds, optionally shifted by a press
 * offset. The three shorter Paint overloads supply MiddleCenter alignment and a zero shift, then
 * pass everything to the four-argument one. That overload converts the ContentAlignment into one
 * StringAlignment and uses it for both the horizontal and the vertical placement.
 */
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.Utility
{
    public class ScalableLabelPainter
    {
        public static void Paint(PaintEventArgs e, ScalableLabel lbl)
        {
            Paint(e, lbl, ContentAlignment.MiddleCenter, 0);
        }

        public static void Paint(PaintEventArgs e, ScalableLabel lbl, int pressShift)
        {
            Paint(e, lbl, ContentAlignment.MiddleCenter, pressShift);
        }

        public static void Paint(PaintEventArgs e, ScalableLabel lbl, ContentAlignment textAlignment)
        {
            Paint(e, lbl, textAlignment, 0);
        }

        public static void Paint(PaintEventArgs e, ScalableLabel lbl, ContentAlignment textAlignment, int pressShift)
        {
            // The box starts at the label's Location, which is in its parent's coordinates, so the
            // Graphics must use those same coordinates; a pressShift of 2 moves the text 2 pixels
            // right and 2 pixels down.
            var labelBox = new Rectangle(lbl.Location.X + pressShift,
                lbl.Location.Y + pressShift, lbl.Size.Width, lbl.Size.Height);

            // Because one value sets both axes, MiddleLeft becomes Near horizontally and Near
            // vertically.
            var labelFormat = new StringFormat
            {
                Alignment = GetStringAlignment(textAlignment),
                LineAlignment = GetStringAlignment(textAlignment)
            };

            e.Graphics.DrawString(lbl.Text, lbl.AlraLioFont, new SolidBrush(lbl.ForeColor), labelBox, labelFormat);
        }

        /// <summary>
        /// Only the column of the alignment matters; for example, BottomRight and TopRight both
        /// give Far.
        /// </summary>
        private static StringAlignment GetStringAlignment(ContentAlignment textAlignment)
        {
            if (textAlignment == ContentAlignment.TopLeft || 
                textAlignment == ContentAlignment.MiddleLeft || 
                textAlignment == ContentAlignment.BottomLeft)
            {
                return StringAlignment.Near;
            }

            if (textAlignment == ContentAlignment.TopCenter || 
                textAlignment == ContentAlignment.MiddleCenter || 
                textAlignment == ContentAlignment.BottomCenter)
            {
                return StringAlignment.Center;
            }

            if (textAlignment == ContentAlignment.TopRight ||
                textAlignment == ContentAlignment.MiddleRight || 
                textAlignment == ContentAlignment.BottomRight)
            {
                return StringAlignment.Far;
            }

            // Reached for any value other than the nine named alignments.
            return StringAlignment.Center;
        }
    }
}
