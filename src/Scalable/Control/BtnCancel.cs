/*
 * Sets up a 62 by 63 button; only the active picture box gets a resource image, and all three
 * boxes share the button's size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class BtnCancel : ScalableButton
	{
		public BtnCancel()
		{
			InitializeComponent();
			Init();
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ResourceManager(typeof(BtnCancel));
			m_pictureboxActive.Anchor = AnchorStyles.None;
			m_pictureboxActive.Image = (Image)(resources.GetObject("m_pictureboxActive.Image"));
			m_pictureboxActive.Location = new Point(337, 17);
			m_pictureboxActive.Name = "m_pictureboxActive";
			m_pictureboxActive.Size = new Size(62, 63);
			m_pictureboxActive.TabIndex = 0;
			m_pictureboxActive.TabStop = false;
			m_pictureboxInactive.Anchor = AnchorStyles.None;
			m_pictureboxInactive.Location = new Point(178, 17);
			m_pictureboxInactive.Name = "m_pictureboxInactive";
			m_pictureboxInactive.Size = new Size(62, 63);
			m_pictureboxInactive.TabIndex = 0;
			m_pictureboxInactive.TabStop = false;
			m_pictureboxSelected.Anchor = AnchorStyles.None;
			m_pictureboxSelected.Location = new Point(17, 17);
			m_pictureboxSelected.Name = "m_pictureboxSelected";
			m_pictureboxSelected.Size = new Size(62, 63);
			m_pictureboxSelected.TabIndex = 0;
			m_pictureboxSelected.TabStop = false;
			Size = new Size(62, 63);
		}
	}
}
