/*
 * Panel that holds one weighted object and hands all of its painting to an APainter. The painter
 * receives the panel itself and reads the object back through GetWeightedObject.
 */
using System.Windows.Forms;
using System.Drawing;

using AlraLio.UI.SeriesHolder.Data;

namespace AlraLio.UI.SeriesHolder.UI
{
	/// <summary>
	/// Summary description for PanObjectContainer.
	/// </summary>
    public class PanelObjectContainer : Panel
    {
        private IWeightedObject m_weightedObj;
        private APainter m_Painter;

        public PanelObjectContainer(IWeightedObject weightedObj, APainter painter) : base()
		{
            m_weightedObj = weightedObj;
            m_Painter = painter;
            
            // The panel paints itself, opaque and double-buffered, so no background is erased
            // before the painter runs and redraws do not flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.AllPaintingInWmPaint |ControlStyles.DoubleBuffer, true);	
		}

        public void SetWeightedObject(IWeightedObject weightedObj)
        {
            m_weightedObj = weightedObj;
        }

        public void SetPainter(APainter painter)
        {
            m_Painter = painter;
        }

        public IWeightedObject GetWeightedObject()
        {
            return m_weightedObj;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Draw throws ApplicationException when the painter's declared type does not match the
            // held object's type.
            m_Painter.Draw(this, e.Graphics);
        }
    }
}
