/*
 * Defines a 200x112 scalable button that loads active, inactive and selected images from its
 * resources and places their picture boxes; it sets no picture box sizes.
 */
namespace AlraLio.UI.Scalable.Control
{
    using System.Resources;
    using System.Windows.Forms;

    /// <summary>
    /// Description of Button.
    /// </summary>
    public class BtnPageDown : ScalableButton
    {
        /// <summary>
        /// InitializeComponent runs before Init, so the images are in place first.
        /// </summary>
        public BtnPageDown()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Initialize the user interface members of the control.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnPageDown));
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(232, 20);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(17, 57);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            // 
            // BtnPageDown
            // 
            this.Size = new System.Drawing.Size(200, 112);
        }
    }
}
