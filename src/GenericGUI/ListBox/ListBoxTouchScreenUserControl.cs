using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using AlraLio.UI;

namespace GenericGUI.ListBox
{
  /// <summary>
  /// Summary description for ListBoxTouchScreenUserControl.
  /// </summary>
  public partial class ListBoxTouchScreenUserControl : UserControl
  {
    #region Fields (2) 

    protected ListBoxTouchScreenModel m_model;

    protected ListBoxTouchScreenController m_controller;

    #endregion Fields 

    #region Constructor (1) 

    protected ListBoxTouchScreenUserControl()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    #endregion Constructor 

    #region Delegates and Events (7) 

    // Delegates (7) 

    /// <summary>
    /// Subscribers will have to match this signature when listening for the event.
    /// </summary>
    public delegate void BottomButtonClickedEventHandler();

    /// <summary>
    /// Subscribers will have to match this signature when listening for the event.
    /// </summary>
    public delegate void BottomMiddleButtonClickedEventHandler();

    /// <summary>
    /// Subscribers will have to match this signature when listening for the event.
    /// </summary>
    protected delegate void PageItemSelectedEventHandler(int index);

    /// <summary>
    /// Subscribers will have to match this signature when listening for the event.
    /// </summary>
    public delegate void SelectedEventHandler(int index);

    /// <summary>
    /// Subscribers will have to match this signature when listening for the event.
    /// </summary>
    public delegate void TopButtonClickedEventHandler();

    /// <summary>
    /// Subscribers will have to match this signature when listening for the event.
    /// </summary>
    public delegate void TopMiddleButtonClickedEventHandler();

    // Events (7) 

    protected event PageItemSelectedEventHandler ePageItemSelectedEventHandler;

    public event SelectedEventHandler eSelectedEventHandler;

    public event TopButtonClickedEventHandler eTopButtonClickedEventHandler;

    public event BottomButtonClickedEventHandler eBottomButtonClickedEventHandler;

    public event TopMiddleButtonClickedEventHandler eTopMiddleButtonClickedEventHandler;

    public event BottomMiddleButtonClickedEventHandler eBottomMiddleButtonClickedEventHandler;

    #endregion Delegates and Events 

    #region Methods (28) 

    // Public Methods (11) 

    /// <summary>
    /// Reload all data in the control
    /// </summary>
    public override void Refresh()
    {
      base.Refresh();
      // Button enabled states are rebuilt by the controller on every refresh.
      m_controller.RefreshWidgetsEnabled();
    }

    /// <summary>
    /// Initialize the control
    /// </summary>
    /// <param name="controller">Control controller</param>
    /// <param name="model">Control model</param>
    protected void Initialize(ListBoxTouchScreenController controller, ListBoxTouchScreenModel model)
    {
      if (controller == null)
      {
        throw new System.ArgumentNullException("controller");
      }
      if (model == null)
      {
        throw new System.ArgumentNullException("model");
      }

      m_model      = model;
      m_controller = controller;
    }

    /// <summary>
    /// Overriden to always keep List Box sized as Control size
    /// </summary>
    /// <param name="e">Event arguments</param>
    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);

      // Spacing between buttons and listbox
      const int padding = 16;
      // The list box follows the control's height, minus a fixed 16-pixel gap for the buttons.
      m_listBox.Height = Height - padding;
    }
    // Properties (12) 

    /// <summary>
    /// Enable or disable Bottom Middle Button in the control
    /// </summary>
    protected bool BtnBottomMiddleEnabled
    {
      get
      {
        return m_btnBottomMiddle.Enabled;
      }
      set
      {
        m_btnBottomMiddle.Enabled = value;
      }
    }

    /// <summary>
    /// Enable or disable Bottom Button in the control
    /// </summary>
    protected bool BtnBottomEnabled
    {
      get
      {
        return m_btnBottom.Enabled;
      }
      set
      {
        m_btnBottom.Enabled = value;
      }
    }

    /// <summary>
    /// Enable or disable Top Middle Button in the control
    /// </summary>
    protected bool BtnTopMiddleEnabled
    {
      get
      {
        return m_btnTopMiddle.Enabled;
      }
      set
      {
        m_btnTopMiddle.Enabled = value;
      }
    }

    /// <summary>
    /// Enable or disable Top Button in the control
    /// </summary>
    protected bool BtnTopEnabled
    {
      get
      {
        return m_btnTop.Enabled;
      }
      set
      {
        m_btnTop.Enabled = value;
      }
    }

    /// <summary>
    /// Custom control controller
    /// </summary>
    public abstract class ListBoxTouchScreenController
    {
      #region Fields (3) 

      protected ListBoxTouchScreenUserControl m_userControl;
      protected ListBoxTouchScreenModel m_model;

      #endregion Fields 

      #region Abstract Methods (5) 

      /// <summary>
      /// Hook up for handling the bottom button event
      /// </summary>
      protected abstract void BottomButtonClickedEventHandler();
      /// <summary>
      /// Hook up for handling the bottom middle button event
      /// </summary>
      protected abstract void BottomMiddleButtonClickedEventHandler();
      /// <summary>
      /// Refresh widgets status
      /// </summary>
      public abstract void RefreshWidgetsEnabled();
      /// <summary>
      /// Hook up for handling the top button event
      /// </summary>
      protected abstract void TopButtonClickedEventHandler();
      /// <summary>
      /// Hook up for handling the top middle button event
      /// </summary>
      protected abstract void TopMiddleButtonClickedEventHandler();

      #endregion Abstract Methods 

      #region Constructor (1) 

      /// <param name="lbUserControl">User Control</param>
      /// <param name="lbModel">Control model</param>
      public ListBoxTouchScreenController(ListBoxTouchScreenUserControl lbUserControl, ListBoxTouchScreenModel lbModel)
      {
        if (lbUserControl == null)
        {
          throw new System.ArgumentNullException("lbUserControl");
        }

        if (lbModel == null)
        {
          throw new System.ArgumentNullException("lbModel");
        }

        m_userControl = lbUserControl;
        m_model       = lbModel;

        // Handlers are wired before SetPage, so the subclass's RefreshWidgetsEnabled and the
        // selection event are active from the first load.
        InitializeHandlers();
        // Starting on page 0 with no selection fills the list box as soon as the controller is
        // built.
        SetPage(0);
      }

      #endregion Constructor 

      #region Methods (5) 

      // Private Methods (2) 

      private void InitializeHandlers()
      {
        m_userControl.ePageItemSelectedEventHandler      += SelectedIndexEventHandler;
        m_userControl.eTopButtonClickedEventHandler      += TopButtonClickedEventHandler;
        m_userControl.eBottomButtonClickedEventHandler   += BottomButtonClickedEventHandler;
        m_userControl.eTopMiddleButtonClickedEventHandler   += TopMiddleButtonClickedEventHandler;
        m_userControl.eBottomMiddleButtonClickedEventHandler   += BottomMiddleButtonClickedEventHandler;
      }

      /// <summary>
      /// Handler for index selected event in the model
      /// </summary>
      /// <param name="iIndex">Index selected by the user in the control</param>
      private void SelectedIndexEventHandler(int iIndex)
      {
        // A list box index of -1, meaning nothing is selected, fails validation here.
        // FirePageItemSelectedEventHandler swallows that exception, so the model keeps its
        // previous slot.
        m_model.SelectedPageIndex = iIndex;
        RefreshWidgetsEnabled();
      }
      // Public Methods (3) 

      /// <summary>
      /// Set control page
      /// </summary>
      /// <param name="iPage">Page index</param>
      public void SetPage(int iPage)
      {
        m_model.SelectedPage = iPage;

        // Changing the page always drops the item selection, so it cannot point at a slot on
        // another page.
        m_model.DeselectSelectedPageIndex();
        ReloadSelectionList();
        RefreshWidgetsEnabled();
      }

      /// <summary>
      /// Set control data source
      /// </summary>
      /// <param name="data">New data source</param>
      public virtual void SetListData(ArrayList data)
      {
        if (data == null)
        {
          throw new System.ArgumentNullException("data");
        }

        m_model.Data = data;

        ReloadSelectionList();
        RefreshWidgetsEnabled();
      }

      /// <summary>
      /// Set control selected index
      /// </summary>
      /// <param name="iSelectedIndex">New selected index</param>
      public virtual void SetSelectedIndex(int iSelectedIndex)
      {
        if (iSelectedIndex < 0)
        {
          throw new System.ApplicationException("Selected index must be non-negative");
        }

        // Worked example with 6 items per page: index 14 gives page 2 and page item 2. An
        // ItemsPerPage of zero would throw a divide-by-zero here.
        int iPage     = iSelectedIndex / m_model.ItemsPerPage;
        int iPageItem = iSelectedIndex % m_model.ItemsPerPage;

        // Validation runs before SetPage, so an index past the end throws and leaves the page and
        // selection unchanged.
        m_model.ValidatePageIndex(iPage, iPageItem);

        SetPage(iPage);
        // This line goes after SetPage, because SetPage clears the selection and reloads the list.
        m_userControl.CurrentPageSelectedIndex = iPageItem;
      }

      /// <summary>
      /// Reload selection list
      /// </summary>
      public void ReloadSelectionList()
      {
        m_userControl.ReloadSelectionList(m_model.GetCurrentPage(), m_model.SelectedPageIndex);
      }

      #endregion Methods 
    }

    /// <summary>
    /// Custom control Model
    /// </summary>
    public class ListBoxTouchScreenModel
    {
      #region Fields (4) 

      private int       m_iSelectedPageIndex;
      private int       m_iSelectedPage;
      private ArrayList m_alData;
      private int       m_iItemsPerPage;

      #endregion Fields 

      #region Constructors (2) 

      public ListBoxTouchScreenModel()
        : this(new ArrayList())
      {
      }

      /// <param name="alData">Control data source</param>
      public ListBoxTouchScreenModel(ArrayList alData)
      {
        // Six items are shown per page. Derived code may change this through ItemsPerPage.
        m_iItemsPerPage = 6;
        Data            = alData;
      }

      #endregion Constructors 

      #region Methods (4) 

      // Public Methods (4) 

      /// <summary>
      /// Deslect current page index
      /// </summary>
      public virtual void DeselectSelectedPageIndex()
      {
        // -1 is the "nothing selected" marker that IsListSelected and SelectedIndex test for.
        m_iSelectedPageIndex = -1;
      }

      /// <summary>
      /// Return current page data
      /// </summary>
      /// <returns>Array list of data</returns>
      public virtual ArrayList GetCurrentPage()
      {
        // SelectedPage always passes ValidatePage, which rejects negative values, so this throw
        // cannot be reached through the setter.
        if (SelectedPage == -1)
        {
          throw new System.ArgumentException(ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("ListBoxTouchScreenUserControl.NoPageSelected"));
        }

        ArrayList alPage = new ArrayList();

        for (int i = 0; i < ItemsPerPage; i++)
        {
          try
          {
            // Indexes past the end of the data throw and are skipped, so the last page may hold
            // fewer than ItemsPerPage items. With 13 items and page 2, only index 12 is added.
            alPage.Add(m_alData[ItemsPerPage * SelectedPage + i]);
          }
          catch(System.ArgumentOutOfRangeException)
          {
          }
        }

        return alPage;
      }

      /// <summary>
      /// Validate if page is a valid page for control
      /// </summary>
      /// <param name="iPage">Page index</param>
      public virtual void ValidatePage(int iPage)
      {
        if ((iPage < 0) || (iPage > MaxPageIndex))
        {
          throw new System.ApplicationException(string.Format("Invalid page [ {0} ]", iPage));
        }
      }

      /// <summary>
      /// Throw exception if parameters doesn't map to a valid index
      /// </summary>
      /// <param name="iPage">Page index</param>
      /// <param name="iPageIndex">Page item index</param>
      public virtual void ValidatePageIndex(int iPage, int iPageIndex)
      {
        ValidatePage(iPage);

        if ((iPageIndex < 0) || (iPageIndex > ItemsPerPage - 1))
        {
          throw new System.ApplicationException(string.Format("Page Index out of bounds [ {0} ]", iPageIndex));
        }

        // This catches slots that fit the page size but lie beyond the data on a short last page.
        if (iPage * ItemsPerPage + iPageIndex >= m_alData.Count)
        {
          throw new System.ApplicationException(string.Format("Page Index out of range [ {0} ]", iPage * ItemsPerPage + iPageIndex));
        }
      }
      #region Properties (5) 

      /// <summary>
      /// Return control data source
      /// </summary>
      public virtual ArrayList Data
      {
        get
        {
          return m_alData;
        }
        set
        {
          if (value == null)
          {
            throw new System.ArgumentNullException("value");
          }

          m_alData = value;

          // A new data source always clears the selection and returns to page 0, which is valid
          // even for an empty list.
          DeselectSelectedPageIndex();
          SelectedPage = 0;
        }
      }

      /// <summary>
      /// Return selected index ( = selected page * items per page + selected page index )
      /// </summary>
      public virtual int SelectedIndex
      {
        get
        {
          if (!IsListSelected)
          {
            return -1;
          }

          // This combines the page and the slot. For example, page 2 and slot 3 at 6 per page
          // gives 15.
          return SelectedPage * ItemsPerPage + SelectedPageIndex;
        }
      }

      /// <summary>
      /// Return true if an item of the current page is selected
      /// </summary>
      public virtual bool IsListSelected
      {
        get
        {
          return m_iSelectedPageIndex != -1;
        }
      }

      /// <summary>
      /// Selected page, validated on set
      /// </summary>
      public virtual int SelectedPage
      {
        get
        {
          return m_iSelectedPage;
        }
        set
        {
          ValidatePage(value);
          m_iSelectedPage = value;
        }
      }

      /// <summary>
      /// Selected item index in the selected page, validated on set
      /// </summary>
      public virtual int SelectedPageIndex
      {
        get
        {
          return m_iSelectedPageIndex;
        }
        set
        {
          // The slot is checked against the page that is currently selected, so the page must be
          // set first.
          ValidatePageIndex(SelectedPage, value);
          m_iSelectedPageIndex = value;
        }
      }

      /// <summary>
      /// Return items per page
      /// </summary>
      public int ItemsPerPage
      {
        get
        {
          return m_iItemsPerPage;
        }
        set
        {
          m_iItemsPerPage = value;
        }
      }

      /// <summary>
      /// Return max page index
      /// </summary>
      public int MaxPageIndex
      {
        get
        {
          // Integer division gives the last page. For example, 13 items at 6 per page gives (12)/6
          // = 2. An empty list gives -1/6 = 0, so page 0 stays valid even with no data.
          return (m_alData.Count - 1) / ItemsPerPage;
        }
      }

      #endregion Properties 

      /// <summary>
      /// Move selected item to bottom
      /// </summary>
      public virtual void MoveSelectedToBottom()
      {
        if (!IsListSelected) { throw new System.ApplicationException(ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("ListBoxTouchScreenUserControl.NoItemSelected")); }
        // SelectedIndex is read before RemoveAt shifts the list. The selection fields are not
        // changed until after the move.
        object itemToMove = m_alData[SelectedIndex];
        m_alData.RemoveAt(SelectedIndex);
        m_alData.Add(itemToMove);
        // SelectedPage is set before SelectedPageIndex, because the index setter validates against
        // the page that is selected at that time.
        SelectedPage = MaxPageIndex;
        // Once the item has moved to the end, this gives its slot within the last page. For
        // example, 13 items at 6 per page gives 13 - 12 - 1 = 0.
        SelectedPageIndex = m_alData.Count - (MaxPageIndex * ItemsPerPage) - 1;
      }

      /// <summary>
      /// Move selected item down
      /// </summary>
      public virtual void MoveSelectedDown()
      {
        if (!IsListSelected) { throw new System.ApplicationException(ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("ListBoxTouchScreenUserControl.NoItemSelected")); }

        int selectedItemIndex = SelectedIndex;
        // The last item cannot move down, so it is left alone and its selection is kept.
        if (selectedItemIndex != m_alData.Count - 1)
        {
          object itemToMove = m_alData[selectedItemIndex];
          m_alData.RemoveAt(selectedItemIndex);
          m_alData.Insert(selectedItemIndex + 1, itemToMove);
          // The page and slot come from the item's new absolute index, so a move across a page
          // boundary follows the item onto the next page. For example, index 5 moves to 6, which
          // is page 1, slot 0.
          SelectedPage = (selectedItemIndex + 1) / ItemsPerPage;
          SelectedPageIndex = (selectedItemIndex + 1) % ItemsPerPage;
        }
      }

      /// <summary>
      /// Move selected item to top
      /// </summary>
      public virtual void MoveSelectedToTop()
      {
        if (!IsListSelected) { throw new System.ApplicationException(ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("ListBoxTouchScreenUserControl.NoItemSelected")); }
        object itemToMove = m_alData[SelectedIndex];
        m_alData.RemoveAt(SelectedIndex);
        m_alData.Insert(0, itemToMove);
        SelectedPage = 0;
        SelectedPageIndex = 0;
      }

      /// <summary>
      /// Move selected item up
      /// </summary>
      public virtual void MoveSelectedUp()
      {
        if (!IsListSelected) { throw new System.ApplicationException(ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString("ListBoxTouchScreenUserControl.NoItemSelected")); }

        int selectedItemIndex = SelectedIndex;
        // The first item cannot move up, so it is left alone and its selection is kept.
        if (selectedItemIndex != 0)
        {
          object itemToMove = m_alData[selectedItemIndex];
          m_alData.RemoveAt(selectedItemIndex);
          m_alData.Insert(selectedItemIndex - 1, itemToMove);
          // Moving up from the first slot of a page goes to the last slot of the previous page.
          // For example, index 6 moves to 5, which is page 0, slot 5.
          SelectedPage = (selectedItemIndex - 1) / ItemsPerPage;
          SelectedPageIndex = (selectedItemIndex - 1) % ItemsPerPage;
        }
      }
      #endregion Methods 
    }
    #endregion Methods 

    #region Properties (5) 

    /// <summary>
    /// Control data source
    /// </summary>
    public ArrayList DataSource
    {
      get
      {
        return m_model.Data;
      }
      set
      {
        m_controller.SetListData(value);
      }
    }

    /// <summary>
    /// Current selected page item index
    /// </summary>
    public int SelectedIndex
    {
      get
      {
        return m_model.SelectedIndex;
      }
      set
      {
        try
        {
          // Invalid indexes are silently ignored, and the current page and selection stay as they
          // are.
          m_controller.SetSelectedIndex(value);
        }
        catch
        {
        }
      }
    }

    #endregion Properties 

    #region Methods (6) 

    // Public Methods (3) 

    /// <summary>
    /// Is this a valid control page index
    /// </summary>
    /// <param name="iPage">Page index</param>
    /// <returns>Return true if is a valid index</returns>
    public bool IsValidPageIndex(int iPage)
    {
      bool bIsValidPageIndex = false;
      try
      {
        m_model.ValidatePage(iPage);
        bIsValidPageIndex = true;
      }
      catch
      {
      }

      return bIsValidPageIndex;
    }

    /// <summary>
    /// Available items in the control per page
    /// </summary>
    public int ItemsPerPage
    {
      get
      {
        return m_model.ItemsPerPage;
      }
    }

    /// <summary>
    /// Display selected page
    /// </summary>
    public int SelectedPageIndex
    {
      get
      {
        return m_model.SelectedPage;
      }
      set
      {
        m_controller.SetPage(value);
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    protected virtual void ReloadSelectionList(ArrayList list, int iSelectedIndex)
    {
      // Binding a new page can raise SelectedIndexChanged, which sends the list box's selection
      // back into the model.
      m_listBox.DataSource = list;

      // The list box selection is only set when a slot is selected. With -1, the list box keeps
      // whatever selection the binding produced.
      if (iSelectedIndex != -1)
      {
        m_listBox.SelectedIndex = iSelectedIndex;
      }

      m_listBox.Refresh();
    }  
 
    protected virtual int CurrentPageSelectedIndex
    {
      set
      {
        m_listBox.SelectedIndex = value;
      }
    }
    #endregion Methods 

    #region Methods for Handling Events (5) 

    private void m_btnPageDown_Click(object sender, System.EventArgs e)
    {
      if (eBottomButtonClickedEventHandler != null)
      {
        eBottomButtonClickedEventHandler();
      }
    }

    private void m_btnPageUp_Click(object sender, System.EventArgs e)
    {
      if (eTopButtonClickedEventHandler != null)
      {
        eTopButtonClickedEventHandler();
      }
    }

    private void m_btnItemUp_Click(object sender, System.EventArgs e)
    {
      if (eTopMiddleButtonClickedEventHandler != null)
      {
        eTopMiddleButtonClickedEventHandler();
      }
    }

    private void m_btnItemDown_Click(object sender, System.EventArgs e)
    {
      if (eBottomMiddleButtonClickedEventHandler != null)
      {
        eBottomMiddleButtonClickedEventHandler();
      }
    }

    // This method raises the event (SelectedIndexChanged in listbox control)
    // to all subscribers and provides any needed data.
    private void SelectedIndexChangedEventHandler(object sender, EventArgs e)
    {
      if (ePageItemSelectedEventHandler != null)
      {
          // The controller is notified first, so the model is updated before eSelectedEventHandler
          // reads the combined index.
          FirePageItemSelectedEventHandler(m_listBox.SelectedIndex);
      }

      if (eSelectedEventHandler != null)
      {
          // Subscribers receive the absolute index across all pages, not the slot within the page.
          eSelectedEventHandler(m_model.SelectedIndex);
      }
    }
    #endregion Methods for Handling Events 

    #region Methods for Notifying subscribers (1) 

		/// <summary>
		/// Callers must check for subscribers first. With none, GetInvocationList is called on null
		/// and throws.
		/// </summary>
		protected void FirePageItemSelectedEventHandler(int iSelectedIndex)
		{
			// Safely iterate the list of subscribers.
			foreach(PageItemSelectedEventHandler pisEventHandler in 
						ePageItemSelectedEventHandler.GetInvocationList())
			{
				// Each subscriber runs in its own try block, so one failing handler does not stop
				// the others. Its exception is discarded.
				try
				{
					// Handle each event.
					pisEventHandler(iSelectedIndex);
				}
				catch 
				{
				}

			}
		}
    #endregion Methods for Notifying subscribers 
  }
}
