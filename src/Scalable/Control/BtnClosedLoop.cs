/*
 * Sets up a button with three resource images and bold 22-point Tahoma text showing "8", with the
 * matching SIZE_22 font-size setting.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class BtnClosedLoop : ScalableButton
	{
		public BtnClosedLoop()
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
			var resources = new ResourceManager(typeof(BtnClosedLoop));
			m_pictureboxActive.Image = (Image)(resources.GetObject("m_pictureboxActive.Image"));
			m_pictureboxActive.Location = new Point(186, 23);
			m_pictureboxActive.Name = "m_pictureboxActive";
			m_pictureboxInactive.Image = (Image)(resources.GetObject("m_pictureboxInactive.Image"));
			m_pictureboxInactive.Location = new Point(17, 54);
			m_pictureboxInactive.Name = "m_pictureboxInactive";
			m_pictureboxSelected.Image = (Image)(resources.GetObject("m_pictureboxSelected.Image"));
			m_pictureboxSelected.Location = new Point(17, 17);
			m_pictureboxSelected.Name = "m_pictureboxSelected";
			Font = new Font("Tahoma", 22F, FontStyle.Bold);
			Text = "8";
			AlraLioFontSize = EFontSize.SIZE_22;
		}
	}
}
