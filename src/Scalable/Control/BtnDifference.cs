/*
 * Loads three state images from this class's resources and places them at fixed offsets, leaving
 * every size to the base, then calls Init.
 */
using AlraLio.Localization;
using System.Resources;




namespace AlraLio.UI.Scalable.Control
{
    public class BtnDifference : ScalableButton
    {
        private void InitializeComponent()
        {
            ResourceManager rm = new ResourceManager(typeof(BtnDifference));
            this.m_pictureboxActive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new global::System.Drawing.Point(17 + 199, 17 + 5);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.TabIndex = 0;
            this.m_pictureboxActive.TabStop = false;
            this.m_pictureboxInactive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new global::System.Drawing.Point(17 + 378, 17 + 4);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.TabIndex = 0;
            this.m_pictureboxInactive.TabStop = false;
            this.m_pictureboxSelected.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new global::System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.m_pictureboxSelected.TabIndex = 0;
            this.m_pictureboxSelected.TabStop = false;

        }

        public BtnDifference()
        {
            InitializeComponent();
            Init();
        }
    }
}
