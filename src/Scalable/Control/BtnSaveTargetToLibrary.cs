/*
 * Loads all three state images from resources into 73 by 63 picture boxes, then calls Init.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control {
    /// <summary>
    /// Summary description for BtnSaveTargetToLibrary.
    /// </summary>
    public class BtnSaveTargetToLibrary : AlraLio.UI.Scalable.Control.ScalableButton {
        #region Constructors
        #endregion // Constructors

        #region Component Designer generated code
        void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BtnSaveTargetToLibrary));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Size = new System.Drawing.Size(73, 63);
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxInactive.Size = new System.Drawing.Size(73, 63);
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Size = new System.Drawing.Size(73, 63);
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion // Component Designer generated code

        public BtnSaveTargetToLibrary() {
            InitializeComponent();
            Init();
        }
    }
}
