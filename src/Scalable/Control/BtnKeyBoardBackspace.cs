/*
 * A backspace key on ScalableButton: the designer code loads the active image from this type's
 * resources and places the three picture boxes, after which the constructor calls Init.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace AlraLio.UI.Scalable.Control
{
    public class BtnKeyBoardBackspace : ScalableButton
    {
        #region Constructors
        public BtnKeyBoardBackspace()
        {
            InitializeComponent();

            Init();
        }

        #endregion Constructors

        #region Designer Generated Code

        #region designer

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnKeyBoardBackspace));
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(17, 54);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Location = new System.Drawing.Point(166, 54);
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
