using System;
using System.Drawing;
using AlraLio.UI.Scalable;

namespace AlraLio.UI
{
    /// <summary>
    /// Classe permettant de gérer le dessin dans un graphics
    /// </summary>
    public class GraphicsDrawer
    {
        #region Constructors

        /// <summary>
        /// GraphicsDrawer constructor
        /// </summary>
        public GraphicsDrawer()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rectangle is a struct, so these edits leave the caller's copy unchanged. Every offset
        /// uses the vertical scale factor, including the width. At factor 1, (10, 50, 200, 100)
        /// draws from x 10 to 203 and y 30 to 120.
        /// </summary>
        public static void DrawDividersForListBoxRect(Graphics g, Pen pen, Rectangle rectListBox)
        {
            rectListBox.Y -= Convert.ToInt32(20 * ScreenResolution.GetScaleFactorY());
            rectListBox.Width -= Convert.ToInt32(7 * ScreenResolution.GetScaleFactorY());
            rectListBox.Height -= Convert.ToInt32(10 * ScreenResolution.GetScaleFactorY());

            DrawDividersImpl(g, pen, rectListBox.Location.X, rectListBox.Location.X + rectListBox.Width, rectListBox.Location.Y, rectListBox.Location.Y + rectListBox.Height);
        }

        /// <summary>
        /// Methode static permettant de dessiner des separateurs autour d'un rectangle de dessin
        /// </summary>
        /// <param name="g">Le graphique</param>
        /// <param name="pen">Le crayon du dessin</param>
        /// <param name="iXNear">X gauche</param>
        /// <param name="iXFar">X droit</param>
        /// <param name="iYTop">Y haut</param>
        /// <param name="iYBot">Y bas</param>
        protected static void DrawDividersImpl(Graphics g, Pen pen, int iXNear, int iXFar, int iYTop, int iYBot)
        {
            // Draw the left divider.
            Point pointA = new Point(iXNear, iYTop);
            // A/C trace the bracket above iYTop, and B/E mirror it below iYBot. Every step moves C
            // and E by the same X and opposite Y.
            Point pointB = new Point(iXNear, iYBot);
            Point pointC = new Point(pointA.X, pointA.Y);
            Point pointE = new Point(pointB.X, pointB.Y);
            pointC.Y -= (Convert.ToInt32(1 * ScreenResolution.GetScaleFactorY()));
            pointE.Y += (Convert.ToInt32(1 * ScreenResolution.GetScaleFactorY()));
            g.DrawLine(pen, pointA, pointC);
            g.DrawLine(pen, pointB, pointE);
            pointA = pointC;
            pointB = pointE;

            // Draw the bracket that goes above and slightly right of the upper left corner.
            const int CornerBracketOffset = 3;
            // Horizontal steps are fixed pixels; only vertical steps scale.
            pointC.X += CornerBracketOffset;
            pointE.X += CornerBracketOffset;
            pointC.Y -= (Convert.ToInt32(3 * ScreenResolution.GetScaleFactorY()));
            pointE.Y += (Convert.ToInt32(3 * ScreenResolution.GetScaleFactorY()));
            g.DrawLine(pen, pointA, pointC);
            g.DrawLine(pen, pointB, pointE);
            pointA = pointC;
            pointB = pointE;

            // Draw the top divider.
            pointC.X = iXFar;
            // The top line runs 4 scaled units above iYTop (1 + 3), and the bottom line the same
            // distance below iYBot.
            pointE.X = pointC.X;
            g.DrawLine(pen, pointA, pointC);
            g.DrawLine(pen, pointB, pointE);
            pointA = pointC;
            pointB = pointE;

            // Draw the bracket that goes below and slightly right of the upper right corner.
            pointC.X += CornerBracketOffset;
            pointE.X += CornerBracketOffset;
            pointC.Y += (Convert.ToInt32(3 * ScreenResolution.GetScaleFactorY()));
            pointE.Y -= (Convert.ToInt32(3 * ScreenResolution.GetScaleFactorY()));
            g.DrawLine(pen, pointA, pointC);
            g.DrawLine(pen, pointB, pointE);
            pointA = pointC;
            pointB = pointE;

            // Draw the right divider.
            pointC.Y += (Convert.ToInt32(1 * ScreenResolution.GetScaleFactorY()));
            pointE.Y -= (Convert.ToInt32(1 * ScreenResolution.GetScaleFactorY()));
            // Both paths end back on iYTop and iYBot at iXFar + 3, so the right ends sit 3 pixels
            // past iXFar.
            g.DrawLine(pen, pointA, pointC);
            g.DrawLine(pen, pointB, pointE);
        }

        /// <summary>
        /// Widens the rectangle by 4 unscaled pixels each side. For example, (10, 20, 100, 50)
        /// gives x 6 to 114, and the brackets end at 117.
        /// </summary>
        public static void DrawDividers(Graphics g, Color foreColor, Rectangle rect)
        {
            Pen penForDividers = new Pen(foreColor);
            int iXNear = rect.Location.X - 4;
            int iXFar = rect.Location.X + rect.Width + 4;
            int iYTop = rect.Location.Y;
            int iYBot = rect.Location.Y + rect.Height;

            DrawDividersImpl(g, penForDividers, iXNear, iXFar, iYTop, iYBot);
        }

        #endregion

    }
}
