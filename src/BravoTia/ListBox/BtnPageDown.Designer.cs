using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.BravoTia.ListBox
{
    partial class BtnPageDown
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BtnPageDown));
            ((ISupportInitialize)this.m_pictureboxActive).BeginInit();
            ((ISupportInitialize)this.m_pictureboxInactive).BeginInit();
            ((ISupportInitialize)this.m_pictureboxSelected).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = AnchorStyles.None;
            this.m_pictureboxActive.Image = (Image)resources.GetObject("m_pictureboxActive.Image");
            this.m_pictureboxActive.Size = new Size(44, 44);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = AnchorStyles.None;
            this.m_pictureboxInactive.Image = (Image)resources.GetObject("m_pictureboxInactive.Image");
            this.m_pictureboxInactive.Size = new Size(44, 44);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = AnchorStyles.None;
            this.m_pictureboxSelected.Image = (Image)resources.GetObject("m_pictureboxSelected.Image");
            this.m_pictureboxSelected.Size = new Size(44, 44);
            // 
            // BtnPageDown
            // 
            this.Size = new Size(44, 44);
            ((ISupportInitialize)this.m_pictureboxActive).EndInit();
            ((ISupportInitialize)this.m_pictureboxInactive).EndInit();
            ((ISupportInitialize)this.m_pictureboxSelected).EndInit();
            this.ResumeLayout(false);
        }
    }
}
