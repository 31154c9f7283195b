/*
 * Sets up a button whose active, inactive and selected picture boxes load their images from this
 * type's resources, and whose size is 200 by 112.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class BtnAbout : ScalableButton
	{
		public BtnAbout()
		{
			InitializeComponent();
			// Init is called only after InitializeComponent, so it runs once the picture boxes
			// already hold their resource images.
			Init();
		}

		/// <summary>
		/// The inherited components container is released only on explicit disposal and only if it
		/// exists; base disposal runs in every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ResourceManager(typeof(BtnAbout));
			m_pictureboxActive.Image = (Image)(resources.GetObject("m_pictureboxActive.Image"));
			m_pictureboxActive.Location = new Point(337, 17);
			m_pictureboxActive.Name = "m_pictureboxActive";
			m_pictureboxInactive.Image = (Image)(resources.GetObject("m_pictureboxInactive.Image"));
			m_pictureboxInactive.Location = new Point(178, 17);
			m_pictureboxInactive.Name = "m_pictureboxInactive";
			m_pictureboxSelected.Image = (Image)(resources.GetObject("m_pictureboxSelected.Image"));
			m_pictureboxSelected.Location = new Point(17, 17);
			m_pictureboxSelected.Name = "m_pictureboxSelected";
			Size = new Size(200, 112);
		}
		#endregion
	}
}
