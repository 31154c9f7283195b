/*
 * A blue key ScalableButton skin whose designer code loads the active image from this type's
 * resources and positions the three picture boxes, after which the constructor calls Init.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace AlraLio.UI.Scalable.Control
{
    public class BtnKey4xWidthBlue:ScalableButton
    {
        #region Constructors
        public BtnKey4xWidthBlue()
        {
            InitializeComponent();

            // Init is called once the designer values are in place.
            Init();
        }

        #endregion Constructors

        #region Designer Generated Code
        #region designer
        #endregion designer


        #region designer

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnKey4xWidthBlue));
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

        #endregion designer
        #endregion Designer Generated Code
    }
}
