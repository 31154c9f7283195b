/*
 * Image button whose three state pictures come from its resources at x 17, 337 and 486; the
 * constructor applies them, then calls Init.
 */
using System.Windows.Forms;
using System.Drawing;
using AlraLio.ColorEnumerations;

namespace AlraLio.UI.Scalable.Control 
{
    public class BtnTailEdge : ScalableButton
    {
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnTailEdge));
			// 
			// m_pictureboxActive
			// 
			this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
			this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			this.m_pictureboxActive.Name = "m_pictureboxActive";
			// 
			// m_pictureboxInactive
			// 
			this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
			this.m_pictureboxInactive.Location = new System.Drawing.Point(486, 17);
			this.m_pictureboxInactive.Name = "m_pictureboxInactive";
			// 
			// m_pictureboxSelected
			// 
			this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
			this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
			this.m_pictureboxSelected.Name = "m_pictureboxSelected";
		}
        public BtnTailEdge()
            : base()
        {
            InitializeComponent();
            Init();
        }
    }
}
