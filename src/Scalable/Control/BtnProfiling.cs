/*
 * Loads all three state images from resources into inherited picture boxes and sets the control to
 * 202 by 72, leaving the boxes' sizes unchanged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control {
    /// <summary>
    /// Summary description for BtnProfiling.
    /// </summary>
    public class BtnProfiling : AlraLio.UI.Scalable.Control.ScalableButton {
        #region Constructors
        #endregion // Constructors

        #region Component Designer generated code
        void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnProfiling));
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(486, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.Size = new System.Drawing.Size(202, 72);
        }
        #endregion // Component Designer generated code

        public BtnProfiling() {
            InitializeComponent();
            // Init runs after the images and the 202 by 72 size are applied.
            Init();
        }


    }
}
