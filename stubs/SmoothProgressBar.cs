// Replacement for the "SmoothProgressBar" user control (namespace SPB), which no package registry
// serves: a bar that fills the share of its width that Value gives between Minimum and Maximum.
using System.Drawing;
using System.Windows.Forms;

namespace SPB
{
    public class SmoothProgressBar : UserControl
    {
        private int min = 0, max = 100, val = 0;
        private Color barColor = Color.Blue;

        public SmoothProgressBar()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        public int Minimum
        {
            get { return min; }
            set { min = value; if (max < min) max = min; Value = val; }
        }

        public int Maximum
        {
            get { return max; }
            set { max = value; if (min > max) min = max; Value = val; }
        }

        public int Value
        {
            get { return val; }
            set { val = value < min ? min : value > max ? max : value; Invalidate(); }
        }

        public Color ProgressBarColor
        {
            get { return barColor; }
            set { barColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int width = max == min ? 0 : (int)((long)ClientRectangle.Width * (val - min) / (max - min));
            using (SolidBrush brush = new SolidBrush(barColor))
            {
                e.Graphics.FillRectangle(brush, 0, 0, width, ClientRectangle.Height);
            }
        }
    }
}
