/*
 * Sets up a 202 by 72 button with bold 20-point Courier New text; the inactive picture box gets no
 * image here.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class BtnCentered : ScalableButton
	{
		public BtnCentered()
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
			var resources = new ResourceManager(typeof(BtnCentered));
			m_pictureboxActive.Anchor = AnchorStyles.None;
			m_pictureboxActive.Image = (Image)(resources.GetObject("m_pictureboxActive.Image"));
			m_pictureboxActive.Location = new Point(337, 17);
			m_pictureboxActive.Name = "m_pictureboxActive";
			m_pictureboxActive.Size = new Size(202, 72);
			m_pictureboxInactive.Anchor = AnchorStyles.None;
			m_pictureboxInactive.Location = new Point(178, 17);
			m_pictureboxInactive.Name = "m_pictureboxInactive";
			m_pictureboxInactive.Size = new Size(202, 72);
			m_pictureboxSelected.Anchor = AnchorStyles.None;
			m_pictureboxSelected.Image = (Image)(resources.GetObject("m_pictureboxSelected.Image"));
			m_pictureboxSelected.Location = new Point(17, 17);
			m_pictureboxSelected.Name = "m_pictureboxSelected";
			m_pictureboxSelected.Size = new Size(202, 72);
			Font = new Font("Courier New", 20F, FontStyle.Bold);
			Size = new Size(202, 72);
			AlraLioFontSize = EFontSize.SIZE_20;
		}
	}
}
