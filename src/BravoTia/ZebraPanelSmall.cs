/*
 * Paints a striped background of alternating grays, each band one list item tall and inset by the
 * border width. StartOddColor makes the first band the lighter gray. Scale multiplies the band
 * height by the vertical scale factor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia
{
    public partial class ZebraPanelSmall : ScalablePanel
    {
        private static readonly Brush OddColor = new SolidBrush(Color.FromArgb(242, 242, 242));
        private static readonly Brush EvenColor = new SolidBrush(Color.FromArgb(230, 230, 230));
        private int _lstBoxItemHeightPx = 26;
        private int _lstBoxBorderWthPx = 1;
        
        public ZebraPanelSmall()
        {
            InitializeComponent();
        }

        [Description("Determines if the first color in zebra pattern is lighter")]
        [Category("Custom")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool StartOddColor { get; set; }
        
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            var rect = new Rectangle(_lstBoxBorderWthPx, _lstBoxBorderWthPx, Width - _lstBoxBorderWthPx * 2, _lstBoxItemHeightPx);
            // Height 100 with 26-pixel bands gives 100/26 + 1 = 4 bands. The extra band covers the
            // remainder and is clipped.
            int numberGroups = Height / _lstBoxItemHeightPx + 1;

            var drawOddColors = StartOddColor;
            
            for (int i =0; i<numberGroups; i++)
            {
                e.Graphics.FillRectangle(drawOddColors ? OddColor : EvenColor, rect);
                // Move to the top of the next area to be filled
                rect.Y += _lstBoxBorderWthPx + _lstBoxBorderWthPx + _lstBoxItemHeightPx;
                // Each band advances by the item height plus two border widths. Bands start at 1,
                // 29, 57 and 85, leaving 2-pixel gaps of base background between them.
                drawOddColors = !drawOddColors;
            }
        }

        public override void Scale()
        {
            base.Scale();
            // Only the band height is scaled; the border width stays 1. Repeated calls multiply
            // again, and truncation drops any fraction.
            _lstBoxItemHeightPx = (int) (_lstBoxItemHeightPx * ScreenResolution.GetScaleFactorY());
        }
    }
}
