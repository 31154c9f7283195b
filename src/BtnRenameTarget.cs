/*
 * A scalable button whose active, inactive and selected images come from resources, each sized 73
 * by 63.
 */
namespace AlraLio.UI
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using AlraLio.UI.Scalable.Control;

    public class BtnRenameTarget : ScalableButton
    {
        public BtnRenameTarget()
        {
            this.InitializeComponent();
            this.Init();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, and only when it has
            // been set.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources;
            resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnRenameTarget));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = (System.Drawing.Image) resources.GetObject("m_pictureboxActive.Image");
            this.m_pictureboxActive.Size = new System.Drawing.Size(73, 63);
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Image = (System.Drawing.Image) resources.GetObject("m_pictureboxInactive.Image");
            this.m_pictureboxInactive.Size = new System.Drawing.Size(73, 63);
            this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.Image = (System.Drawing.Image) resources.GetObject("m_pictureboxSelected.Image");
            this.m_pictureboxSelected.Size = new System.Drawing.Size(73, 63);
            ((ISupportInitialize) this.m_pictureboxActive).EndInit();
            ((ISupportInitialize) this.m_pictureboxInactive).EndInit();
            ((ISupportInitialize) this.m_pictureboxSelected).EndInit();
            this.ResumeLayout(false);
        }
    }
}
