/*
 * Exit button, 200 by 112, that has no inactive image loaded here and disposes its component
 * container along with the control.
 */
using System.Resources;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnExit : ScalableButton
    {
        public BtnExit()
        {
            InitializeComponent();
            Init();
        }

        private void InitializeComponent()
        {
            ResourceManager rm = new ResourceManager(typeof(BtnExit));
            this.m_pictureboxActive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new global::System.Drawing.Point(18 + 319, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxInactive.Location = new global::System.Drawing.Point(18 + 160, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxSelected.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new global::System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.Name = "BtnExit";
            this.Size = new global::System.Drawing.Size(200, 112);
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose call and only when
            // it exists; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
