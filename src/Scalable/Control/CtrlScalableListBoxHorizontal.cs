/*
 * A composite panel that shows a title label above a horizontal list box, with a scroll button on
 * each side of it. Item calls are passed on to the inner list box, and after each one
 * EnablePageButtons sets whether the two buttons are shown and whether they are enabled. The
 * panel's size and the position of each child come from the list box's size, the title's height
 * and two gap fields. ResizeAndRelocateComponentsBasedOnVisibleItems redoes that layout after
 * construction, after a VisibleItems change, after Scale and whenever the list box raises its
 * size-changed event. Item clicks in the list box are raised again as ListBoxItemSelected.
 */
namespace AlraLio.UI.Scalable.Control
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using AlraLio.UI.Enums;
    
	public class CtrlScalableListBoxHorizontal : ScalablePanel
	{
        #region -- Data Members -----
		private ScalableListBoxHorizontalSmall      m_scalableListBoxHorizontal;
        private BtnScrollLeft                       m_btnScrollLeft                           = null;
        private BtnScrollRight                      m_btnScrollRight                          = null;
        private ScalableLabel                       m_lblListBoxTitle                         = null;

        /// <summary>
        /// Horizontal space on each side of the list box, between it and a scroll button. Scale
        /// multiplies it in place, so repeated calls compound: 12 at a factor of 1.5 becomes 18,
        /// and a second call makes it 27.
        /// </summary>
        private int                                 m_iScrollButtonGap                        = 12;
        /// <summary>
        /// Vertical space between the bottom of the title and the top of the list box, scaled by
        /// the Y factor in the same compounding way.
        /// </summary>
        private int                                 m_iTitleBottomGap                         = 10;

        /// <summary>
        /// Used only as the designer default of VisibleItems; InitializeComponent sets the literal
        /// 3 itself.
        /// </summary>
        private const int                           DEFAULT_NUMBER_OF_VISIBLE_ITEMS           = 3;

        // Delegate that is to be called into to notify that a ListBox has been selected
        public delegate void ListBoxItemSelectedDelegate(object sender, EventArgs e);
        /// <summary>
        /// Raised with the list box's own sender and arguments, not with this panel as sender.
        /// </summary>
        public event ListBoxItemSelectedDelegate ListBoxItemSelected;
        #endregion

        #region  -- Constructors -----
        /// <summary>
        /// Constructor
        /// </summary>
		public CtrlScalableListBoxHorizontal()
		{
            InitializeComponent();            
            ResizeAndRelocateComponentsBasedOnVisibleItems();
		}

        /// <summary>
        /// InitializeComponent has to run first, because AddItems forwards to the list box that it
        /// creates.
        /// </summary>
        public CtrlScalableListBoxHorizontal(string[] arrListBoxItems, EListBoxItemType eLBItemType)
        {
            InitializeComponent();            
            AddItems(arrListBoxItems, eLBItemType);            
            ResizeAndRelocateComponentsBasedOnVisibleItems();                       
        }
        #endregion

        #region  -- Public Methods -----
        /// <summary>
        /// After every change to the items, EnablePageButtons recomputes whether the scroll buttons
        /// are shown.
        /// </summary>
        public void AddItem(string listBoxItem, EListBoxItemType eListBoxItemType)
        {
            m_scalableListBoxHorizontal.AddListBoxItem(listBoxItem, eListBoxItemType);       
            EnablePageButtons();
        }
        
        public void AddItems(string[] arrListBoxItem, EListBoxItemType eListBoxItemType)
        {
            m_scalableListBoxHorizontal.AddListBoxItems(arrListBoxItem, eListBoxItemType);
            EnablePageButtons();
        }
                
        public void RemoveAllItems()
        {
            m_scalableListBoxHorizontal.RemoveListBoxItems();
            EnablePageButtons();
        }

        public void RemoveSelectedItem()
        {
            m_scalableListBoxHorizontal.RemoveSelectedItem();
            EnablePageButtons();
        }

        public virtual object GetSelectedItem()
        {
            return m_scalableListBoxHorizontal.GetSelectedItem();
        }
        #endregion

        #region -- Public Properties (designer) -----

        [Category("Layout"),     
        Description("The visible number of List Box Items on the listbox.  Determines width of control."),
        DefaultValue(DEFAULT_NUMBER_OF_VISIBLE_ITEMS),
        RefreshProperties(RefreshProperties.Repaint)]
        public virtual int VisibleItems
        {
            get
            {                
                return m_scalableListBoxHorizontal.VisibleItems;
            }

            // The inner list box applies the new count first, then this panel is resized and laid
            // out again around the list box's new width.
            set
            {   
                m_scalableListBoxHorizontal.VisibleItems = value;                             
                ResizeAndRelocateComponentsBasedOnVisibleItems();                
            }
        }

        [Category("Layout"),
        Description("The title of the List Box."),
        DefaultValue("MY TITLE"),
        RefreshProperties(RefreshProperties.Repaint)]
        public virtual string ListBoxTitle
        {
            get
            {
                return m_lblListBoxTitle.Text;
            }

            set
            {
                m_lblListBoxTitle.Text = value;
            }
        }
        #endregion
        #region  -- Protected Methods -----
        protected void ResizeAndRelocateComponentsBasedOnVisibleItems()
        {                                    
            // Stacks the title, the gap and the list box: a 20-pixel title, a 10-pixel gap and a
            // 40-pixel list give a height of 70.
            this.Height = m_lblListBoxTitle.Height + m_iTitleBottomGap + m_scalableListBoxHorizontal.Height;            
            
            this.Width  = DetermineWidthBasedOnVisibleListBoxItems();
            
            LocateItemsBasedOnVisibleListBoxItems();
            // Forces an immediate repaint at the new size.
            this.Refresh();
        }

        /// <summary>
        /// Puts the title's left edge in line with the list box (left button width plus gap, y 0),
        /// then centres both buttons and the list on one shared line. With title height 20, gap 10
        /// and list height 40, that line is at 10+20+0+20=50, so the list's top is at 30 and a
        /// 24-pixel button's top is at 38.
        /// </summary>
        protected void LocateItemsBasedOnVisibleListBoxItems()
        {
            /* //Vertically align the text to its proper location above the list box*/
            m_lblListBoxTitle.Location   = new Point(m_btnScrollLeft.Width + m_iScrollButtonGap, 0);            
            
            /*// &/ place page up button in its proper location*/
            int iCommonYLoc              = m_iTitleBottomGap + m_lblListBoxTitle.Height + m_lblListBoxTitle.Location.Y + m_scalableListBoxHorizontal.Height / 2;
            m_btnScrollLeft.Location     = new Point(0, iCommonYLoc - m_btnScrollLeft.Height / 2);

            m_scalableListBoxHorizontal.Location = new Point(m_btnScrollLeft.Location.X + m_btnScrollLeft.Width + m_iScrollButtonGap, iCommonYLoc - m_scalableListBoxHorizontal.Height / 2);

            m_btnScrollRight.Location = new Point(m_scalableListBoxHorizontal.Location.X + m_scalableListBoxHorizontal.Width + m_iScrollButtonGap, iCommonYLoc - m_btnScrollRight.Height / 2);
        }

        protected int DetermineWidthBasedOnVisibleListBoxItems()
        {
            // With gap 12, list width 300 and 24-pixel buttons, this gives 24+24+300+24=372, which
            // is exactly where the right button's right edge lands in
            // LocateItemsBasedOnVisibleListBoxItems.
            return m_iScrollButtonGap * 2 + m_scalableListBoxHorizontal.Width + m_btnScrollLeft.Width + m_btnScrollRight.Width;            
        }
        
        private void EnablePageButtons()
        {
            // Counts the list box's child controls; with zero or one child, both buttons are
            // hidden.
            if(m_scalableListBoxHorizontal.Controls.Count > 1)
            {
                m_btnScrollRight.Visible = true;
                m_btnScrollLeft.Visible = true;
            }
            else 
            {
                m_btnScrollRight.Visible = false;
                m_btnScrollLeft.Visible = false;
                // Returns early, so the buttons' Enabled state is left as it was while they are
                // hidden.
                return;
            }

            //make sure the button is disabled, but visible so that we don't have any jumpyness.
            if(m_scalableListBoxHorizontal.Enabled)
            {
                // The right button pages down and the left button pages up; while the list box is
                // disabled, both keep their previous state.
                m_btnScrollRight.Enabled = m_scalableListBoxHorizontal.IsPageDnEnabled();
                m_btnScrollLeft.Enabled = m_scalableListBoxHorizontal.IsPageUpEnabled();            
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Scales the panel
        /// </summary>
        public override void Scale()
        {
            //scale the parent container and all its controls first
            base.Scale();            
            
            //scale gap and padding between controls
            m_iScrollButtonGap = (int)(m_iScrollButtonGap*ScreenResolution.GetScaleFactorX());                                
            // Both gaps are rescaled before the layout runs, because the resize uses them.
            m_iTitleBottomGap  = (int)(m_iTitleBottomGap*ScreenResolution.GetScaleFactorY());
            
            //re-size and locate components  b/c of scalability
            ResizeAndRelocateComponentsBasedOnVisibleItems();                        
        }

        private void OnListBoxItemSelected(object sender, EventArgs e)
        {
            // Skips raising the event when no handler is attached.
            if(ListBoxItemSelected != null)
            {
                ListBoxItemSelected(sender,e);
            }
        }

        private void OnBtnScrollLeftClick(object sender, EventArgs e)
        {
            try
            {
                // If PageUp throws InvalidOperationException, EnablePageButtons is skipped and the
                // button states stay as they were.
                m_scalableListBoxHorizontal.PageUp();            
                EnablePageButtons();
            }
            catch(System.InvalidOperationException)
            {
                //cannot perform PageUp(), because there is nothing to page up to, ignore and move on
            }
        }

        private void OnBtnScrollRightClick(object sender, EventArgs e)
        {
            try
            {
                m_scalableListBoxHorizontal.PageDown();                
                EnablePageButtons();
            }

            catch(System.InvalidOperationException)
            {
                //cannot perform PageDown(), because there is nothing to page down to, ignore and move on
            }
        }

        /// <summary>
        /// Wired to the list box's size-changed event, so the panel's size and layout follow the
        /// list box.
        /// </summary>
        private void OnHorizontalListBoxSizeChanged()
        {
            ResizeAndRelocateComponentsBasedOnVisibleItems();
        }
        #endregion

        #region -- Component Designer generated code -----
        /// <summary>
        /// Creates the four children, reads most of their properties and the panel's own properties
        /// from this type's resources, and wires the click and size-changed handlers. Layout is
        /// suspended while this runs and resumed without forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CtrlScalableListBoxHorizontal));
            this.m_scalableListBoxHorizontal = new ScalableListBoxHorizontalSmall();
            this.m_btnScrollLeft = new BtnScrollLeft();
            this.m_btnScrollRight = new BtnScrollRight();
            this.m_lblListBoxTitle = new ScalableLabel();
            this.SuspendLayout();
            //
            // m_scalableListBoxHorizontal
            //
            this.m_scalableListBoxHorizontal.AccessibleDescription = resources.GetString("m_scalableListBoxHorizontal.AccessibleDescription");
            this.m_scalableListBoxHorizontal.AccessibleName = resources.GetString("m_scalableListBoxHorizontal.AccessibleName");
            this.m_scalableListBoxHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_scalableListBoxHorizontal.Anchor")));
            this.m_scalableListBoxHorizontal.AreListBoxItemsDeselectable = false;
            this.m_scalableListBoxHorizontal.BackColor = System.Drawing.Color.Transparent;
            this.m_scalableListBoxHorizontal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_scalableListBoxHorizontal.BackgroundImage")));
            this.m_scalableListBoxHorizontal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_scalableListBoxHorizontal.Dock")));
            this.m_scalableListBoxHorizontal.Enabled = ((bool)(resources.GetObject("m_scalableListBoxHorizontal.Enabled")));
            this.m_scalableListBoxHorizontal.Font = ((System.Drawing.Font)(resources.GetObject("m_scalableListBoxHorizontal.Font")));
            this.m_scalableListBoxHorizontal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_scalableListBoxHorizontal.ImeMode")));
            this.m_scalableListBoxHorizontal.Location = ((System.Drawing.Point)(resources.GetObject("m_scalableListBoxHorizontal.Location")));
            this.m_scalableListBoxHorizontal.Name = "m_scalableListBoxHorizontal";
            this.m_scalableListBoxHorizontal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_scalableListBoxHorizontal.RightToLeft")));
            this.m_scalableListBoxHorizontal.TabIndex = ((int)(resources.GetObject("m_scalableListBoxHorizontal.TabIndex")));
            this.m_scalableListBoxHorizontal.Text = resources.GetString("m_scalableListBoxHorizontal.Text");
            this.m_scalableListBoxHorizontal.TextCentered = ((bool)(resources.GetObject("m_scalableListBoxHorizontal.TextCentered")));
            this.m_scalableListBoxHorizontal.TextXOffset = ((int)(resources.GetObject("m_scalableListBoxHorizontal.TextXOffset")));
            this.m_scalableListBoxHorizontal.Visible = ((bool)(resources.GetObject("m_scalableListBoxHorizontal.Visible")));
            this.m_scalableListBoxHorizontal.VisibleItems = 3;
            this.m_scalableListBoxHorizontal.ListBoxItemClickedEvent += new ScalableListBox.DelegateListBoxItemClicked(this.OnListBoxItemSelected);
            this.m_scalableListBoxHorizontal.HorizontalListBoxSizeChanged += new ScalableListBoxHorizontalSmall.DelegateHorizontalListBoxSizeChanged(this.OnHorizontalListBoxSizeChanged);
            //
            // m_btnScrollLeft
            //
            this.m_btnScrollLeft.AccessibleDescription = resources.GetString("m_btnScrollLeft.AccessibleDescription");
            this.m_btnScrollLeft.AccessibleName = resources.GetString("m_btnScrollLeft.AccessibleName");
            this.m_btnScrollLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnScrollLeft.Anchor")));
            this.m_btnScrollLeft.BackColor = System.Drawing.Color.Transparent;
            this.m_btnScrollLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnScrollLeft.BackgroundImage")));
            this.m_btnScrollLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnScrollLeft.Dock")));
            this.m_btnScrollLeft.Enabled = ((bool)(resources.GetObject("m_btnScrollLeft.Enabled")));
            this.m_btnScrollLeft.Font = ((System.Drawing.Font)(resources.GetObject("m_btnScrollLeft.Font")));
            this.m_btnScrollLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnScrollLeft.ImeMode")));
            this.m_btnScrollLeft.InActive = false;
            this.m_btnScrollLeft.Location = ((System.Drawing.Point)(resources.GetObject("m_btnScrollLeft.Location")));
            this.m_btnScrollLeft.Name = "m_btnScrollLeft";
            this.m_btnScrollLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnScrollLeft.RightToLeft")));
            this.m_btnScrollLeft.Selected = false;
            this.m_btnScrollLeft.Size = ((System.Drawing.Size)(resources.GetObject("m_btnScrollLeft.Size")));
            this.m_btnScrollLeft.TabIndex = ((int)(resources.GetObject("m_btnScrollLeft.TabIndex")));
            this.m_btnScrollLeft.Text = resources.GetString("m_btnScrollLeft.Text");
            this.m_btnScrollLeft.TextCentered = ((bool)(resources.GetObject("m_btnScrollLeft.TextCentered")));
            this.m_btnScrollLeft.TextXOffset = ((int)(resources.GetObject("m_btnScrollLeft.TextXOffset")));
            this.m_btnScrollLeft.Visible = ((bool)(resources.GetObject("m_btnScrollLeft.Visible")));
            this.m_btnScrollLeft.AlraLioFontSize = EFontSize.SIZE_6;
            this.m_btnScrollLeft.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnScrollLeft.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnScrollLeft.Click += new System.EventHandler(this.OnBtnScrollLeftClick);
            //
            // m_btnScrollRight
            //
            this.m_btnScrollRight.AccessibleDescription = resources.GetString("m_btnScrollRight.AccessibleDescription");
            this.m_btnScrollRight.AccessibleName = resources.GetString("m_btnScrollRight.AccessibleName");
            this.m_btnScrollRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnScrollRight.Anchor")));
            this.m_btnScrollRight.BackColor = System.Drawing.Color.Transparent;
            this.m_btnScrollRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnScrollRight.BackgroundImage")));
            this.m_btnScrollRight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnScrollRight.Dock")));
            this.m_btnScrollRight.Enabled = ((bool)(resources.GetObject("m_btnScrollRight.Enabled")));
            this.m_btnScrollRight.Font = ((System.Drawing.Font)(resources.GetObject("m_btnScrollRight.Font")));
            this.m_btnScrollRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnScrollRight.ImeMode")));
            this.m_btnScrollRight.InActive = false;
            this.m_btnScrollRight.Location = ((System.Drawing.Point)(resources.GetObject("m_btnScrollRight.Location")));
            this.m_btnScrollRight.Name = "m_btnScrollRight";
            this.m_btnScrollRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnScrollRight.RightToLeft")));
            this.m_btnScrollRight.Selected = false;
            this.m_btnScrollRight.Size = ((System.Drawing.Size)(resources.GetObject("m_btnScrollRight.Size")));
            this.m_btnScrollRight.TabIndex = ((int)(resources.GetObject("m_btnScrollRight.TabIndex")));
            this.m_btnScrollRight.Text = resources.GetString("m_btnScrollRight.Text");
            this.m_btnScrollRight.TextCentered = ((bool)(resources.GetObject("m_btnScrollRight.TextCentered")));
            this.m_btnScrollRight.TextXOffset = ((int)(resources.GetObject("m_btnScrollRight.TextXOffset")));
            this.m_btnScrollRight.Visible = ((bool)(resources.GetObject("m_btnScrollRight.Visible")));
            this.m_btnScrollRight.AlraLioFontSize = EFontSize.SIZE_6;
            this.m_btnScrollRight.AlraLioFontStyle = EFontStyle.BOLD;
            this.m_btnScrollRight.AlraLioFontType = EFontType.SYSTEM;
            this.m_btnScrollRight.Click += new System.EventHandler(this.OnBtnScrollRightClick);
            //
            // m_lblListBoxTitle
            //
            this.m_lblListBoxTitle.AccessibleDescription = resources.GetString("m_lblListBoxTitle.AccessibleDescription");
            this.m_lblListBoxTitle.AccessibleName = resources.GetString("m_lblListBoxTitle.AccessibleName");
            this.m_lblListBoxTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblListBoxTitle.Anchor")));
            this.m_lblListBoxTitle.AutoSize = ((bool)(resources.GetObject("m_lblListBoxTitle.AutoSize")));
            this.m_lblListBoxTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_lblListBoxTitle.CausesValidation = false;
            this.m_lblListBoxTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblListBoxTitle.Dock")));
            this.m_lblListBoxTitle.Enabled = ((bool)(resources.GetObject("m_lblListBoxTitle.Enabled")));
            this.m_lblListBoxTitle.Font = ((System.Drawing.Font)(resources.GetObject("m_lblListBoxTitle.Font")));
            this.m_lblListBoxTitle.ForeColor = System.Drawing.Color.Black;
            this.m_lblListBoxTitle.Image = ((System.Drawing.Image)(resources.GetObject("m_lblListBoxTitle.Image")));
            this.m_lblListBoxTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblListBoxTitle.ImageAlign")));
            this.m_lblListBoxTitle.ImageIndex = ((int)(resources.GetObject("m_lblListBoxTitle.ImageIndex")));
            this.m_lblListBoxTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblListBoxTitle.ImeMode")));
            this.m_lblListBoxTitle.Location = ((System.Drawing.Point)(resources.GetObject("m_lblListBoxTitle.Location")));
            this.m_lblListBoxTitle.Name = "m_lblListBoxTitle";
            this.m_lblListBoxTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblListBoxTitle.RightToLeft")));
            this.m_lblListBoxTitle.Size = ((System.Drawing.Size)(resources.GetObject("m_lblListBoxTitle.Size")));
            this.m_lblListBoxTitle.TabIndex = ((int)(resources.GetObject("m_lblListBoxTitle.TabIndex")));
            this.m_lblListBoxTitle.Text = resources.GetString("m_lblListBoxTitle.Text");
            this.m_lblListBoxTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblListBoxTitle.TextAlign")));
            this.m_lblListBoxTitle.Visible = ((bool)(resources.GetObject("m_lblListBoxTitle.Visible")));
            this.m_lblListBoxTitle.AlraLioFontSize = EFontSize.SIZE_16;
            this.m_lblListBoxTitle.AlraLioFontType = EFontType.SYSTEM;
            //
            // CtrlScalableListBoxHorizontal
            //
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_lblListBoxTitle);
            this.Controls.Add(this.m_btnScrollRight);
            this.Controls.Add(this.m_btnScrollLeft);
            this.Controls.Add(this.m_scalableListBoxHorizontal);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "CtrlScalableListBoxHorizontal";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }
        #endregion
	}
}
