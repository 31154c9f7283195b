/*
 * A ScalableButton skin that loads its state images from this type's resources, sets the button to
 * 202 by 72 and then calls Init.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace AlraLio.UI.Scalable.Control
{
	public class BtnInks : ScalableButton
	{


		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnInks));
			// 
			// m_pictureboxActive
			// 
			this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
			this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			this.m_pictureboxActive.Name = "m_pictureboxActive";
			this.m_pictureboxActive.TabIndex = 0;
			this.m_pictureboxActive.TabStop = false;
			// 
			// m_pictureboxInactive
			// 
			this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
			this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
			this.m_pictureboxInactive.Name = "m_pictureboxInactive";
			this.m_pictureboxInactive.TabIndex = 0;
			this.m_pictureboxInactive.TabStop = false;
			// 
			// m_pictureboxSelected
			// 
			this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
			this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
			this.m_pictureboxSelected.Name = "m_pictureboxSelected";
			this.m_pictureboxSelected.TabIndex = 0;
			this.m_pictureboxSelected.TabStop = false;
            this.Size = new System.Drawing.Size(202, 72);
		}

	
		#region	Constructors
		public BtnInks()
		{
			InitializeComponent();					
			Init();
		}

		#endregion Constructors
	}
}
