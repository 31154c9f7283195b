/*
 * A 62 by 63 ScalableButton skin that also carries a sheet number, stored as set and read back
 * unchanged.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace AlraLio.UI.Scalable.Control
{
	public class BtnJumpToOk : ScalableButton
	{
         #region member variables

        /// <summary>
        /// Holds -1 until a caller assigns OKSheetNumber; no range is enforced.
        /// </summary>
        int m_iOkSheetNumber = -1;

        #endregion member variables

        #region	Constructors

        public BtnJumpToOk()
        {
            InitializeComponent();
            // Init follows the designer code, so the images and sizes are already in place.
            Init();
        }

        public int OKSheetNumber
        {
            set
            {
                m_iOkSheetNumber = value;
            }

            get
            {
                return m_iOkSheetNumber;
            }
        }

        #endregion Constructors

        #region Designer Generated Code
        
        private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnJumpToOk));
            // 
            // m_pictureboxActive
            // 
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new System.Drawing.Point(178, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Size = new System.Drawing.Size(62, 63);
            this.m_pictureboxActive.TabIndex = 0;
            this.m_pictureboxActive.TabStop = false;
            // 
            // m_pictureboxInactive
            // 
            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(327, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.Size = new System.Drawing.Size(62, 63);
            this.m_pictureboxInactive.TabIndex = 0;
            this.m_pictureboxInactive.TabStop = false;
            // 
            // m_pictureboxSelected
            // 
            this.m_pictureboxSelected.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.m_pictureboxSelected.Size = new System.Drawing.Size(62, 63);
            this.m_pictureboxSelected.TabIndex = 0;
            this.m_pictureboxSelected.TabStop = false;
            // 
            // BtnJumpToOk
            // 
            this.Size = new System.Drawing.Size(62, 63);
		}
		#endregion Designer Generated Code

    }
}
