/*
 * Defines a 202x72 scalable button whose picture boxes get resource images and positions; the
 * constructor runs InitializeComponent and then Init.
 */
namespace AlraLio.UI.Scalable.Control
{
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Description of Button.
    /// </summary>
    public class BtnPaper : ScalableButton
    {
        /// <summary>
        /// Initialize the user interface members of the control.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnPaper));
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            // 
            // BtnPaper
            // 
            this.Size = new System.Drawing.Size(202, 72);
        }

        public BtnPaper()
        {
            InitializeComponent();
            Init();
        }
    }
}
