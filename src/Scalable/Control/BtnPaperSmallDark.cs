/*
 * Defines a 72x63 scalable button with three resource images, a bold 12 pt Tahoma font and
 * AlraLioFontSize SIZE_11, setting the picture boxes between BeginInit and EndInit while layout is
 * suspended.
 */
namespace AlraLio.UI.Scalable.Control
{
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using AlraLio.ColorEnumerations;

    /// <summary>
    /// Description of Button.
    /// </summary>
    public class BtnPaperSmallDark : ScalableButton
    {
        /// <summary>
        /// Initialize the user interface members of the control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnPaperSmallDark));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = AnchorStyles.None;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Size = new System.Drawing.Size(72, 63);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = AnchorStyles.None;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxInactive.Size = new System.Drawing.Size(72, 63);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = AnchorStyles.None;
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Size = new System.Drawing.Size(72, 63);
            // 
            // BtnPaperSmallDark
            // 
            this.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.Size = new System.Drawing.Size(72, 63);
            this.AlraLioFontSize = EFontSize.SIZE_11;
            this.AlraLioFontSizeString = "SIZE_11";
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);
        }

        public BtnPaperSmallDark()
        {
            InitializeComponent();
            Init();
        }
    }
}
