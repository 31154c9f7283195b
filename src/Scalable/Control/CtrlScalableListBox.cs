#region Using
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using AlraLio.ColorContainer;
using AlraLio.UI;
using AlraLio.UI.Enums;
using AlraLio.UI.VirtualKeyboard;
using AlraLio.Containers;

#endregion

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Panel that frames a ScalableListBox with a title above it, page up/down buttons with a page
	/// label between them, and a find button with its label. Most public members pass straight to
	/// m_ListBox and then call EnablePageButtons, so the buttons follow the list's current page.
	/// </summary>
	public class CtrlScalableListBox : ScalablePanel
	{
		#region Data Members

		/// <summary>
		/// Signature of ListBoxItemSelected; it matches the list box click delegate, so
		/// OnListBoxItemSelected can forward sender and args unchanged.
		/// </summary>
		public delegate void ListBoxItemSelectedDelegate(object sender, EventArgs e);

		private Point						m_locPageUp;
		private Point						m_locPageDown;
		private Point						m_locFind;
		private Point						m_locTitle;
		private Point						m_locPageLbl;
		private Point						m_locFindLbl;
		protected Point						m_locListBox;

		//gap between the find label and the find button
		private const int					FIND_COMPONENTS_GAP = 2;
		//gap between the page components
		private const int					PAGE_COMPONENTS_GAP = 2;


		#endregion

		#region Data Members - Controls
		private BtnScrollDown				m_btnPageDown;
		private ScalableLabel				m_lblPage;
		private BtnScrollUp					m_btnPageUp;
		private ScalableLabel				m_lblFind;
		private BtnFind						m_btnFind;
		protected ScalableLabel				m_lblTitle;
		protected ScalableListBox			m_ListBox;
		#endregion

		#region Events

		/// <summary>
		/// Raised from OnListBoxItemSelected whenever the inner list box reports an item click.
		/// </summary>
		public event ListBoxItemSelectedDelegate ListBoxItemSelected;

		#endregion

		#region Public Interface

		/// <summary>
		/// Default constructor
		/// </summary>
		public CtrlScalableListBox()
		{
			Init();
		}

		/// <summary>
		/// Init this control with the items given
		/// </summary>
		/// <param name="arrListBoxItem">Array of strings to add to list</param>
		public CtrlScalableListBox(string[] arrListBoxItem, EListBoxItemType eLBItemType)
		{
			Init();
			// Init must run first because m_ListBox is only created inside InitializeComponent.
			AddItems(arrListBoxItem, eLBItemType);
		}

		/// <summary>
		/// Like it says
		/// </summary>
		private void Init()
		{
			InitializeComponent();

			// These anchors replace the ones loaded from resources, so the find and page parts
			// keep their distance from the top edge when the panel height changes.
			m_lblFind.Anchor			= AnchorStyles.Top; 
			m_btnFind.Anchor			= AnchorStyles.Top;
			m_btnPageUp.Anchor			= AnchorStyles.Top;
			m_lblPage.Anchor			= AnchorStyles.Top;
			m_btnPageDown.Anchor		= AnchorStyles.Top;

			// Layout runs only after the anchors are set, so ResizePanelBasedOnListBox resizes the
			// panel under the final anchoring.
			InitializeControl();
		}

		/// <summary>
		/// Add an item
		/// </summary>
		/// <param name="listBoxItem">List box item</param>
		public void AddItem(IColorContainer listBoxItem)
		{
			m_ListBox.AddListBoxItem(listBoxItem);
			// Any change to the items can change the page count, so the button states are worked
			// out again after every add, remove, select or search.
			EnablePageButtons();
		}

		/// <summary>
		/// Add Array of items
		/// </summary>
		/// <param name="arrListBoxItems">array of list box items</param>
		public void AddItems(IColorContainer[] arrListBoxItems)
		{
			m_ListBox.AddListBoxItems(arrListBoxItems);
			EnablePageButtons();
		}

		/// <summary>
		/// Add an item
		/// </summary>
		/// <param name="listBoxItem">List box item</param>
		public void AddItem(LibraryContainer listBoxItem)
		{
			m_ListBox.AddListBoxItem(listBoxItem);
			EnablePageButtons();
		}

		/// <summary>
		/// Add Array of items
		/// </summary>
		/// <param name="arrListBoxItems">array of list box items</param>
		public void AddItems(LibraryContainer[] arrListBoxItems)
		{
			m_ListBox.AddListBoxItems(arrListBoxItems);
			EnablePageButtons();
		}

		/// <summary>
		/// Add an item
		/// </summary>
		/// <param name="olistBoxItem">List box item</param>
		/// <param name="eListBoxItemType">List box item type</param>
		public void AddItem(object olistBoxItem, EListBoxItemType eListBoxItemType)
		{
			m_ListBox.AddListBoxItem(olistBoxItem, eListBoxItemType);
			EnablePageButtons();
		}

		/// <summary>
		/// Add array of items
		/// </summary>
		public void AddItems(object[] arroListBoxItems, EListBoxItemType eListBoxItemType)
		{
			m_ListBox.AddListBoxItems(arroListBoxItems, eListBoxItemType);
			EnablePageButtons();
		}

		/// <summary>
		/// Add an item
		/// </summary>
		/// <param name="listBoxItem">List box item</param>
		/// <param name="eListBoxItemType">List box item type</param>
		public void AddItem(string listBoxItem, EListBoxItemType eListBoxItemType)
		{
			m_ListBox.AddListBoxItem(listBoxItem, eListBoxItemType);
			EnablePageButtons();
		}

		/// <summary>
		/// Add Array of items
		/// </summary>
		/// <param name="arrListBoxItems">List box array of items</param>
		/// <param name="eListBoxItemType">List box item types</param>
		public void AddItems(string[] arrListBoxItems, EListBoxItemType eListBoxItemType)
		{
			m_ListBox.AddListBoxItems(arrListBoxItems, eListBoxItemType);
			EnablePageButtons();
		}

		/// <summary>
		/// Set he last selected as unselected.  This is used by teh SpecElements
		/// Panel for deselectiing the color if clicking on the same color location
		/// </summary>
		public void SetLastSelectedListBoxItemAsUnSelected()
		{
			m_ListBox.SetLastSelectedListBoxItemAsUnSelected();
			EnablePageButtons();
		}

		/// <summary>
		/// Remove all list box items
		/// </summary>
		public void RemoveAllItems()
		{
			m_ListBox.RemoveListBoxItems();
			EnablePageButtons();
		}

        /// <summary>
        /// Removes selected item from listbox
        /// </summary>
        public void RemoveSelectedItem()
        {
            m_ListBox.RemoveSelectedItem();
            EnablePageButtons();
        }

		/// <summary>
		/// Get the object for the selected index, otherwise return null
		/// </summary>
		public object GetSelectedObject()
		{
			// The current selected index is passed straight through, including the negative value
			// used when nothing is selected.
			return m_ListBox.GetItem( GetSelectedIndex() );
		}

		/// <summary>
		/// Highlight the item at the index iIndex
		/// </summary>
		/// <param name="iIndex">Index</param>
		public void SelectListBoxIndex(int iIndex)
		{
			m_ListBox.SelectListBoxIndex(iIndex);
			EnablePageButtons();
		}

		/// <summary>
		/// Selects a specific item (used for custom sizes)
		/// </summary>
		/// <param name="obj">Item to look for</param>
		/// <returns>Whether or not item has been found</returns>
		public bool SelectListBoxObject(Object obj)
		{
			bool bRetVal = m_ListBox.SelectListBoxObject(obj);
			EnablePageButtons();
			return bRetVal;
		}

		/// <summary>
		/// Goto the item at the index iIndex
		/// </summary>
		/// <param name="iIndex">Index</param>
		public void GotoListBoxIndex(int iIndex)
		{
			m_ListBox.GotoListBoxIndex(iIndex);
			EnablePageButtons();
		}

		/// <summary>
		/// Search and display based on case insensitive input string
		/// </summary>
		/// <param name="strStringToSearch">Parameter to search for</param>
		/// <param name="bIgnoreCase">Ignore the case of the string</param>
		/// <param name="bPartialSelect">Whether or not we are partial selecting</param>
		/// <param name="bHighlightSelectedItem">Whether or not we are highlighting selected items.</param>
		/// <returns>true - found. false - not found.</returns>
		public bool SearchAndDisplayBasedOn(string strStringToSearch, bool bIgnoreCase, bool bPartialSelect, bool bHighlightSelectedItem)
		{
			bool bRetVal = m_ListBox.SearchAndDisplayBasedOn(strStringToSearch, bIgnoreCase, bPartialSelect, bHighlightSelectedItem);
			EnablePageButtons();
			return bRetVal;
		}

		/// <summary>
		/// Deselect all list box items
		/// </summary>
		public void SetAllListBoxItemsAsUnSelected()
		{
			m_ListBox.SetAllListBoxItemsAsUnSelected();
			EnablePageButtons();
		}		
		
		/// <summary>
		/// Search and display based on case insensitive input string
		/// </summary>
		/// <param name="strStringToSearch">Parameter to search for</param>
		/// <param name="strBeginningSubStringToIgnore">Substring to ignore</param>
		/// <param name="bIgnoreCase">Ignore the case of the string</param>
		/// <param name="bPartialSelect">Whether or not we are partial selecting</param>
		/// <param name="bHighlightSelectedItem">Whether or not we are highlighting selected items.</param>
		/// <returns>true - found. false - not found.</returns>
		public bool SearchAndDisplayBasedOn(string strStringToSearch, string strBeginningSubStringToIgnore, bool bIgnoreCase, bool bPartialSelect, bool bHighlightSelectedItem)
		{
			bool bRetVal = m_ListBox.SearchAndDisplayBasedOn(strStringToSearch, strBeginningSubStringToIgnore, bIgnoreCase, bPartialSelect, bHighlightSelectedItem);
			EnablePageButtons();
			return bRetVal;
		}

		/// <summary>
		/// Search and display based on case insensitive input string
		/// </summary>
		/// <param name="strStringToSearch">Parameter to search for</param>
		/// <param name="bIgnoreCase">Ignore the case of the string</param>
		/// <param name="bPartialSelect">Whether or not we are partial selecting</param>
		/// <param name="bHighlightSelectedItem">Whether or not we are highlighting selected items.</param>
		/// <returns>true - found. false - not found.</returns>
		public bool SearchAndDisplayBasedOnPartialFind(string strStringToSearch, bool bIgnoreCase, bool bPartialSelect, bool bHighlightSelectedItem)
		{
			bool bRetVal = m_ListBox.SearchAndDisplayBasedOnPartialFind(strStringToSearch, bIgnoreCase, bPartialSelect, bHighlightSelectedItem);
			EnablePageButtons();
			return bRetVal;
		}

		/// <summary>
		/// Property for background color
		/// </summary>
		public override Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
				//controls
				if(m_btnPageDown != null)
					m_btnPageDown.BackColor = value;
				if(m_lblPage != null)
					m_lblPage.BackColor = value;
				if(m_btnPageUp != null)
					m_btnPageUp.BackColor = value;
				if(m_lblFind != null)
					m_lblFind.BackColor = value;
				if(m_btnFind != null)
					m_btnFind.BackColor = value;
				if(m_lblTitle != null)
					m_lblTitle.BackColor = value;
				if(m_ListBox != null)
					m_ListBox.BackColor = value;
			}
		}

		/// <summary>
		/// Highlight the first visible item
		/// </summary>
		public void HighlightFirstVisibleItem()
		{
			m_ListBox.HighlightFirstVisibleItem();
			EnablePageButtons();
		}

		/// <summary>
		/// Get the selected container, if selected one, otherwise null
		/// </summary>
		public virtual Object GetSelectedItem()
		{
			return m_ListBox.GetSelectedItem();
		}

		/// <summary>
		/// Get selected index
		/// </summary>
		/// <returns>the index</returns>
		public virtual int GetSelectedIndex()
		{
			return m_ListBox.GetSelectedIndex();
		}

		/// <summary>
		/// Return if there is any item selected or not
		/// </summary>
		public virtual bool IsItemSelected()
		{
			// A negative index means nothing is selected.
			return ( m_ListBox.GetSelectedIndex() >= 0 );
		}

		/// <summary>
		/// Enables the UI
		/// </summary>
		/// <param name="bEnable"></param>
		public virtual void EnableUI(bool bEnable)
		{
			m_lblFind.Enabled				= bEnable;
			m_btnFind.Enabled				= bEnable;
			m_lblTitle.Enabled				= bEnable;
			m_ListBox.Enabled				= bEnable;
			m_lblPage.Enabled				= bEnable;

			// Enabling defers to the list's paging state, while disabling forces both page buttons
			// off regardless of the page.
			if(bEnable)
			{
				EnablePageButtons();
			}
			else
			{
				m_btnPageUp.Enabled				= false;
				m_btnPageDown.Enabled			= false;
			}
		}

		/// <summary>
		/// Unselect all items
		/// </summary>
		public void UnselectAllItems()
		{
			// Count is read on each pass, and each index is unselected one at a time.
			for(int idx = 0; idx < m_ListBox.Count; idx++)
			{
				m_ListBox.Unselect(idx);
			}
		}

		public void UnselectAllItems(Object exceptForMe)
		{
			for(int idx = 0; idx < m_ListBox.Count; idx++)
			{
				// Object != compares references, so only the same instance is kept selected, not
				// an equal copy.
				if(m_ListBox.GetItem(idx) != exceptForMe)
					m_ListBox.Unselect(idx);
			}
		}

		/// <summary>
		/// This hides base.Enabled rather than overriding it. The page buttons are refreshed only
		/// when the property is set through a CtrlScalableListBox reference.
		/// </summary>
		public new bool Enabled
		{
			get
			{
				return base.Enabled;
			}
			set
			{
				base.Enabled = value;
				EnablePageButtons();
			}
		}

		/// <summary>
		/// Sets the control's visiblity
		/// </summary>
		/// <param name="bVisible"></param>
		public virtual void SetVisible(bool bVisible)
		{
			m_lblFind.Visible				= bVisible;
			m_btnFind.Visible				= bVisible;
			m_lblTitle.Visible				= bVisible;
			m_ListBox.Visible				= bVisible;
			m_lblPage.Visible				= bVisible;
			m_btnPageUp.Visible				= bVisible;
			m_btnPageDown.Visible			= bVisible;
		}

		/// <summary>
		/// Edit's VB.NET's controls locations and sizes (editing for all elements at same time
		/// as we can't change label's locations and Text at the same time, and etc).
		/// NOTE: This function is used for the Spectro (because as of 3.2, the SPB UI is locked.
		///       If you update the ctrlscalablelistboxformat function and the XML, then you don't have to do this)
		/// </summary>
		/// <param name="listBoxSize">Size of listbox</param>
		/// <param name="listBoxLocation">Locaiton of listbox</param>
		/// <param name="pageComponentsLocation">Location of page components</param>
		public void ForeceListBoxLayout(Size listBoxSize, Point listBoxLocation, Point pageComponentsLocation)
		{
			m_ListBox.Size			= listBoxSize;
			m_ListBox.Location		= listBoxLocation;

			// The setter stacks the page parts and re-caches every location, so a later Scale
			// keeps this layout.
			PageComponentsLocation	= pageComponentsLocation;

			// The title is pinned to the top-left corner, matching the Y of 0 that
			// SetControlLocationsFromMemberLocationVariables gives it.
			m_lblTitle.Location = new Point(0,0);
		}

		/// <summary>
		/// The count of dictionaries in the list box
		/// </summary>
		public int Count
		{
			get
			{
				return m_ListBox.Count;
			}
		}
		#endregion

		#region Non Public Interface

		/// <summary>
		/// The initialization of the various controls such as background, comment header
		/// List headers, (Xcited Coloring) list box and verbose comment.
		/// </summary>
		protected void InitializeControl()
		{
			//Cache for quick coordinate access and better readability
			SaveControlLocationsToMemberLocationVariables();
			
			InitializeButtons();

			//After all controls adjusted properly we need to adjust
			//the constaining panel control
			ResizePanelBasedOnListBox();
			// This has to follow the resize. Here the list box Y is taken from the title height, so
			// the list sits directly under the title, unless a subclass places it lower.
			SetControlLocationsFromMemberLocationVariables();
		}

		/// <summary>
		/// Save the control locations to the member locations
		/// </summary>
		protected virtual void SaveControlLocationsToMemberLocationVariables()
		{
			//Cache for quick coordinate access and better readability
			m_locPageUp			= m_btnPageUp.Location;
			m_locPageDown		= m_btnPageDown.Location;
			m_locFind			= m_btnFind.Location;
			m_locTitle			= m_lblTitle.Location;
			m_locPageLbl		= m_lblPage.Location;
			m_locFindLbl		= m_lblFind.Location;
			m_locListBox		= m_ListBox.Location;
		}

		/// <summary>
		/// Set listbox control's locatation from member locations
		/// </summary>
		protected virtual void SetControlLocationsFromMemberLocationVariables()
		{
			//Spread on sides list box vertical buttons
			m_btnPageUp.Location			= m_locPageUp;
			m_btnPageDown.Location			= m_locPageDown;
			m_btnFind.Location				= m_locFind;
			// Only the title's X is kept from the cache. Its Y is always 0, so the title sits at
			// the top edge.
			m_lblTitle.Location				= new Point(m_locTitle.X, 0);
			m_lblPage.Location				= m_locPageLbl;
			m_lblFind.Location				= m_locFindLbl;
			// The list box starts right below the title. For example, with a title 20 high, the
			// list box Y is 20.
			m_ListBox.Location				= new Point(m_locListBox.X, m_lblTitle.Height);
		}

		/// <summary>
		/// Resize the panle based on listbox control
		/// </summary>
		protected virtual void ResizePanelBasedOnListBox()
		{
			// The panel is exactly the title height plus the list height, for example 20 + 160 =
			// 180. The find and page parts therefore have to fit within that height.
			Height				= m_ListBox.Height + m_lblTitle.Height;
		}

		/// <summary>
		/// The initialization of Buttons and their bitmap layout.  NOTE:  Only listbox has an  ON  state.
		/// The up/down only have OFF states.
		/// </summary>
		protected void InitializeButtons()
		{
			//Enable or disable buttons (called from EnabelUI, but easier to read to reperat the code here)
			EnableUI(true);
			//Make controls visible or invisible
			SetVisible(true);

			//after we've loaded stuff, enable/disable the page buttons correctly
			EnablePageButtons();
		}

		/// <summary>
		/// Wrapper function to enable/disable the Page UP / Page down / Find buttons
		/// </summary>
		private void EnablePageButtons()
		{
			// While the list box is disabled, the buttons keep whatever state they had.
			// EnableUI(false) turns the page buttons off itself.
			if(m_ListBox.Enabled)
			{
				m_btnPageDown.Enabled				= m_ListBox.IsPageDnEnabled();
				m_btnPageUp.Enabled					= m_ListBox.IsPageUpEnabled();

				// Find is enabled only when the list can page in some direction, that is, when
				// there is more than one page to search through.
				m_btnFind.Enabled					= m_ListBox.IsPageDnEnabled() || m_ListBox.IsPageUpEnabled();
			}
		}

		/// <summary>
		/// Built-in Event handler.  Used to get the item after it has been selected
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected virtual void OnListBoxItemSelected(object sender, EventArgs e)
		{
            if (ListBoxItemSelected != null)
            {
                ListBoxItemSelected(sender, e);
            }
		}

		/// <summary>
		/// Event handler for the Page up button
		/// </summary>
		/// <param name="sender">That sender object</param>
		/// <param name="e">That button click</param>
		private void OnBtnPageUpClick(object sender, EventArgs e)
		{
			try
			{
				// PageUp can throw InvalidOperationException when no earlier page exists. In that
				// case the click is ignored and the button states are left as they were.
				m_ListBox.PageUp();
				EnablePageButtons();
			} 
			catch(InvalidOperationException) //ignore exception if we cannot page up
			{
			}
		}

		/// <summary>
		/// Event handler for the Page down button
		/// </summary>
		/// <param name="sender">That sender object</param>
		/// <param name="e">That button click</param>
		private void OnBtnPageDownClick(object sender, EventArgs e)
		{
			try
			{
				// PageDown can throw in the same way when no later page exists, and the click is
				// ignored.
				m_ListBox.PageDown();
				EnablePageButtons();
			} 
			catch(InvalidOperationException) //ignore exception if we cannot page down
			{
			}
		}

		/// <summary>
		/// Event handler for the find button
		/// </summary>
		private void OnBtnFindClick(object sender, EventArgs e)
		{
			try
			{
				IDlgVirtualKeyboard dlg = (new VirtualKeyboardFactory()).CreateVirtualKeyboard();

				// The title text is put into the localized "Find {0}" format string, so the
				// keyboard caption names this list.
				dlg.SetTitle( String.Format( ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("Find {0}"), ListBoxTitle ) );

				// Each change made on the keyboard runs a live search while the dialog stays open.
				dlg.AddKeyboardValueChanged( new KeyboardValueChanged( KeyBoardValueChangedHandler ) );

				dlg.ShowDialog(this);

				// The search may have moved the list to another page, so the buttons are refreshed
				// after the dialog closes.
				EnablePageButtons();

				// A new delegate for the same method on the same instance is equal to the one
				// added, so this detaches the handler added above.
				dlg.RemoveKeyboardValueChanged( new KeyboardValueChanged( KeyBoardValueChangedHandler ) );
			}
			finally
			{
				// The find button image is toggled back even if creating or showing the keyboard
				// throws.
				m_btnFind.ToggleSelectedImage();
			}
		}

		/// <summary>
		/// Called when the keyboard's value has been changed
		/// </summary>
		/// <param name="strValue">The string that the user put in</param>
		private void KeyBoardValueChangedHandler(string strValue)
		{
			// Live search from the keyboard: case is ignored, partial matches are allowed, and the
			// found item is not highlighted.
			SearchAndDisplayBasedOnPartialFind( strValue, true, true, false );
		}

		/// <summary>
		/// Handler for AlraLioCS.CtrlScalableListBox.Scalable.  This changes
		/// the scale of the control when teh scale has been toggled.
		/// </summary>
		public override void Scale()
		{
			// Scaling has to happen first so that the locations cached next are the scaled ones.
			// Resizing and repositioning then use those values.
			base.Scale();
			
			//Save the locations before we actually do all the resizing stuff
			SaveControlLocationsToMemberLocationVariables();

			//After all controls adjusted properly we need to adjust
			//the constaining panel control
			ResizePanelBasedOnListBox();
			//Set the size of the panel before the controls are updated.
			SetControlLocationsFromMemberLocationVariables();

			//Since we changed the scale etc, we need to enable page buttons
			EnablePageButtons();
		}		

		#endregion

		#region Custom Property Window Support
		[
		Category("Layout"),
		Description("The visible number of List Box Items on the listbox.  Determines height of Control."),
		DefaultValue(4),
		RefreshProperties(RefreshProperties.Repaint)
		]
		public virtual int VisibleItems
		{
			get { return m_ListBox.VisibleItems; }
			set 
			{ 
				//change anchoring so we don't get re-size's until we're done
				Anchor = AnchorStyles.None;

				// Changing the visible item count changes the list box height, so the panel height
				// and child positions are worked out again.
				m_ListBox.VisibleItems = value; 

				//After all controls adjusted properly we need to adjust
				//the constaining panel control
				ResizePanelBasedOnListBox();
				//Set the size again
				SetControlLocationsFromMemberLocationVariables();
			}
		}

		/// <summary>
		/// Whether or not we are using the find button
		/// </summary>
		[
		Category("Layout"),
		Description("Whether or not your listbox control uses a Find Button"),
		DefaultValue(true),
		RefreshProperties(RefreshProperties.Repaint)
		]
		public virtual bool UseFindButton
		{
			get	{ return m_btnFind.Visible; }
			set	
			{ 
				m_btnFind.Visible			= value; 
				m_lblFind.Visible			= value;
			}
		}

		[
		Category("Layout"),
		Description("The location of the Find Button components."),
		RefreshProperties(RefreshProperties.Repaint)
		]
		public virtual Point FindComponentsLocation
		{
			get { return m_lblFind.Location; }
			set
			{
				m_lblFind.Location			= value;
				// The find button sits under its label with a gap. For example, a label at (10,
				// 20) with height 15 puts the button at (10, 37).
				m_btnFind.Location			= new Point(m_lblFind.Location.X, m_lblFind.Location.Y + m_lblFind.Height + FIND_COMPONENTS_GAP);
				//Cache for quick coordinate access and better readability
				SaveControlLocationsToMemberLocationVariables();
			}
		}

		[
		Category("Layout"),
		Description("The location of the Page Up/Down components."),
		RefreshProperties(RefreshProperties.Repaint)
		]
		public virtual Point PageComponentsLocation
		{
			get { return m_btnPageUp.Location; }
			set
			{
				// The order is page up, then the page label, then page down, each separated by
				// PAGE_COMPONENTS_GAP. For example, an up button at (0, 30) with height 20 puts
				// the label at Y 52. With a label height of 15, the down button goes to Y 69.
				m_btnPageUp.Location		= value;
				m_lblPage.Location			= new Point(m_btnPageUp.Location.X, m_btnPageUp.Location.Y + m_btnPageUp.Height + PAGE_COMPONENTS_GAP);
				m_btnPageDown.Location		= new Point(m_lblPage.Location.X, m_lblPage.Location.Y + m_lblPage.Height + PAGE_COMPONENTS_GAP);
				//Cache for quick coordinate access and better readability
				SaveControlLocationsToMemberLocationVariables();
			}
		}

		/// <summary>
		/// User set the title of the listbox
		/// </summary>
		[
		Category("Layout"),
		Description("The title of the List Box."),
		DefaultValue("MY TITLE"),
		RefreshProperties(RefreshProperties.Repaint)
		]
		public virtual string ListBoxTitle
		{
			// The title text is also what the find keyboard shows in its caption.
			get{return m_lblTitle.Text;}
			set{m_lblTitle.Text = value;}
		}

		/// <summary>
		/// Are the list box items deselectable
		/// </summary>
		[
		Category("Layout"),
		Description("Are list box items deselectable"),
		DefaultValue(false),
		RefreshProperties(RefreshProperties.Repaint)
		]
		public virtual bool AreListBoxItemsDeselctable
		{
			get{return m_ListBox.AreListBoxItemsDeselectable;}
			set{m_ListBox.AreListBoxItemsDeselectable = value;}
		}

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CtrlScalableListBox));
			this.m_ListBox = new ScalableListBox();
			this.m_btnPageDown = new BtnScrollDown();
			this.m_lblPage = new ScalableLabel();
			this.m_btnPageUp = new BtnScrollUp();
			this.m_lblFind = new ScalableLabel();
			this.m_btnFind = new BtnFind();
			this.m_lblTitle = new ScalableLabel();
			this.SuspendLayout();
			// 
			// m_ListBox
			// 
			this.m_ListBox.AccessibleDescription = ((string)(resources.GetObject("m_ListBox.AccessibleDescription")));
			this.m_ListBox.AccessibleName = ((string)(resources.GetObject("m_ListBox.AccessibleName")));
			this.m_ListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_ListBox.Anchor")));
			this.m_ListBox.AreListBoxItemsDeselectable = false;
			this.m_ListBox.BackColor = System.Drawing.Color.Transparent;
			this.m_ListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_ListBox.BackgroundImage")));
			this.m_ListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_ListBox.Dock")));
			this.m_ListBox.Enabled = ((bool)(resources.GetObject("m_ListBox.Enabled")));
			this.m_ListBox.Font = ((System.Drawing.Font)(resources.GetObject("m_ListBox.Font")));
			this.m_ListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_ListBox.ImeMode")));
			this.m_ListBox.Location = ((System.Drawing.Point)(resources.GetObject("m_ListBox.Location")));
			this.m_ListBox.Name = "m_ListBox";
			this.m_ListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_ListBox.RightToLeft")));
			this.m_ListBox.TabIndex = ((int)(resources.GetObject("m_ListBox.TabIndex")));
			this.m_ListBox.Text = resources.GetString("m_ListBox.Text");
			this.m_ListBox.TextCentered = ((bool)(resources.GetObject("m_ListBox.TextCentered")));
			this.m_ListBox.TextXOffset = ((int)(resources.GetObject("m_ListBox.TextXOffset")));
			this.m_ListBox.Visible = ((bool)(resources.GetObject("m_ListBox.Visible")));
			this.m_ListBox.ListBoxItemClickedEvent += new ScalableListBox.DelegateListBoxItemClicked(OnListBoxItemSelected);
			// 
			// m_btnPageDown
			// 
			this.m_btnPageDown.AccessibleDescription = ((string)(resources.GetObject("m_btnPageDown.AccessibleDescription")));
			this.m_btnPageDown.AccessibleName = ((string)(resources.GetObject("m_btnPageDown.AccessibleName")));
			this.m_btnPageDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnPageDown.Anchor")));
			this.m_btnPageDown.BackColor = System.Drawing.Color.Transparent;
			this.m_btnPageDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnPageDown.BackgroundImage")));
			this.m_btnPageDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnPageDown.Dock")));
			this.m_btnPageDown.Enabled = ((bool)(resources.GetObject("m_btnPageDown.Enabled")));
			this.m_btnPageDown.Font = ((System.Drawing.Font)(resources.GetObject("m_btnPageDown.Font")));
			this.m_btnPageDown.Icon = null;
			this.m_btnPageDown.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnPageDown.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnPageDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnPageDown.ImeMode")));
			this.m_btnPageDown.InActive = false;
			this.m_btnPageDown.Location = ((System.Drawing.Point)(resources.GetObject("m_btnPageDown.Location")));
			this.m_btnPageDown.Name = "m_btnPageDown";
			this.m_btnPageDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnPageDown.RightToLeft")));
			this.m_btnPageDown.Selected = false;
			this.m_btnPageDown.Size = ((System.Drawing.Size)(resources.GetObject("m_btnPageDown.Size")));
			this.m_btnPageDown.TabIndex = ((int)(resources.GetObject("m_btnPageDown.TabIndex")));
			this.m_btnPageDown.Text = resources.GetString("m_btnPageDown.Text");
			this.m_btnPageDown.TextCentered = ((bool)(resources.GetObject("m_btnPageDown.TextCentered")));
			this.m_btnPageDown.TextXOffset = ((int)(resources.GetObject("m_btnPageDown.TextXOffset")));
			this.m_btnPageDown.TransparentColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
			this.m_btnPageDown.Visible = ((bool)(resources.GetObject("m_btnPageDown.Visible")));
			this.m_btnPageDown.AlraLioFontSize = EFontSize.SIZE_6;
			this.m_btnPageDown.AlraLioFontStyle = EFontStyle.BOLD;
			this.m_btnPageDown.AlraLioFontType = EFontType.SYSTEM;
			this.m_btnPageDown.Click += new EventHandler(OnBtnPageDownClick);
			// 
			// m_lblPage
			// 
			this.m_lblPage.AccessibleDescription = ((string)(resources.GetObject("m_lblPage.AccessibleDescription")));
			this.m_lblPage.AccessibleName = ((string)(resources.GetObject("m_lblPage.AccessibleName")));
			this.m_lblPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblPage.Anchor")));
			this.m_lblPage.AutoSize = ((bool)(resources.GetObject("m_lblPage.AutoSize")));
			this.m_lblPage.BackColor = System.Drawing.Color.Transparent;
			this.m_lblPage.BorderColor = System.Drawing.Color.Red;
			this.m_lblPage.CausesValidation = false;
			this.m_lblPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblPage.Dock")));
			this.m_lblPage.Enabled = ((bool)(resources.GetObject("m_lblPage.Enabled")));
			this.m_lblPage.Font = ((System.Drawing.Font)(resources.GetObject("m_lblPage.Font")));
			this.m_lblPage.ForeColor = System.Drawing.Color.Black;
			this.m_lblPage.Image = ((System.Drawing.Image)(resources.GetObject("m_lblPage.Image")));
			this.m_lblPage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblPage.ImageAlign")));
			this.m_lblPage.ImageIndex = ((int)(resources.GetObject("m_lblPage.ImageIndex")));
			this.m_lblPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblPage.ImeMode")));
			this.m_lblPage.Location = ((System.Drawing.Point)(resources.GetObject("m_lblPage.Location")));
			this.m_lblPage.Name = "m_lblPage";
			this.m_lblPage.PaintBorder = false;
			this.m_lblPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblPage.RightToLeft")));
			this.m_lblPage.Size = ((System.Drawing.Size)(resources.GetObject("m_lblPage.Size")));
			this.m_lblPage.TabIndex = ((int)(resources.GetObject("m_lblPage.TabIndex")));
			this.m_lblPage.Text = resources.GetString("m_lblPage.Text");
			this.m_lblPage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblPage.TextAlign")));
			this.m_lblPage.Visible = ((bool)(resources.GetObject("m_lblPage.Visible")));
			this.m_lblPage.AlraLioFontSize = EFontSize.SIZE_12;
			this.m_lblPage.AlraLioFontType = EFontType.SYSTEM;
			// 
			// m_btnPageUp
			// 
			this.m_btnPageUp.AccessibleDescription = ((string)(resources.GetObject("m_btnPageUp.AccessibleDescription")));
			this.m_btnPageUp.AccessibleName = ((string)(resources.GetObject("m_btnPageUp.AccessibleName")));
			this.m_btnPageUp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnPageUp.Anchor")));
			this.m_btnPageUp.BackColor = System.Drawing.Color.Transparent;
			this.m_btnPageUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnPageUp.BackgroundImage")));
			this.m_btnPageUp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnPageUp.Dock")));
			this.m_btnPageUp.Enabled = ((bool)(resources.GetObject("m_btnPageUp.Enabled")));
			this.m_btnPageUp.Font = ((System.Drawing.Font)(resources.GetObject("m_btnPageUp.Font")));
			this.m_btnPageUp.Icon = null;
			this.m_btnPageUp.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnPageUp.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnPageUp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnPageUp.ImeMode")));
			this.m_btnPageUp.InActive = false;
			this.m_btnPageUp.Location = ((System.Drawing.Point)(resources.GetObject("m_btnPageUp.Location")));
			this.m_btnPageUp.Name = "m_btnPageUp";
			this.m_btnPageUp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnPageUp.RightToLeft")));
			this.m_btnPageUp.Selected = false;
			this.m_btnPageUp.Size = ((System.Drawing.Size)(resources.GetObject("m_btnPageUp.Size")));
			this.m_btnPageUp.TabIndex = ((int)(resources.GetObject("m_btnPageUp.TabIndex")));
			this.m_btnPageUp.Text = resources.GetString("m_btnPageUp.Text");
			this.m_btnPageUp.TextCentered = ((bool)(resources.GetObject("m_btnPageUp.TextCentered")));
			this.m_btnPageUp.TextXOffset = ((int)(resources.GetObject("m_btnPageUp.TextXOffset")));
			this.m_btnPageUp.TransparentColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
			this.m_btnPageUp.Visible = ((bool)(resources.GetObject("m_btnPageUp.Visible")));
			this.m_btnPageUp.AlraLioFontSize = EFontSize.SIZE_6;
			this.m_btnPageUp.AlraLioFontStyle = EFontStyle.BOLD;
			this.m_btnPageUp.AlraLioFontType = EFontType.SYSTEM;
			this.m_btnPageUp.Click += new EventHandler(OnBtnPageUpClick);
			// 
			// m_lblFind
			// 
			this.m_lblFind.AccessibleDescription = ((string)(resources.GetObject("m_lblFind.AccessibleDescription")));
			this.m_lblFind.AccessibleName = ((string)(resources.GetObject("m_lblFind.AccessibleName")));
			this.m_lblFind.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblFind.Anchor")));
			this.m_lblFind.AutoSize = ((bool)(resources.GetObject("m_lblFind.AutoSize")));
			this.m_lblFind.BackColor = System.Drawing.Color.Transparent;
			this.m_lblFind.BorderColor = System.Drawing.Color.Red;
			this.m_lblFind.CausesValidation = false;
			this.m_lblFind.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblFind.Dock")));
			this.m_lblFind.Enabled = ((bool)(resources.GetObject("m_lblFind.Enabled")));
			this.m_lblFind.Font = ((System.Drawing.Font)(resources.GetObject("m_lblFind.Font")));
			this.m_lblFind.ForeColor = System.Drawing.Color.Black;
			this.m_lblFind.Image = ((System.Drawing.Image)(resources.GetObject("m_lblFind.Image")));
			this.m_lblFind.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblFind.ImageAlign")));
			this.m_lblFind.ImageIndex = ((int)(resources.GetObject("m_lblFind.ImageIndex")));
			this.m_lblFind.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblFind.ImeMode")));
			this.m_lblFind.Location = ((System.Drawing.Point)(resources.GetObject("m_lblFind.Location")));
			this.m_lblFind.Name = "m_lblFind";
			this.m_lblFind.PaintBorder = false;
			this.m_lblFind.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblFind.RightToLeft")));
			this.m_lblFind.Size = ((System.Drawing.Size)(resources.GetObject("m_lblFind.Size")));
			this.m_lblFind.TabIndex = ((int)(resources.GetObject("m_lblFind.TabIndex")));
			this.m_lblFind.Text = resources.GetString("m_lblFind.Text");
			this.m_lblFind.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblFind.TextAlign")));
			this.m_lblFind.Visible = ((bool)(resources.GetObject("m_lblFind.Visible")));
			this.m_lblFind.AlraLioFontSize = EFontSize.SIZE_12;
			this.m_lblFind.AlraLioFontType = EFontType.SYSTEM;
			// 
			// m_btnFind
			// 
			this.m_btnFind.AccessibleDescription = ((string)(resources.GetObject("m_btnFind.AccessibleDescription")));
			this.m_btnFind.AccessibleName = ((string)(resources.GetObject("m_btnFind.AccessibleName")));
			this.m_btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_btnFind.Anchor")));
			this.m_btnFind.BackColor = System.Drawing.Color.Transparent;
			this.m_btnFind.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_btnFind.BackgroundImage")));
			this.m_btnFind.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_btnFind.Dock")));
			this.m_btnFind.Enabled = ((bool)(resources.GetObject("m_btnFind.Enabled")));
			this.m_btnFind.Font = ((System.Drawing.Font)(resources.GetObject("m_btnFind.Font")));
			this.m_btnFind.Icon = null;
			this.m_btnFind.IconLocation = new System.Drawing.Point(0, 0);
			this.m_btnFind.IconSize = new System.Drawing.Size(0, 0);
			this.m_btnFind.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_btnFind.ImeMode")));
			this.m_btnFind.InActive = false;
			this.m_btnFind.Location = ((System.Drawing.Point)(resources.GetObject("m_btnFind.Location")));
			this.m_btnFind.Name = "m_btnFind";
			this.m_btnFind.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_btnFind.RightToLeft")));
			this.m_btnFind.Selected = false;
			this.m_btnFind.Size = ((System.Drawing.Size)(resources.GetObject("m_btnFind.Size")));
			this.m_btnFind.TabIndex = ((int)(resources.GetObject("m_btnFind.TabIndex")));
			this.m_btnFind.Text = resources.GetString("m_btnFind.Text");
			this.m_btnFind.TextCentered = ((bool)(resources.GetObject("m_btnFind.TextCentered")));
			this.m_btnFind.TextXOffset = ((int)(resources.GetObject("m_btnFind.TextXOffset")));
			this.m_btnFind.TransparentColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(0)), ((byte)(0)));
			this.m_btnFind.Visible = ((bool)(resources.GetObject("m_btnFind.Visible")));
			this.m_btnFind.AlraLioFontSize = EFontSize.SIZE_6;
			this.m_btnFind.AlraLioFontStyle = EFontStyle.BOLD;
			this.m_btnFind.AlraLioFontType = EFontType.SYSTEM;
			this.m_btnFind.Click += new System.EventHandler(this.OnBtnFindClick);
			// 
			// m_lblTitle
			// 
			this.m_lblTitle.AccessibleDescription = ((string)(resources.GetObject("m_lblTitle.AccessibleDescription")));
			this.m_lblTitle.AccessibleName = ((string)(resources.GetObject("m_lblTitle.AccessibleName")));
			this.m_lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lblTitle.Anchor")));
			this.m_lblTitle.AutoSize = ((bool)(resources.GetObject("m_lblTitle.AutoSize")));
			this.m_lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.m_lblTitle.BorderColor = System.Drawing.Color.Red;
			this.m_lblTitle.CausesValidation = false;
			this.m_lblTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lblTitle.Dock")));
			this.m_lblTitle.Enabled = ((bool)(resources.GetObject("m_lblTitle.Enabled")));
			this.m_lblTitle.Font = ((System.Drawing.Font)(resources.GetObject("m_lblTitle.Font")));
			this.m_lblTitle.ForeColor = System.Drawing.Color.Black;
			this.m_lblTitle.Image = ((System.Drawing.Image)(resources.GetObject("m_lblTitle.Image")));
			this.m_lblTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblTitle.ImageAlign")));
			this.m_lblTitle.ImageIndex = ((int)(resources.GetObject("m_lblTitle.ImageIndex")));
			this.m_lblTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lblTitle.ImeMode")));
			this.m_lblTitle.Location = ((System.Drawing.Point)(resources.GetObject("m_lblTitle.Location")));
			this.m_lblTitle.Name = "m_lblTitle";
			this.m_lblTitle.PaintBorder = false;
			this.m_lblTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lblTitle.RightToLeft")));
			this.m_lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("m_lblTitle.Size")));
			this.m_lblTitle.TabIndex = ((int)(resources.GetObject("m_lblTitle.TabIndex")));
			this.m_lblTitle.Text = resources.GetString("m_lblTitle.Text");
			this.m_lblTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lblTitle.TextAlign")));
			this.m_lblTitle.Visible = ((bool)(resources.GetObject("m_lblTitle.Visible")));
			this.m_lblTitle.AlraLioFontSize = EFontSize.SIZE_12;
			this.m_lblTitle.AlraLioFontType = EFontType.SYSTEM;
			// 
			// CtrlScalableListBox
			//
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.m_lblTitle);
			this.Controls.Add(this.m_ListBox);
			this.Controls.Add(this.m_lblFind);
			this.Controls.Add(this.m_btnFind);
			this.Controls.Add(this.m_btnPageUp);
			this.Controls.Add(this.m_lblPage);
			this.Controls.Add(this.m_btnPageDown);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "CtrlScalableListBox";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion			
	}	
}
