/*
 * Transparent panel that hands its painting to a selector painter. A null painter given to the
 * constructor is replaced with SeriesSelectorPainterNone.
 */
using System.Windows.Forms;
using System.Drawing;

namespace AlraLio.UI.SeriesHolder.UI
{
    public class PanelSelector : System.Windows.Forms.Panel
    {
        protected ISeriesSelectorPainter m_SeriesSelectorPainter;

        /// <summary>
        /// Summary description for PanelSelector.
        /// </summary>
        public PanelSelector(ISeriesSelectorPainter seriesSelectorPainter) : base()
        {
            // WinForms accepts Color.Transparent as BackColor only when this style is set, so this
            // line must come before the assignment below.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;

            if (seriesSelectorPainter == null)
            {
                m_SeriesSelectorPainter = new SeriesSelectorPainterNone();
            }
            else
            {
                m_SeriesSelectorPainter = seriesSelectorPainter;
            }

        }

        public void ReInit(ISeriesSelectorPainter seriesSelectorPainter)
        {
            // Unlike the constructor, this stores the argument exactly as given, with no fallback
            // for null.
            m_SeriesSelectorPainter = seriesSelectorPainter;
        }

        protected override void  OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            m_SeriesSelectorPainter.Draw(this, e.Graphics);
        }
    }
}
