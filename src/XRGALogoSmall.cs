using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI
{
	/// <summary>
	/// Summary description for XRGALogoSmall.
	/// </summary>
	public class XRGALogoSmall : AlraLio.UI.Scalable.Control.ScalablePictureBox
	{
		/// <summary>
		/// Smaller logo image loaded from this control's resources at a default 20 by 20 size.
		/// </summary>
		public XRGALogoSmall()
		{
			InitializeComponent();
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XRGALogoSmall));
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			this.BackColor = System.Drawing.Color.Transparent;
			this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
			this.Size = new System.Drawing.Size(20, 20);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
