/*
 * Defines a 62x63 scalable button with three resource images, clearing each ErrorImage and loading
 * an InitialImage for the active box, all between BeginInit and EndInit.
 */
namespace AlraLio.UI.Scalable.Control
{
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Description of Button.
    /// </summary>
    public class BtnZenviraLive : ScalableButton
    {
        public BtnZenviraLive()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Initialize the user interface members of the control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnZenviraLive));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = AnchorStyles.None;
            this.m_pictureboxActive.ErrorImage = null;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.InitialImage = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.InitialImage")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Size = new System.Drawing.Size(72, 63);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = AnchorStyles.None;
            this.m_pictureboxInactive.ErrorImage = null;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.InitialImage = null;
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxInactive.Size = new System.Drawing.Size(72, 63);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = AnchorStyles.None;
            this.m_pictureboxSelected.ErrorImage = null;
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Size = new System.Drawing.Size(72, 63);
            // 
            // BtnZenviraLive
            // 
            this.Size = new System.Drawing.Size(62, 63);
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
