using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using AlraLio.Utility;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.VirtualKeyboard;
using System.Windows.Forms;

namespace AlraLio.UI.BravoTia.ListBox
{
    public partial class ScalableListBox : ScalablePanel, IMessageFilter
    {
        private int _largeSpacingXPx = 20;
        private int _largeSpacingYPx = 20;
        private int _headerSizePx = 60;
        private int _titleXSpacingPx = 15;
        private int _titleYSpacingPx = 15;

        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern IntPtr WindowFromPoint(Point pt);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wp, IntPtr lp);

        public event System.Action<ListBoxItem> ListBoxItemClicked;

        /// <summary>
        /// Creates the control 
        /// </summary>
        public ScalableListBox()
        {
            // Filter registration and the wheel hookup need the designer-created children, so
            // InitializeComponent must run first.
            this.InitializeComponent();
            //  Automatically calls PreFilterMessage whenever a message is dispatched
            Application.AddMessageFilter(this);
            _scalableListControl.MouseWheel += new MouseEventHandler(OnListBoxMouseWheel);
            this.RelocateControls();
        }
        /// <summary>
        /// Title of the list box.
        /// </summary>
        [System.ComponentModel.Description("Title of the list box")]
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.Repaint)]
        [System.ComponentModel.Localizable(true)]
        public string ListBoxTitle
        {
            get { return _lblTitle.Text; }
            set { _lblTitle.Text = value; }
        }
        /// <summary>
        /// Determines whether the Search button is visible
        /// </summary>
        [System.ComponentModel.Description("Determines whether the Search button is visible")]
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.Repaint)]
        [System.ComponentModel.Localizable(true)]
        public bool SearchVisible
        {
            get { return _btnSearch.Visible; }
            set 
            {
                // These setters and mutators marshal onto the thread that created the control, so
                // other threads may call them. The page buttons are refreshed in the same call,
                // because adding, removing or clearing items changes whether a page move is
                // possible.
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
                {
                    _btnSearch.Visible = value;
                }));
            }
        }
        /// <summary>
        /// Determines whether the Listbox allows multiple items selected at one time
        /// By default the Listbox is single select
        /// </summary>
        [System.ComponentModel.Description("Determines whether the Listbox allows multiple items selected at one time")]
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.Localizable(true)]
        public bool MultiSelection { get; set; }
        /// <summary>
        /// Determines whether the Listbox requires a selection.  
        /// 
        /// Always false when MultiSelection enabled
        /// </summary>
        [System.ComponentModel.Description("Determines whether the Listbox requires a selection.  Always false when MultiSelection enabled")]
        [System.ComponentModel.Category("Custom")]
        [System.ComponentModel.Localizable(true)]
        public bool SelectionRequired { get; set; }
        /// <summary>
        /// Clears items out of the Scalable List Control.  This updates the UI if the page buttons are enabled/disabled as necessary.
        /// </summary>
        public void ClearItems()
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                _scalableListControl.ClearItems();
                RefreshPageButtonsEnabled();
            }));
        }
        /// <summary>
        /// Adds an item to the Scalable List Control.  This updates the UI if the page buttons are enabled/disabled as necessary.
        /// </summary>
        public void AddItem(ListBoxItem listBoxItem)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                _scalableListControl.AddItem(listBoxItem);
                RefreshPageButtonsEnabled();
            }));
        }
        /// <summary>
        /// Adds a set of items to the Scalable List Control.  This updates the UI if the page buttons are enabled/disabled as necessary.
        /// </summary>
        public void AddItems(IEnumerable<ListBoxItem> listBoxItems)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                _scalableListControl.AddItems(listBoxItems);
                RefreshPageButtonsEnabled();
            }));
        }
        /// <summary>
        /// Removes an item from the scalable list control.  This updates the UI if the page buttons are enabled/disabled
        /// as necessary.
        /// </summary>
        /// <param name="listBoxItem"></param>
        public void RemoveItem(ListBoxItem listBoxItem)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                _scalableListControl.RemoveItem(listBoxItem);
                RefreshPageButtonsEnabled();
            }));
        }
        private void OnSearchClicked(object sender, EventArgs e)
        {
            try
            {
                // ShowDialog blocks, and the search handler runs on every keystroke while the
                // dialog is open. The page buttons are refreshed again after it closes, since
                // searching may have scrolled the list.
                IDlgVirtualKeyboard dlgVirtualKeyboard = new VirtualKeyboardFactory().CreateVirtualKeyboard();
                dlgVirtualKeyboard.SetTitle(string.Format(ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("Find {0}"), this.ListBoxTitle));
                dlgVirtualKeyboard.AddKeyboardValueChanged(this.KeyBoardValueChangedHandler);
                ((IShowDialog)dlgVirtualKeyboard).ShowDialog(this);
                RefreshPageButtonsEnabled();
                dlgVirtualKeyboard.RemoveKeyboardValueChanged(this.KeyBoardValueChangedHandler);
            }
            finally
            {
                // The finally block clears the button's selected look even if creating or showing
                // the keyboard throws.
                _btnSearch.Selected = false;
            }
        }

        /// <summary>
        /// Keyboard searches are always case-insensitive and partial, and do not highlight matches.
        /// </summary>
        private void KeyBoardValueChangedHandler(string strValue)
        {
            bool caseIgnore = true;
            bool partialSelectionNeeded = true;
            bool highlightSelectedItemNeeded = false;
            SearchAndDisplayBasedOnPartialFind(strValue, caseIgnore, partialSelectionNeeded, highlightSelectedItemNeeded);
        }
        /// <summary>
        /// Scrolls the list to the first selected item.
        /// This updates the UI if the page buttons are enabled/disabled as necessary.
        /// </summary>
        public void ScrollToFirstSelected()
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                _scalableListControl.ScrollToFirstSelected();
                RefreshPageButtonsEnabled();
            }));
        }
        /// <summary>
        /// Searches for the items in the list box(both simple text and List items)that match what was 
        /// typed into virtual keyboard.
        /// 
        /// If multiple select support is included then it is possible that more than one item may be selected.
        /// </summary>
        /// <param name="strStringToSearch">The string used to search the list with.</param>
        /// <param name="bIgnoreCase">Determines if the stringToSearch is case sensitive with respect to determining a find match.</param>
        /// <param name="bPartialSelect">Determines whether a partial selection will result in a find match. 
        /// 
        /// For instance if you typed 'blah' as the string to find, then 
        /// if an item existed in the list as a single item like '*blah*' 
        /// then there would be a match.  Partial selection means if the 
        /// option is enabled that '*blah*' style 'blah' will count as a find match.</param>
        /// <param name="bHighlightSelectedItem">Determines if found items highlighted.</param>
        /// <returns>True if a match is found, false otherwise.</returns>
        public bool SearchAndDisplayBasedOnPartialFind(string strStringToSearch, bool bIgnoreCase, bool bPartialSelect, bool bHighlightSelectedItem)
        {
            // Unlike the other public methods, this one does not marshal threads, so it must be
            // called on the UI thread.
            var result = this._scalableListControl.SearchAndDisplayBasedOnPartialFind(strStringToSearch, bIgnoreCase, bPartialSelect, bHighlightSelectedItem);
            RefreshPageButtonsEnabled();
            return result;
        }
        private void OnPageDownClicked(object sender, EventArgs e)
        {
            PageDownIfPossible();
        }
        /// <summary>
        /// The button state is refreshed even when no scroll occurs, so a stale enabled state
        /// corrects itself on the next press.
        /// </summary>
        private void PageDownIfPossible()
        {
            if (this._scalableListControl.CanScrollDown())
            {
                this._scalableListControl.ScrollDown();
            }
            RefreshPageButtonsEnabled();
        }
        private void OnPageUpClicked(object sender, EventArgs e)
        {
            PageUpIfPossible();
        }
        private void PageUpIfPossible()
        {
            if (this._scalableListControl.CanScrollUp())
            {
                this._scalableListControl.ScrollUp();
            }
            RefreshPageButtonsEnabled();
        }
        private void RefreshPageButtonsEnabled()
        {
            this._btnPageUp.Enabled = this._scalableListControl.CanScrollUp();
            this._btnPageDown.Enabled = this._scalableListControl.CanScrollDown();
        }
        /// <summary>
        /// The item's own Selected flag is flipped here. The list control only clears the others.
        /// Subscribers are told after the new state is set.
        /// </summary>
        private void OnListBoxItemClicked(ListBoxItem listBoxItem)
        {
            this.SuspendLayout();
            // Note if multiselection ignore the SelectionRequired 
            // flag.
            if (this.MultiSelection)
            {
                listBoxItem.Selected = !listBoxItem.Selected;
            }
            else if (this.SelectionRequired)
            {
                if (!listBoxItem.Selected)
                {
                    this._scalableListControl.ClearSelections();
                    listBoxItem.Selected = true;
                }
            }
            else
            {
                // If a single select situation and selection is not required,
                // clicking the item that was already selected deselects it.
                bool bSelectStatus = !listBoxItem.Selected;
                this._scalableListControl.ClearSelections();
                listBoxItem.Selected = bSelectStatus;
            }
            this.ResumeLayout(false);

            ListBoxItemClicked?.Invoke(listBoxItem);

            this.Refresh();
        }
        private void OnSizeChanged(object sender, EventArgs e)
        {
            this.RelocateControls();
        }
        /// <summary>
        /// Every call multiplies the current spacing again rather than the starting value, so
        /// scaling twice compounds. With a factor of 1.5, 20 px becomes 30, then 45. Casting to int
        /// truncates, so a factor of 1.33 turns 20 into 26.
        /// </summary>
        public override void Scale()
        {
            base.Scale();
            _largeSpacingXPx = (int)(_largeSpacingXPx * AlraLio.UI.Scalable.ScreenResolution.GetScaleFactorX());
            _largeSpacingYPx = (int)(_largeSpacingYPx * AlraLio.UI.Scalable.ScreenResolution.GetScaleFactorY());
            _headerSizePx = (int)(_headerSizePx * AlraLio.UI.Scalable.ScreenResolution.GetScaleFactorY());
            _titleXSpacingPx = (int)(_titleXSpacingPx * AlraLio.UI.Scalable.ScreenResolution.GetScaleFactorX());
            _titleYSpacingPx = (int)(_titleYSpacingPx * AlraLio.UI.Scalable.ScreenResolution.GetScaleFactorY());

            // Positions depend on the scaled spacing, so layout is redone after the fields change.
            this.RelocateControls();
        }
        private void RelocateControls()
        {
            // Search and the two page buttons share one right-hand column, placed one spacing in
            // from the right edge. With Width 400, a 60 px button and 20 px spacing, x is 320.
            int width = this.Width - this._btnSearch.Width - this._largeSpacingXPx;
            int height = this._largeSpacingYPx;
            this._btnSearch.Location = new Point(width, height);

            // Buttons stack down from y = spacing with one spacing between them. With 50 px
            // buttons and 20 px spacing: Search at 20, PageUp at 90, PageDown at 160.
            height = height + this._btnSearch.Height + this._largeSpacingYPx;
            this._btnPageUp.Location = new Point(width, height);

            height = height + this._btnPageUp.Height;
            height = height + this._largeSpacingYPx;
            this._btnPageDown.Location = new Point(width, height);

            // The list width takes away three gaps and the button column. The Y spacing is used
            // for these horizontal gaps, so it only agrees with the X spacing while both scale
            // factors match. Height is the panel less the header and one bottom gap. With 400x300,
            // a 60 px button, a 60 px header and 20 px gaps, the list is 280x220 at (20, 60).
            this._scalableListControl.Size = new Size(this.Width - (this._largeSpacingYPx * 3) - this._btnPageUp.Width, this.Height - this._headerSizePx - this._largeSpacingYPx);
            this._scalableListControl.Location = new Point(this._largeSpacingXPx, this._headerSizePx);

            // The title takes its width from the list, so the list must be sized first.
            this._lblTitle.Size = new Size(this._scalableListControl.Width, _lblTitle.Height);
            this._lblTitle.Location = new Point(this._titleXSpacingPx, this._titleYSpacingPx);

        }
        private void OnListBoxMouseWheel(object sender, MouseEventArgs e)
        {
            // A positive delta means the wheel moved away from the user and pages up. Zero counts
            // as down. Each wheel message moves one page, whatever the delta size.
            if (e.Delta > 0)
            {
                this.PageUpIfPossible();
            }
            else
            {
                this.PageDownIfPossible();
            }
        }

        /// <summary>
        /// Registered for the whole application, so it sees every wheel message on the UI thread,
        /// not only this control's. If the window under the cursor belongs to this process and is
        /// not the message's target, the message is re-sent there and true swallows the original. A
        /// wheel spun over a list that lacks focus, for example under a pop-up form, still reaches
        /// that list. Messages not under a window of this process pass through untouched.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_MOUSEWHEEL = 0x020A;
            // Only handle when a mouse wheel event occurs.  In the case of a pop up
            // winform of sorts, we want to still handle the mouse wheel being spun
            // to cause one of these underlying list box controls to scroll.
            // 
            // Otherwise, the event may never get directed to this control.  So here
            // we are forcing the case where the mouse wheel being spun causes the mouse wheel
            // event to go to this child control...
            if(m.Msg == WM_MOUSEWHEEL)
            {
                Point screenPoint = Cursor.Position;
                IntPtr hControlUnderMouse = WindowFromPoint(screenPoint);
                if (hControlUnderMouse != IntPtr.Zero)
                {
                    // Control.FromHandle is null for windows of other processes or native windows,
                    // so only this process's controls get the redirected message. The equality
                    // check keeps a message already aimed at the right window from being sent
                    // twice.
                    if (!hControlUnderMouse.Equals(m.HWnd) && Control.FromHandle(hControlUnderMouse) != null)
                    {
                        SendMessage(hControlUnderMouse, m.Msg, m.WParam, m.LParam);
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
