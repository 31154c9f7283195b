/*
 * Builds an image button on the ScalableButton base with an RGB 51,51,51 background. NoCacheImage
 * is set before the designer resources apply the picture boxes' images and layout, and Init then
 * runs.
 */
using System.Drawing;
using System.Drawing.Imaging;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable;

namespace AlraLio.UI.BravoTia.Buttons
{
    public class BtnExit : ScalableButton
    {
        public BtnExit()
        {
            NoCacheImage = true;
            InitializeComponent();
            Init();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnExit));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            resources.ApplyResources(this.m_pictureboxActive, "m_pictureboxActive");
            this.m_pictureboxActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // m_pictureboxInactive
            // 
            resources.ApplyResources(this.m_pictureboxInactive, "m_pictureboxInactive");
            this.m_pictureboxInactive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // m_pictureboxSelected
            // 
            resources.ApplyResources(this.m_pictureboxSelected, "m_pictureboxSelected");
            this.m_pictureboxSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            // 
            // BtnExit
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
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
