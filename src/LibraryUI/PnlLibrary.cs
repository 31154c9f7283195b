/*
 * Shows a list of strings in a ScalableListBox and reports the chosen position through
 * SelectedIndexChanged. Reloading builds one ListBoxItem per entry and keeps them in _listBoxItems
 * in the same order, so a clicked item maps back to its index in the source list. Title and list
 * updates are handed to SynchronizedInvokeHelper.ExecuteOnCreateThread with this panel as target.
 */
using System;
using System.Collections;
using AlraLio.UI.Scalable.Control;
using AlraLio.Utility;
using System.Collections.Generic;
using System.Windows.Forms;
using AlraLio.UI.BravoTia.ListBox;
using AlraLio.Localization;

namespace LibraryUI
{
    public class PnlLibrary : ScalablePanel, ILibraryUserControl
    {
        private AlraLio.UI.BravoTia.ListBox.ScalableListBox _lstBox;

        public event Action<int> SelectedIndexChanged;

        private readonly IList<ListBoxItem> _listBoxItems = new List<ListBoxItem>();

        private readonly LibraryEventHandler _libraryEventHandler = new LibraryEventHandler();

        public LibraryEventHandler GetLibraryEventHandler()
        {
            return _libraryEventHandler;
        }

        public PnlLibrary()
        {
            InitializeComponent();
            // Must follow InitializeComponent, so these fixed sizes replace those applied from the
            // resources.
            FixJapaneseLayout();
        }

        private void FixJapaneseLayout()
        {
            this.Size = new System.Drawing.Size(686, 816);
            _lstBox.Size     = new System.Drawing.Size(646, 776);
            _lstBox.Location = new System.Drawing.Point( 20,   20);
        }

        public string Title
        {
            set => SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => { _lstBox.ListBoxTitle = value; });
        }

        public void ReloadSelectionList(System.Collections.ArrayList list, int iIndexToSelect)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
            {
                // Both collections are emptied together so _listBoxItems stays index-aligned with
                // the list box and with the new list.
                _listBoxItems.Clear();
                _lstBox.ClearItems();
                foreach (object item in list)
                {
                    // Each entry is shown as its ToString text; a null entry would throw here.
                    ListBoxItem newListBoxItem = new ListBoxItem(item.ToString());
                    _listBoxItems.Add(newListBoxItem);
                    _lstBox.AddItem(newListBoxItem);
                }

                // Out-of-range indices, such as -1 or list.Count, leave nothing selected and raise
                // no event; for three entries only 0 to 2 select.
                if (iIndexToSelect > -1 && iIndexToSelect < list.Count)
                {
                    _listBoxItems[iIndexToSelect].Selected = true;
                    OnListBoxItemClicked(_listBoxItems[iIndexToSelect]);
                }
                // Redraw the form
                _lstBox.Refresh();
            });
        }

        private void OnListBoxItemClicked(ListBoxItem selectedItem)
        {
            // IndexOf returns -1 for an item not in _listBoxItems, and handlers then receive -1.
            int newIndex = _listBoxItems.IndexOf(selectedItem);
            SelectedIndexChanged?.Invoke(newIndex);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlLibrary));
            this._lstBox = new AlraLio.UI.BravoTia.ListBox.ScalableListBox();
            this.SuspendLayout();
            // 
            // lstBox
            // 
            resources.ApplyResources(this._lstBox, "_lstBox");
            this._lstBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this._lstBox.BackGroundImageSelected = null;
            this._lstBox.BackGroundImageUnSelected = null;
            this._lstBox.Name = "_lstBox";
            this._lstBox.Selected = false;
            this._lstBox.ListBoxItemClicked += new System.Action<AlraLio.UI.BravoTia.ListBox.ListBoxItem>(this.OnListBoxItemClicked);
            // 
            // PnlLibrary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this._lstBox);
            this.Name = "PnlLibrary";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }
        #endregion
    }
}
