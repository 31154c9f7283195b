/*
 * Sets up a button with a resource image for the active state only, then rebuilds that image so
 * pure red pixels become transparent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class BtnClose : ScalableButton
	{
		public BtnClose()
		{
			InitializeComponent();
			//Fix an unexplainable misc coloring issue.
			Image image = m_pictureboxActive.Image;
			// The active image is redrawn pixel for pixel into a new bitmap of the same size.
			var bmp_new = new Bitmap(image.Width, image.Height);
			Graphics g = Graphics.FromImage(bmp_new);
			var imageAttributes = new ImageAttributes();
			// A color key whose low and high bounds are both Red makes only exact red pixels
			// transparent when drawn.
			imageAttributes.SetColorKey(Color.Red, Color.Red);
			g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
			// Metadata items are copied so the new bitmap keeps the original image's properties.
			foreach (PropertyItem pi in image.PropertyItems)
			{
				bmp_new.SetPropertyItem(pi);
			}
			m_pictureboxActive.Image = bmp_new;
			// Init runs after the image swap, so it sees the recolored bitmap.
			Init();
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ResourceManager(typeof(BtnClose));
			m_pictureboxActive.Image = (Image)(resources.GetObject("m_pictureboxActive.Image"));
			m_pictureboxActive.Location = new Point(337, 17);
			m_pictureboxActive.Name = "m_pictureboxActive";
			m_pictureboxInactive.Location = new Point(17, 54);
			m_pictureboxInactive.Name = "m_pictureboxInactive";
			m_pictureboxSelected.Location = new Point(17, 17);
			m_pictureboxSelected.Name = "m_pictureboxSelected";
		}
	}
}
