/*
 * List-box row button with left-aligned text at a fixed offset, whose four AlraLio font properties
 * all feed the control's Font. Each font setter stores one of type, size or style and then
 * rebuilds Font from all three stored values, so changing one keeps the other two. The constructor
 * loads images and sets sizes, then assigns a USER, SIZE_22, REGULAR font directly, then calls
 * Init.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnDefaultListBoxItem : ScalableButton
    {
        public BtnDefaultListBoxItem()
        {
            InitializeComponent();
            // Font is assigned here without touching the stored type, size or style, so the next
            // call to any AlraLio font setter rebuilds Font from those stored values instead.
            this.Font = ScalableFontFactory.CreateFont(EFontType.USER, EFontSize.SIZE_22, EFontStyle.REGULAR);
            Init();
        }

        [Description("The font for the button text")]
        [Category("Font")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [ReadOnly(true)]
        public override Font AlraLioFont
        {
            get { return Font; }
            set { Font = value; }
        }

        [Description("The font size for the button text")]
        [Category("Font")]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public override EFontSize AlraLioFontSize
        {
            get { return m_EFontSize; }
            set
            {
                m_EFontSize = value;
                // The field is written first so that the getters read inside CreateFont see the
                // new size; for example, SIZE_22 with USER and REGULAR stored yields a USER,
                // SIZE_22, REGULAR font.
                Font = ScalableFontFactory.CreateFont(AlraLioFontType, AlraLioFontSize, AlraLioFontStyle);
            }
        }

        [Description("The font type for the button text")]
        [Category("Font")]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public override EFontType AlraLioFontType
        {
            get { return m_EFontType; }
            set
            {
                m_EFontType = value;
                Font = ScalableFontFactory.CreateFont(AlraLioFontType, AlraLioFontSize, AlraLioFontStyle);
            }
        }

        [Description("The font style for the button text")]
        [Category("Font")]
        [ReadOnly(false)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public override EFontStyle AlraLioFontStyle
        {
            get { return m_EFontStyle; }
            set
            {
                m_EFontStyle = value;
                Font = ScalableFontFactory.CreateFont(AlraLioFontType, AlraLioFontSize, AlraLioFontStyle);
            }
        }

        /// <summary>
        /// Assigning AlraLioFontSize and AlraLioFontType at the end rebuilds Font twice, each
        /// time overriding the Arial Narrow font above.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager rm = new ResourceManager(typeof(BtnDefaultListBoxItem));
            this.m_pictureboxActive.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.m_pictureboxActive.Image = (System.Drawing.Image)(rm.GetObject("m_pictureboxActive.Image"));
            this.m_pictureboxActive.Location = new System.Drawing.Point(18 + 319, 17);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Size = new System.Drawing.Size(342, 72);
            this.m_pictureboxActive.TabIndex = 0;
            this.m_pictureboxActive.TabStop = false;
            this.m_pictureboxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.m_pictureboxInactive.Image = (System.Drawing.Image)(rm.GetObject("m_pictureboxInactive.Image"));
            this.m_pictureboxInactive.Location = new System.Drawing.Point(18 + 160, 17);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.Size = new System.Drawing.Size(342, 72);
            this.m_pictureboxInactive.TabIndex = 0;
            this.m_pictureboxInactive.TabStop = false;
            this.m_pictureboxSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.m_pictureboxSelected.Image = (System.Drawing.Image)(rm.GetObject("m_pictureboxSelected.Image"));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.m_pictureboxSelected.Size = new System.Drawing.Size(342, 72);
            this.m_pictureboxSelected.TabIndex = 0;
            this.m_pictureboxSelected.TabStop = false;
            this.Font = new System.Drawing.Font("Arial Narrow", 16F, FontStyle.Bold);
            this.Size = new System.Drawing.Size(342, 72);

            this.TextCentered = false;
            this.TextXOffset = 50;
            this.AlraLioFontSize = EFontSize.SIZE_22;
            this.AlraLioFontType = EFontType.USER;
        }
    }
}
