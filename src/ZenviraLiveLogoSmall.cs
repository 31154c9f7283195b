using System.Drawing;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI
{
    /// <summary>
    /// Summary description for ZenviraLiveLogoSmall.
    /// </summary>
    public class ZenviraLiveLogoSmall : ScalablePictureBox
    {
        /// <summary>
        /// Same as the larger logo, but this type's own "$this.Image" resource is used, at a design
        /// size of 115 by 185.
        /// </summary>
        public ZenviraLiveLogoSmall()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof (ZenviraLiveLogoSmall));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            this.BackColor = System.Drawing.Color.Transparent;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Size = new System.Drawing.Size(115, 185);

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
