/*
 * Builds a 44 by 44 image button on the ScalableButton base with zero margins and an RGB 51,51,51
 * background. NoCacheImage is set before the three resource images load, and then Init runs.
 */
using System.Drawing;
using System.Drawing.Imaging;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable;
using System.Windows.Forms;

namespace AlraLio.UI.BravoTia.Buttons
{
    public class BtnHelp : ScalableButton
    {
        public BtnHelp()
        {
            NoCacheImage = true;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnHelp));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.m_pictureboxActive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Margin = new System.Windows.Forms.Padding(0);
            this.m_pictureboxActive.Size = new System.Drawing.Size(44, 44);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.m_pictureboxInactive.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Margin = new System.Windows.Forms.Padding(0);
            this.m_pictureboxInactive.Size = new System.Drawing.Size(44, 44);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.m_pictureboxSelected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Margin = new System.Windows.Forms.Padding(0);
            this.m_pictureboxSelected.Size = new System.Drawing.Size(44, 44);
            // 
            // BtnHelp
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Size = new System.Drawing.Size(44, 44);
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
