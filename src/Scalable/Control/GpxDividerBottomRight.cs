/*
 * Places the inherited active, inactive and selected picture boxes, with the inactive one at x
 * 486, then runs Init.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Summary description for GpxDividerBottomRight.
	/// </summary>
	public class GpxDividerBottomRight : ScalableControl
	{

		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GpxDividerBottomRight));
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxInactive.Location = new System.Drawing.Point(486, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
		}

		#region Constructors

		public GpxDividerBottomRight()
		{
			InitializeComponent();
			Init();
		}

		#endregion
	}
}
