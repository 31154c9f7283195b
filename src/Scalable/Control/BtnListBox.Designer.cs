using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// UI control for selecting from a list of values, with picutres depicting
	/// the keyboard state when the user touches it.
	/// </summary>
    public class BtnListBox : ScalableButton
    {
        private DlgListPicker m_dlgListPicker;

        /// <summary>
        /// Constructor
        /// </summary>
        public BtnListBox()
        {
            InitializeComponent();
            Init();
            m_dlgListPicker = new DlgListPicker();
            m_dlgListPicker.AddListItemListener(new CtrlScalableListBox.ListBoxItemSelectedDelegate(this.HandleSelection));
        }

        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BtnEditBox));
            this.m_pictureboxActive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxActive.Image = ((Image)(resources.GetObject("m_pictureboxActive.Image")));
            this.m_pictureboxActive.Location = new Point(17, 101);
            this.m_pictureboxActive.Name = "m_pictureboxActive";
            this.m_pictureboxActive.Size = new Size(342, 72);

            this.m_pictureboxInactive.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.m_pictureboxInactive.Image = ((Image)(resources.GetObject("m_pictureboxInactive.Image")));
            this.m_pictureboxInactive.Location = new Point(17, 54);
            this.m_pictureboxInactive.Name = "m_pictureboxInactive";
            this.m_pictureboxInactive.Size = new Size(342, 72);

            this.m_pictureboxSelected.Location = new Point(17, 17);
            this.m_pictureboxSelected.Name = "m_pictureboxSelected";
            this.Size = new Size(342, 72);
            this.Click += new System.EventHandler(this.OnBtnClick);
        }

        /// <summary>
        /// Set the titles that will be displayed at the top of the dialog and
        /// above the list
        /// </summary>
        /// <param name="strDlgTitle">The title for the dialog box</param>
        /// <param name="strListTitle">The title for the list</param>
        public void SetTitles(string strDlgTitle, string strListTitle)
        {
            m_dlgListPicker.SetTitles(strDlgTitle, strListTitle);
        }

        /// <summary>
        /// Set the strings that will be displayed as selection choices
        /// </summary>
        /// <param name="arrListItems">Array of the displayable string options</param>
        public void SetListItems(string[] arrListItems)
        {
            m_dlgListPicker.SetListItems(arrListItems);
        }

        /// <summary>
        /// Set the list to default to the given item
        /// </summary>
        /// <param name="selectedItem">The item that is to be selected by default</param>
        public void SelectListItem(string selectedItem)
        {
            m_dlgListPicker.SelectListItem(selectedItem);
        }

        /// <summary>
        /// Performs the button IO action of displaying a new list selection 
        /// dialog box
        /// </summary>
        /// <param name="sender">Object sending the message (unused)</param>
        /// <param name="e">System event args (unused)</param>
        protected virtual void OnBtnClick(object sender, System.EventArgs e)
        {
            m_dlgListPicker.ShowDialog(this.Parent);
        }

        /// <summary>
        /// Handle a list selection event
        /// </summary>
        /// <param name="sender">Object sending the message (unused)</param>
        /// <param name="args">System args (unused)</param>
        private void HandleSelection(object sender, System.EventArgs args)
        {
            m_dlgListPicker.Close();
            this.Text = m_dlgListPicker.GetSelectedListItem();
        }
    }
}
