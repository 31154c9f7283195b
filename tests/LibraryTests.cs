/*
 * Tests of the library dialog, the panel of editor buttons and the delete button that asks before
 * it deletes. Unlike the other fixtures, this one makes its own forms rather than using the caller
 * form. For every modal dialog, an action is queued with Ui.OnShown before the dialog is shown.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable.Control.Editor;
using AlraLio.UI.Scalable.Form;
using LibraryUI;
using NUnit.Framework;

namespace AlraLio.UI.Tests
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class LibraryTests
    {
        [Test]
        public void LibraryReportsThePreselectedAndTappedEntriesAndClosesOnClose()
        {
            var dlg = new DlgLibrary();
            var reported = new List<int>();
            // The listener is attached before ReloadSelectionList, so the preselected index 1 is
            // reported as well.
            dlg.ILibraryUserControl.SelectedIndexChanged += index => reported.Add(index);
            dlg.ILibraryUserControl.Title = "TARGETS";
            dlg.ILibraryUserControl.ReloadSelectionList(new ArrayList { "One", "Two", "Three" }, 1);
            Ui.OnShown<DlgLibrary>(shown =>
            {
                PnlLibrary panel = Ui.Get<PnlLibrary>(shown, "m_PnlLibrary");
                Control rows = Ui.Get<Control>(Ui.Get<Control>(panel, "_lstBox"), "_scalableListControl");
                // y is 8 pixels into the third row (index 2); with rows 40 pixels high, for
                // example, y is 88, which falls between 80 and 120.
                Ui.ClickAt(rows, 10, 2 * Ui.Get<int>(rows, "_lstBoxItemHeightPx") + 8);
                // The close event ends ShowDialog, and the dialog is disposed afterwards.
                panel.GetLibraryEventHandler().FireCloseEvent();
            });
            dlg.ShowDialog();
            // 1 comes from the preselection and 2 from the tap, in that order.
            CollectionAssert.AreEqual(new[] { 1, 2 }, reported);
            Assert.IsTrue(dlg.IsDisposed);
        }

        [Test]
        public void EachEditorButtonRaisesItsOwnEvent()
        {
            var panel = new PnlEditorButtons();
            var heard = new List<string>();
            LibraryEventHandler events = panel.GetLibraryEventHandler();
            events.AddCreateEventHandler(() => heard.Add("Create"));
            events.AddDeleteEventHandler(() => heard.Add("Delete"));
            events.AddRenameEventHandler(() => heard.Add("Rename"));
            events.AddDuplicateEventHandler(() => heard.Add("Duplicate"));
            events.AddEditEventHandler(() => heard.Add("Edit"));
            events.AddImportEventHandler(() => heard.Add("Import"));
            events.AddExportEventHandler(() => heard.Add("Export"));
            events.AddReportEventHandler(() => heard.Add("Report"));
            // The order of names matches the order of clicks, so AreEqual also checks that each
            // button raised exactly its own handler once.
            string[] names = { "Create", "Delete", "Rename", "Duplicate", "Edit", "Import", "Export", "Report" };
            foreach (string name in names)
            {
                Ui.Click(panel, "m_btnEditor" + name);
            }
            CollectionAssert.AreEqual(names, heard);
        }

        [Test]
        public void DeleteIsApprovedOnlyByYes()
        {
            // The delete button sits on a shown form so that its decision box has an owner.
            using (Form parent = new Form())
            {
                var delete = new BtnDeleteWithValidation();
                parent.Controls.Add(delete);
                parent.Show();
                int approved = 0;
                string question = null;
                delete.DeleteButtonClickedAndApproved += () => approved++;
                Ui.OnShown<DlgDecisionBox>(dlg =>
                {
                    question = dlg.TitleText;
                    Ui.Click(dlg, "m_btnNo");
                });
                Ui.Click(delete);
                // The No answer leaves the counter at 0.
                Assert.AreEqual(0, approved);
                Assert.AreEqual("Confirm Delete", question);

                Ui.OnShown<DlgDecisionBox>(dlg => Ui.Click(dlg, "m_btnYes"));
                Ui.Click(delete);
                // The Yes answer raises the approval event exactly once.
                Assert.AreEqual(1, approved);
            }
        }
    }
}
