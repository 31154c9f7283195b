/*
 * A button skin built on ScalableButton: the constructor first runs the designer code, which loads
 * the active, inactive and selected images from the resources kept for this type and places the
 * three picture boxes, and only after that calls the shared Init.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	public class BtnHandheld : ScalableButton
	{
		#region designer

		#endregion designer

		#region	Constructors
		public BtnHandheld()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Init runs after InitializeComponent, so the images and positions are already
			// assigned when it starts.
			Init();
		}

		#endregion Constructors

		#region	Events
		#endregion Events

		#region	Private Methods
		#endregion Private Methods

		#region	Protected Methods
		#endregion Protected Methods

		#region	Public Methods
		#endregion Public Methods

		#region	Private Member Variables	
		#endregion	Private Member Variables

		#region Designer Generated Code

		#region designer
		#endregion designer
		#region designer

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnHandheld));
			// 
			// m_pictureboxActive
			// 
			this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
			this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			this.m_pictureboxActive.Name = "m_pictureboxActive";
			// 
			// m_pictureboxInactive
			// 
			this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
			this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
			this.m_pictureboxInactive.Name = "m_pictureboxInactive";
			// 
			// m_pictureboxSelected
			// 
			this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
			this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
			this.m_pictureboxSelected.Name = "m_pictureboxSelected";		
		}
		#endregion
		#endregion Designer Generated Code
	}
}
