/*
 * Loads three state images from this class's resources at fixed offsets, leaving every size to the
 * base, then calls Init.
 */
using AlraLio.Localization;
using System.Resources;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnGripperEdge : ScalableButton
    {
        private void InitializeComponent()
        {
            ResourceManager rm = new ResourceManager(typeof(BtnGripperEdge));
            this.m_pictureboxActive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new global::System.Drawing.Point(18 + 319, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxInactive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new global::System.Drawing.Point(18 + 160, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";

            this.m_pictureboxSelected.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new global::System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";

        }

        public BtnGripperEdge()
        {
            InitializeComponent();
            Init();
        }
    }
}
