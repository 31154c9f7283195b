/*
 * Adds page-by-page and item-by-item scrolling to the touch-screen list box. The four buttons move
 * the view one page or one item up or down, and their enabled states are recomputed after each
 * move. The nested controller handles the button clicks and asks the shared
 * ListBoxTouchScreenModel whether the target page or row exists. If it does, the controller either
 * moves the page through SetPage or sets the selected row on the control. The model reports an
 * out-of-range target by throwing ApplicationException, which each click handler here catches and
 * ignores, so a blocked move leaves the view unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using AlraLio.Utility;
using AlraLio.Localization;

namespace GenericGUI.ListBox
{
    public class ListBoxTouchScreenScrollUserControl : ListBoxTouchScreenUserControl
    {
        /// <summary>
        /// The controller for this control type. It casts m_userControl back to
        /// ListBoxTouchScreenScrollUserControl to reach the button-enabled and selected-row
        /// properties, which the base control type does not expose.
        /// </summary>
        public class ListBoxTouchScreenScrollController : ListBoxTouchScreenController
        {
            public ListBoxTouchScreenScrollController(ListBoxTouchScreenScrollUserControl userControl, ListBoxTouchScreenModel model)
                : base(userControl, model)
            {
            }

            /// <summary>
            /// Top button: go back one whole page. If there is no previous page, the
            /// ApplicationException from MovePageUp is swallowed and the button states stay as they
            /// were.
            /// </summary>
            override protected void TopButtonClickedEventHandler()
            {
                try
                {
                    this.MovePageUp();
                }
                catch (ApplicationException) { }
            }

            /// <summary>
            /// Validation runs before anything moves, so SetPage is reached only when the target
            /// page exists, and a throw skips both SetPage and the refresh. Example: with
            /// SelectedPage 3, page 2 is validated and then shown.
            /// </summary>
            private void MovePageUp()
            {
                m_model.ValidatePage(m_model.SelectedPage - 1);
                this.SetPage(m_model.SelectedPage - 1);
                this.RefreshWidgetsEnabled();
            }

            override protected void BottomButtonClickedEventHandler()
            {
                try
                {
                    this.MovePageDown();
                }
                catch (ApplicationException) { }
            }

            /// <summary>
            /// Mirror of MovePageUp with SelectedPage + 1. Example: from page 3, page 4 must
            /// validate before SetPage(4) runs.
            /// </summary>
            private void MovePageDown()
            {
                m_model.ValidatePage(m_model.SelectedPage + 1);
                this.SetPage(m_model.SelectedPage + 1);
                this.RefreshWidgetsEnabled();
            }

            /// <summary>
            /// Top-middle button: move the selection up one row. On the first row of a page it
            /// crosses to the previous page and selects that page's last row, ItemsPerPage - 1
            /// (with 5 items per page, row 4). Otherwise it selects the row above on the same page.
            /// A step that fails validation throws before anything changes, and the catch then also
            /// skips the refresh.
            /// </summary>
            override protected void TopMiddleButtonClickedEventHandler()
            {
                try
                {
                    if (m_model.SelectedPageIndex == 0)
                    {
                        MovePageUp();
                        (m_userControl as ListBoxTouchScreenScrollUserControl).CurrentPageSelectedIndex = m_model.ItemsPerPage - 1;
                    }
                    else
                    {
                        m_model.ValidatePageIndex(m_model.SelectedPage, (m_model.SelectedPageIndex - 1));
                        (m_userControl as ListBoxTouchScreenScrollUserControl).CurrentPageSelectedIndex = m_model.SelectedPageIndex - 1;
                    }
                    // Refreshes again after the row changes, because on the page-crossing path
                    // MovePageUp refreshed before the new row was selected.
                    this.RefreshWidgetsEnabled();
                }
                catch (ApplicationException){}
            }

            /// <summary>
            /// Bottom-middle button: move the selection down one row. On the last row of a page
            /// (index ItemsPerPage - 1) it only calls MovePageDown and sets no row here. Otherwise
            /// the row below on the same page is selected once ValidatePageIndex accepts it.
            /// </summary>
            override protected void BottomMiddleButtonClickedEventHandler()
            {
                try
                {
                    if (m_model.SelectedPageIndex == m_model.ItemsPerPage - 1)
                    {
                        MovePageDown();
                    }
                    else
                    {
                        m_model.ValidatePageIndex(m_model.SelectedPage, (m_model.SelectedPageIndex + 1));
                        (m_userControl as ListBoxTouchScreenScrollUserControl).CurrentPageSelectedIndex = m_model.SelectedPageIndex + 1;
                    }
                    this.RefreshWidgetsEnabled();
                }
                catch (ApplicationException) {}
            }

            /// <summary>
            /// Recomputes all four button states from the model. Every button starts disabled, then
            /// each direction is probed, and a thrown ApplicationException means there is nothing
            /// in that direction. A neighbouring page enables both the page button and the item
            /// button on that side, since item stepping can cross into that page. Without a
            /// neighbouring page, the item button is enabled only when the adjacent row on the
            /// current page validates.
            /// </summary>
            public override void RefreshWidgetsEnabled()
            {
                // Initialize the buttons.
                (m_userControl as ListBoxTouchScreenScrollUserControl).BtnBottomMiddleEnabled = false;
                (m_userControl as ListBoxTouchScreenScrollUserControl).BtnTopMiddleEnabled = false;
                (m_userControl as ListBoxTouchScreenScrollUserControl).BtnBottomEnabled = false;
                (m_userControl as ListBoxTouchScreenScrollUserControl).BtnTopEnabled = false;

                // Is there a previous page?
                try
                {
                    m_model.ValidatePage(m_model.SelectedPage - 1);
                    (m_userControl as ListBoxTouchScreenScrollUserControl).BtnTopEnabled = true;
                    (m_userControl as ListBoxTouchScreenScrollUserControl).BtnTopMiddleEnabled = true;
                }
                catch (ApplicationException)
                {
                    // There is no previous page. Is there a previous item (on this page)?
                    try
                    {
                        m_model.ValidatePageIndex(m_model.SelectedPage, m_model.SelectedPageIndex - 1);
                        (m_userControl as ListBoxTouchScreenScrollUserControl).BtnTopMiddleEnabled = true;
                    }
                    catch (ApplicationException) {}
                }

                // Is there a next page?
                try
                {
                    m_model.ValidatePage(m_model.SelectedPage + 1);
                    (m_userControl as ListBoxTouchScreenScrollUserControl).BtnBottomEnabled = true;
                    (m_userControl as ListBoxTouchScreenScrollUserControl).BtnBottomMiddleEnabled = true;
                }
                catch (ApplicationException)
                {
                    // There is no next page. Is there a next item (on this page)?
                    try
                    {
                        m_model.ValidatePageIndex(m_model.SelectedPage, m_model.SelectedPageIndex + 1);
                        (m_userControl as ListBoxTouchScreenScrollUserControl).BtnBottomMiddleEnabled = true;
                    }
                    catch (ApplicationException) {}
                }
            }
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent runs first and assigns names and resource texts to the list box and
        /// buttons inherited from the base control.
        /// </summary>
        public ListBoxTouchScreenScrollUserControl()
        {
            InitializeComponent();

            // One model instance is passed both to the controller and to the base Initialize, so
            // the control and its controller share the same paging state.
            ListBoxTouchScreenModel model = new ListBoxTouchScreenModel();
            Initialize(new ListBoxTouchScreenScrollController(this, model), model);
        }

        #region Code that the designer use

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ListBoxTouchScreenScrollUserControl));
            // 
            // m_listBox
            // 
            this.m_listBox.Name = "m_listBox";
            // 
            // m_btnTop
            // 
            this.m_btnTop.Name = "m_btnTop";
            this.m_btnTop.Text = resources.GetString("m_btnTop.Text");
            // 
            // m_btnTopMiddle
            // 
            this.m_btnTopMiddle.Name = "m_btnTopMiddle";
            this.m_btnTopMiddle.Text = resources.GetString("m_btnTopMiddle.Text");
            // 
            // m_btnBottomMiddle
            // 
            this.m_btnBottomMiddle.Name = "m_btnBottomMiddle";
            this.m_btnBottomMiddle.Text = resources.GetString("m_btnBottomMiddle.Text");
            // 
            // m_btnBottom
            // 
            this.m_btnBottom.Name = "m_btnBottom";
            this.m_btnBottom.Text = resources.GetString("m_btnBottom.Text");
            // 
            // ListBoxTouchScreenScrollUserControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ListBoxTouchScreenScrollUserControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));

        }
        #endregion
    }
}
