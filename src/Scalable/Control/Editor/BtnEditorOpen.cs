/*
 * Editor button that assigns active, inactive and selected images from component resources inside
 * a BeginInit/EndInit and suspended-layout block. It leaves the box locations as inherited, then
 * runs Init.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace AlraLio.UI.Scalable.Control.Editor
{
	/// <summary>
	/// Summary description for BtnEditorOpen.
	/// </summary>
	public class BtnEditorOpen : ScalableButton
	{
		#region Constructors
		public BtnEditorOpen()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			Init();
		}

		#endregion

		#region Component Designer generated code
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}	
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnEditorOpen));
			((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
			this.SuspendLayout();
			// 
			// m_pictureboxActive
			// 
			this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
			// 
			// m_pictureboxInactive
			// 
			this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
	
			// 
			// m_pictureboxSelected
			// 
			this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
			((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
