/*
 * Extends CtrlScalableListBox with a default button placed between the title and the list.
 * Choosing the button and choosing a list item exclude each other: a click on the button clears
 * the last selected list item and raises DefaultButtonClick, and selecting an item clears the
 * button. While the button is selected, GetSelectedItem returns null. The layout overrides add the
 * button's height plus padding above and below it to the panel's height, and push the list box
 * down by the same amount.
 */
namespace AlraLio.UI.Scalable.Control
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using AlraLio.UI.Enums;

	public class CtrlScalableListBoxWithDefaultButton : CtrlScalableListBox
	{
        #region -- Data Members -----
        private BtnDefaultListBoxItem   m_btnDefault                        = new BtnDefaultListBoxItem();
        /// <summary>
        /// Padding applied both above and below the default button when heights and offsets are
        /// computed.
        /// </summary>
        private int                     m_btnDefaultPadding                 = DEFAULT_BUTTON_PADDING;
        /// <summary>
        /// Where SetControlLocationsFromMemberLocationVariables puts the default button; nothing in
        /// this class changes it after it is set.
        /// </summary>
        protected Point                 m_locDefaultButton                  = new Point(DEFAULT_BUTTON_PADDING, 30);        
        private const int               DEFAULT_BUTTON_PADDING              = 5;

        public delegate void DefaultButtonClickDelegate(object sender, EventArgs e);
        public event DefaultButtonClickDelegate DefaultButtonClick;
        #endregion

        #region -- Constructors -----
        /// <summary>
        /// Constructor
        /// </summary>
        public CtrlScalableListBoxWithDefaultButton()
		{
            InitializeComponent();		
            InitializeControl();
            // These settings override the text and font values that InitializeComponent loaded
            // from resources.
            m_btnDefault.TextCentered = false;
            m_btnDefault.TextXOffset = 50;
            m_btnDefault.Font = ScalableFontFactory.CreateFont(EFontType.USER, EFontSize.SIZE_22, EFontStyle.REGULAR);
		}

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves the button with the text and font
        /// values from its resources.
        /// </summary>
        public CtrlScalableListBoxWithDefaultButton(string[] arrListBoxItems, EListBoxItemType eLBItemType)
        {                   
            AddItems(arrListBoxItems, eLBItemType);            
            InitializeComponent();
            InitializeControl();  
        }
        #endregion

        #region -- Public Overrides -----

        /// <summary>
        /// The default button is switched here along with the base list.
        /// </summary>
        public override void EnableUI(bool bEnable)
        {
            //these objects must be enabled/disabled as a group.
            m_btnDefault.Enabled = bEnable;
            // The button is switched first, then the base switches the rest of the list as a
            // group.
            base.EnableUI(bEnable);
        }
        #endregion

        #region -- Public Methods -----
        public override object GetSelectedItem()
        {
            // Only the button's Selected flag is checked, so any state the list box still holds is
            // ignored while the button is selected.
            if(m_btnDefault.Selected)
            {
                //the default button fires off an event and lets the owner call into it.  Specify that
                //that no listbox item is selected.
                return null;
            }

            return base.GetSelectedItem();
        }
        #endregion

        #region -- Public Properties (Designer) -----

        [Category("Layout"),     
        Description("The visible number of List Box Items on the listbox.  Determines height of Control."),
        DefaultValue(4),
        RefreshProperties(RefreshProperties.Repaint)]
        public override int VisibleItems
        {
            get
            {                
                return base.VisibleItems;
            }

            set
            {
                // Passes straight to the base; the override only restates the designer attributes,
                // with a default of 4.
                base.VisibleItems = value;                
            }
        }
        #endregion

        #region -- Protected Methods -----
        protected override void ResizePanelBasedOnListBox()
        {
            // With a 200-pixel list, a 40-pixel button, padding of 5 and a 30-pixel title, this
            // gives 200+50+30=280.
            this.Height = m_ListBox.Height + AdditionalHeightOfDefaultButton() + m_lblTitle.Height;
        }

        protected override void SetControlLocationsFromMemberLocationVariables()
        {            
            base.SetControlLocationsFromMemberLocationVariables();
            // The base places its controls first; the button's location and the list box's
            // location are then set over them.
            m_btnDefault.Location = m_locDefaultButton;
            // The base puts the list right under the title; here it goes below the default button.
            m_ListBox.Location = m_locListBox;
        }

        protected override void SaveControlLocationsToMemberLocationVariables()
        {         
            base.SaveControlLocationsToMemberLocationVariables();
            // The list's top is placed at the title's bottom plus the button's full band: a title
            // at y 0 with height 30, a 40-pixel button and padding of 5 give y 80.
            m_locListBox = new Point(m_ListBox.Location.X, m_lblTitle.Location.Y + m_lblTitle.Height + AdditionalHeightOfDefaultButton());            
        }

        private int AdditionalHeightOfDefaultButton()
        {
            // Padding above, the button's height, then padding below.
            return m_btnDefaultPadding + m_btnDefault.Height + m_btnDefaultPadding;
        }
        #endregion

        #region -- Public Overrides -----
        public override void SaveCurrentLocationAsOriginal()
        {
            // The button's location is saved along with the base's own locations.
            m_btnDefault.SaveCurrentLocationAsOriginal();
            base.SaveCurrentLocationAsOriginal();
        }
        #endregion

        #region -- Overrides -----
        public override void Scale()
        {
            base.Scale();
            m_btnDefault.Scale();
            
            // Locations are recomputed from the newly scaled sizes before the height and positions
            // are applied; in a different order, the stale layout would be used.
            SaveControlLocationsToMemberLocationVariables();
            ResizePanelBasedOnListBox();
            SetControlLocationsFromMemberLocationVariables();            
        }
        #endregion
	
        #region -- Event Handlers -----
        /// <summary>
        /// Names the base's title and list controls, builds the default button from this type's
        /// resources and wires its click handler. Each SetChildIndex call moves its control to the
        /// front, so the title ends up in front, then the list, then the button.
        /// </summary>
        private void InitializeComponent()
		{            
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CtrlScalableListBoxWithDefaultButton));
            this.m_btnDefault = new BtnDefaultListBoxItem();
            this.SuspendLayout();
            //
            // m_lblTitle
            //
            this.m_lblTitle.Name = "m_lblTitle";
            //
            // m_ListBox
            //
            this.m_ListBox.Name = "m_ListBox";
            //
            // m_btnDefault
            //
            this.m_btnDefault.AccessibleDescription = resources.GetString("m_btnDefault.AccessibleDescription");
            this.m_btnDefault.AccessibleName = resources.GetString("m_btnDefault.AccessibleName");
            this.m_btnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnDefault.Anchor")));
            this.m_btnDefault.BackColor = System.Drawing.Color.Transparent;
            this.m_btnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnDefault.BackgroundImage")));
            this.m_btnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnDefault.Dock")));
            this.m_btnDefault.Enabled = ((bool)(resources.GetObject("m_btnDefault.Enabled")));
            this.m_btnDefault.Font = ((System.Drawing.Font)(resources.GetObject("m_btnDefault.Font")));
            this.m_btnDefault.ForeColor = System.Drawing.SystemColors.WindowText;
            this.m_btnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnDefault.ImeMode")));
            this.m_btnDefault.Location = ((System.Drawing.Point)(resources.GetObject("m_btnDefault.Location")));
            this.m_btnDefault.Name = "m_btnDefault";
            this.m_btnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnDefault.RightToLeft")));
            this.m_btnDefault.Selected = false;
            this.m_btnDefault.Size = ((System.Drawing.Size)(resources.GetObject("m_btnDefault.Size")));
            this.m_btnDefault.TabIndex = ((int)(resources.GetObject("m_btnDefault.TabIndex")));
            this.m_btnDefault.Text = resources.GetString("m_btnDefault.Text");
            this.m_btnDefault.TextCentered = ((bool)(resources.GetObject("m_btnDefault.TextCentered")));
            this.m_btnDefault.TextXOffset = ((int)(resources.GetObject("m_btnDefault.TextXOffset")));
            this.m_btnDefault.Visible = ((bool)(resources.GetObject("m_btnDefault.Visible")));
            this.m_btnDefault.Click += new System.EventHandler(this.OnDefaultButtonClicked);
            //
            // CtrlScalableListBoxWithDefaultButton
            //
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_btnDefault);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "CtrlScalableListBoxWithDefaultButton";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Controls.SetChildIndex(this.m_btnDefault, 0);
            this.Controls.SetChildIndex(this.m_ListBox, 0);
            this.Controls.SetChildIndex(this.m_lblTitle, 0);
            this.ResumeLayout(false);
		}
                
        private void OnDefaultButtonClicked(object sender, System.EventArgs e)
        {
            // Clears the list's last selection, so the button and a list item are never shown
            // selected at the same time.
            m_ListBox.SetLastSelectedListBoxItemAsUnSelected();
            if(DefaultButtonClick != null)
            {
                DefaultButtonClick(sender,e);
            }
        }

        /// <summary>
        /// Must also deselect the default button if it is selected as listboxitems are selected
        /// </summary>
        protected override void OnListBoxItemSelected(object sender, EventArgs e)
        {
            // Clears the button before the base raises its selection handling.
            if(m_btnDefault.Selected)
            {
                m_btnDefault.Selected = false;
            }
            base.OnListBoxItemSelected(sender, e);
        }        
        #endregion
	}
}
