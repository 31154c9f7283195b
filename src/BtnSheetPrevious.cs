/*
 * A scalable button with resource images for its active and inactive states, with the inactive one
 * at 486, 17; the selected box gets no image.
 */
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using System.Resources;

namespace AlraLio.UI
{
    public class BtnSheetPrevious : ScalableButton
    {
        public BtnSheetPrevious()
        {
            InitializeComponent();
            Init();
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnSheetPrevious));
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(486, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
        }

    }
}
