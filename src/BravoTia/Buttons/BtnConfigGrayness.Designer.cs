namespace AlraLio.UI.BravoTia.Buttons
{
    partial class BtnConfigGrayness
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnConfigGrayness));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.BackColor = System.Drawing.Color.Transparent;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Size = new System.Drawing.Size(44, 44);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.BackColor = System.Drawing.Color.Transparent;
            this.m_pictureboxInactive.Size = new System.Drawing.Size(44, 44);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.BackColor = System.Drawing.Color.Transparent;
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Size = new System.Drawing.Size(44, 44);
            // 
            // BtnConfigGrayness
            // 
            this.Size = new System.Drawing.Size(44, 44);
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
