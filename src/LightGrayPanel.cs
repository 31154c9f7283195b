using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI
{
    /// <summary>
    /// Summary description for LightGrayPanel.
    /// </summary>
    public class LightGrayPanel : ScalablePanel
    {
        private const int SweepAngle = 90;
        /// <summary>
        /// A single brush is shared by every panel and never disposed per paint.
        /// </summary>
        private static readonly Brush LightGrayBrush = new SolidBrush(Color.FromArgb(242, 242, 242));

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Corner radius in pixels; each arc's bounding box is twice this, 20.
        /// </summary>
        private int _roundCorners = 10;

        /// <summary>
        /// LightGrayPanel constructor
        /// </summary>
        public LightGrayPanel() : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The base background is painted first. Areas outside the rounded path keep BackColor,
            // which shows as the white corners.
            base.OnPaintBackground(e);

            //This is a special trick provided by .NET designers to provide anti aliased region.
            //By default, regiion is not anti aliased.
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            int diameter = this._roundCorners * 2;
            int sizeOfArc = this._roundCorners * 2;
            int left = 0;
            // Subtracting diameter + 1 keeps the right and bottom arcs inside the control. With
            // Width 200, the right arcs span x 179 to 199, the last visible column.
            int right = (Width - (diameter + 1));
            int top = 0;
            int bottom = (Height - (sizeOfArc + 1));

            using (GraphicsPath path = new GraphicsPath())
            {
                // top left arc  
                path.AddArc(left, top, diameter, sizeOfArc, 180, SweepAngle);

                // top right arc  
                path.AddArc(right, top, diameter, sizeOfArc, 270, SweepAngle);

                // bottom right arc
                path.AddArc(right, bottom, diameter, sizeOfArc, 360, SweepAngle);

                // bottom left arc
                path.AddArc(left, bottom, diameter, sizeOfArc, 90, SweepAngle);

                // The arcs are added clockwise (180, 270, 360, 90) so each one joins the next with
                // a straight edge. Closing the figure adds the left edge back to the first arc.
                path.CloseAllFigures();

                e.Graphics.FillPath(LightGrayBrush, path);
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LightGrayPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "LightGrayPanel";
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
