using System.Drawing;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI
{
    /// <summary>
    /// Summary description for ZenviraLiveLogo.
    /// </summary>
    public class ZenviraLiveLogo : ScalablePictureBox
    {
        /// <summary>
        /// The image comes from this type's own resources under "$this.Image". The design size is
        /// 252 by 406.
        /// </summary>
        public ZenviraLiveLogo()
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
                typeof (ZenviraLiveLogo));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            this.BackColor = System.Drawing.Color.Transparent;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Size = new System.Drawing.Size(252, 406);

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
