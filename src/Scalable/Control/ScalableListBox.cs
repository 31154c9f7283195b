using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using AlraLio.Containers;
using AlraLio.ColorContainer;
using AlraLio.UI.Enums;


namespace AlraLio.UI.Scalable.Control
{
	public class ScalableListBox : ScalableControl
	{
		#region Class Structs And Enums

		///	<summary>
		/// Private class that contains information about items
		/// in the List Box
		///	</summary>
		private struct TListBoxItemObject
		{
			/// <summary>Creates a ListBox object</summary>
			/// <param name="oListBoxItem">The object</param>
			/// <param name="eLBItemType">The ListBox Item type</param>
			public TListBoxItemObject(object oListBoxItem, EListBoxItemType eLBItemType)
			{
				// A null item is rejected here, so every stored entry has a usable object for
				// ToString and Equals.
				if (oListBoxItem == null)
				{
					throw new ArgumentNullException("oListBoxItem");
				}

				m_oListBoxItem = oListBoxItem;
				m_eLBItemType = eLBItemType;
				m_bEnabled = true;
			}

			public readonly object m_oListBoxItem;
			public readonly EListBoxItemType m_eLBItemType;
			public bool m_bEnabled;

			/// <summary>
			///  Converts ListBox object to string
			/// </summary>
			/// <returns>Specific string</returns>
			public override string ToString()
			{
				switch (m_eLBItemType)
				{
					case EListBoxItemType.COLORSWATCH:
						// A colour swatch sorts and searches by its colour name. Other types use
						// the object's own ToString.
						IColorContainer cc = (IColorContainer)m_oListBoxItem;
						return cc.GetColorName();
					case EListBoxItemType.IMAGE:
						return m_oListBoxItem.ToString();
					default:
						return m_oListBoxItem.ToString();
				}
			}
		}

		#endregion

		#region Delegates And Events

		//Delegate
		public delegate void DelegateListBoxItemClicked(object sender, EventArgs e);
		public event DelegateListBoxItemClicked ListBoxItemClickedEvent;
		#endregion

		public const int DEFAULT_NUMBER_OF_VISIBLE_ITEMS = 4;
		private const int DEFAULT_DIVIDER_HEIGHT = 6;

		// Drawing Properties
		private const int DEFAULT_DIVIDER_LOC_Y = 25;

		// Constants
		protected const int LIST_BOX_ITEM_LEFTOFFSET = 3;

		protected const int NO_INDEX_SELECTED					= -1;

		#region Member Variables

		protected ArrayList m_listBoxVisibleItems = new ArrayList( );
		protected ArrayList m_listBoxItems = new ArrayList( );

		protected int m_iNumberOfVisibleItems	= DEFAULT_NUMBER_OF_VISIBLE_ITEMS;
		protected int m_iSelectedItemIndex      = NO_INDEX_SELECTED;
		protected int m_iFirstViewableIndex;

		// Drawing Properties

		private int m_DividerLocY				= DEFAULT_DIVIDER_LOC_Y;
		protected int m_HeightOfDivider			= DEFAULT_DIVIDER_HEIGHT;

		protected bool m_bAreListBoxItemsDeselectable;
		private bool m_bEditable;
		#endregion

		#region Construction/Destruction

		///	<summary>
		/// Default Constructor of ScalableListBox.
		/// initializes the ListBox
		///	</summary>
		public ScalableListBox( )
		{
			InitializeComponent( );
			InitializeListBox( );
		}

		///	<summary>
		/// Constructor that takes an array of strings for
		/// ListBox items.
		///	</summary>
		///	<param name="arrListBoxItems">Parameters array of strings.</param>
		public ScalableListBox(string[] arrListBoxItems)
		{
			// This constructor does not call InitializeComponent, so the base colour, size and
			// picture-box setup are skipped.
			AddListBoxItems(arrListBoxItems, EListBoxItemType.NORMAL);
			InitializeListBox();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Designer Variables

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private readonly System.ComponentModel.IContainer components = null;

		#endregion

		#region Object Creation

		/// <summary>
		/// Creates ListBox item based on the specified object and type
		/// </summary>
		/// <param name="o">the object to base the ListBox item off of</param>
		/// <param name="eLBItemType">The type of ListBox Item</param>
		/// <returns>A ListBox Item</returns>
		private ScalableListBoxItem CreateListBoxItem( object o, EListBoxItemType eLBItemType  )
		{
			if( o == null ) throw new ArgumentNullException( "o" );

			ScalableListBoxItem newItem;

			switch ( eLBItemType )
			{
				case EListBoxItemType.COLORSWATCH:
					newItem = new ListBoxItemColor( (IColorContainer)o );
					break;

				case EListBoxItemType.LIBRARY:
					newItem = new ListBoxItemLibrary( (LibraryContainer)o );
					break;

				case EListBoxItemType.NORMAL:
					newItem = new ScalableListBoxItem( o );
					break;

				case EListBoxItemType.SHORT:
					newItem = new ListBoxItemShort( o );
					break;

				case EListBoxItemType.IMAGE:
					newItem = new ListBoxItemImage( (IImageContainer)o );
					break;

				default:
					throw new ArgumentException( "Not a valid object for a ListBox " );
			}

			newItem.BackColor = this.BackColor;
			newItem.Scale();
			AddListenersToListBoxItem(newItem);

			return newItem;
		}
		#endregion

		#region Event Handlers

		private void ListBoxItem_edelListBoxItemClicked( object sender, EventArgs e )
		{
			// Selection is updated before the event is raised, so handlers see the new selected
			// index.
			SelectListBoxItem( (ScalableListBoxItem) sender );

			// Crate event
			if( ListBoxItemClickedEvent != null )
			{
				ListBoxItemClickedEvent( sender, e );
			}
		}

		#endregion

		#region Adding List Box Items

		/// <summary>
		/// Adds ListBoxItem to ListBox
		/// </summary>
		/// <param name="cclistBoxItem">The color container to add</param>
		public virtual void AddListBoxItem( IColorContainer cclistBoxItem )
		{
			AddListBoxItemObject( cclistBoxItem, EListBoxItemType.COLORSWATCH, true);
		}

		/// <summary>
		/// Adds an object to the ListBox of a specified type
		/// </summary>
		/// <param name="o">object</param>
		/// <param name="listBoxItemType">The type of ListBoxItem</param>
		public virtual void AddListBoxItem(object o, EListBoxItemType listBoxItemType)
		{
			if (EListBoxItemType.COLORSWATCH == listBoxItemType || EListBoxItemType.IMAGE == listBoxItemType)
			{
				throw new ArgumentException("Cannot create an Image or ColorSwatch List Box Item from an object", "listBoxItemType");
			}

			AddListBoxItemObject(o, listBoxItemType, true);
		}

		/// <summary>
		/// Adds a LibraryContainer to the ListBox
		/// </summary>
		/// <param name="cclistBoxItem">The LibraryContainer</param>
		public virtual void AddListBoxItem(LibraryContainer cclistBoxItem)
		{
			AddListBoxItemObject(cclistBoxItem,EListBoxItemType.LIBRARY,true);
		}

		/// <summary>
		/// Adds a specified string to the ListBox as a specified ListBox
		/// type and whether or not the ListBox is enabled
		/// </summary>
		/// <param name="strlistBoxItem">String to be added</param>
		/// <param name="listBoxItemType">Specified ListBoxType</param>
		/// <param name="enabled">Is the ListBoxItem Added Enabled?</param>
		public virtual void AddListBoxItem(string strlistBoxItem, EListBoxItemType listBoxItemType, bool enabled)
		{
			if (EListBoxItemType.COLORSWATCH == listBoxItemType || EListBoxItemType.IMAGE == listBoxItemType)
			{
				throw new ArgumentException("Cannot create an Image or ColorSwatch List Box Item from a String", "listBoxItemType");
			}
			AddListBoxItemObject(strlistBoxItem, listBoxItemType, enabled);
		}

		/// <summary>
		/// Adds a specified string to the ListBox as a specified ListBox
		/// type.
		/// </summary>
		/// <param name="strlistBoxItem">String to be added</param>
		/// <param name="listBoxItemType">Specified ListBoxType</param>
		public virtual void AddListBoxItem(string strlistBoxItem, EListBoxItemType listBoxItemType)
		{
			if (EListBoxItemType.COLORSWATCH == listBoxItemType || EListBoxItemType.IMAGE == listBoxItemType)
			{
				throw new ArgumentException("Cannot create an Image or ColorSwatch List Box Item from a String", "listBoxItemType");
			}
			AddListBoxItemObject(strlistBoxItem, listBoxItemType, true);
		}

		/// <summary>
		/// Adds an array of strings as list box items to the list box of the specified type
		/// </summary>
		/// <param name="arrListBoxItems">Array of string to add</param>
		/// <param name="listBoxItemType">The specified list box type</param>
		public virtual void AddListBoxItems(string[] arrListBoxItems, EListBoxItemType listBoxItemType)
		{
			foreach (string item in arrListBoxItems)
			{
				AddListBoxItem(item, listBoxItemType);
			}
		}

		/// <summary>
		/// Adds an array of objects as list box items to the list box of the specified type
		/// </summary>
		/// <param name="arrListBoxItems">Array of object to add</param>
		/// <param name="listBoxItemType">The specified list box type</param>
		public virtual void AddListBoxItems(object[] arrListBoxItems, EListBoxItemType listBoxItemType)
		{
			foreach (object item in arrListBoxItems)
			{
				AddListBoxItem(item, listBoxItemType);
			}
		}

		/// <summary>
		/// Adds an array of IColorContainer objects to the list box as list box items
		/// </summary>
		/// <param name="arrListBoxItems">The array of IColorContainers</param>
		public virtual void AddListBoxItems(IColorContainer[] arrListBoxItems)
		{
			foreach (IColorContainer cc in arrListBoxItems)
			{
				AddListBoxItem(cc);
			}
		}

		/// <summary>
		/// Adds an array of LibraryContainers to the list box as a list box item
		/// </summary>
		/// <param name="arrListBoxItems">The array of LibraryContainer</param>
		public virtual void AddListBoxItems(LibraryContainer[] arrListBoxItems)
		{
			foreach (LibraryContainer lc in arrListBoxItems)
			{
				AddListBoxItem(lc);
			}
		}

		/// <summary>
		/// Adds a specified object of a specified list box type to this list box
		/// </summary>
		/// <param name="o">the object to add</param>
		/// <param name="listBoxItemType">the list box type of the item</param>
		/// <param name="enabled">whether the item is enabled</param>
		private void AddListBoxItemObject(object o, EListBoxItemType  listBoxItemType, bool enabled)
		{
			TListBoxItemObject itemObject = new TListBoxItemObject(o, listBoxItemType);
			itemObject.m_bEnabled = enabled;

			m_listBoxItems.Add(itemObject);

			// Only the first page is built as child controls while items are added. Items past the
			// page size are kept only in m_listBoxItems and are built when the window scrolls onto
			// them.
			if(m_listBoxVisibleItems.Count < m_iNumberOfVisibleItems)
			{
				ScalableListBoxItem item = CreateListBoxItem(itemObject.m_oListBoxItem, itemObject.m_eLBItemType);

				m_listBoxVisibleItems.Add(item);
				UpdateSelectedListBoxItem();
				UpdateControlsWithListBoxItems();

				// The enabled flag is stored with the entry, so UpdateVisibleListBoxItems applies
				// it again when it rebuilds the window.
				if (!enabled)
				{
					item.Enabled = false;
				}
			}
		}

		#endregion

		#region Remove Items
		/// <summary>
		/// Public mutator method.
		/// Remove ListBoxItem.
		/// </summary>
		/// <returns>True if remove occurred</returns>
		public virtual bool RemoveSelectedItem( )
		{
			try
			{
				// The visible slot, when the selection is in the window, is removed before the
				// absolute entry, because the slot is computed from the selected index, which must
				// still be valid. An out-of-range selected index throws, and that is reported as
				// false. If the visible removal succeeds and the second fails, the lists are left
				// inconsistent.
				if ( IsSelectedIndexInViewingWindow() )
				{
					m_listBoxVisibleItems.RemoveAt( GetVisibleSelectedItemIndex() );
				}

				m_listBoxItems.RemoveAt( GetSelectedIndex() );
			}
			catch
			{
				return false;
			}

			// This clears the selection so the rebuild below does not highlight whichever item
			// moved into the removed slot.
			SetVisibleSelectedItemIndex( NO_INDEX_SELECTED );

			// Force a refresh
			UpdateVisibleListBoxItems();
			return true;
		}

		/// <summary>
		/// public mutator method.
		/// Remove all ListBoxItems.
		/// </summary>
		public void RemoveListBoxItems( )
		{
			m_listBoxItems.Clear();
			m_listBoxVisibleItems.Clear();

			SetVisibleSelectedItemIndex( NO_INDEX_SELECTED );
			m_iFirstViewableIndex = 0;
			UpdateVisibleListBoxItems();
		}

		#endregion

		#region Searching

		/// <summary>
		/// Highlights the first item shown in the list box.
		/// </summary>
		public void HighlightFirstVisibleItem()
		{
			((ScalableListBoxItem)m_listBoxVisibleItems[0]).SetListBoxAsSelected();
		}

		/// <summary>
		/// Searches the list for the given string and scrolls to the match or
		/// to the first item that sorts after it.
		/// </summary>
		/// <returns>True if an exact match was found</returns>
		public bool SearchAndDisplayBasedOn(string strStringToSearch, bool bIgnoreCase, bool bPartialSelect, bool bHighlightSelectedItem)
		{
			return SearchAndDisplayBasedOn(strStringToSearch, "", bIgnoreCase, bPartialSelect, bHighlightSelectedItem);
		}

		/// <summary>
		/// Searches the list for the given string, ignoring the given prefix of each item,
		/// and scrolls to the match or to the first item that sorts after it.
		/// </summary>
		/// <returns>True if an exact match was found</returns>
		public bool SearchAndDisplayBasedOn(string strStringToSearch, string strBeginningSubStringToIgnore, bool bIgnoreCase, bool bPartialSelect, bool bHighlightSelectedItem)
		{
			bool bFoundExactItem = false;
			int iIndex = GetIndexOfListBoxItemBy(strStringToSearch, strBeginningSubStringToIgnore, ref bFoundExactItem, bIgnoreCase);
			return HighLightSelectedItem(iIndex, bPartialSelect, bHighlightSelectedItem, bFoundExactItem);
		}

		/// <summary>
		/// Searches the list for an item containing the given string.
		/// </summary>
		/// <returns>True if an item was found</returns>
		public bool SearchAndDisplayBasedOnPartialFind(string strStringToSearch, bool bIgnoreCase, bool bPartialSelect, bool bHighlightSelectedItem)
		{
			return SearchAndDisplayBasedOnPartialFind(strStringToSearch, "", bIgnoreCase, bPartialSelect, bHighlightSelectedItem);
		}

		/// <summary>
		/// Searches the list for an item containing the given string, ignoring the
		/// given prefix of each item.
		/// </summary>
		/// <returns>True if an item was found</returns>
		public bool SearchAndDisplayBasedOnPartialFind(string strStringToSearch, string strBeginningSubStringToIgnore, bool bIgnoreCase, bool bPartialSelect, bool bHighlightSelectedItem)
		{
			bool bFoundExactItem = false;
			int iIndex = GetIndexOfListBoxItemByPartialFind(strStringToSearch, strBeginningSubStringToIgnore, ref bFoundExactItem, bIgnoreCase);
			return HighLightSelectedItem(iIndex, bPartialSelect, bHighlightSelectedItem, bFoundExactItem);
		}

		private bool HighLightSelectedItem(int iSuggestedViewableIndex, bool bPartialSelect, bool bHighlightSelectedItem, bool bFoundExactItem)
		{
			if (iSuggestedViewableIndex == NO_INDEX_SELECTED)
			{
				return false;
			}

			// A non-exact position is only scrolled to or selected when bPartialSelect is set. The
			// return value still reports only exact matches.
			if (bFoundExactItem | bPartialSelect)
			{
				if (bHighlightSelectedItem)
				{
					// Highlighting goes through SelectListBoxIndex, which raises
					// ListBoxItemClickedEvent. Plain navigation does not raise it.
					SelectListBoxIndex(iSuggestedViewableIndex);
				}
				else
				{
					GotoListBoxIndex(iSuggestedViewableIndex);
				}
			}
			return bFoundExactItem;
		}

		protected int GetIndexOfListBoxItemBy(string strStringToSearch, string strSubStringToIgnore, ref bool bFoundExactItem, bool bIgnoreCase)
		{
			if (bIgnoreCase)
			{
				// When ignoring case, both sides are lower-cased with the current culture before
				// CompareTo, which is also culture-sensitive.
				strStringToSearch = strStringToSearch.ToLower();
			}

			for (int i = 0; i < m_listBoxItems.Count; i++)
			{
				string strItem = TrimFromString(((TListBoxItemObject)m_listBoxItems[i]).ToString(), strSubStringToIgnore);
				if (bIgnoreCase)
				{
					strItem = strItem.ToLower();
				}

				// This is an ordered search. It assumes m_listBoxItems is sorted by the same
				// string comparison and stops at the first item that sorts after the search text,
				// returning that position with bFoundExactItem false. A search past every item
				// returns NO_INDEX_SELECTED.
				if (strStringToSearch.CompareTo(strItem) == 0)
				{
					bFoundExactItem = true;
					return i;
				}

				if (strStringToSearch.CompareTo(strItem) < 0)
				{
					bFoundExactItem = false;
					return i;
				}
			}

			bFoundExactItem = false;
			return NO_INDEX_SELECTED;
		}

		protected int GetIndexOfListBoxItemByPartialFind(string strStringToSearch, string strSubStringToIgnore, ref bool bFoundExactItem, bool bIgnoreCase)
		{
			int iBestPosition = 0;
			int iBestIndex = 0;

			if (bIgnoreCase)
			{
				strStringToSearch = strStringToSearch.ToLower();
			}

			for (int i = 0; i < m_listBoxItems.Count; i++)
			{
				string strItem = TrimFromString(((TListBoxItemObject)m_listBoxItems[i]).ToString(), strSubStringToIgnore);
				if (bIgnoreCase)
				{
					strItem = strItem.ToLower();
				}

				int iPosition = strItem.IndexOf(strStringToSearch);
				if (iPosition >= 0)
				{
					// The first hit seeds the best position. Later hits replace it only when the
					// match starts strictly earlier, so ties keep the earliest item. For "ab" in
					// "xab" then "abc", index 1 wins with position 0.
					if (!bFoundExactItem)
					{
						iBestPosition = iPosition;
						iBestIndex = i;
						bFoundExactItem = true;
					}

					if (iPosition < iBestPosition)
					{
						iBestPosition = iPosition;
						iBestIndex = i;
					}
				}
			}

			if (!bFoundExactItem)
			{
				return NO_INDEX_SELECTED;
			}
			return iBestIndex;
		}

		protected string TrimFromString(string strString, string strSubstringToTrim)
		{
			string strResult = strString;
			// The prefix is removed only once, and only at the start, before whitespace trimming.
			// An empty prefix removes nothing.
			if (strResult.StartsWith(strSubstringToTrim))
			{
				strResult = strResult.Remove(0, strSubstringToTrim.Length);
			}
			strResult = strResult.Trim();
			return strResult;
		}

		#endregion

		#region Setter/getter

		#region Number Of Visible Items

		/// <summary>
		/// Public mutator method.
		/// Sets number of visible listboxes in listboxcontrol.  Also, calls
		/// ResizeListBoxBasedOnVisibleItems() method. Handled in Designer.cs and elsewhere
		/// in .cs
		/// </summary>
		/// <param name="iNumberVisibleItems">Number of visible items</param>
		public void SetNumberVisibleItems( int iNumberVisibleItems )
		{
			// A zero or negative page size would break paging arithmetic and the height
			// calculation.
			if ( iNumberVisibleItems < 1 )
			{
				throw new ArgumentException( "Number of Visible Items in ScalableListBox must be greater than 0." );
			}

			m_iNumberOfVisibleItems = iNumberVisibleItems;

			ResizeListBoxBasedOnVisibleItems( );
			Refresh( );
		}

		/// <summary>
		/// The list box is never anchored.
		/// </summary>
		public override AnchorStyles Anchor
		{
			get
			{
				return base.Anchor;
			}
			set
			{
				// Any assigned anchor is replaced with None, because the height is driven by
				// VisibleItems.
				base.Anchor = AnchorStyles.None;
			}
		}

		/// <summary>
		/// Public accessor method. Gets number of visible items in list.
		/// This property is used in the Designer for the List Box control.
		/// </summary>
		[Category( "Layout" )]
		[Description( "The visible number of List Box Items on the listbox.  Determines height of listbox." )]
		[DefaultValue( DEFAULT_NUMBER_OF_VISIBLE_ITEMS )]
		[RefreshProperties( RefreshProperties.Repaint )]
		public virtual int VisibleItems
		{
			get
			{
				return m_iNumberOfVisibleItems;
			}

			set
			{
				SetNumberVisibleItems( value );
				ResizeDesignerListBoxBasedOnVisibleItems( );
				Anchor = AnchorStyles.None;
			}
		}
		#endregion

		/// <summary>
		/// Public accessor method.  Gets size of ListBox control.
		/// </summary>
		[Category( "Layout" )]
		[Description( "not used" )]
		[Browsable( false )]
		public new Size Size
		{
			get
			{
				return base.Size;
			}
			set
			{
				base.Size = value;
			}
		}
		#endregion

		#region public UI methods

		/// <summary>
		/// PageUpEnabled(): is there another page above the current first item
		/// PageUp(): move up the lit by the page size
		/// </summary>
		public void PageUp()
		{
			if (IsPageUpEnabled())
			{
				PageUpImpl();
			}
			else
			{
				throw new System.InvalidOperationException("Cannot Page Up, the PageUp button is not enabled");
			}
			UpdateVisibleListBoxItems();
			Refresh();
		}

		/// <summary>
		/// PageDnEnabled(); is there another page below the current last item
		/// PageDn(): move down the list by the page size
		/// </summary>
		public void PageDown()
		{
			if (IsPageDnEnabled())
			{
				PageDnImpl();
			}
			else
			{
				throw new System.InvalidOperationException("Cannot Page Down, the PageDown button is not enabled");
			}
			UpdateVisibleListBoxItems();
			Refresh();
		}

		protected void PageUpImpl()
		{
			// This clamps at the top, so a partial page up lands on index 0 rather than going
			// negative.
			if (m_iFirstViewableIndex - m_iNumberOfVisibleItems < 0)
			{
				m_iFirstViewableIndex = 0;
			}
			else
			{
				m_iFirstViewableIndex -= m_iNumberOfVisibleItems;
			}
		}
		protected void PageDnImpl()
		{
			// The window moves a full page only if a whole page still fits after it. Otherwise it
			// pins to the last page. With 10 items, 4 visible and a first index of 4, 4+8>10, so
			// it becomes 10-4=6.
			if (m_iFirstViewableIndex+m_iNumberOfVisibleItems*2 <= m_listBoxItems.Count)
			{
				m_iFirstViewableIndex += m_iNumberOfVisibleItems;
			}
			else
			{
				m_iFirstViewableIndex = m_listBoxItems.Count - m_iNumberOfVisibleItems;
			}
		}

		public bool IsPageUpEnabled()
		{
			if (m_iFirstViewableIndex > 0)
			{
				return true;
			}
			return false;
		}

		public bool IsPageDnEnabled()
		{
			if (m_iFirstViewableIndex < MaxFirstViewableItemIndex())
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// ScrollUpEnabled(): is there another item above the current first item
		/// ScrollUp(): Move the top of the list up one item
		/// </summary>
		public void ScrollUp()
		{
			if (ScrollUpEnabled())
			{
				m_iFirstViewableIndex--;
			}
			else
			{
				throw new System.InvalidOperationException("Cannot Scroll Up, the ScrollUp button is not enabled");
			}
			UpdateVisibleListBoxItems();
			Refresh();
		}

		/// <summary>
		/// ScrollDnEnabled(): is there another item below the curent last item
		/// ScrollDn(): move the top of the list down one item
		/// </summary>
		public void ScrollDn()
		{
			if (ScrollDnEnabled())
			{
				m_iFirstViewableIndex++;
			}
			else
			{
				throw new System.InvalidOperationException("Cannot Scroll Down, the ScrollDown button is not enabled");
			}

			UpdateVisibleListBoxItems();
			Refresh();
		}

		public bool ScrollUpEnabled()
		{
			if (m_iFirstViewableIndex > 0)
			{
				return true;
			}
			return false;
		}

		public bool ScrollDnEnabled()
		{
			if (m_iFirstViewableIndex < MaxFirstViewableItemIndex())
			{
				return true;
			}
			return false;
		}

		#endregion

		#region Layout
		/// <summary>
		/// Intialize listbox.
		/// </summary>
		protected void InitializeListBox()
		{
			SetEditable(true);

			ResizeListBoxBasedOnVisibleItems();
		}

		/// <summary>
		/// Virtual protected method.  This is the bit that needs to be protected so that it can be
		/// added to below in classes that inherit from ScalableListBox
		/// </summary>
		protected virtual void ResizeListBoxBasedOnVisibleItems()
		{
			Height = CalculateHeightBasedOnNumberOfVisibleItems();
		}

		/// <summary>
		/// Virtual protected method.  This is the bit that needs to be protected so that it can be
		/// added to below in classes that inherit from ScalableListBox
		/// </summary>
		protected virtual void ResizeDesignerListBoxBasedOnVisibleItems()
		{
			Height = CalculateHeightBasedOnNumberOfVisibleItems();
			Refresh();
		}

		protected virtual int CalculateHeightBasedOnNumberOfVisibleItems()
		{
			// The height is one divider above and one below the items, plus one row per visible
			// item. With 4 items of height 30 and a divider of 6 this gives 132.
			return m_HeightOfDivider*2 + m_iNumberOfVisibleItems*ScalableListBoxItem.GetScaledListBoxItemHeight();
		}

		protected void UpdateVisibleListBoxItems()
		{
			// The visible items are recreated from the stored objects on every scroll or page.
			// Earlier item controls have their click handlers detached and are disposed.
			foreach ( ScalableListBoxItem oldItem in m_listBoxVisibleItems )
			{
				RemoveListenersFromListBoxItem( oldItem );
				oldItem.Dispose( );
			}
			m_listBoxVisibleItems.Clear();

			for ( int i = m_iFirstViewableIndex;
				  i < Math.Min( m_listBoxItems.Count, m_iFirstViewableIndex+m_iNumberOfVisibleItems );
				  i++ )
			{
				TListBoxItemObject itemObject =  (TListBoxItemObject)m_listBoxItems[ i ];
				m_listBoxVisibleItems.Add(
					CreateListBoxItem(itemObject.m_oListBoxItem, itemObject.m_eLBItemType) );
			}

			UpdateSelectedListBoxItem( );
			UpdateControlsWithListBoxItems( );

			// The stored enabled flags are applied after SetEditable, which enables each new item.
			for ( int i = 0; i < m_listBoxVisibleItems.Count; i++ )
			{
				if ( !( (TListBoxItemObject)m_listBoxItems[ m_iFirstViewableIndex + i ] ).m_bEnabled )
				{
					( (ScalableListBoxItem)m_listBoxVisibleItems[ i ] ).Enabled = false;
				}
			}
		}

		protected void UpdateSelectedListBoxItem( )
		{
			int ix = GetVisibleSelectedItemIndex( );

			// The upper bound is the page size, not the number of items built. A short last page
			// still lets an index at or past Count reach the indexer.
			if ( ix >= 0 && ix < m_iNumberOfVisibleItems )
			{
				( (ScalableListBoxItem)m_listBoxVisibleItems[ ix ] ).SetListBoxAsSelected( );
			}
		}

		protected void UpdateControlsWithListBoxItems( )
		{
			// Clear controls
			Controls.Clear( );

			// Add list box items as controls and set the editable property
			foreach ( ScalableListBoxItem item in m_listBoxVisibleItems )
			{
				item.SetEditable( m_bEditable );
				Controls.Add( item );
			}

			// Update Locations
			UpdatePositionOfVisibleListBoxItems( );
		}

		protected void UpdatePositionOfVisibleListBoxItems( )
		{
			for ( int i = 0; i < m_listBoxVisibleItems.Count; i++ )
			{
				( (ScalableListBoxItem)(m_listBoxVisibleItems[ i ]) ).Location =
					CalculateLocationOfListBoxItem( i );
			}
		}

		/// <summary>
		/// Calculates location of ListBoxItem
		/// </summary>
		/// <param name="iListBoxIndex">The index in the list box</param>
		/// <returns>The calculated Location</returns>
		protected virtual Point CalculateLocationOfListBoxItem( int iListBoxIndex )
		{
			// The slot must be below both the configured page size and the number of items
			// actually shown.
			if ( iListBoxIndex < 0 || iListBoxIndex > m_iNumberOfVisibleItems || iListBoxIndex > m_listBoxVisibleItems.Count-1 )
			{
				throw new IndexOutOfRangeException( string.Format( "The ListBox Index: {0}, is not a valid visible ListBox Item", iListBoxIndex ) );
			}

			// Items are stacked with no gap below the top divider. Slot 2 with an item height of
			// 30 and a divider height of 6 gives y = 66.
			int iLocY = iListBoxIndex * ScalableListBoxItem.GetScaledListBoxItemHeight() + m_HeightOfDivider;
			return new Point( LIST_BOX_ITEM_LEFTOFFSET, iLocY );
		}

		protected void AddListenersToListBoxItem(ScalableListBoxItem listBoxItem)
		{
			listBoxItem.edelListBoxItemClicked += new ScalableListBoxItem.DelegateListBoxItemClicked(ListBoxItem_edelListBoxItemClicked);
		}

		protected void RemoveListenersFromListBoxItem(ScalableListBoxItem listBoxItem)
		{
			listBoxItem.edelListBoxItemClicked -= new ScalableListBoxItem.DelegateListBoxItemClicked(ListBoxItem_edelListBoxItemClicked);
		}

		#region Private Methods for LayOut of Control
		protected int MaxFirstViewableItemIndex()
		{
			// When every item fits in the window, Count minus visible would be zero or negative.
			// Returning 0 keeps paging and scrolling disabled.
			if (m_iNumberOfVisibleItems >= m_listBoxItems.Count)
			{
				 // case where m_NumberOfVisibleItems >= m_listBoxItems.Count
				 // will resolve to a negative number
				return 0;
			}
			else
			{
				return m_listBoxItems.Count - m_iNumberOfVisibleItems;
			}
		}
		#endregion

		#region drawing

		// Custom drawing routine
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			DrawDividers(e);
		}

		protected virtual void DrawDividers(PaintEventArgs e)
		{
			Rectangle rect = new Rectangle(new Point(0, m_DividerLocY), new Size(Width, Height-1));
			GraphicsDrawer.DrawDividersForListBoxRect(e.Graphics, new Pen(Color.Black), rect);
		}
		#endregion
		#endregion

		#region Setters/Getters

		#region Set Items

		/// <summary>
		/// Sets all the items in the listbox to non-selected
		/// </summary>
		public void SetAllListBoxItemsAsUnSelected()
		{
			foreach (ScalableListBoxItem item in m_listBoxVisibleItems)
			{
				item.SetListBoxAsUnSelected();
			}
			SetVisibleSelectedItemIndex( NO_INDEX_SELECTED );
		}



		/// <summary>
		/// Public accessor method.  Sets the last selected ListBox item as unselected.
		/// </summary>
		public void SetLastSelectedListBoxItemAsUnSelected()
		{
			if ( GetSelectedIndex( ) == NO_INDEX_SELECTED )
			{
				return;
			}

			// Items outside the window have no visible control to unhighlight, so the call does
			// nothing when the selection is off-screen.
			if ( ! IsSelectedIndexInViewingWindow( ) )
			{
				return;
			}

			Unselect( );
		}

		public void Unselect()
		{
			Unselect(GetVisibleSelectedItemIndex());
		    SetVisibleSelectedItemIndex(NO_INDEX_SELECTED);
		}
		public void Unselect(int itemIndex)
		{
			if(itemIndex > -1 && itemIndex < m_listBoxVisibleItems.Count)
                ((ScalableListBoxItem)m_listBoxVisibleItems[itemIndex]).SetListBoxAsUnSelected();
		    SetVisibleSelectedItemIndex(NO_INDEX_SELECTED);
		}


		private bool IsSelectedIndexInViewingWindow()
		{
			if ( GetSelectedIndex() < m_iFirstViewableIndex ||
				GetSelectedIndex() >= m_iFirstViewableIndex + m_iNumberOfVisibleItems )
			{
				return false;
			}
			return true;
		}
		#endregion

		#region Select Items
		/// <summary>
		/// This will only select the ListBoxItem.
		/// Used by ListBoxItem_edelListBoxItemClicked() method
		///	call to fire event.
		/// </summary>
		protected void SelectListBoxItem( ScalableListBoxItem listBoxItem )
		{
			SetLastSelectedListBoxItemAsUnSelected( );
			listBoxItem.SetListBoxAsSelected( );

			// An item that is not in the current window is highlighted, but the selected index is
			// left unchanged.
			if( m_listBoxVisibleItems.Contains( listBoxItem ) )
			{
				SetVisibleSelectedItemIndex( m_listBoxVisibleItems.IndexOf( listBoxItem ) );
			}
		}

		/// <summary>
		/// Public mutator method.
		/// This will search for an ListBox object in the array of items
		/// and Search and Scroll to the match.  The function returns >> bool true << if
		/// a match was found and false otherwise.
		/// NOTE::  If a match was not found in the ListBox this method will no not
		/// change the selected index.
		/// NOTE::  This method CAN cause a change to the selected index
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool SelectListBoxObject( object obj )
		{
			// Find Matching object in array of ListBox items
			for ( int i = 0; i < m_listBoxItems.Count; i++ )
			{
				// This uses the stored object's Equals, so the first equal entry wins when there
				// are duplicates. Selecting it this way never raises the click event.
				if( ( (TListBoxItemObject)m_listBoxItems[ i ] ).m_oListBoxItem.Equals( obj ) )
				{
					SelectListBoxIndexDontFireEvent( i );
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Public mutator method.
		/// Selects items in a ListBox by taking in an index.
		/// Paged so that item is at top of window.
		/// Will NOT raise SelectListBoxItem event.
		/// This method is used to internally on startup
		/// when the caller does not want the event to fire.
		/// </summary>
		/// <param name="iIndexOfObjectArray"></param>
		public void SelectListBoxIndexDontFireEvent( int iIndexOfObjectArray )
		{
			if ( iIndexOfObjectArray < 0 || iIndexOfObjectArray >= m_listBoxItems.Count  )
			{
				throw new ArgumentException( string.Format( "Invalid Index, out of bounds [{0}]", iIndexOfObjectArray ) );
			}

			// The previous highlight has to be cleared while the old window is still in place,
			// because it is found through the old first viewable index.
			SetLastSelectedListBoxItemAsUnSelected( );

			// Near the end of the list the window is pinned to the last full page instead of
			// putting the item at the top. With 10 items, 4 visible and index 8, 10-8=2<4, so the
			// first viewable index becomes 6 and the item lands in slot 2.
			if ( m_listBoxItems.Count - iIndexOfObjectArray < m_iNumberOfVisibleItems )
			{
				m_iFirstViewableIndex = MaxFirstViewableItemIndex( );
			}
			else
			{
				m_iFirstViewableIndex = iIndexOfObjectArray;
			}

			UpdateVisibleListBoxItems( );

			// The index is set only after UpdateVisibleListBoxItems rebuilds the visible items, so
			// the slot lookup below uses the new window. The selected item's slot is always inside
			// that window.
			m_iSelectedItemIndex = iIndexOfObjectArray;
			( (ScalableListBoxItem)m_listBoxVisibleItems[ GetVisibleSelectedItemIndex( ) ] ).SetListBoxAsSelected( );

			Refresh( );
		}

		/// <summary>
		/// Public mutator method.
		/// Selects items in a ListBox by taking in an index.
		/// Paged so that item is at top of window.
		/// </summary>
		/// <param name="iIndexOfObjectArray"></param>
		public void SelectListBoxIndex( int iIndexOfObjectArray )
		{
			SelectListBoxIndexDontFireEvent( iIndexOfObjectArray );

			if( ListBoxItemClickedEvent != null )
			{
				// The sender is a fresh item from GetSelectedItem, and the event args are null.
				// This is unlike the click path, which passes the clicked item and its args.
				ListBoxItemClickedEvent(GetSelectedItem(), null );
			}
		}

		/// <summary>
		/// Gets the selected index relative to the first viewable item.
		/// </summary>
		private int GetVisibleSelectedItemIndex()
		{
			// Converts the absolute selected index into a slot in the visible window. It goes
			// negative or past the window when the selection is scrolled out of view, so callers
			// must range-check it before indexing m_listBoxVisibleItems. With a selection of 12
			// and a first viewable index of 10 this gives slot 2.
			return GetSelectedIndex() - m_iFirstViewableIndex;
		}
		private void  SetVisibleSelectedItemIndex( int iVisibleIndex )
		{

			// Hack for deselecting - not proud of this!!!
			if ( iVisibleIndex == NO_INDEX_SELECTED )
			{
				m_iSelectedItemIndex = iVisibleIndex;
				return;
			}
			// Slot 2 with a first viewable index of 10 stores absolute index 12.
			m_iSelectedItemIndex = iVisibleIndex + m_iFirstViewableIndex;
		}

		public void GotoListBoxIndex( int iIndex )
		{
			if ( iIndex < 0 || iIndex >= m_listBoxItems.Count )
			{
				throw new ArgumentException( string.Format( "Invalid Index, out of bounds [{0}]", iIndex ) );
			}

			// This uses the same end-of-list pinning as SelectListBoxIndexDontFireEvent, but the
			// selection index is left unchanged.
			if ( m_listBoxItems.Count - iIndex < m_iNumberOfVisibleItems )
			{
				m_iFirstViewableIndex = MaxFirstViewableItemIndex( );
			}
			else
			{
				m_iFirstViewableIndex = iIndex;
			}
			UpdateVisibleListBoxItems( );
			Refresh();
		}

		#endregion

		#region Getters

		/// <summary>
		/// Public accessor method
		/// Gets the selected ListBox item
		/// </summary>
		/// <returns>Selected Item</returns>
		public object GetSelectedItem( )
		{
			if ( GetSelectedIndex( ) >= 0 && GetSelectedIndex( ) < m_listBoxItems.Count )
			{
				TListBoxItemObject itemObject;
				itemObject = (TListBoxItemObject)m_listBoxItems[ GetSelectedIndex( ) ];
				// This returns a newly built item control with listeners attached, not the stored
				// object and not the displayed instance. Use GetItem for the underlying object.
				object returnItem = CreateListBoxItem( itemObject.m_oListBoxItem, itemObject.m_eLBItemType );
				return returnItem;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Public accessor method.  Gets the selected index.
		/// NOTE:  CANNOT SET PUBLIC.
		/// </summary>
		/// <returns>SelectedItemIndex</returns>
		public int GetSelectedIndex( )
		{
			return m_iSelectedItemIndex;
		}

		#endregion

		public bool AreListBoxItemsDeselectable
		{
			get
			{
				return m_bAreListBoxItemsDeselectable;
			}
			set
			{
				m_bAreListBoxItemsDeselectable = value;
			}
		}

		// Added for searching within a list box
		public object GetItem(int index)
		{
			try
			{
				TListBoxItemObject itemObject;
				itemObject = (TListBoxItemObject)m_listBoxItems[index];
				return itemObject.m_oListBoxItem;
			}
			catch(Exception)
			{
				// This was just added to make the search function work.
				return m_listBoxItems[index];
			}
		}

		public int Count
		{
			get{return m_listBoxItems.Count;}
		}

		public void SetEditable( bool bEditable )
		{
			m_bEditable = bEditable;
			UpdateControlsWithListBoxItems( );
		}

		#endregion

		#region Resizing

		public override void Scale()
		{
			base.Scale();

			// This multiplies the current value rather than the default, so each call to Scale
			// compounds the factor. The divider height below is always derived from the default.
			m_DividerLocY = System.Convert.ToInt32(m_DividerLocY * ScreenResolution.GetScaleFactorY());
			m_HeightOfDivider = System.Convert.ToInt32(DEFAULT_DIVIDER_HEIGHT * ScreenResolution.GetScaleFactorY());

			ResizeListBoxBasedOnVisibleItems();

			// Scale the controls...


			foreach (ScalableListBoxItem item in m_listBoxVisibleItems)
			{
				item.Scale();
			}
			// The visible items are rebuilt after the layout has been rescaled. The selection is
			// then reapplied, which re-pages the window to show the selected item.
			UpdateVisibleListBoxItems();

			if(m_iSelectedItemIndex != NO_INDEX_SELECTED)
			{
				SelectListBoxIndexDontFireEvent(m_iSelectedItemIndex);
			}
		}

		public override void SaveCurrentLocationAsOriginal()
		{
			base.SaveCurrentLocationAsOriginal ();

			// Save Locations of child controls
			foreach (ScalableListBoxItem item in m_listBoxVisibleItems)
			{
				item.SaveCurrentLocationAsOriginal();
			}

		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// pictureBoxes not actually used
			// need to make them invisible
			m_pictureboxActive.Anchor = ( ( AnchorStyles.None  ) );
			m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
			m_pictureboxActive.Name = "m_pictureboxActive";
			m_pictureboxActive.TabIndex = 0;
			m_pictureboxActive.TabStop = false;
			m_pictureboxActive.Visible = false;

			m_pictureboxInactive.Anchor = ( ( AnchorStyles.None  ) );
			m_pictureboxInactive.Location = new System.Drawing.Point(486, 17);
			m_pictureboxInactive.Name = "m_pictureboxInactive";
			m_pictureboxInactive.TabIndex = 0;
			m_pictureboxInactive.TabStop = false;
			m_pictureboxInactive.Visible = false;

			m_pictureboxSelected.Anchor = ( ( AnchorStyles.None  ) );
			m_pictureboxSelected.Location = new System.Drawing.Point(645, 17);
			m_pictureboxSelected.Name = "m_pictureboxSelected";
			m_pictureboxSelected.TabIndex = 0;
			m_pictureboxSelected.TabStop = false;
			m_pictureboxSelected.Visible = false;

			BackColor = System.Drawing.Color.FromArgb ((  205 ), (  205 ), (  205 ));
			Size = new System.Drawing.Size(352, 300);

		}
		#endregion
	}

	#region Exception Classes

	public class ExceptionListBoxItemSorting : Exception
	{
		/// <summary>
		///  Default ctor
		/// </summary>
		public ExceptionListBoxItemSorting( )
		{
		}

		/// <summary>
		///  Ctor with debug message.
		/// </summary>
		/// <param name="strMessage">Debug Message</param>
		public ExceptionListBoxItemSorting( string strMessage ) : base ( strMessage )
		{
		}
	}

	#endregion

}
