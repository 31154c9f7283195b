/*
 * Painter that clears a container's whole drawing surface to one fixed colour. It declares
 * IWeightedObject as its handled type, so APainter.Draw accepts any container whose object
 * implements that interface.
 */
using System;
using System.Drawing;

using AlraLio.UI.SeriesHolder.Data;

namespace AlraLio.UI.SeriesHolder.UI
{
    public class PainterColor : APainter
    {

        private Color m_color;

        public PainterColor(Color color)
        {
            m_color = color;
        }

        public override Type GetWeightedObjectType()
        {
            return typeof(AlraLio.UI.SeriesHolder.Data.IWeightedObject);
        }

        public override void DrawImpl(PanelObjectContainer poc, Graphics g)
        {
            g.Clear(m_color);
        }
    }
}
