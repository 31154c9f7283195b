using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI
{
    /// <summary>
    /// Summary description for FrmHourGlass.
    /// </summary>
    public class FrmHourGlass : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.Container components = null;

        public FrmHourGlass()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (FrmHourGlass));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(136, 152);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmHourGlass";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmHourGlass";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmHourGlass_Load);

        }
		#endregion

        /// <summary>
        /// The cast needs BackgroundImage to be a Bitmap; a null or non-bitmap image throws.
        /// </summary>
        private void FrmHourGlass_Load(object sender, System.EventArgs e)
        {
            // Make the image transparent
            Bitmap bitmap = (Bitmap) BackgroundImage;
            // Every pixel matching the top-left colour becomes transparent, not just the border.
            // The shared background bitmap is changed in place.
            bitmap.MakeTransparent (bitmap.GetPixel (0, 0));
        }
    }
}
