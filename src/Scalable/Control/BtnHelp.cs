/*
 * A help button on ScalableButton whose designer code pulls its three state images through an
 * ImageCacheResourceManager built for this type, places them and sets the button to 200 by 112
 * before Init runs; it also disposes its component container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	public class BtnHelp : ScalableButton
	{
        #region members

        #endregion


        #region Constructors

        public BtnHelp()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			Init();
        }

        #endregion

 
        #region override methods

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from a finalizer, and only
            // if the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs whichever branch was taken.
            base.Dispose(disposing);
        }

        #endregion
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
            System.Resources.ResourceManager resources = new ImageCacheResourceManager(typeof(BtnHelp));
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(36, 132);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(17, 54);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            Size = new System.Drawing.Size(200, 112);
                }

        #endregion designer
        #endregion Designer Generated Code
    }
}
