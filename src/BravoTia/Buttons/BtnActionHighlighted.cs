using System.Diagnostics.CodeAnalysis;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.BravoTia.Buttons
{
    /// <summary>
    /// Yellow highlighted action button for primary button set
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class BtnActionHighlighted : ScalableButton
    {
        #region Constructor(s) 

        /// <summary>
        /// Button to use in primary buttons...
        /// 
        /// Construct from a base ScalableButton
        /// </summary>
        public BtnActionHighlighted()
        {
            // Cache bitmaps (avoids "flicker" when changing state)
            // we want to bust the bitmap cache since we post-process these to scale them
            this.NoCacheImage = true;

            // Build the control
            InitializeComponent();

            // Helper init function 
            this.Init();
        }
        #endregion

        #region Protected/Private Method(s)
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The guard skips a missing container, and the disposing check keeps the finalizer
            // path from touching other managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Must run on both paths, explicit and finalizer, so that ScalableButton can release
            // its own resources. Keep it last.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnActionHighlighted));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();

            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.BackColor = System.Drawing.Color.Transparent;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Size = new System.Drawing.Size(186, 44);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.BackColor = System.Drawing.Color.Transparent;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Size = new System.Drawing.Size(186, 44);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.BackColor = System.Drawing.Color.Transparent;
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Size = new System.Drawing.Size(186, 44);
            // 
            // BtnActionHighlighted
            // 
            this.Font = new System.Drawing.Font("Arial", 11F);
            this.Size = new System.Drawing.Size(186, 44);
            this.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_11;
            this.AlraLioFontSizeString = "SIZE_11";
            this.AlraLioFontStyle = AlraLio.UI.EFontStyle.REGULAR;
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
