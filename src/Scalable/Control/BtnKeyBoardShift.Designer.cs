namespace AlraLio.UI.Scalable.Control
{
    /// <summary>
    /// Custom button class to implement a keyboard shift button.
    /// </summary>
    public class BtnKeyBoardShift : ScalableButton
    {
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnKeyBoardShift));
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.TabIndex = ((int)(0));
            this.m_pictureboxActive.TabStop = false;

            this.m_pictureboxInactive.Location = new System.Drawing.Point(486, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.TabIndex = ((int)(0));
            this.m_pictureboxInactive.TabStop = false;

            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.m_pictureboxSelected.TabIndex = ((int)(0));
            this.m_pictureboxSelected.TabStop = false;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public BtnKeyBoardShift()
        {
            InitializeComponent();
            Init();
        }
    }
}
