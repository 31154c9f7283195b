namespace AlraLio.UI.Scalable.Control
{
    public class BtnKeyDoubleWidthGray : ScalableButton
    {
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnKeyDoubleWidthGray));
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Size = new System.Drawing.Size(136, 64);

            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.Size = new System.Drawing.Size(136, 64);

            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.Size = new System.Drawing.Size(136, 64);
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public BtnKeyDoubleWidthGray()
        {
            InitializeComponent();
            this.Init();
        }
    }
}
