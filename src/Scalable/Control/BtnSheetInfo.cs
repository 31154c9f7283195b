/*
 * Loads all three state images into 62 by 63 picture boxes removed from tab order, on a black 62
 * by 63 control, then calls Init.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace AlraLio.UI.Scalable.Control {
	/// <summary>
	/// Summary description for BtnSheetInfo.
	/// </summary>
	public class BtnSheetInfo : AlraLio.UI.Scalable.Control.ScalableButton {
		public BtnSheetInfo() {
			InitializeComponent();

			Init();
		}

		#region Component Designer generated code
		private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnSheetInfo));
			this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
			this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			this.m_pictureboxActive.Name = "m_pictureboxActive";
			this.m_pictureboxActive.Size = new System.Drawing.Size(62, 63);
			this.m_pictureboxActive.TabIndex = 0;
			this.m_pictureboxActive.TabStop = false;
			this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
			this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
			this.m_pictureboxInactive.Name = "m_pictureboxInactive";
			this.m_pictureboxInactive.Size = new System.Drawing.Size(62, 63);
			this.m_pictureboxInactive.TabIndex = 0;
			this.m_pictureboxInactive.TabStop = false;
			this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
			this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
			this.m_pictureboxSelected.Name = "m_pictureboxSelected";
			this.m_pictureboxSelected.Size = new System.Drawing.Size(62, 63);
			this.m_pictureboxSelected.TabIndex = 0;
			this.m_pictureboxSelected.TabStop = false;
			this.BackColor = System.Drawing.Color.Black;
			this.Size = new System.Drawing.Size(62, 63);
		}
		#endregion // Component Designer generated code
	}
}
