/*
 * Sets up a button whose active, inactive and selected picture boxes load their images from this
 * type's resources, with control-colored background, window-colored text and a 200 by 248 size.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;
using System.Drawing;

using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class Btn3Color : ScalableButton
	{
		public Btn3Color()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ResourceManager(typeof(Btn3Color));
			m_pictureboxActive.Image = (Image)(resources.GetObject("m_pictureboxActive.Image"));
			m_pictureboxActive.Location = new Point(337, 17);
			m_pictureboxActive.Name = "m_pictureboxActive";
			m_pictureboxActive.TabIndex = 0;
			m_pictureboxActive.TabStop = false;
			m_pictureboxInactive.Image = (Image)(resources.GetObject("m_pictureboxInactive.Image"));
			m_pictureboxInactive.Location = new Point(178, 17);
			m_pictureboxInactive.Name = "m_pictureboxInactive";
			m_pictureboxInactive.TabIndex = 0;
			m_pictureboxInactive.TabStop = false;
			m_pictureboxSelected.Image = (Image)(resources.GetObject("m_pictureboxSelected.Image"));
			m_pictureboxSelected.Location = new Point(17, 17);
			m_pictureboxSelected.Name = "m_pictureboxSelected";
			m_pictureboxSelected.TabIndex = 0;
			m_pictureboxSelected.TabStop = false;
			BackColor = SystemColors.Control;
			ForeColor = SystemColors.Window;
			Name = "Btn3Color";
			Size = new Size(200, 248);
		}
	}
}
