/*
 * Exposes a form, an editable item name and an action that highlights the name.
 */
namespace LibraryUI
{
    using System.Windows.Forms;

    public interface INameUserControl
    {
        Form UserControlForm { get; }
        string ItemName { get; set; }
        void HighlightName();
    }
}
