/*
 * Same arrow as BtnExpandArrowDark but with its own images. That constructor runs first, then this
 * one reloads the active and selected images and calls Init again.
 */
using AlraLio.Localization;
using System.Resources;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnExpandArrow : BtnExpandArrowDark
    {
        public BtnExpandArrow()
        {
            InitializeComponent();
            Init();
        }
        
        private void InitializeComponent()
        {
            ResourceManager rm = new ResourceManager(typeof(BtnExpandArrow));
            this.m_pictureboxActive.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new global::System.Drawing.Point(18 + 319, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Size = new global::System.Drawing.Size(17, 10);
            this.m_pictureboxInactive.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Location = new global::System.Drawing.Point(18 + 160, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.Size = new global::System.Drawing.Size(17, 10);
            this.m_pictureboxSelected.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new global::System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.m_pictureboxSelected.Size = new global::System.Drawing.Size(17, 10);

            this.Size = new global::System.Drawing.Size(17, 10);

        }
    }
}
