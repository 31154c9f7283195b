/*
 * Print button that can never stay selected: every click clears the selection, and setting
 * Selected to true throws.
 */
using System;
using System.Resources;
using System.Drawing;

namespace AlraLio.UI.Scalable.Control {
	/// <summary>
	/// Summary description for BtnPrint.
	/// </summary>
	public class BtnPrint : AlraLio.UI.Scalable.Control.ScalableButton {

		public BtnPrint() {
			InitializeComponent();

			Init();
		}

		#region overrides
		protected override void OnClick(EventArgs e) {
			base.OnClick(e);

			// Runs after base click handling, so each click ends with the button unselected and
			// repainted.
			Selected = false;
		}

		public override bool Selected {
			get {
				return base.Selected;
			}
			set {
				// Only false is accepted; true raises ArgumentException, so code that selects
				// buttons generically must skip this one.
				if (value) {
					throw new ArgumentException(
						"Print can not be selected"
					);
				}

				base.Selected = false;
				Invalidate();
			}
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnPrint));
			this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
			this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			this.m_pictureboxActive.Name = "m_pictureboxActive";
			this.m_pictureboxActive.Size = new System.Drawing.Size(62, 63);
			this.m_pictureboxActive.TabIndex = 0;
			this.m_pictureboxActive.TabStop = false;
			this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
			this.m_pictureboxInactive.Location = new System.Drawing.Point(486, 17);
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
			this.Size = new System.Drawing.Size(62, 63);

		}
		#endregion
	}
}
