/*
 * Static helper that draws text centred horizontally and vertically inside a rectangle. It uses
 * the bold scalable USER font at the requested size. The protected constructor prevents instances
 * except through subclasses.
 */
using System.Drawing;

namespace AlraLio.UI.SeriesHolder.UI
{
	/// <summary>
	/// Summary description for PainterUtility.
	/// </summary>
	public class PainterUtility
	{
		protected PainterUtility()
		{
		}

        public static void PaintString(string strText, Color TextColor, RectangleF rect, AlraLio.UI.EFontSize eFontSize, System.Drawing.Graphics g)
        {
            Brush brBlack = new SolidBrush(TextColor);
            Font fForText = ScalableFontFactory.CreateFont(EFontType.USER, eFontSize, EFontStyle.BOLD);
            System.Drawing.StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            g.DrawString(strText, fForText, brBlack, rect, sf);
        }
    }
}
