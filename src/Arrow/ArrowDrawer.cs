/*
 * Draws a filled, black-outlined arrow polygon inside a rectangle on a GDI+ Graphics. DrawArrow
 * asks GetArrowPolygonPoints for nine vertices. Their positions are fixed fractions of the
 * rectangle's width and height, computed by the small truncating helpers. Only UP and DOWN are
 * mapped; any other direction throws before anything is drawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AlraLio.UI.Arrow
{
    public class ArrowDrawer
    {
        public static void DrawArrow(Graphics g, Rectangle drawingArea, Color arrowColor, EArrowDirection arrowDirection, float lineThickness)
        {
            System.Console.Out.WriteLine("**Drawing Arrow with direction:  " + arrowDirection);

            // The hint is set on the caller's Graphics and is not restored, so it stays in effect
            // for whatever that Graphics draws next.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;

            // Both GDI objects are created on each call and disposed when the using blocks end,
            // including when the point lookup throws.
            using (Pen borderPen = new Pen(System.Drawing.Color.Black, 1.0f))
            using (Brush filler = new SolidBrush(arrowColor))
            {
                //Calculate the points of the arrow...
                Point[] polygonPoints = GetArrowPolygonPoints(drawingArea, arrowDirection);

                // Filling first and outlining second keeps the one-pixel black border on top of
                // the edge of the fill.
                g.FillPolygon(filler, polygonPoints);
                g.DrawPolygon(borderPen, polygonPoints);
            }
        }

        private static Point[] GetArrowPolygonPoints(Rectangle drawingArea, EArrowDirection arrowDirection)
        {
            switch (arrowDirection)
            {
                case EArrowDirection.UP :
                {
                    // Left plus twice the truncated half width lands on the right edge for even
                    // widths and one pixel short of it for odd ones: width 31 gives 15*2 = 30.
                    // With Left=0, Top=0 and 30x30, the head runs (0,10), apex (15,0), (30,10),
                    // with its band down to y=20, and the shaft spans x=10 to x=20 from y=12 to
                    // the bottom at y=30.
                    int arrowHalfDistAcross = drawingArea.Left + OneHalfWidth(drawingArea) * 2;
                    int arrowOneThirdDistAcross = drawingArea.Left + OneThirdWidth(drawingArea);
                    int arrowTwoThirdsDistAcross = arrowHalfDistAcross - OneThirdWidth(drawingArea);

                    return new Point[] {
                                new Point(drawingArea.Left, drawingArea.Top + OneThirdHeight(drawingArea)),
                                new Point(drawingArea.Left + OneHalfWidth(drawingArea), drawingArea.Top),
                                new Point(arrowHalfDistAcross, drawingArea.Top + OneThirdHeight(drawingArea)),
                                new Point(arrowHalfDistAcross, drawingArea.Top + TwoThirdsHeight(drawingArea)),
                                new Point(arrowTwoThirdsDistAcross, drawingArea.Top + TwoFifthsHeight(drawingArea)),
                                new Point(arrowTwoThirdsDistAcross, drawingArea.Bottom),
                                new Point(arrowOneThirdDistAcross, drawingArea.Bottom),
                                new Point(arrowOneThirdDistAcross, drawingArea.Top + TwoFifthsHeight(drawingArea)),
                                new Point(drawingArea.Left, drawingArea.Top + TwoThirdsHeight(drawingArea))
                        };
                }
                // Mirrors the UP polygon vertically: every height offset is measured up from
                // Bottom instead of down from Top, so the apex sits on Bottom and the shaft ends
                // on Top.
                case EArrowDirection.DOWN:
                {
                    int arrowHalfDistAcross = drawingArea.Left + OneHalfWidth(drawingArea) * 2;
                    int arrowOneThirdDistAcross = drawingArea.Left + OneThirdWidth(drawingArea);
                    int arrowTwoThirdsDistAcross = arrowHalfDistAcross - OneThirdWidth(drawingArea);

                    return new Point[] {
                                new Point(drawingArea.Left, drawingArea.Bottom - OneThirdHeight(drawingArea)),
                                new Point(drawingArea.Left + OneHalfWidth(drawingArea), drawingArea.Bottom),
                                new Point(arrowHalfDistAcross, drawingArea.Bottom - OneThirdHeight(drawingArea)),
                                new Point(arrowHalfDistAcross, drawingArea.Bottom - TwoThirdsHeight(drawingArea)),
                                new Point(arrowTwoThirdsDistAcross, drawingArea.Bottom - TwoFifthsHeight(drawingArea)),
                                new Point(arrowTwoThirdsDistAcross, drawingArea.Top),
                                new Point(arrowOneThirdDistAcross, drawingArea.Top),
                                new Point(arrowOneThirdDistAcross, drawingArea.Bottom - TwoFifthsHeight(drawingArea)),
                                new Point(drawingArea.Left, drawingArea.Bottom - TwoThirdsHeight(drawingArea))
                        };
                }                
                // Any direction other than UP or DOWN throws ApplicationException, so DrawArrow
                // fills and outlines nothing for it.
                default:
                {
                    throw new System.ApplicationException(
                        System.String.Format("EArrowDirection [{0}] is not a supported direction for this ArrowDrawer", arrowDirection));
                }
            }
        }


        /// <summary>
        /// Each helper divides in double and casts back to int, which truncates. For example, width
        /// 10 gives 5 here and 3 from OneThirdWidth, and height 10 gives 3, 6 and 4 from the three
        /// height helpers.
        /// </summary>
        private static int OneHalfWidth(Rectangle drawingArea)
        {
            return (int) (drawingArea.Width/2.0);
        }
        
        private static int OneThirdWidth(Rectangle drawingArea)
        {
            return (int)(drawingArea.Width/3.0);
        }
        
        private static int OneThirdHeight(Rectangle drawingArea)
        {
            return (int)(drawingArea.Height/3.0);
        }

        private static int TwoThirdsHeight(Rectangle drawingArea)
        {
            return (int)(drawingArea.Height*(2.0/3.0));
        }

        private static int TwoFifthsHeight(Rectangle drawingArea)
        {
            return (int)(drawingArea.Height*(2.0/5.0));
        }
    }
}
