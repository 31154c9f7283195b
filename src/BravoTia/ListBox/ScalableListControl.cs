using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.BravoTia;
using AlraLio.Utility;

namespace AlraLio.UI.BravoTia.ListBox
{
    /// <summary>
    /// UI scalable list control
    /// </summary>
    public sealed class ScalableListControl : Scalable.Control.ScalablePanel
    {
        /// <summary>
        /// Width in px of the gap drawn above and below each row; ListBoxItemHeight adds it twice
        /// to the row height.
        /// </summary>
        private const int DividerPx = 1;
        private const EFontSize AlraLioFontSize = EFontSize.SIZE_12;
        /// <summary>
        /// Row pitch used for the background stripes, for hit-testing clicks and for CanScrollDown;
        /// it is kept separate from the item height used by OnPaint.
        /// </summary>
        private int _scrollPanelHeightPx = 48; //scale, for basic panel use
        private int _lstBoxBorderWthPx = DividerPx; //scale, 1px black between items
        private int _lstBoxItemHeightPx = 48; //scale
        /// <summary>
        /// Replaced by Scale with the factory font; until Scale runs, rows are drawn with this
        /// font.
        /// </summary>
        private Font _lstBoxItemFont = new Font("Arial", 12); //scale, use alralio font

        private static readonly Brush OddBrush = new SolidBrush(Color.FromArgb(230, 230, 230));
        private static readonly Brush EvenBrush = new SolidBrush(Color.FromArgb(242, 242, 242));
        private static readonly Brush WhiteBrush = new SolidBrush(Color.White);
        public IList<ListBoxItem> ListBoxItems { get; } = new List<ListBoxItem>();
        /// <summary>
        /// Index of the item drawn in the top row; paint, scrolling and click hit-testing all
        /// offset from it.
        /// </summary>
        private int _firstVisibleIndex;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// This event is fired when someone can next to an item. If someone clicks on a point below the visible items or not within the bounds of the
        /// control area, this event is not fired.
        /// </summary>
        public event Action<ListBoxItem> ListBoxItemClicked;

        /// <summary>
        /// creates the instance
        /// </summary>
        public ScalableListControl()
        {
            InitializeComponent();
            this.BackColor = Color.White;
        }

        /// <summary>
        /// Returns the list of items that have been selected
        /// </summary>
        public IList<string> SelectedItems
        {
            get
            {
                return ListBoxItems.Where(listBoxItem => listBoxItem.Selected).Select(listBoxItem => listBoxItem.Name).ToList();
            }
        }

        /// <summary>
        /// Returns the first selected item name
        /// </summary>
        public string FirstSelectedItem => ListBoxItems.Where(listBoxItem => listBoxItem.Selected).Select(listBoxItem => listBoxItem.Name).FirstOrDefault();

        /// <summary>
        /// Returns a list of all the selected items
        /// </summary>
        public IList<ListBoxItem> SelectedListBoxItems => ListBoxItems.Where(listBoxItem => listBoxItem.Selected).ToList();

        /// <summary>
        /// scrolls the list up one
        /// </summary>
        public void ScrollUp()
        {
            if (CanScrollUp())
            {
                _firstVisibleIndex--;
                Refresh();
            }
        }

        /// <summary>
        /// returns if the list can be scrolled up
        /// </summary>
        public bool CanScrollUp()
        {
            return _firstVisibleIndex > 0;
        }

        /// <summary>
        /// scrolls the list down one
        /// </summary>
        public void ScrollDown()
        {
            if (CanScrollDown())
            {
                _firstVisibleIndex++;
                Refresh();
            }
        }

        /// <summary>
        /// returns if the list can be scrolled down
        /// </summary>
        public bool CanScrollDown()
        {
            // Allows one step past Count minus the visible count. Example: 10 items with 4 visible
            // rows gives bottomIndex 7, so scrolling can continue until index 7 is the top row.
            int bottomIndex = NumberItems - MaxNumberVisibleItems() + 1;
            return _firstVisibleIndex < bottomIndex;
        }

        private int NumberItems => ListBoxItems.Count;

        private int MaxNumberVisibleItems()
        {
            // Uses Ceiling so that a partly visible last row counts. Example: Height 270 with row
            // pitch 50 gives 6.
            return (int)Math.Ceiling((double)Height / ListBoxItemHeight);
        }

        /// <summary>
        /// Clears all the items in the control
        /// </summary>
        public void ClearItems()
        {
            // Every change to the list goes through the creating thread, so background callers
            // never touch the list or call Refresh directly.
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                                                                 {
                                                                     ListBoxItems.Clear();
                                                                     // The top index is reset here; otherwise it could
                                                                     // point past the end of the emptied list.
                                                                     _firstVisibleIndex = 0;
                                                                     Refresh();
                                                                 });
        }

        /// <summary>
        /// adds an item to the end fo the control
        /// </summary>
        public void AddItem(ListBoxItem listBoxItem)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                                                                 {
                                                                     ListBoxItems.Add(listBoxItem);
                                                                     Refresh();
                                                                 });
        }

        /// <summary>
        /// faster for adding many items
        /// </summary>
        public void AddItems(IEnumerable<ListBoxItem> listBoxItems)
        {
            // The whole batch is added with a single Refresh at the end, instead of one Refresh
            // per item as AddItem does.
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                                                                 {
                                                                     foreach (ListBoxItem listBoxItem in listBoxItems)
                                                                     {
                                                                         ListBoxItems.Add(listBoxItem);
                                                                     }
                                                                     Refresh();
                                                                 });
        }

        /// <summary>
        /// removes the item from the list
        /// </summary>
        public void RemoveItem(ListBoxItem listBoxItem)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                                                                 {
                                                                     // Removing an item that is not in the list does
                                                                     // nothing and does not repaint. _firstVisibleIndex
                                                                     // is left as it is.
                                                                     int index = ListBoxItems.IndexOf(listBoxItem);
                                                                     if (index >= 0)
                                                                     {
                                                                         ListBoxItems.RemoveAt(index);
                                                                         Refresh();
                                                                     }
                                                                 });
        }

        /// <summary>
        /// clears all the selections
        /// </summary>
        public void ClearSelections()
        {
            // Clearing selections does not repaint. Callers that need the change shown must
            // refresh themselves, as SelectListBoxIndex does through the click event or a later
            // paint.
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                                                                 {
                                                                     foreach (ListBoxItem listBoxItem in ListBoxItems)
                                                                     {
                                                                         listBoxItem.Selected = false;
                                                                     }
                                                                 });
        }

        /// <summary>
        /// scrolls to the first selected item
        /// </summary>
        public void ScrollToFirstSelected()
        {
            // Picks the lowest selected index, so when several items are selected the view goes to
            // the first one.
            var indexForSelected = -1;
            for (int i = 0; i < ListBoxItems.Count; i++)
            {
                if (ListBoxItems[i].Selected)
                {
                    indexForSelected = i;
                    break;
                }
            }
            if (indexForSelected == -1)
            {
                return; // nothing selected
            }
            GotoListBoxIndex(indexForSelected);
        }

        /// <summary>
        /// This is just like SearchListBasedOnPartialFind, but with the option of highlighting
        /// the selected item in the list.  In addition, if no exact match is found, it highlights and
        /// puts the selection cursor at the last item that met the search criteria while finding the
        /// minimum amount of displacement of the partial text into the combo.
        /// </summary>
        /// <param name="strStringToSearch">the incomplete text in the combobox box
        /// that we wish to match to the list</param>
        /// <param name="bIgnoreCase">True if we need to ignore case when looking for a partial match</param>
        /// <param name="bPartialSelect">True if we should select next-closest match even if
        /// it's not the exact one</param>
        /// <param name="bHighlightSelectedItem">if the selected item should be highlighted</param>
        /// <returns>true if an exact match is found</returns>
        public bool SearchAndDisplayBasedOnPartialFind(string strStringToSearch, bool bIgnoreCase,
                                                       bool bPartialSelect, bool bHighlightSelectedItem)
        {
            // An empty prefix means TrimFromString removes nothing and only trims whitespace.
            return SearchAndDisplayBasedOnPartialFind(strStringToSearch, "", bIgnoreCase,
                                                      bPartialSelect, bHighlightSelectedItem);
        }


        /// <summary>
        /// This is just like SearchListBasedOnPartialFind, but with the option of highlighting
        /// the selected item in the list.  In addition, if no exact match is found, it highlights and
        /// puts the selection cursor at the last item that met the search criteria while finding the
        /// minimum amount of displacement of the partial text into the combo.
        /// </summary>
        /// <param name="strStringToSearch">the incomplete text in the combobox box that we wish to match to the list</param>
        /// <param name="strBeginningSubStringToIgnore">Any substring that appears at the begining of the strings
        /// we are trying to match from the list.</param>
        /// <param name="bIgnoreCase">True if we need to ignore case when looking for a partial match</param>
        /// <param name="bPartialSelect">True if we should select next-closest match even if
        /// it's not the exact one</param>
        /// <param name="bHighlightSelectedItem">if the selected item should be highlighted</param>
        /// <returns>true if an exact match is found</returns>
        public bool SearchAndDisplayBasedOnPartialFind(string strStringToSearch, string strBeginningSubStringToIgnore, 
                                                        bool bIgnoreCase, bool bPartialSelect, bool bHighlightSelectedItem)
        {
            bool bFoundExactItem = false;

            // The out flag is set only when an item equals the text after trimming.
            // HighLightSelectedItem depends on that meaning.
            int iIndex = GetIndexOfListBoxItemByPartialFind(strStringToSearch, strBeginningSubStringToIgnore, 
                                                            ref bFoundExactItem, bIgnoreCase);

            return HighLightSelectedItem(iIndex, bPartialSelect, bHighlightSelectedItem, bFoundExactItem);
        }

        /// <summary>
        /// Searches the list box for a partial find returning the index of the list box that matched the partial
        /// string typed.
        /// </summary>
        /// <param name="strStringToSearch">the string to partially find</param>        
        /// <param name="strSubStringToIgnore">substring to ignore when searching</param>
        /// <param name="bFoundExactItem">did we find an exact match</param>
        /// <param name="bIgnoreCase">Should we ignore case when searching</param>
        /// <returns></returns>
        private int GetIndexOfListBoxItemByPartialFind(string strStringToSearch, string strSubStringToIgnore, 
                                                        ref bool bFoundExactItem, bool bIgnoreCase)
        {
            // Tracks the earliest position at which the search text appears. The item where the
            // text sits nearest the start wins, and ties keep the earlier item.
            int iMinIndexOfFoundMatch = 0;
            int iSuggestedViewableIndex = -1;

            if (bIgnoreCase)
            {
                // Both sides are lowercased and then compared ordinally. This matches
                // case-insensitively under the current culture's lowercasing.
                strStringToSearch = strStringToSearch.ToLower();
            }

            for (int i = 0; i < ListBoxItems.Count; ++i)
            {
                string strItem = TrimFromString(ListBoxItems[i].Name, strSubStringToIgnore);

                if (bIgnoreCase)
                {
                    strItem = strItem.ToLower();
                }

                int iIndexOfThisItem = strItem.IndexOf(strStringToSearch, StringComparison.Ordinal);

                if (iIndexOfThisItem < 0) continue;

                // An item equal to the search text is taken at once and ends the search.
                if (strItem == strStringToSearch)
                {
                    iSuggestedViewableIndex = i;
                    bFoundExactItem = true;
                    break;
                }

                // The first hit seeds the minimum. Later hits replace it only when the text sits
                // strictly further left.
                if (iSuggestedViewableIndex < 0)
                {
                    iMinIndexOfFoundMatch = iIndexOfThisItem;
                    iSuggestedViewableIndex = i;
                }

                // Example: searching "blue" in "Dark Blue" (position 5) and then "Blue 2"
                // (position 0) selects "Blue 2".
                if (iIndexOfThisItem >= iMinIndexOfFoundMatch) continue;

                iMinIndexOfFoundMatch = iIndexOfThisItem;
                iSuggestedViewableIndex = i;
            }

            return iSuggestedViewableIndex;

        }


        private bool HighLightSelectedItem(int iSuggestedViewableIndex, bool bPartialSelect, 
                                            bool bHighlightSelectedItem, bool bFoundExactItem)
        {
            // A value of -1 means nothing contained the text. Nothing moves and the method returns
            // false.
            if (iSuggestedViewableIndex == -1) return false;

            // A partial hit is only moved to or selected when bPartialSelect is set.
            if (bFoundExactItem || bPartialSelect)
            {
                if (bHighlightSelectedItem)
                {
                    SelectListBoxIndex(iSuggestedViewableIndex);
                }
                else
                {
                    GotoListBoxIndex(iSuggestedViewableIndex);
                }
            }

            return bFoundExactItem;
        }

        private void SelectListBoxIndex(int iIndexOfObjectArray)
        {
            // The order matters. Old selections are cleared before the new one is set, and only
            // then are listeners told, so they see exactly one selected item.
            ClearSelections();
            SelectItemDontFire(iIndexOfObjectArray);
            // The selected index is reported through the same event as a mouse click.
            FireListBoxClickedEvent(iIndexOfObjectArray);
        }

        private void SelectItemDontFire(int iIndex)
        {
            // Out-of-range indexes are ignored here, unlike GotoListBoxIndex, which throws.
            if (iIndex < 0 || iIndex >= ListBoxItems.Count) return;

            ListBoxItems[iIndex].Selected = true;
        }

        /// <summary>
        /// Goto a specific list box index
        /// </summary>
        /// <param name="iIndex">index of where in the list we wish to goto</param>
        public void GotoListBoxIndex(int iIndex)
        {
            if (iIndex < 0 || iIndex >= ListBoxItems.Count)
            {
                throw new ArgumentException($"Invalid Index, out of bounds [{iIndex}]");
            }
            int numberVisibleItems = GetNumberVisibleItems();
            // Near the end of the list the view is pinned so the last page stays full instead of
            // scrolling into blank rows.
            if (ListBoxItems.Count - iIndex < numberVisibleItems)
            {
                _firstVisibleIndex = MaxFirstViewableItemIndex(numberVisibleItems);
            }
            else
            {
                _firstVisibleIndex = iIndex;
            }
            Refresh();
        }

        private int MaxFirstViewableItemIndex(int numberVisibleItems)
        {
            // When every item fits, the top index is 0.
            if (numberVisibleItems >= ListBoxItems.Count)
            {
                return 0;
            }
            return ListBoxItems.Count - numberVisibleItems;
        }

        /// <summary>
        /// Removes the given substring from the start of the string
        /// and trims leading and trailing whitespace.
        /// </summary>
        /// <param name="strString">the name of the string to change</param>
        /// <param name="strSubstringToTrim">the substring that should be removed from the start of the string</param>
        private static string TrimFromString(string strString, string strSubstringToTrim)
        {
            string strToReturn = strString;

            // StartsWith uses the current culture. An empty prefix always matches, and removing
            // zero characters leaves the string unchanged.
            if (strToReturn.StartsWith(strSubstringToTrim))
            {
                strToReturn = strToReturn.Remove(0, strSubstringToTrim.Length);
            }

            strToReturn = strToReturn.Trim();

            return strToReturn;
        }

        #region Painting and Drawing Code

        /// <summary>
        /// paints the list content area
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            
            int left = _lstBoxBorderWthPx;
            int top = _lstBoxBorderWthPx;
            // The first row starts one divider below the top edge and leaves one divider on each
            // side.
            Rectangle rec = new Rectangle(left, top, Width - _lstBoxBorderWthPx * 2, _lstBoxItemHeightPx);

            // Stops at Count so a short list never indexes past the end.
            int final = Math.Min(ListBoxItems.Count, _firstVisibleIndex + GetNumberVisibleItems());
            // Shading alternates by visible row and not by item index, so a row's shade can change
            // when the list scrolls.
            bool isOdd = false;
            for (int i = _firstVisibleIndex; i < final; ++i)
            {
                ListBoxItemRenderer.DrawListBoxItem(e.Graphics, rec, _lstBoxItemFont, ListBoxItems[i], isOdd);
                // Each row advances by its height plus a divider above and below, which matches
                // ListBoxItemHeight when both heights are equal.
                rec.Y += _lstBoxBorderWthPx + _lstBoxBorderWthPx + _lstBoxItemHeightPx;
                isOdd = !isOdd;
            }
        }

        /// <summary>
        /// Get the number of visible lines based one the height of the control
        /// and the height fo the line itesm
        /// </summary>
        private int GetNumberVisibleItems()
        {
            // The extra row covers a partly visible row at the bottom. Example: Height 270 with
            // rows of 48 gives 5 + 1 = 6.
            return Height / _lstBoxItemHeightPx + 1;
        }

        /// <summary>
        /// paints the scroll panel
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
            int width = Width - 2;
            Rectangle rec = new Rectangle
            {
                Width = width, 
                Height = _scrollPanelHeightPx, 
                X = 1, 
                Y = 1
            };
            int final = 0;
            bool isOddBrush = true;            
            // Stripes are drawn one row pitch at a time, with a 1px gap between them, until the
            // control height is covered. The last stripe may overhang the bottom edge.
            while (final < Height)
            {
                Brush brush = isOddBrush ? OddBrush : EvenBrush;
                pevent.Graphics.FillRectangle(brush, rec);
                isOddBrush = !isOddBrush;
                final = rec.Bottom;
                rec.Y = final + 1;
            }
            //bottom border
            pevent.Graphics.FillRectangle(WhiteBrush, new Rectangle(0, Height - 1, Width, 1));
        }

        /// <summary>
        /// scale it
        /// </summary>
        public override void Scale()
        {
            base.Scale();
            // Each call multiplies the current value again, so calling Scale twice compounds the
            // factor.
            _scrollPanelHeightPx = (int) (_scrollPanelHeightPx*ScreenResolution.GetScaleFactorY());
            _lstBoxItemHeightPx = (int)(_lstBoxItemHeightPx * ScreenResolution.GetScaleFactorY());

            // Replaces the initial Arial font with the scaled user font.
            _lstBoxItemFont = ScalableFontFactory.CreateFont(EFontType.USER, AlraLioFontSize, EFontStyle.REGULAR);
        }



        private void OnClicked(object sender, MouseEventArgs e)
        {
            //GET THE ROW
            int rowClicked = (int)Math.Floor((double)e.Location.Y / ListBoxItemHeight);
            int itemIndex = _firstVisibleIndex + rowClicked;
            FireListBoxClickedEvent(itemIndex);
        }

        /// <summary>
        /// Fires the event that someone clicked a visible item. If someone clicks on a point below
        /// the visible items or not within the bounds of the control area, this event is not fired.
        /// </summary>
        /// <param name="itemIndex">the list box item index clicked</param>
        private void FireListBoxClickedEvent(int itemIndex)
        {
            // Negative or past-the-end indexes raise no event.
            if (itemIndex >= 0 && itemIndex < ListBoxItems.Count)
            {
                ListBoxItemClicked?.Invoke(ListBoxItems[itemIndex]);
            }
        }

        /// <summary>
        /// Example: a 48px panel row plus two 1px dividers gives a 50px pitch.
        /// </summary>
        private int ListBoxItemHeight => _scrollPanelHeightPx + DividerPx + DividerPx;

        /// <summary>
        /// the height in px of each list box item
        /// </summary>
        public int ListBoxItemHeightPx
        {
            set
            {
                // Sets both heights together, which keeps the painted rows, the stripes and click
                // hit-testing on the same pitch.
                _scrollPanelHeightPx = _lstBoxItemHeightPx = value;
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ScalableListControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "ScalableListControl";
            this.Size = new System.Drawing.Size(542, 270);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(OnClicked);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
