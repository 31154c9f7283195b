/*
 * A control that draws a one-pixel grey vertical line, inset from its top and bottom, and takes
 * part in screen scaling through IScalable. Its width is held at 1 both by the MaximumSize
 * override and by Scale. Scale places the control from the location saved by
 * SaveCurrentLocationAsOriginal, so that method must run first or the control moves to the scaled
 * (0, 0). The line inset and the height are multiplied from their current values on each Scale
 * call.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable;

namespace AlraLio.UI.BravoTia
{
    public class VerticalDivider : UserControl, IScalable
    {
        /// <summary>
        /// Set only by SaveCurrentLocationAsOriginal; Scale reads these rather than the current
        /// location.
        /// </summary>
        private int _originalLocX;
        private int _originalLocY;
        private readonly Pen _dividerPen = new Pen(Color.FromArgb(170, 170, 170), 1);
        /// <summary>
        /// Gap left empty at the top and bottom of the line.
        /// </summary>
        private int _largeSpacingYPx = 20;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Backing for MaximumSize; its width is always 1.
        /// </summary>
        private Size _maximumSize = new Size(1, 4000);

        public VerticalDivider()
        {
            InitializeComponent();
        }

        #region Custom Properties

        [Description("Color of the Divider.")]
        [System.ComponentModel.Category("Custom")]
        [Localizable(true)]
        public Color DividerColor
        {
            get { return _dividerPen.Color; }
            set { _dividerPen.Color = value; }
        }

        public override Size MaximumSize
        {
            get { return _maximumSize; }
            // The requested width is dropped, so setting (50, 300) stores (1, 300).
            set { _maximumSize = new Size(1, value.Height); }
        }

        #endregion
   
        #region Drawer

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e); // Draw borders for control
            // At a height of 150 with a 20-pixel inset, the line runs down column 0 from y 20 to y
            // 130.
            e.Graphics.DrawLine(_dividerPen, new Point(0, _largeSpacingYPx), new Point(0, Height - _largeSpacingYPx));
        }

        #endregion

        #region Scale functionality

        public void Scale()
        {
            // Placement starts from the saved original, so repeated calls do not move the control
            // further each time.
            Location = ScreenResolution.GetAdjustedLocation(GetOriginalLocation());
            _largeSpacingYPx = (int)(_largeSpacingYPx * ScreenResolution.GetScaleFactorY());

            // resolution of this control is not important; the divider should always be one pixel wide.
            var newHeight = (int)(ScreenResolution.GetScaleFactorY() * Height);
            // For example, at factor 1.5 a 150-high divider becomes 225 high and stays 1 wide.
            Size = new Size(1, newHeight);
        }

        public Point GetOriginalLocation()
        {
            return new Point(_originalLocX, _originalLocY);
        }

        public virtual void SaveCurrentLocationAsOriginal()
        {
            _originalLocX = Location.X;
            _originalLocY = Location.Y;
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VerticalDivider
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.MaximumSize = new System.Drawing.Size(1, 4000);
            this.Name = "VerticalDivider";
            this.Size = new System.Drawing.Size(1, 150);
            this.ResumeLayout(false);

        }
        
        #endregion

        #endregion

    }
}
