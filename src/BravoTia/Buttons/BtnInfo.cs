/*
 * Builds a 44 by 44 image button on the ScalableButton base with zero margins and an RGB 51,51,51
 * background. The three state images load from resources before Init runs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable;

namespace AlraLio.UI.BravoTia.Buttons
{
    public class BtnInfo : ScalableButton
    {
        public BtnInfo()
        {
            InitializeComponent();
            Init();
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(BtnInfo));
            ((ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.BackColor = Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.m_pictureboxActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_pictureboxActive.Image = ((Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Margin = new System.Windows.Forms.Padding(0);
            this.m_pictureboxActive.Size = new Size(44, 44);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.BackColor = Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.m_pictureboxInactive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_pictureboxInactive.Image = ((Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Margin = new System.Windows.Forms.Padding(0);
            this.m_pictureboxInactive.Size = new Size(44, 44);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.BackColor = Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.m_pictureboxSelected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_pictureboxSelected.Image = ((Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Margin = new System.Windows.Forms.Padding(0);
            this.m_pictureboxSelected.Size = new Size(44, 44);
            // 
            // BtnInfo
            // 
            this.BackColor = Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Size = new Size(44, 44);
            ((ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
