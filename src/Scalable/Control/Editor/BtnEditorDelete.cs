/*
 * Editor button that loads active, inactive and selected images from its resources. Active and
 * inactive share one location, and Init runs after the setup.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace AlraLio.UI.Scalable.Control.Editor
{
	/// <summary>
	/// Summary description for BtnEditorDelete.
	/// </summary>
	public class BtnEditorDelete : ScalableButton
	{
        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnEditorDelete));
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(17, 58);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(17, 58);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";

        }
        #endregion

        #region Constructors
        public BtnEditorDelete()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			Init();
		}
		#endregion

	}
}
