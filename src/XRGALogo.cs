using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI
{
	/// <summary>
	/// Summary description for XRGALogo.
	/// </summary>
	public class XRGALogo : ScalablePictureBox
	{
		/// <summary>
		/// Logo image loaded from this control's resources at a default 39 by 40 size.
		/// </summary>
		public XRGALogo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
    
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XRGALogo));
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			this.BackColor = System.Drawing.Color.Transparent;
			this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
			this.Size = new System.Drawing.Size(39, 40);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
    
		#endregion
	}
}
