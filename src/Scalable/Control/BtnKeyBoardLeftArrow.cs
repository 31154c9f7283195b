/*
 * A 62 by 63 left arrow key on ScalableButton; the designer code loads the active image, sets the
 * three picture boxes to Anchor None, gives each and the button the same size, and then the
 * constructor calls Init.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace AlraLio.UI.Scalable.Control
{
    public class BtnKeyBoardLeftArrow : ScalableButton
    {
        #region Constructors
        public BtnKeyBoardLeftArrow()
        {
            InitializeComponent();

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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnKeyBoardLeftArrow));
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Size = new System.Drawing.Size(62, 63);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.Size = new System.Drawing.Size(62, 63);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.m_pictureboxSelected.Size = new System.Drawing.Size(62, 63);
            // 
            // BtnKeyBoardLeftArrow
            // 
            this.Size = new System.Drawing.Size(62, 63);

        }

        #endregion designer
        #endregion Designer Generated Code
    }
}
