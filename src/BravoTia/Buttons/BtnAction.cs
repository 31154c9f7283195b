/*
 * BtnAction is a 186x44 scalable button whose active, inactive and selected images come from the
 * class's resources, with Arial 11 regular text. The constructor turns image caching off, lets
 * InitializeComponent assign images, sizes and font, and then calls Init.
 */
using System;
using AlraLio.Utility;
using AlraLio.UI.Scalable.Control;
using System.Diagnostics.CodeAnalysis;
using System.Resources;

namespace AlraLio.UI.BravoTia.Buttons
{
    /// <summary>
    /// Action button for PrimaryButtons
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class BtnAction : ScalableButton
    {
        #region Constructor(s) 

        /// <summary>
        /// Init runs last, after the designer code has already set the three picture boxes, the
        /// button size and the font.
        /// </summary>
        public BtnAction()
        {
            // Don't cache bitmaps - Need to post-process these
            this.NoCacheImage = true;

            // Build the control
            InitializeComponent();

            // Helper init function
            Init();
        }
        #endregion

        #region Public Method(s)

        /// <summary>
        /// Only defers to the base class, so this button scales exactly as ScalableButton does.
        /// </summary>
        public override void Scale()
        {
            base.Scale();
        }
        #endregion

        #region Protected/Private Method(s)

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so it may be null and must be
            // checked first.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnAction));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();

            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Size = new System.Drawing.Size(186, 44);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Size = new System.Drawing.Size(186, 44);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Size = new System.Drawing.Size(186, 44);
            // 
            // BtnAction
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
