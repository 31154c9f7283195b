/*
 * Loads active and inactive images from resources and positions all three inherited picture boxes,
 * taking them out of tab order; the selected box gets no image.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control {
    /// <summary>
    /// Summary description for ScrollDownBtn.
    /// </summary>
    public class BtnScrollDown : AlraLio.UI.Scalable.Control.ScalableButton {
        #region Constructors
        #endregion // Constructors

        #region Component Designer generated code
        void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnScrollDown));
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(378, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.TabIndex = 0;
            this.m_pictureboxActive.TabStop = false;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(199, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.TabIndex = 0;
            this.m_pictureboxInactive.TabStop = false;
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.m_pictureboxSelected.TabIndex = 0;
            this.m_pictureboxSelected.TabStop = false;
        }
        #endregion // Component Designer generated code

        public BtnScrollDown() {
            InitializeComponent();
            Init();
        }
    }
}
