/*
 * Sets up a button with resource images for the active and selected picture boxes; the inactive
 * box is positioned and named but gets no image here.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
	public class BtnContinueJob : ScalableButton
	{
		public BtnContinueJob()
		{
			InitializeComponent();
			Init();
		}

		/// <summary>
		/// The inherited components container is released only on explicit disposal and only if it
		/// exists; base disposal runs in every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ResourceManager(typeof(BtnContinueJob));
			m_pictureboxActive.Image = (Image)(resources.GetObject("m_pictureboxActive.Image"));
			m_pictureboxActive.Location = new Point(337, 17);
			m_pictureboxActive.Name = "m_pictureboxActive";
			m_pictureboxInactive.Location = new Point(17, 54);
			m_pictureboxInactive.Name = "m_pictureboxInactive";
			m_pictureboxSelected.Image = (Image)(resources.GetObject("m_pictureboxSelected.Image"));
			m_pictureboxSelected.Location = new Point(17, 17);
			m_pictureboxSelected.Name = "m_pictureboxSelected";
		}
		#endregion
	}
}
