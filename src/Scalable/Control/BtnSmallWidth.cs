/*
 * Loads all three state images from resources and sizes the control and each picture box to 72 by
 * 63 before Init runs.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace AlraLio.UI.Scalable.Control {
	/// <summary>
	/// Summary description for SmallWidthButton.
	/// </summary>
	public class BtnSmallWidth : AlraLio.UI.Scalable.Control.ScalableButton {

		public BtnSmallWidth() {
			InitializeComponent();

			Init();
		}

		#region Component Designer generated code
		private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnSmallWidth));
			this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
			this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			this.m_pictureboxActive.Name = "m_pictureboxActive";
			this.m_pictureboxActive.Size = new System.Drawing.Size(72, 63);
			this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
			this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
			this.m_pictureboxInactive.Name = "m_pictureboxInactive";
			this.m_pictureboxInactive.Size = new System.Drawing.Size(72, 63);
			this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
			this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
			this.m_pictureboxSelected.Name = "m_pictureboxSelected";
			this.m_pictureboxSelected.Size = new System.Drawing.Size(72, 63);
			this.Size = new System.Drawing.Size(72, 63);
		}
		#endregion // Component Designer generated code
	}
}
