/*
 * A 62 by 63 down arrow key on ScalableButton whose designer code loads the active image, sets all
 * three picture boxes to Anchor None and the same size, and sizes the button before Init runs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace AlraLio.UI.Scalable.Control
{
    public class BtnKeyBoardDownArrow : ScalableButton
    {
        #region Constructors
        public BtnKeyBoardDownArrow()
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnKeyBoardDownArrow));
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 21);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Size = new System.Drawing.Size(62, 63);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 21);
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
            // BtnKeyBoardDownArrow
            // 
            this.Size = new System.Drawing.Size(62, 63);

        }

        #endregion designer
        #endregion Designer Generated Code
    }
}
