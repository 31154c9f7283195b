/*
 * Skins a ScalableButton with three state images from this class's resources and positions them,
 * then runs the base Init once that setup is done.
 */
using AlraLio.Localization;
using System.Resources;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnDG25 : ScalableButton
    {
        private void InitializeComponent()
        {
            ResourceManager rm = new ResourceManager(typeof(BtnDG25));
            this.m_pictureboxActive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new global::System.Drawing.Point(18 + 319, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";

            this.m_pictureboxInactive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new global::System.Drawing.Point(17, 17 + 37);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";

            this.m_pictureboxSelected.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new global::System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";

            this.Size = new global::System.Drawing.Size(18 + 54, 17 + 46);
        }

        public BtnDG25()
        {
            InitializeComponent();
            Init();
        }
    }
}
