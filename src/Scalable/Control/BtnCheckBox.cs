/*
 * Sets up a button whose three picture boxes load their images from this type's resources, then
 * runs Init on that finished layout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class BtnCheckBox : ScalableButton
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ResourceManager(typeof(BtnCheckBox));
			m_pictureboxActive.Image = (Image)(resources.GetObject("m_pictureboxActive.Image"));
			m_pictureboxActive.Location = new Point(178, 17);
			m_pictureboxActive.Name = "m_pictureboxActive";
			m_pictureboxActive.TabIndex = 0;
			m_pictureboxActive.TabStop = false;
			m_pictureboxInactive.Image = (Image)(resources.GetObject("m_pictureboxInactive.Image"));
			m_pictureboxInactive.Location = new Point(327, 17);
			m_pictureboxInactive.Name = "m_pictureboxInactive";
			m_pictureboxInactive.TabIndex = 0;
			m_pictureboxInactive.TabStop = false;
			m_pictureboxSelected.Image = (Image)(resources.GetObject("m_pictureboxSelected.Image"));
			m_pictureboxSelected.Location = new Point(17, 17);
			m_pictureboxSelected.Name = "m_pictureboxSelected";
			m_pictureboxSelected.TabIndex = 0;
			m_pictureboxSelected.TabStop = false;
		}

		public BtnCheckBox()
		{
			InitializeComponent();
			Init();
		}
	}
}
