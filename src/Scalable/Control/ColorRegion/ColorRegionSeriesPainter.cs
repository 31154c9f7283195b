/*
 * Paints one color-region patch by filling the container's whole area with the patch's display
 * color. A dud patch also gets an X drawn corner to corner in a 3-pixel pen.
 */
using System;
using System.Drawing;

using AlraLio.UI.SeriesHolder.UI;
using AlraLio.UI.SeriesHolder.Data;

namespace AlraLio.UI.Scalable.Control.ColorRegion
{
	/// <summary>
	/// Summary description for ColorRegionSeriesPainter.
	/// </summary>
	public class ColorRegionSeriesPainter : APainter
	{
		private Pen m_pnDudDark = new Pen(Color.Black, 3);
		private Pen m_pnDudLight = new Pen(Color.White, 3);

		public override Type GetWeightedObjectType()
		{
			return (typeof(ColorRegionWeightedObject));
		}

		public override void DrawImpl(PanelObjectContainer poc, Graphics g)
		{
			ColorRegionWeightedObject iwo = (ColorRegionWeightedObject)poc.GetWeightedObject();
			g.FillRectangle(new SolidBrush(iwo.DisplayColor), 0, 0, poc.Width, poc.Height);

			if (iwo.IsDud)
			{
				DrawDud(g, poc, iwo.DisplayColor);
			}
		}

		private void DrawDud(Graphics g, PanelObjectContainer poc, Color clrBackground)
		{
			// Uses the black pen when ColorUtil says dark text reads best on this background, and
			// the white pen otherwise, so the X contrasts with the patch.
			if (ColorUtil.IsBestTextColorDarkFor(clrBackground))
			{
				g.DrawLine(m_pnDudDark, 0, 0, poc.Width, poc.Height);
				g.DrawLine(m_pnDudDark, 0, poc.Height, poc.Width, 0);
			}
			else
			{
				g.DrawLine(m_pnDudLight, 0, 0, poc.Width, poc.Height);
				g.DrawLine(m_pnDudLight, 0, poc.Height, poc.Width, 0);
			}
		}
	}
}
