/*
 * Lays out a row of BtnTabHeader buttons along the top. Each button is paired in a private
 * TabbedPage with a ScalablePanel placed below the headers; the header and panel are added to
 * Controls, the TabbedPage itself is not. Pages come from AddTabPage, which wraps caller content,
 * or from setting NumberTabPages, which adds empty pages or trims from the end. Header clicks and
 * SelectedTabIndex both go through OnTabPageClicked. It hides every panel, shows the chosen one
 * and raises TabPageSelected with its index. Public index methods ignore out-of-range indexes and
 * run their work on the control's creating thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility;

namespace AlraLio.UI.BravoTia.TabbedControl
{
    public partial class ScalableTabControl : ScalablePanel, IScalableTabControl
    {
        /// <summary>
        /// Only the NumberTabPages setter applies this cap; AddTabPage does not check it.
        /// </summary>
        private const int MaxTabs = 10;
        /// <summary>
        /// List order is both the tab index and the left-to-right order of the headers.
        /// </summary>
        private readonly List<TabbedPage> _tabbedPages = new List<TabbedPage>();

        /// <summary>
        /// The gap above the headers. It also sets the headers' y position and the panels' offset;
        /// Scale multiplies it.
        /// </summary>
        private int _topSpacing = 10;
        private int _bottomSpacing = 10;
        /// <summary>
        /// Changed only by the SelectedTabIndex setter. Header clicks leave it as it was, so
        /// GetIndexOfFirstSelectedTab reads the selection from the pages instead.
        /// </summary>
        private int _selectedTabIndex = 0;

        private Color _activeTabColor;
        private Color _inactiveTabColor;

        /// <summary>
        /// Receives the list index of the page that was just selected.
        /// </summary>
        public event Action<int> TabPageSelected;

        public ScalableTabControl()
        {
            // The colors are set before any pages exist, so the setters' loops over headers do
            // nothing here.
            ActiveTabColor = Color.FromArgb(196, 204, 210);
            InactiveTabColor = Color.White;
            InitializeComponent();
        }

        public void UpdateBackColor(Color color)
        {
            // Runs on the control's creating thread. Existing headers take the new back color, and
            // headers created later copy BackColor when they are built.
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
            {
                BackColor = color;
                foreach (var t in _tabbedPages)
                    t.TabButton.BackColor = color;
            });
        }

        public void EnableTab(int index, bool enabled)
        {
            // The index is checked on the calling thread before marshaling; an invalid index is
            // silently ignored.
            if (InvalidIndex(index))
                return;
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _tabbedPages[index].TabEnabled = enabled);
        }

        public void SetTabHeaderTitle(int index, string title)
        {
            if (InvalidIndex(index))
                return;
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _tabbedPages[index].TabTitle = title);
        }

        public void SelectTabPage(int index)
        {
            if (InvalidIndex(index))
                return;
            // Goes through the SelectedTabIndex setter, so the whole selection sequence and the
            // event run.
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => SelectedTabIndex = index);
        }

        /// <summary>
        /// Replaces the content of an existing page in place; it does not add a header.
        /// </summary>
        public void SetTabPage(int index, string tabTitle, ScalablePanel panel)
        {
            if (InvalidIndex(index))
                return;
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
                                                  {

                                                      // The position is saved before scaling so that Scale
                                                      // works from the unscaled location.
                                                      panel.SaveCurrentLocationAsOriginal();
                                                      panel.Scale();
                                                      Controls.Add(panel);

                                                      _tabbedPages[index].TabTitle = tabTitle;
                                                      _tabbedPages[index].SetPanel(panel);
                                                  });

        }

        public void ClearAllTabPages()
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
            {
                SuspendLayout();
                // Removes every header and panel at once. _selectedTabIndex is left unchanged, and
                // SelectedTab returns null until pages exist again.
                Controls.Clear();
                _tabbedPages.Clear();
                ResumeLayout();
            });
        }
        
        /// <summary>
        /// Appends a page without checking MaxTabs. The new page is not selected, so call
        /// SelectTabPage to show it.
        /// </summary>
        public void AddTabPage(string tabTitle, ScalablePanel panel)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, delegate
            {
                panel.SaveCurrentLocationAsOriginal();
                panel.Scale();

                // Setup the Tab header
                var tabButton = new BtnTabHeader()
                {
                    Anchor = AnchorStyles.None,
                    BackColor = BackColor,
                    ActiveColor = ActiveTabColor,
                    InactiveColor = InactiveTabColor
                };
                // The header is saved and scaled before placement; RelocateTabButtons sets its
                // final location below.
                tabButton.SaveCurrentLocationAsOriginal();
                tabButton.Scale();

                //  Setup the Tab Panel
                var tabPanel = new ScalablePanel()
                {
                    BackColor = TabbedPage.PanelColor,
                    Anchor = AnchorStyles.None,
                    Size = panel.Size,
                };

                // The wrapper holds the header and panel and forwards header clicks.
                var tabbedPage = new TabbedPage(tabButton, tabPanel)
                {
                    Anchor = AnchorStyles.None
                };
                tabbedPage.TabTitle = tabTitle;
                // Sizes the tab panel to the content and places the content at the panel's origin.
                tabbedPage.SetPanel(panel);
                _tabbedPages.Add(tabbedPage);

                //  Setup the contols
                Controls.Add(tabButton);
                Controls.Add(tabPanel);

                // A lone page has no visible header. When a second page arrives, every header is
                // made visible, including the first one that was hidden.
                if (_tabbedPages.Count <= 1)
                {
                    tabButton.Visible = false;
                }
                else
                {
                    foreach (var page in _tabbedPages)
                    {
                        page.TabButton.Visible = true;
                    }
                }

                // Subscribed after the page is in the list, so the IndexOf call in
                // OnTabPageClicked finds it.
                tabbedPage.TabButtonClicked += OnTabPageClicked;
                
                // Every header is repositioned, and every panel is placed below the first header.
                RelocateTabButtons();
                RelocatePanels();                
            });
        }

        [Description("The Color of the Active tab")]
        [Category("Custom")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color ActiveTabColor
        {
            get
            {
                return _activeTabColor;
            }
            set
            {
                _activeTabColor = value;
                // Existing headers are updated and repainted at once; new headers copy the color
                // when created.
                foreach (var t in _tabbedPages)
                {
                    t.TabButton.ActiveColor = _activeTabColor;
                    t.TabButton.Refresh();
                }
            }
        }

        [Description("The Color of tabs when they are inactive")]
        [Category("Custom")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color InactiveTabColor
        {
            get
            {
                return _inactiveTabColor;
            }
            set
            {
                _inactiveTabColor = value;

                foreach (var t in _tabbedPages)
                {
                    t.TabButton.InactiveColor = _inactiveTabColor;
                    t.TabButton.Refresh();
                }
            }
        }

        /// <summary>
        /// Falls back to 0 when no page is selected or there are no pages, which cannot be told
        /// apart from the first page being selected.
        /// </summary>
        public int GetIndexOfFirstSelectedTab()
        {
            for (var i = 0; i < _tabbedPages.Count; i++)
            {
                if (_tabbedPages[i].IsTabSelected())
                    return i;
            }
            return 0;
        }

        [Description("The Index of the selected tab page")]
        [Category("Custom")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public int SelectedTabIndex
        {
            get
            {
                return _selectedTabIndex;
            }

            // Values outside 0 to Count−1 are ignored. Setting the current index again still
            // reruns the selection and raises the event.
            set
            {
                if (value < 0)
                    return;

                if (value > NumberTabPages - 1)
                    return;

                SuspendLayout();

                _selectedTabIndex = value;
                // The field is updated first. If that page is disabled, OnTabPageClicked returns
                // early and the visible selection stays on the previous tab.
                OnTabPageClicked(_tabbedPages[SelectedTabIndex]);

                ResumeLayout();
            }
        }

        [Description("Header of the selected tab c.")]
        [Category("Custom")]
        [Localizable(true)]
        [DefaultValue("")]
        public string SelectedTabTitle
        {
            get
            {
                var tabPage = GetSelectedTabPage();
                // An empty string is returned when the stored index no longer points at a page.
                return tabPage?.TabTitle ?? "";
            }
            
            set
            {
                var tabPage = GetSelectedTabPage();
                if (tabPage != null)
                {
                    tabPage.TabTitle = value;
                }
            }
        }

        /// <summary>
        /// Null when the stored index is out of range, for example after ClearAllTabPages.
        /// </summary>
        [Description("The selected tab")]
        [Category("Custom")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public BtnTabHeader SelectedTab => GetSelectedTabPage()?.TabButton;

        [Description("The number of visible tag pages")]
        [Category("Custom")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public int NumberTabPages
        {
            get
            {
                return _tabbedPages.Count;
            }
            // Clamps to 0 through MaxTabs, so -3 becomes 0 and 15 becomes 10, then trims pages
            // from the end or appends empty ones. Only the headers are relocated here; panels get
            // their position on the next OnResize or Scale.
            set
            {
                SuspendLayout();
                value = Math.Max(0, value);
                var numberNeeded = Math.Min(MaxTabs, value);

                if (numberNeeded < _tabbedPages.Count)
                {
                    RemoveTabPages(numberNeeded);
                }
                else if (numberNeeded > _tabbedPages.Count)
                {
                    AddTabPages(numberNeeded);
                }

                RelocateTabButtons();
                ResumeLayout();
            }
        }

        private TabbedPage GetSelectedTabPage()
        {
            if (SelectedTabIndex >= 0 && SelectedTabIndex < NumberTabPages)
            {
                return _tabbedPages[SelectedTabIndex];
            }
            return null;
        }

        /// <summary>
        /// Empty pages have no title and no content, and their headers are left visible even when
        /// there is only one page.
        /// </summary>
        private void AddTabPages(int tabsNeeded)
        {
            while (tabsNeeded > _tabbedPages.Count)
            {
                // Setup the Tab header
                var tabButton = new BtnTabHeader()
                {
                    Anchor = AnchorStyles.None,
                    BackColor = BackColor,
                    ActiveColor = ActiveTabColor,
                    InactiveColor = InactiveTabColor
                };
                //  Setup the Tab Panel
                var tabPanel = new ScalablePanel()
                {
                    BackColor = TabbedPage.PanelColor,
                    Anchor = AnchorStyles.None
                };
                var tabbedPage = new TabbedPage(tabButton, tabPanel)
                {
                    Anchor = AnchorStyles.None
                };
                _tabbedPages.Add(tabbedPage);

                //  Setup the contols
                Controls.Add(tabButton);
                Controls.Add(tabPanel);
                tabbedPage.TabButtonClicked += OnTabPageClicked;
            }
        }

        /// <summary>
        /// Disabled pages ignore clicks. Otherwise every page is deselected before the chosen one
        /// is selected, so at most one panel is visible afterward.
        /// </summary>
        private void OnTabPageClicked(TabbedPage tabbedPage)
        {
            if (!tabbedPage.TabEnabled)
                return;

            SuspendLayout();

            foreach (var page in _tabbedPages)
                page.Deselect();

            tabbedPage.SelectTab();

            // The index comes from the list position, so the page must still be in _tabbedPages.
            TabPageSelected?.Invoke(_tabbedPages.IndexOf(tabbedPage));
            ResumeLayout();
        }

        private void RemoveTabPages(int tabsNeeded)
        {
            while (tabsNeeded < _tabbedPages.Count)
            {
                // Always removes the last page, so indexes of the remaining pages do not shift.
                var tabbedPage = _tabbedPages[_tabbedPages.Count - 1];
                Controls.Remove(tabbedPage.TabButton);
                Controls.Remove(tabbedPage.TabPanel);
                _tabbedPages.Remove(tabbedPage);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            // Only the panels move on resize; the headers keep their x positions.
            base.OnResize(e);
            SuspendLayout();
            RelocatePanels();
            ResumeLayout();
        }

        private void RelocatePanels()
        {
            if (_tabbedPages.Count == 0)
                return;

            // Every panel uses the same y, the first header's height plus the top spacing. Headers
            // sit at y 10, so with 60-pixel headers the panels start at 70, flush under them.
            var y = _tabbedPages[0].TabButtonHeight + _topSpacing;
            foreach (var page in _tabbedPages)
            {
                page.TabPanel.Location = new Point(0, y);
            }
        }

        private void RelocateTabButtons()
        {
            // Headers are packed edge to edge: widths 180 and 180 place them at x 0 and x 180.
            var originX = 0;
            foreach (var page in _tabbedPages)
            {
                page.TabButton.Location = new Point(originX, _topSpacing);
                originX += page.TabButton.Width;
            }
        }

        private bool InvalidIndex(int index)
        {
            // With no pages, Count − 1 is −1, so every index is invalid.
            return (index < 0 || index > _tabbedPages.Count - 1);
        }

        public override void Scale()
        {
            base.Scale();
            // Each call multiplies the current spacing again, and the cast truncates: 10 with a
            // factor of 1.25 becomes 12.
            _topSpacing = (int)(_topSpacing * ScreenResolution.GetScaleFactorY());
            _bottomSpacing = (int)(_bottomSpacing * ScreenResolution.GetScaleFactorY());
            RelocateTabButtons();
            RelocatePanels();
        }

        /// <summary>
        /// Pairs one header with one content panel. It sizes itself in SetPanel but is never added
        /// to Controls.
        /// </summary>
        private class TabbedPage : UserControl
        {
            public static readonly Color PanelColor = Color.FromArgb(196, 204, 210);

            public TabbedPage(BtnTabHeader tab, ScalablePanel panel)
            {
                TabButton = tab;
                TabPanel = panel;
                // Header clicks are turned into TabButtonClicked events that carry this page.
                TabButton.Click += OnTabClicked;
            }

            public void SelectTab()
            {
                TabButton.Selected = true;
                TabPanel.Visible = true;
            }

            public bool IsTabSelected()
            {
                // A page counts as selected only when its header is marked selected and its panel
                // is visible.
                return TabButton.Selected && TabPanel.Visible;

            }

            public bool TabEnabled
            {
                get
                {
                    return TabButton.TabEnabled;
                }
                set
                {
                    TabButton.TabEnabled = value;
                }
            }


            public string TabTitle
            {
                get => TabButton.TitleText;
                set => TabButton.TitleText = value;
            }

            public void SetPanel(Control panel)
            {
                SuspendLayout();

                // The wrapper and the tab panel take the content's size, and the content sits at
                // the panel's origin in place of any earlier content.
                Size = panel.Size;
                TabPanel.Size = panel.Size;

                TabPanel.Controls.Clear();
                TabPanel.Controls.Add(panel);
                panel.Location = new Point(0, 0);

                PerformLayout();
            }

            public event Action<TabbedPage> TabButtonClicked;

            public BtnTabHeader TabButton { get; }

            public ScalablePanel TabPanel { get; }

            /// <summary>
            /// Hides the panel and unmarks the header; the header repaints through its Selected
            /// setter.
            /// </summary>
            public void Deselect()
            {
                TabPanel.Visible = false;
                TabButton.Selected = false;
            }

            /// <summary>
            /// RelocatePanels reads this only from the first page.
            /// </summary>
            public int TabButtonHeight
            {
                get
                {
                    return TabButton.Height;
                }
            }

            /// <summary>
            /// Does nothing when no handler is attached.
            /// </summary>
            private void OnTabClicked(object sender, EventArgs e)
            {
                if (TabButtonClicked != null)
                {
                    TabButtonClicked(this);
                }
            }
        }
    }
}
