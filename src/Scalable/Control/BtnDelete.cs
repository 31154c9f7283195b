/*
 * Delete button that loads its three 62 by 63 state images from its own resources and sizes itself
 * before Init runs.
 */
using System.Resources;
using AlraLio.UI.BravoTia.Dialogs;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnDelete : ScalableButton
    {
        private void InitializeComponent()
        {
            ResourceManager rm = new ResourceManager(typeof(BtnDelete));
            this.m_pictureboxActive.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new global::System.Drawing.Point(18 + 319, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Size = new global::System.Drawing.Size(62, 63);
            this.m_pictureboxActive.TabIndex = 0;
            this.m_pictureboxActive.TabStop = false;
            this.m_pictureboxInactive.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new global::System.Drawing.Point(18 + 468, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.Size = new global::System.Drawing.Size(62, 63);
            this.m_pictureboxInactive.TabIndex = 0;
            this.m_pictureboxInactive.TabStop = false;
            this.m_pictureboxSelected.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.Image = ((global::System.Drawing.Image)(rm.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new global::System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.m_pictureboxSelected.Size = new global::System.Drawing.Size(62, 63);
            this.m_pictureboxSelected.TabIndex = 0;
            this.m_pictureboxSelected.TabStop = false;
            this.Size = new global::System.Drawing.Size(62, 63);
        }


        public BtnDelete()
        {
            InitializeComponent();
            Init();
        }

    }
}
