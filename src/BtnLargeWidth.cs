/*
 * A scalable button with resource images for all three states; the inactive image sits at 486, 17,
 * to the right of the others.
 */
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using AlraLio;
using System.Resources;

namespace AlraLio.UI
{
    public class BtnLargeWidth : ScalableButton
    {
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(BtnLargeWidth));
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Tag = "";
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(486, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
        }

        public BtnLargeWidth()
        {
            InitializeComponent();
            Init();
        }
    }
}
