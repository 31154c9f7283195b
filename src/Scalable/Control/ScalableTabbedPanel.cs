/*
 * Shows up to five pages under a row of tab buttons, with only the selected page visible.
 * AddTabPage stores each page in the next slot, gives the matching button its caption and adds the
 * page, hidden, to the inner panel. SelectTabPage hides the old page, shows the new one, then
 * raises eTabPageSelected. The inner panel fills the height left below the button row.
 */
using AlraLio.UI;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.Scalable.Control
{
   public class ScalableTabbedPanel : ScalablePanel
   {
	   #region Members

	   /// <summary>
	   /// Caps the page count and sizes both arrays; it must match the five designer buttons placed
	   /// in m_arrButtons.
	   /// </summary>
	   const int MAX_NUMBER_OF_TABS = 5;
	   public delegate void TabPageSelected(int iSelected);
        public event TabPageSelected eTabPageSelected;

        int m_iTotalTabPageCount;
        /// <summary>
        /// -1 means no page is selected. AddTabPage checks it to select the first page, and
        /// RemoveAllTabs sets it back.
        /// </summary>
        int m_iCurrentIndex;

        System.Windows.Forms.Control[] m_arrTabPages;
        BtnTabPage m_btnTabPage0;
        BtnTabPage m_btnTabPage1;
        BtnTabPage m_btnTabPage2;
        BtnTabPage m_btnTabPage3;
        ScalablePanel m_panel;
        BtnTabPage m_btnTabPage4;

        ScalableButton[] m_arrButtons;
	   #endregion

	   #region Helper Methods

        // Constructor
        public ScalableTabbedPanel()
        {
            InitializeComponent();
            m_iTotalTabPageCount = 0;
            m_iCurrentIndex = -1;
            m_arrTabPages = new System.Windows.Forms.Control[MAX_NUMBER_OF_TABS];
            m_arrButtons = new ScalableButton[MAX_NUMBER_OF_TABS];

            // Slot i in m_arrButtons belongs to page i, and button i's click handler selects index
            // i.
            m_arrButtons[0] = m_btnTabPage0;
            m_arrButtons[1] = m_btnTabPage1;
            m_arrButtons[2] = m_btnTabPage2;
            m_arrButtons[3] = m_btnTabPage3;
            m_arrButtons[4] = m_btnTabPage4;
        }

	    public override void Scale()
	    {
	        base.Scale();
	        m_panel.Width = Width;
	        // The content panel gets what is left below the buttons: height 300 with 40-pixel
	        // buttons gives 260.
	        m_panel.Height = Height - m_btnTabPage0.Height;
	    }

	    protected override void SetClientSizeCore(int x, int y)
	    {
	        // Rejecting a height below the button row keeps the content panel height from going
	        // negative.
	        if (y < m_btnTabPage0.Height)
	        {
	            throw new System.ArgumentException("Invalid Height");
	        }

	        base.SetClientSizeCore(x, y);
	        m_panel.Width = Width;
	        m_panel.Height = Height - m_btnTabPage0.Height;
	    }

        /// <summary>
        /// Get Panel's controls
        /// </summary>
        /// <returns>Panel's controls</returns>
        public System.Windows.Forms.Control.ControlCollection GetTabs()
        {
            return m_panel.Controls;
        }

        public void AddTabPage(System.Windows.Forms.Control control)
        {
            AddTabPage(control, "");
        }

        public void AddTabPage(System.Windows.Forms.Control control, string strTabName)
        {
            if (m_iTotalTabPageCount >= MAX_NUMBER_OF_TABS)
            {
                throw new System.ArgumentException(string.Format("Only [{0}] are allowed", MAX_NUMBER_OF_TABS));
            }

            // The count rises first, so the new page goes into slot count - 1.
            m_iTotalTabPageCount++;

            m_arrTabPages[m_iTotalTabPageCount - 1] = control;

            m_arrButtons[m_iTotalTabPageCount - 1].Text = strTabName;

            // Buttons are laid out and shown only from the second page on. A single page leaves
            // button 0 where the designer placed it. With 80-pixel buttons, button 2 lands at x =
            // 160.
            if (m_iTotalTabPageCount > 1)
            {
                for (int i = 0; i < m_iTotalTabPageCount; i++)
                {
                    m_arrButtons[i].Location = new System.Drawing.Point(i * m_arrButtons[i].Width, 0);
                    m_arrButtons[i].Visible = true;
                }
            }

            // Pages start hidden; only SelectTabPage makes one visible.
            control.Visible = false;

            m_panel.Controls.Add(control);

            // The first page added is selected at once, which also raises eTabPageSelected.
            if (m_iCurrentIndex == -1)
            {
                SelectTabPage(0);
            }
        }

        public void SelectTabPage(int iIndex)
        {
            // Only indices 0 to count - 1 are valid. A button click for a slot with no page throws
            // here.
            if ((iIndex < 0) || (iIndex >= m_iTotalTabPageCount))
            {
                throw new System.ArgumentException(string.Format("Invalid Tab Page Index [{0}]", iIndex));
            }

            SuspendLayout();

            if (m_iCurrentIndex != -1)
            {
                m_arrTabPages[m_iCurrentIndex].Visible = false;
                m_arrButtons[m_iCurrentIndex].Selected = false;
            }

            m_iCurrentIndex = iIndex;

            m_arrButtons[m_iCurrentIndex].Selected = true;
            m_arrTabPages[m_iCurrentIndex].Visible = true;

            ResumeLayout();

            // The event fires on every call, including a repeat selection of the current index.
            if (eTabPageSelected != null)
            {
                eTabPageSelected(iIndex);
            }
        }

        public int SelectedTabPageIndex
        {
            get { return m_iCurrentIndex; }
        }

        public System.Drawing.Color PanelBackColor
        {
            get { return m_panel.BackColor; }
            set { this.m_panel.BackColor = value; }
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScalableTabbedPanel));
            this.m_btnTabPage0 = new AlraLio.UI.Scalable.Control.BtnTabPage();
            this.m_btnTabPage1 = new AlraLio.UI.Scalable.Control.BtnTabPage();
            this.m_btnTabPage2 = new AlraLio.UI.Scalable.Control.BtnTabPage();
            this.m_btnTabPage3 = new AlraLio.UI.Scalable.Control.BtnTabPage();
            this.m_panel = new AlraLio.UI.Scalable.Control.ScalablePanel();
            this.m_btnTabPage4 = new AlraLio.UI.Scalable.Control.BtnTabPage();
            this.SuspendLayout();
            // 
            // m_btnTabPage0
            // 
            this.m_btnTabPage0.AccessibleDescription = resources.GetString("m_btnTabPage0.AccessibleDescription");
            this.m_btnTabPage0.AccessibleName = resources.GetString("m_btnTabPage0.AccessibleName");
            this.m_btnTabPage0.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnTabPage0.Anchor")));
            this.m_btnTabPage0.BackColor = System.Drawing.Color.Transparent;
            this.m_btnTabPage0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnTabPage0.BackgroundImage")));
            this.m_btnTabPage0.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnTabPage0.Dock")));
            this.m_btnTabPage0.Enabled = ((bool)(resources.GetObject("m_btnTabPage0.Enabled")));
            this.m_btnTabPage0.Font = ((System.Drawing.Font)(resources.GetObject("m_btnTabPage0.Font")));
            this.m_btnTabPage0.ForeColor = System.Drawing.Color.White;
            this.m_btnTabPage0.ForeColorActive = System.Drawing.Color.White;
            this.m_btnTabPage0.ForeColorInactive = System.Drawing.Color.White;
            this.m_btnTabPage0.ForeColorSelected = System.Drawing.Color.Black;
            this.m_btnTabPage0.Icon = null;
            this.m_btnTabPage0.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnTabPage0.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnTabPage0.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnTabPage0.ImeMode")));
            this.m_btnTabPage0.InActive = false;
            this.m_btnTabPage0.Location = ((System.Drawing.Point)(resources.GetObject("m_btnTabPage0.Location")));
            this.m_btnTabPage0.Name = "m_btnTabPage0";
            this.m_btnTabPage0.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnTabPage0.RightToLeft")));
            this.m_btnTabPage0.Selected = false;
            this.m_btnTabPage0.Size = ((System.Drawing.Size)(resources.GetObject("m_btnTabPage0.Size")));
            this.m_btnTabPage0.TabIndex = ((int)(resources.GetObject("m_btnTabPage0.TabIndex")));
            this.m_btnTabPage0.Text = resources.GetString("m_btnTabPage0.Text");
            this.m_btnTabPage0.TextCentered = ((bool)(resources.GetObject("m_btnTabPage0.TextCentered")));
            this.m_btnTabPage0.TextXOffset = ((int)(resources.GetObject("m_btnTabPage0.TextXOffset")));
            this.m_btnTabPage0.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnTabPage0.Visible = ((bool)(resources.GetObject("m_btnTabPage0.Visible")));
            this.m_btnTabPage0.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_12;
            this.m_btnTabPage0.AlraLioFontSizeString = resources.GetString("m_btnTabPage0.AlraLioFontSizeString");
            this.m_btnTabPage0.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnTabPage0.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnTabPage0.Click += new System.EventHandler(this.m_btnTabPage0_Click);
            // 
            // m_btnTabPage1
            // 
            this.m_btnTabPage1.AccessibleDescription = resources.GetString("m_btnTabPage1.AccessibleDescription");
            this.m_btnTabPage1.AccessibleName = resources.GetString("m_btnTabPage1.AccessibleName");
            this.m_btnTabPage1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnTabPage1.Anchor")));
            this.m_btnTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.m_btnTabPage1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnTabPage1.BackgroundImage")));
            this.m_btnTabPage1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnTabPage1.Dock")));
            this.m_btnTabPage1.Enabled = ((bool)(resources.GetObject("m_btnTabPage1.Enabled")));
            this.m_btnTabPage1.Font = ((System.Drawing.Font)(resources.GetObject("m_btnTabPage1.Font")));
            this.m_btnTabPage1.ForeColor = System.Drawing.Color.White;
            this.m_btnTabPage1.ForeColorActive = System.Drawing.Color.White;
            this.m_btnTabPage1.ForeColorInactive = System.Drawing.Color.White;
            this.m_btnTabPage1.ForeColorSelected = System.Drawing.Color.Black;
            this.m_btnTabPage1.Icon = null;
            this.m_btnTabPage1.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnTabPage1.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnTabPage1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnTabPage1.ImeMode")));
            this.m_btnTabPage1.InActive = false;
            this.m_btnTabPage1.Location = ((System.Drawing.Point)(resources.GetObject("m_btnTabPage1.Location")));
            this.m_btnTabPage1.Name = "m_btnTabPage1";
            this.m_btnTabPage1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnTabPage1.RightToLeft")));
            this.m_btnTabPage1.Selected = false;
            this.m_btnTabPage1.Size = ((System.Drawing.Size)(resources.GetObject("m_btnTabPage1.Size")));
            this.m_btnTabPage1.TabIndex = ((int)(resources.GetObject("m_btnTabPage1.TabIndex")));
            this.m_btnTabPage1.Text = resources.GetString("m_btnTabPage1.Text");
            this.m_btnTabPage1.TextCentered = ((bool)(resources.GetObject("m_btnTabPage1.TextCentered")));
            this.m_btnTabPage1.TextXOffset = ((int)(resources.GetObject("m_btnTabPage1.TextXOffset")));
            this.m_btnTabPage1.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnTabPage1.Visible = ((bool)(resources.GetObject("m_btnTabPage1.Visible")));
            this.m_btnTabPage1.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_12;
            this.m_btnTabPage1.AlraLioFontSizeString = resources.GetString("m_btnTabPage1.AlraLioFontSizeString");
            this.m_btnTabPage1.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnTabPage1.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnTabPage1.Click += new System.EventHandler(this.m_btnTabPage1_Click);
            // 
            // m_btnTabPage2
            // 
            this.m_btnTabPage2.AccessibleDescription = resources.GetString("m_btnTabPage2.AccessibleDescription");
            this.m_btnTabPage2.AccessibleName = resources.GetString("m_btnTabPage2.AccessibleName");
            this.m_btnTabPage2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnTabPage2.Anchor")));
            this.m_btnTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.m_btnTabPage2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnTabPage2.BackgroundImage")));
            this.m_btnTabPage2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnTabPage2.Dock")));
            this.m_btnTabPage2.Enabled = ((bool)(resources.GetObject("m_btnTabPage2.Enabled")));
            this.m_btnTabPage2.Font = ((System.Drawing.Font)(resources.GetObject("m_btnTabPage2.Font")));
            this.m_btnTabPage2.ForeColor = System.Drawing.Color.White;
            this.m_btnTabPage2.ForeColorActive = System.Drawing.Color.White;
            this.m_btnTabPage2.ForeColorInactive = System.Drawing.Color.White;
            this.m_btnTabPage2.ForeColorSelected = System.Drawing.Color.Black;
            this.m_btnTabPage2.Icon = null;
            this.m_btnTabPage2.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnTabPage2.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnTabPage2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnTabPage2.ImeMode")));
            this.m_btnTabPage2.InActive = false;
            this.m_btnTabPage2.Location = ((System.Drawing.Point)(resources.GetObject("m_btnTabPage2.Location")));
            this.m_btnTabPage2.Name = "m_btnTabPage2";
            this.m_btnTabPage2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnTabPage2.RightToLeft")));
            this.m_btnTabPage2.Selected = false;
            this.m_btnTabPage2.Size = ((System.Drawing.Size)(resources.GetObject("m_btnTabPage2.Size")));
            this.m_btnTabPage2.TabIndex = ((int)(resources.GetObject("m_btnTabPage2.TabIndex")));
            this.m_btnTabPage2.Text = resources.GetString("m_btnTabPage2.Text");
            this.m_btnTabPage2.TextCentered = ((bool)(resources.GetObject("m_btnTabPage2.TextCentered")));
            this.m_btnTabPage2.TextXOffset = ((int)(resources.GetObject("m_btnTabPage2.TextXOffset")));
            this.m_btnTabPage2.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnTabPage2.Visible = ((bool)(resources.GetObject("m_btnTabPage2.Visible")));
            this.m_btnTabPage2.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_12;
            this.m_btnTabPage2.AlraLioFontSizeString = resources.GetString("m_btnTabPage2.AlraLioFontSizeString");
            this.m_btnTabPage2.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnTabPage2.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnTabPage2.Click += new System.EventHandler(this.m_btnTabPage2_Click);
            // 
            // m_btnTabPage3
            // 
            this.m_btnTabPage3.AccessibleDescription = resources.GetString("m_btnTabPage3.AccessibleDescription");
            this.m_btnTabPage3.AccessibleName = resources.GetString("m_btnTabPage3.AccessibleName");
            this.m_btnTabPage3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnTabPage3.Anchor")));
            this.m_btnTabPage3.BackColor = System.Drawing.Color.Transparent;
            this.m_btnTabPage3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnTabPage3.BackgroundImage")));
            this.m_btnTabPage3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnTabPage3.Dock")));
            this.m_btnTabPage3.Enabled = ((bool)(resources.GetObject("m_btnTabPage3.Enabled")));
            this.m_btnTabPage3.Font = ((System.Drawing.Font)(resources.GetObject("m_btnTabPage3.Font")));
            this.m_btnTabPage3.ForeColor = System.Drawing.Color.White;
            this.m_btnTabPage3.ForeColorActive = System.Drawing.Color.White;
            this.m_btnTabPage3.ForeColorInactive = System.Drawing.Color.White;
            this.m_btnTabPage3.ForeColorSelected = System.Drawing.Color.Black;
            this.m_btnTabPage3.Icon = null;
            this.m_btnTabPage3.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnTabPage3.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnTabPage3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnTabPage3.ImeMode")));
            this.m_btnTabPage3.InActive = false;
            this.m_btnTabPage3.Location = ((System.Drawing.Point)(resources.GetObject("m_btnTabPage3.Location")));
            this.m_btnTabPage3.Name = "m_btnTabPage3";
            this.m_btnTabPage3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnTabPage3.RightToLeft")));
            this.m_btnTabPage3.Selected = false;
            this.m_btnTabPage3.Size = ((System.Drawing.Size)(resources.GetObject("m_btnTabPage3.Size")));
            this.m_btnTabPage3.TabIndex = ((int)(resources.GetObject("m_btnTabPage3.TabIndex")));
            this.m_btnTabPage3.Text = resources.GetString("m_btnTabPage3.Text");
            this.m_btnTabPage3.TextCentered = ((bool)(resources.GetObject("m_btnTabPage3.TextCentered")));
            this.m_btnTabPage3.TextXOffset = ((int)(resources.GetObject("m_btnTabPage3.TextXOffset")));
            this.m_btnTabPage3.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnTabPage3.Visible = ((bool)(resources.GetObject("m_btnTabPage3.Visible")));
            this.m_btnTabPage3.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_12;
            this.m_btnTabPage3.AlraLioFontSizeString = resources.GetString("m_btnTabPage3.AlraLioFontSizeString");
            this.m_btnTabPage3.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnTabPage3.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnTabPage3.Click += new System.EventHandler(this.m_btnTabPage3_Click);
            // 
            // m_panel
            // 
            this.m_panel.AccessibleDescription = resources.GetString("m_panel.AccessibleDescription");
            this.m_panel.AccessibleName = resources.GetString("m_panel.AccessibleName");
            this.m_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_panel.Anchor")));
            this.m_panel.AutoScroll = ((bool)(resources.GetObject("m_panel.AutoScroll")));
            this.m_panel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_panel.AutoScrollMargin")));
            this.m_panel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_panel.AutoScrollMinSize")));
            this.m_panel.BackColor = System.Drawing.Color.Transparent;
            this.m_panel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_panel.BackgroundImage")));
            this.m_panel.BackGroundImageSelected = null;
            this.m_panel.BackGroundImageUnSelected = null;
            this.m_panel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_panel.Dock")));
            this.m_panel.Enabled = ((bool)(resources.GetObject("m_panel.Enabled")));
            this.m_panel.Font = ((System.Drawing.Font)(resources.GetObject("m_panel.Font")));
            this.m_panel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_panel.ImeMode")));
            this.m_panel.Location = ((System.Drawing.Point)(resources.GetObject("m_panel.Location")));
            this.m_panel.Name = "m_panel";
            this.m_panel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_panel.RightToLeft")));
            this.m_panel.Selected = false;
            this.m_panel.Size = ((System.Drawing.Size)(resources.GetObject("m_panel.Size")));
            this.m_panel.TabIndex = ((int)(resources.GetObject("m_panel.TabIndex")));
            this.m_panel.Visible = ((bool)(resources.GetObject("m_panel.Visible")));
            // 
            // m_btnTabPage4
            // 
            this.m_btnTabPage4.AccessibleDescription = resources.GetString("m_btnTabPage4.AccessibleDescription");
            this.m_btnTabPage4.AccessibleName = resources.GetString("m_btnTabPage4.AccessibleName");
            this.m_btnTabPage4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnTabPage4.Anchor")));
            this.m_btnTabPage4.BackColor = System.Drawing.Color.Transparent;
            this.m_btnTabPage4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnTabPage4.BackgroundImage")));
            this.m_btnTabPage4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnTabPage4.Dock")));
            this.m_btnTabPage4.Enabled = ((bool)(resources.GetObject("m_btnTabPage4.Enabled")));
            this.m_btnTabPage4.Font = ((System.Drawing.Font)(resources.GetObject("m_btnTabPage4.Font")));
            this.m_btnTabPage4.ForeColor = System.Drawing.Color.White;
            this.m_btnTabPage4.ForeColorActive = System.Drawing.Color.White;
            this.m_btnTabPage4.ForeColorInactive = System.Drawing.Color.White;
            this.m_btnTabPage4.ForeColorSelected = System.Drawing.Color.Black;
            this.m_btnTabPage4.Icon = null;
            this.m_btnTabPage4.IconLocation = new System.Drawing.Point(0, 0);
            this.m_btnTabPage4.IconSize = new System.Drawing.Size(0, 0);
            this.m_btnTabPage4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnTabPage4.ImeMode")));
            this.m_btnTabPage4.InActive = false;
            this.m_btnTabPage4.Location = ((System.Drawing.Point)(resources.GetObject("m_btnTabPage4.Location")));
            this.m_btnTabPage4.Name = "m_btnTabPage4";
            this.m_btnTabPage4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnTabPage4.RightToLeft")));
            this.m_btnTabPage4.Selected = false;
            this.m_btnTabPage4.Size = ((System.Drawing.Size)(resources.GetObject("m_btnTabPage4.Size")));
            this.m_btnTabPage4.TabIndex = ((int)(resources.GetObject("m_btnTabPage4.TabIndex")));
            this.m_btnTabPage4.Text = resources.GetString("m_btnTabPage4.Text");
            this.m_btnTabPage4.TextCentered = ((bool)(resources.GetObject("m_btnTabPage4.TextCentered")));
            this.m_btnTabPage4.TextXOffset = ((int)(resources.GetObject("m_btnTabPage4.TextXOffset")));
            this.m_btnTabPage4.TransparentColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m_btnTabPage4.Visible = ((bool)(resources.GetObject("m_btnTabPage4.Visible")));
            this.m_btnTabPage4.AlraLioFontSize = AlraLio.UI.EFontSize.SIZE_12;
            this.m_btnTabPage4.AlraLioFontSizeString = resources.GetString("m_btnTabPage4.AlraLioFontSizeString");
            this.m_btnTabPage4.AlraLioFontStyle = AlraLio.UI.EFontStyle.BOLD;
            this.m_btnTabPage4.AlraLioFontType = AlraLio.UI.EFontType.SYSTEM;
            this.m_btnTabPage4.Click += new System.EventHandler(this.m_btnTabPage4_Click);
            // 
            // ScalableTabbedPanel
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_btnTabPage4);
            this.Controls.Add(this.m_panel);
            this.Controls.Add(this.m_btnTabPage3);
            this.Controls.Add(this.m_btnTabPage2);
            this.Controls.Add(this.m_btnTabPage1);
            this.Controls.Add(this.m_btnTabPage0);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ScalableTabbedPanel";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Resetting the count and the index lets the next AddTabPage fill slot 0 and select it
        /// again.
        /// </summary>
        public void RemoveAllTabs()
        {
            for (int i = 0; i < m_iTotalTabPageCount; i++)
            {
                m_arrButtons[i].Selected = false;
                m_arrButtons[i].Visible = false;
                m_arrTabPages[i] = null;
            }

            m_panel.Controls.Clear();

            m_iTotalTabPageCount = 0;
            m_iCurrentIndex = -1;
        }

        private void m_btnTabPage0_Click(object sender, System.EventArgs e)
        {
            SelectTabPage(0);
        }

        private void m_btnTabPage1_Click(object sender, System.EventArgs e)
        {
            SelectTabPage(1);
        }

        private void m_btnTabPage2_Click(object sender, System.EventArgs e)
        {
            SelectTabPage(2);
        }

        private void m_btnTabPage3_Click(object sender, System.EventArgs e)
        {
            SelectTabPage(3);
        }

        private void m_btnTabPage4_Click(object sender, System.EventArgs e)
        {
            SelectTabPage(4);
        }
        #endregion
    }
}
