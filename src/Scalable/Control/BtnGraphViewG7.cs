/*
 * 72 by 63 skin whose image and size changes are made between BeginInit/EndInit on each picture
 * box and between SuspendLayout/ResumeLayout, so no layout pass runs part-way through the changes.
 */
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnGraphViewG7 : ScalableButton
    {
        public BtnGraphViewG7()
            : base()
        {
            InitializeComponent();
            Init();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager rm = new ComponentResourceManager(typeof(BtnGraphViewG7));
            ((ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(rm.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Size = new System.Drawing.Size(72, 63);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(rm.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Size = new System.Drawing.Size(72, 63);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = ((AnchorStyles)(AnchorStyles.None));
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(rm.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Size = new System.Drawing.Size(72, 63);
            // 
            // BtnGraphViewG7
            // 
            this.Size = new System.Drawing.Size(72, 63);

            ((ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
