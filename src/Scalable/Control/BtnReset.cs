/*
 * Loads active and inactive images from resources and positions all three inherited picture boxes;
 * the selected box gets no image and no sizes are set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control {
    /// <summary>
    /// Summary description for BtnReset.
    /// </summary>
    public class BtnReset : AlraLio.UI.Scalable.Control.ScalableButton {

        #region Constructors
        #endregion // Constructors

        #region Component Designer generated code
        void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnReset));
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(17, 91);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
        }
        #endregion // Component Designer generated code

        public BtnReset() {
            InitializeComponent();
            Init();
        }
    }
}
