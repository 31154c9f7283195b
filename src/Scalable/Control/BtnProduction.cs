/*
 * Loads the three state images from resources and gives each picture box the system control
 * background colour; no sizes are set here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control {
    /// <summary>
    /// Summary description for BtnProduction.
    /// </summary>
    public class BtnProduction : AlraLio.UI.Scalable.Control.ScalableButton {
        #region Constructors
        #endregion // Constructors

        #region Component Designer generated code
        void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnProduction));
            this.m_pictureboxActive.BackColor = System.Drawing.SystemColors.Control;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(29, 123);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxInactive.BackColor = System.Drawing.SystemColors.Control;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(17, 54);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxSelected.BackColor = System.Drawing.SystemColors.Control;
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
        }
        #endregion // Component Designer generated code

        public BtnProduction() {
            InitializeComponent();
            // Init is called only after InitializeComponent has assigned the images and positions.
            Init();
        }
    }
}
