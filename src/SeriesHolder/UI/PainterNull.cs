/*
 * Painter that passes APainter.Draw's type check for any IWeightedObject container and then draws
 * nothing, leaving the surface as it is.
 */
using System;
using System.Drawing;
using AlraLio.UI.SeriesHolder.Data;

namespace AlraLio.UI.SeriesHolder.UI
{
	/// <summary>
	/// Summary description for PainterNull.
	/// </summary>
	public class PainterNull : APainter
    {
		public PainterNull()
		{
		}

        public override Type GetWeightedObjectType()
        {
            return typeof(IWeightedObject);
        }

        public override void DrawImpl(PanelObjectContainer poc, Graphics g)
        {
        }
    }
}
