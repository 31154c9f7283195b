/*
 * A window-backed list control that raises the selected index through an event and can be reloaded
 * with a new list and an index to select.
 */
namespace LibraryUI
{
    using System;
    using System.Collections;
    using System.Windows.Forms;

    public interface ILibraryUserControl : IWin32Window
    {
        event Action<int> SelectedIndexChanged;

        void ReloadSelectionList(
            ArrayList list,
            int iIndexToSelect);

        string Title { set; }
    }
}
