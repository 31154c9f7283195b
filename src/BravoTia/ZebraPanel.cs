/*
 * A panel whose background is painted as alternating grey horizontal bands the height of list
 * rows. StartOddColor chooses whether the lighter or darker grey comes first. Each band is inset
 * by the border width, and consecutive bands are separated by twice that width, so the panel's
 * white back colour shows between them. Scale changes the row height used for the bands.
 */
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia
{
    public class ZebraPanel : ScalablePanel
    {
        private static readonly Brush OddColor = new SolidBrush(Color.FromArgb(242, 242, 242)); // SECONDARY_6
        private static readonly Brush EvenColor = new SolidBrush(Color.FromArgb(230, 230, 230)); // SECONDARY_7
        /// <summary>
        /// Height of one band in pixels; only Scale changes it.
        /// </summary>
        private int _lstBoxItemHeightPx = 48;
        /// <summary>
        /// Inset from the left, right and top, and half of the gap between bands.
        /// </summary>
        private int _lstBoxBorderWthPx = 1;
        private System.ComponentModel.IContainer components;

        #region Constructors

        public ZebraPanel()
        {
            InitializeComponent();
        }

        #endregion

        #region Custom Properties

        [System.ComponentModel.Description("Determines if the first color in zebra pattern is lighter")]
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
        public bool StartOddColor { get; set; }

        #endregion

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            int w = _lstBoxBorderWthPx, h = _lstBoxBorderWthPx;
            var dispRect = new Rectangle(w, h, Width - (_lstBoxBorderWthPx * 2), _lstBoxItemHeightPx);
            // Integer division drops the partial last row, so one extra band is added to cover it;
            // a 300-high panel gets 300 / 48 + 1 = 7 bands.
            var create = Height / _lstBoxItemHeightPx + 1;
            // True starts with the lighter grey (242); false starts with the darker one (230).
            bool useOdd = StartOddColor;
            for (int i = 0; i < create; i++)
            {
                e.Graphics.FillRectangle(useOdd ? OddColor : EvenColor, dispRect);
                // Each step moves 1 + 1 + 48 = 50 pixels, leaving a 2-pixel strip of the base
                // background between bands.
                dispRect.Y += _lstBoxBorderWthPx + _lstBoxBorderWthPx + _lstBoxItemHeightPx;
                useOdd = !useOdd;
            }
        }

        #region Scale functionality
        public override void Scale()
        {
            base.Scale(); // Scale the Panel itself.
            // Only the row height is scaled; the 1-pixel border stays fixed. Because the current
            // value is multiplied, repeated calls compound.
            _lstBoxItemHeightPx = (int)(_lstBoxItemHeightPx * ScreenResolution.GetScaleFactorY());
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ZebraPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "ZebraPanel";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
