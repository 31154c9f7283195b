/*
 * A 62 by 63 jump button that raises eJumpToSheetButtonClicked when clicked while not inactive and
 * visible. InitializeComponent wires the control's own Click event to the protected handler, which
 * checks state and visibility before calling the private raiser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace AlraLio.UI.Scalable.Control
{
	public class BtnJumpToSheet : ScalableButton
	{
        #region Constructors

        public BtnJumpToSheet()
        {
            InitializeComponent();
            Init();
        }
        #endregion Constructors

        public delegate void JumpToSheetButtonClicked();
        public event JumpToSheetButtonClicked eJumpToSheetButtonClicked;

        #region overrides and event handlers
        protected override void OnClick(EventArgs e)
        {
            // Inactive buttons skip base click handling entirely.
            if (EControlState != EState.Inactive)
            {
                base.OnClick(e);
            }
        }

        protected void OnJumpToSheetButtonClicked(Object sender, EventArgs e)
        {
            // Both conditions must hold; a hidden or inactive button raises nothing.
            if ((EControlState != EState.Inactive) && (true == this.Visible))
            {
                OnJumpToSheetButtonClicked();
            }
        }

        private void OnJumpToSheetButtonClicked()
        {
            // With no subscribers the click is dropped.
            if (null != eJumpToSheetButtonClicked)
            {
                eJumpToSheetButtonClicked();
            }
        }
        #endregion overrides and event handlers

        #region Designer Generated Code
        
        private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnJumpToSheet));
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
            this.m_pictureboxSelected.Image = ((System.Drawing.Image)(resources.GetObject("m_pictureboxSelected.Image")));
            this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.m_pictureboxSelected.Size = new System.Drawing.Size(62, 63);
            this.m_pictureboxSelected.TabIndex = 0;
            this.m_pictureboxSelected.TabStop = false;
            // 
            // BtnJumpToSheet
            // 
            this.Size = new System.Drawing.Size(62, 63);
            this.Click += new System.EventHandler(this.OnJumpToSheetButtonClicked);
		}

        #endregion Designer Generated Code
    }
}
