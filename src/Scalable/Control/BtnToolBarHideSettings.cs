/*
 * Image button that loads the active picture from its resources and positions all three state
 * pictures; the constructor then calls the base Init.
 */
using System.Windows.Forms;
using System.Drawing;
using AlraLio.ColorEnumerations;

namespace AlraLio.UI.Scalable.Control 
{
    public class BtnToolBarHideSettings : ScalableButton
    {
        public BtnToolBarHideSettings() : base()
        {
            InitializeComponent();
            Init();
        }

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnToolBarHideSettings));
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
    }
}
