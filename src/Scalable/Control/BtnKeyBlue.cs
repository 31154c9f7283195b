/*
 * A blue key ScalableButton skin that loads its active image through an ImageCacheResourceManager,
 * places its picture boxes and then calls Init.
 */
using System.Drawing;
using System.Windows.Forms;


namespace AlraLio.UI.Scalable.Control
{
    public class BtnKeyBlue : ScalableButton
    {
        private void InitializeComponent()
        {
             System.Resources.ResourceManager resources = new ImageCacheResourceManager(typeof(BtnKeyBlue));
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
        }

        #region	Constructors

        public BtnKeyBlue()
        {
            InitializeComponent();

            Init();
        }

        #endregion Constructors

        #region Event Delegates
        #endregion Event Delegates
    }
}
