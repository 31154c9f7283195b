/*
 * Image button that loads three state pictures from its resources, places them, and sizes itself
 * to 64 by 64.
 */
using System.Windows.Forms;
using System.Drawing;
using AlraLio.ColorEnumerations;

namespace AlraLio.UI.Scalable.Control 
{
    public class BtnCustomTargetScan : ScalableButton
    {
        public BtnCustomTargetScan() : base()
        {
            InitializeComponent();
            // Runs only after InitializeComponent has set the pictures, sizes and positions.
            Init();
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnCustomTargetScan));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Size = new System.Drawing.Size(64, 64);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxInactive.Size = new System.Drawing.Size(64, 64);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Size = new System.Drawing.Size(64, 64);
            // 
            // BtnCustomTargetScan
            // 
            this.Size = new System.Drawing.Size(64, 64);
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
