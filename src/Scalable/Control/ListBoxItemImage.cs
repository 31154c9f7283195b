/*
 * A list item that draws one image, taken from an IImageContainer at construction, on top of the
 * base item painting. With no image, painting adds nothing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Summary description for ListBoxItemImage.
	/// </summary>
	public class ListBoxItemImage : ScalableListBoxItem
	{
		#region Fields
		private Image m_ImageToDisplay;
		private Point m_pntImageLocation = new Point(5, 5);
		#endregion

		#region Constructors
		public ListBoxItemImage()
		{
			InitializeComponent();
		}
		public ListBoxItemImage(IImageContainer imageContainer)
		{
			m_ListBoxItemObject = imageContainer;
			m_ImageToDisplay = imageContainer.GetImage();
		}
		#endregion

		#region EventHandlers
		#region " OnPaintImpl "

		protected override void OnPaintImpl(System.Windows.Forms.PaintEventArgs e)
		{
			base.OnPaintImpl (e);
					
			if(m_ImageToDisplay != null)
			{
				e.Graphics.DrawImage(m_ImageToDisplay,m_pntImageLocation);
			}
	
		}

		#endregion
		#endregion

		public override void Scale()
		{
			base.Scale ();

			// The scaled image replaces the stored one, so every paint after Scale draws it at the
			// adjusted position.
			m_ImageToDisplay = ScreenResolution.ScaleImage(m_ImageToDisplay);
			m_pntImageLocation = ScreenResolution.GetAdjustedLocation(m_pntImageLocation);
			
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ListBoxItemImage));
			this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
			this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			this.m_pictureboxActive.Name = "m_pictureboxActive";
			this.m_pictureboxActive.TabIndex = 0;
			this.m_pictureboxActive.TabStop = false;
			this.m_pictureboxActive.Visible = false;
			this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
			this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
			this.m_pictureboxInactive.Name = "m_pictureboxInactive";
			this.m_pictureboxInactive.TabIndex = 0;
			this.m_pictureboxInactive.TabStop = false;
			this.m_pictureboxInactive.Visible = false;
			this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
			this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
			this.m_pictureboxSelected.Name = "m_pictureboxSelected";
			this.m_pictureboxSelected.TabIndex = 0;
			this.m_pictureboxSelected.TabStop = false;
			this.m_pictureboxSelected.Visible = false;
			this.Name = "ListBoxItemImage";
		}
	}
}
