/*
 * Builds a 186 by 44 image button on the ScalableButton base. It loads the active, inactive and
 * selected images from this class's resources into the inherited picture boxes, and only then
 * calls Init.
 */
using System.Drawing;
using System.Drawing.Imaging;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable;

namespace AlraLio.UI.BravoTia.Buttons
{
    public class BtnInkPicker : ScalableButton
    {
        public BtnInkPicker()
        {
            InitializeComponent();
            Init();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnInkPicker));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Size = new System.Drawing.Size(186, 44);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Size = new System.Drawing.Size(186, 44);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Size = new System.Drawing.Size(186, 44);
            // 
            // BtnInkPicker
            // 
            this.Size = new System.Drawing.Size(186, 44);
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
