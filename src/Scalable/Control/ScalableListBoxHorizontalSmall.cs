/*
 * A one-row horizontal list box that switches its visible entries between short and normal item
 * controls, depending on how many items there are. After every add, and after every remove that
 * succeeds, EnsureItemsAreCorrectSize chooses the item kind through UsingShortListBoxItems. It
 * swaps each mismatched visible item for the other kind, refreshes the controls, resizes the box
 * and fires HorizontalListBoxSizeChanged. Items are placed left to right from x = 3, and the
 * height is one scaled item plus two divider heights.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Summary description for ScalableListBoxHorizontalSmall.
	/// </summary>
	public class ScalableListBoxHorizontalSmall : ScalableListBox
	{
		public delegate void DelegateHorizontalListBoxSizeChanged();

		/// <summary>
		/// Raised at the end of every EnsureItemsAreCorrectSize call, even when the width and
		/// height end up unchanged.
		/// </summary>
		public event DelegateHorizontalListBoxSizeChanged HorizontalListBoxSizeChanged; //event that is fired when a size of listbox changes

		/// <summary>
		/// Short items are used only when both VisibleItems and the total item count reach this
		/// threshold.
		/// </summary>
		private int m_iMinNumberOfShortElements = 2;

		/// <summary>
		/// Standard Constructor
		/// </summary>
		public ScalableListBoxHorizontalSmall()
		{
		}

		public override void AddListBoxItem(string listBoxItem, AlraLio.UI.Enums.EListBoxItemType eListBoxItemType)
		{
			base.AddListBoxItem (listBoxItem, eListBoxItemType);
			EnsureItemsAreCorrectSize();

		}

		public override void AddListBoxItems(string[] arrListBoxItems, AlraLio.UI.Enums.EListBoxItemType eListBoxItemType)
		{
			base.AddListBoxItems (arrListBoxItems, eListBoxItemType);
			this.EnsureItemsAreCorrectSize();
		}

		public override bool RemoveSelectedItem()
		{
			// When the base removes nothing, the method returns before the resize pass, so no size
			// event fires.
			if (false == base.RemoveSelectedItem())
				return false;

			EnsureItemsAreCorrectSize();

			return true;
		}

		/// <summary>
		/// Example: with VisibleItems 3 and one item this gives false, so a long item is used. With
		/// two items it gives true.
		/// </summary>
		public bool UsingShortListBoxItems()
		{
			return ((VisibleItems >= m_iMinNumberOfShortElements) && 
				(m_listBoxItems.Count >= m_iMinNumberOfShortElements));
		}

		protected void ReplaceAllShortItemsWithLongItems()
		{
			// Items are replaced in place, so the count and the loop bound do not change during
			// the loop.
			for (int iLoop=0; iLoop < m_listBoxVisibleItems.Count; iLoop++)
			{
				if (m_listBoxVisibleItems[iLoop] is ListBoxItemShort)
				{
					ReplaceListBoxItemWithNewListBoxItem(iLoop, 
						CreateNormalListBoxItemFromListBoxItem(iLoop));
				}
			}

			// The controls are refreshed once, after all swaps are done.
			UpdateControlsWithListBoxItems();

		}

		protected void ReplaceAllLongItemsWithShortItems()
		{
			for (int iLoop=0; iLoop < m_listBoxVisibleItems.Count; iLoop++)
			{
				if (!(m_listBoxVisibleItems[iLoop] is ListBoxItemShort))
				{
					ReplaceListBoxItemWithNewListBoxItem(iLoop, 
						CreateShortListBoxItemFromListBoxItem(iLoop));
				}
			}

			UpdateControlsWithListBoxItems();
		}

		protected void ReplaceListBoxItemWithNewListBoxItem(int iIndexToReplace, ScalableListBoxItem newListBoxItem)
		{
			// Listeners are detached from the outgoing item before it leaves the list, so it no
			// longer raises events into this box.
			RemoveListenersFromListBoxItem((ScalableListBoxItem)m_listBoxVisibleItems[iIndexToReplace]);

			m_listBoxVisibleItems[iIndexToReplace] = newListBoxItem;

			((ScalableListBoxItem)m_listBoxVisibleItems[iIndexToReplace]).Scale();

			// Listeners are reattached only after the replacement has been scaled.
			AddListenersToListBoxItem((ScalableListBoxItem)m_listBoxVisibleItems[iIndexToReplace]);

		}

		protected ScalableListBoxItem CreateNormalListBoxItemFromListBoxItem(int iItemIndex)
		{
			// Only the old item's text is carried over. The new item holds that string, not the
			// object the old item wrapped.
			return new ScalableListBoxItem(m_listBoxVisibleItems[iItemIndex].ToString());
		}

		protected ScalableListBoxItem CreateShortListBoxItemFromListBoxItem(int iItemIndex)
		{
			return new ListBoxItemShort(m_listBoxVisibleItems[iItemIndex].ToString());
		}

		protected override int CalculateHeightBasedOnNumberOfVisibleItems()
		{
			return ScalableListBoxItem.GetScaledListBoxItemHeight() + (this.m_HeightOfDivider * 2);
		}

		protected override Point CalculateLocationOfListBoxItem(int iListBoxIndex)
		{
			// Rejects negative indexes and any index beyond either the visible-item count or the
			// last visible entry.
			if ((iListBoxIndex < 0) ||
				(iListBoxIndex > m_iNumberOfVisibleItems) ||
				(iListBoxIndex > (m_listBoxVisibleItems.Count - 1)))
			{
				throw new System.IndexOutOfRangeException(string.Format("The ListBox Index: {0}, is not a valid visible ListBox Item", iListBoxIndex));
			}

			int iXLoc;

			if (UsingShortListBoxItems())
			{
				// Example: index 2 in short mode gives x = 2 × ShortListBoxItemWidth + 3.
				iXLoc = (iListBoxIndex * ListBoxItemShort.ShortListBoxItemWidth) + 3;
			}
			else
			{
				// Example: index 1 with the unscaled width of 342 gives x = 345.
				iXLoc = (iListBoxIndex * ScalableListBoxItem.LISTBOX_ITEM_WIDTH) + 3;
			}
			
			// y equals one divider height, so each item sits just below the top divider.
			return new Point (iXLoc, this.m_HeightOfDivider);
		}

		protected override void ResizeListBoxBasedOnVisibleItems()
		{
			Height = (m_HeightOfDivider * 2) + ScalableListBoxItem.GetScaledListBoxItemHeight();

			Width = CalculateWidthBasedOnNumberOfVisibleItems();
		}

		protected override void ResizeDesignerListBoxBasedOnVisibleItems()
		{
			Height = (m_HeightOfDivider * 2) + ScalableListBoxItem.GetScaledListBoxItemHeight();

			// Unlike the runtime path, this decision looks only at VisibleItems and ignores the
			// actual item count.
			if (this.VisibleItems >= m_iMinNumberOfShortElements)
				Width = CalculateListBoxWidthUsingShortListBoxItems();
			else
				Width = CalculateListBoxWidthUsingLongListBoxItems();
		}

		protected int CalculateWidthBasedOnNumberOfVisibleItems()
		{
			if (UsingShortListBoxItems())
			{
				return CalculateListBoxWidthUsingShortListBoxItems();
			}
			else
			{
				return CalculateListBoxWidthUsingLongListBoxItems();
			}
		
		}

		protected int CalculateListBoxWidthUsingShortListBoxItems()
		{
			// Keeps a 3-pixel margin on each side. Example: 3 visible items give 6 + 3 ×
			// ShortListBoxItemWidth.
			return 6 + (m_iNumberOfVisibleItems * ListBoxItemShort.ShortListBoxItemWidth);
		}

		protected int CalculateListBoxWidthUsingLongListBoxItems()
		{
			// Long mode is sized for exactly one item. With the unscaled width this is 6 + 342 =
			// 348.
			return 6 + ScalableListBoxItem.LISTBOX_ITEM_WIDTH;
		}

		protected void EnsureItemsAreCorrectSize()
		{
			if (this.UsingShortListBoxItems())
			{
				this.ReplaceAllLongItemsWithShortItems();
			}
			else
			{
				this.ReplaceAllShortItemsWithLongItems();
			}

			// The resize runs after the swaps, because the width depends on which item kind is in
			// use.
			ResizeListBoxBasedOnVisibleItems();

			NotifyListenersOfPotentialSizeChange();
			
		}

		protected void NotifyListenersOfPotentialSizeChange()
		{
			if (HorizontalListBoxSizeChanged != null)
				HorizontalListBoxSizeChanged();	//fire event

		}

		protected override void DrawDividers(PaintEventArgs e)
		{
			// The divider rectangle's y is derived from this control's Location.Y minus two
			// divider heights plus one, and it is 3 pixels wider than the control.
			Rectangle rect = new Rectangle(new Point(0, (this.Location.Y-(this.m_HeightOfDivider*2))+1), new Size(Width+3, Height));		

		    GraphicsDrawer.DrawDividersForListBoxRect(e.Graphics, new Pen(Color.Black), rect);
		}

		/// <summary>
		/// Overridden function from Base Class
		/// </summary>
		public override void Scale()
		{
			base.Scale ();
		}

		/// <summary>
		/// Overridden function from Base Class
		/// </summary>
		public override void SaveCurrentLocationAsOriginal()
		{
			base.SaveCurrentLocationAsOriginal ();
		}
	
	
		private void InitializeComponent()
		{
			//
			// m_pictureboxActive
			//
			this.m_pictureboxActive.Name = "m_pictureboxActive";
			//
			// m_pictureboxInactive
			//
			this.m_pictureboxInactive.Location = new System.Drawing.Point(482, 18);
			this.m_pictureboxInactive.Name = "m_pictureboxInactive";
			//
			// m_pictureboxSelected
			//
			this.m_pictureboxSelected.Location = new System.Drawing.Point(17, 17);
			this.m_pictureboxSelected.Name = "m_pictureboxSelected";
			//
			// ScalableListBoxHorizontalSmall
			//
			this.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.Size = new System.Drawing.Size(300, 228);
			this.VisibleItems = 3;
		}
	}
}
