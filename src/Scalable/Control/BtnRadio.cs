/*
 * At construction the active and selected images are repainted onto new same-size bitmaps through
 * a colour key that makes the grey 205,205,205 transparent. Their metadata is copied, and each
 * result replaces its picture box image. The inactive box gets no image here.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control {
	/// <summary>
	/// Summary description for BtnRadio.
	/// </summary>
	public class BtnRadio : AlraLio.UI.Scalable.Control.ScalableButton {
		#region Constructors
		#endregion // Constructors

		#region Component Designer generated code
		void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnRadio));
            this.m_pictureboxActive.BackColor = Color.FromArgb(205, 205, 205);
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxSelected.BackColor = Color.FromArgb(205, 205, 205);
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
        }
		#endregion // Component Designer generated code

		public BtnRadio() {
			InitializeComponent();

			Image image = this.m_pictureboxActive.Image;

			// A new Bitmap defaults to 32-bit ARGB, so keyed pixels can end up fully transparent.
			Bitmap bitmap = new Bitmap(
				image.Width,
				image.Height
			);

			Graphics graphics = Graphics.FromImage(bitmap);

			ImageAttributes imageAttributes = new ImageAttributes();
			// Low and high key are the same colour, so only that exact grey is dropped:
			// 205,205,205 vanishes while 204,205,205 is drawn unchanged.
			imageAttributes.SetColorKey(
				Color.FromArgb(205, 205, 205),
				Color.FromArgb(205, 205, 205)
			);

			graphics.DrawImage(
				image,
				new Rectangle(0, 0, image.Width, image.Height),
				0, 0,
				image.Width, image.Height,
				GraphicsUnit.Pixel,
				imageAttributes
			);

			foreach (PropertyItem propertyItem in image.PropertyItems) {
				bitmap.SetPropertyItem(propertyItem);
			}

			this.m_pictureboxActive.Image = bitmap;

			// -----------------------------------------
			// Selected
			// -----------------------------------------

			image = this.m_pictureboxSelected.Image;

			bitmap = new Bitmap(
				image.Width,
				image.Height
			);

			graphics = Graphics.FromImage(bitmap);

			imageAttributes = new ImageAttributes();
			imageAttributes.SetColorKey(
				Color.FromArgb(205, 205, 205),
				Color.FromArgb(205, 205, 205)
			);

			graphics.DrawImage(
				image,
				new Rectangle(0, 0, image.Width, image.Height),
				0, 0,
				image.Width, image.Height,
				GraphicsUnit.Pixel,
				imageAttributes
			);

			foreach (PropertyItem propertyItem in image.PropertyItems) {
				bitmap.SetPropertyItem(propertyItem);
			}

			this.m_pictureboxSelected.Image = bitmap;
			// Init runs only after both images have been replaced.
			Init();
		}

	}
}
