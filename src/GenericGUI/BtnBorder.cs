using System.Drawing;
using System.Windows.Forms;

namespace GenericGUI
{
    /// <summary>
    /// This class is a form of a button that allows for a border
    /// The border width is the button width divided by 4
    /// </summary>
    public class BtnBorder : Button
    {
        private Color m_colBorder;
        private bool m_bPaintBorder;

        public BtnBorder()
        {
            m_colBorder = Color.Red;
            m_bPaintBorder = false;
        }

        public Color BorderColor
        {
            get { return m_colBorder;}
            set {m_colBorder = value;}
        }
                        
        public bool PaintBorder
        {
            get {return m_bPaintBorder;}
            set {m_bPaintBorder = value;}
        }

        /// <summary>
        /// The pen is a quarter of the client width, centred on the edge, so half of it falls
        /// outside the control. For a width of 80 it is 20 pixels, with about 10 showing inside.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint (e);
            if (m_bPaintBorder)
            {
                Rectangle r = ClientRectangle;
                // The pen is created again on each paint.
                Pen pBorder = new Pen(m_colBorder, r.Width/4);
                e.Graphics.DrawRectangle(pBorder,r.X,r.Y,r.Width, r.Height);
            }

        }
    }
}
