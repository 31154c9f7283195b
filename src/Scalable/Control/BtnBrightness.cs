/*
 * Sets up a 72 by 63 button whose three unanchored picture boxes share that size and load their
 * images from this type's resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class BtnBrightness : ScalableButton
	{
		public BtnBrightness()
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
			var resources = new ResourceManager(typeof(BtnBrightness));
			m_pictureboxActive.Anchor = AnchorStyles.None;
			m_pictureboxActive.Image = (Image)(resources.GetObject("m_pictureboxActive.Image"));
			m_pictureboxActive.Location = new Point(337, 17);
			m_pictureboxActive.Name = "m_pictureboxActive";
			m_pictureboxActive.Size = new Size(72, 63);
			m_pictureboxInactive.Anchor = AnchorStyles.None;
			m_pictureboxInactive.Image = (Image)(resources.GetObject("m_pictureboxInactive.Image"));
			m_pictureboxInactive.Location = new Point(490, 17);
			m_pictureboxInactive.Name = "m_pictureboxInactive";
			m_pictureboxInactive.Size = new Size(72, 63);
			m_pictureboxSelected.Anchor = AnchorStyles.None;
			m_pictureboxSelected.Image = (Image)(resources.GetObject("m_pictureboxSelected.Image"));
			m_pictureboxSelected.Location = new Point(17, 17);
			m_pictureboxSelected.Name = "m_pictureboxSelected";
			m_pictureboxSelected.Size = new Size(72, 63);
			Size = new Size(72, 63);
		}
	}
}
