/*
 * Dialog contract for picking a folder, a file to open, or a save file name with a default, each
 * returning a string.
 */
using System.Windows.Forms;


namespace GenericGUI
{
    public interface IFileBrowserShower
    {
        string PopupFolderDialog(string directory);
        string PopupOpenFileDialog(string title, string filter);
        string PopupSaveFileDialogWithDefaultFileName(string fileFilter, string strDefaultFileName);
    }

}
