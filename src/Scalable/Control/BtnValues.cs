/*
 * Image button with its own picture offsets: selected at (17,17), active at (220,20), inactive at
 * (401,25); the constructor applies these, then calls Init.
 */
using System.Windows.Forms;
using System.Drawing;
using AlraLio.ColorEnumerations;

namespace AlraLio.UI.Scalable.Control 
{
    public class BtnValues : ScalableButton
    {

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnValues));
            //
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(220, 20);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            //
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(401, 25);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            //
            // m_pictureboxSelected
            //
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
        }

        public BtnValues()
            : base()
        {
            InitializeComponent();
            Init();
        }

    }
}
