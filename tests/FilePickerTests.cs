/*
 * Tests of the file and folder pickers of Shower, on top of the caller form. Each test first
 * queues an action with Ui.OnCommonDialog and only then calls the Shower method. That method
 * blocks in the dialog's modal loop until the queued action types a name and presses a key. SetUp
 * gives every test its own new folder under the temp path, and MakeFile puts small files there so
 * the open dialogs have real files to pick.
 */
using System.IO;
using System.Windows.Forms;
using GenericGUI;
using NUnit.Framework;

namespace AlraLio.UI.Tests
{
    [TestFixture]
    public class FilePickerTests : CallerFormFixture
    {
        private Shower m_shower;
        private string m_folder;

        [SetUp]
        public void SetUp()
        {
            // m_parent is already shown here, because NUnit runs the base class SetUp before this
            // one.
            m_shower = new Shower(m_parent);
            // Mono's file dialogs start in the last folder used, so the folder is left in place.
            m_folder = Path.Combine(Path.GetTempPath(), "pickers-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_folder);
        }

        /// <summary>
        /// Writes a one-character file into the test's folder and returns its full path.
        /// </summary>
        private string MakeFile(string name)
        {
            string path = Path.Combine(m_folder, name);
            File.WriteAllText(path, "x");
            return path;
        }

        [Test]
        public void SaveSuggestsAValidName()
        {
            string suggested = null;
            // The action is queued before the Shower call because that call does not return until
            // the dialog closes; the timer tick that runs the action fires inside the dialog's
            // loop.
            Ui.OnCommonDialog<SaveFileDialog>(dlg =>
            {
                suggested = Ui.Get<ComboBox>(dlg, "fileNameComboBox").Text;
                Ui.Choose(dlg, Path.Combine(m_folder, suggested));
            });
            string path = m_shower.PopupSaveFileDialogWithDefaultFileName("Text|*.txt", "a*b?c");
            // Each of '*' and '?' in "a*b?c" comes back as '_', and the returned path gains the
            // filter's .txt, though only "a_b_c" was typed.
            Assert.AreEqual("a_b_c", suggested);
            Assert.AreEqual(Path.Combine(m_folder, "a_b_c.txt"), path);
        }

        [Test]
        public void OpenReturnsTheChosenFileAndCancelGivesNull()
        {
            string file = MakeFile("one.txt");
            Ui.OnCommonDialog<OpenFileDialog>(dlg => Ui.Choose(dlg, file));
            Assert.AreEqual(file, m_shower.PopupOpenFileDialog("Open", "Text|*.txt"));

            // The second call sees Cancel instead of a chosen file and must give null, not the
            // earlier path.
            Ui.OnCommonDialog<OpenFileDialog>(dlg => Ui.Get<Button>(dlg, "cancelButton").PerformClick());
            Assert.IsNull(m_shower.PopupOpenFileDialog("Open", "Text|*.txt"));
        }

        [Test]
        public void FolderDialogOfTheInterfaceStartsInTheFolderGiven()
        {
            Ui.OnCommonDialog<FolderBrowserDialog>(dlg => Ui.Get<Button>(dlg, "okButton").PerformClick());
            // The call goes through IFileBrowserShower, and pressing OK without browsing gives
            // back the start folder unchanged.
            Assert.AreEqual(m_folder, ((IFileBrowserShower)m_shower).PopupFolderDialog(m_folder));
        }

        [Test]
        public void ImportOfSeveralFilesReturnsThemAll()
        {
            string first = MakeFile("a.txt");
            string second = MakeFile("b.txt");
            string title = null;
            Ui.OnCommonDialog<OpenFileDialog>(dlg =>
            {
                title = dlg.Title;
                // Two quoted names separated by a space select both files in the folder the dialog
                // opened in.
                Ui.Choose(dlg, "\"a.txt\" \"b.txt\"");
            });
            string[] paths = m_shower.PopupImportFilesDialog("Text|*.txt", "Inks", m_folder);
            // The title is "Import " followed by the second argument, here "Inks".
            Assert.AreEqual("Import Inks", title);
            CollectionAssert.AreEquivalent(new[] { first, second }, paths);
        }
    }
}
