/*
 * Editor button that loads only active and inactive images from its resources. The selected box is
 * positioned with no image, and Init runs afterwards.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace AlraLio.UI.Scalable.Control.Editor
{
	/// <summary>
	/// Summary description for BtnEditorInsert.
	/// </summary>
	public class BtnEditorInsert : ScalableButton
	{
        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnEditorInsert));
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(62, 142);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(17, 54);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";

        }
        #endregion

        #region Constructors
        public BtnEditorInsert()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			Init();
		}
		#endregion

	}
}
