/*
 * Checks the message, error, decision and warning dialogs that Shower pops up over the fixture's
 * parent form. Each case registers a handler with Ui.OnShown that reads the dialog and clicks a
 * button, then calls the Shower method and checks what it returned or wrote back through a ref
 * argument. A fresh Shower is made before every test. The last cases show a dialog from a worker
 * thread and toggle the hourglass form, found by scanning Application.OpenForms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.BravoTia.Buttons;
using AlraLio.UI.BravoTia.Dialogs;
using AlraLio.UI.Scalable.Form;
using GenericGUI;
using NUnit.Framework;

namespace AlraLio.UI.Tests
{
    [TestFixture]
    public class MessageTests : CallerFormFixture
    {
        /// <summary>
        /// Rebuilt in SetUp so each test starts with its own Shower bound to m_parent.
        /// </summary>
        private Shower m_shower;

        [SetUp]
        public void SetUp()
        {
            m_shower = new Shower(m_parent);
        }

        /// <summary>
        /// A touch on the check box's visible face.
        /// </summary>
        private static void Toggle(Checkbox box)
        {
            // Child 0 is clicked when the box is checked and child 1 when it is not.
            Ui.Click(box.Controls[box.IsChecked ? 0 : 1]);
        }

        [Test]
        public void OkMessageShowsTextAndTitleAndOkReturnsTrue()
        {
            string text = null, title = null;
            // The handler is registered before the popup call because it is what closes the
            // dialog; text and title are copied out so they can be asserted after the call
            // returns.
            Ui.OnShown<DlgMessageBox>(dlg =>
            {
                text = Ui.Get<Control>(dlg, "m_Message").Text;
                title = dlg.TitleText;
                Ui.Click(dlg, "m_btnOK");
            });
            Assert.IsTrue(m_shower.PopupOkCancelMessageBoxWithTitle("Saved.", "INFO"));
            Assert.AreEqual("Saved.", text);
            Assert.AreEqual("INFO", title);

            // Closing with m_btnClose counts as a refusal, so the same call returns false.
            Ui.OnShown<DlgMessageBox>(dlg => Ui.Click(dlg, "m_btnClose"));
            Assert.IsFalse(m_shower.PopupOkCancelMessageBoxWithTitle("Saved.", "INFO"));
        }

        [Test]
        public void ErrorShowsItsDetailOnMore()
        {
            string detail = null;
            bool shownAfterMore = false;
            Ui.OnShown<DlgError>(dlg =>
            {
                // The detail text is read before More is pressed and its visibility after, showing
                // that More reveals the second argument; the dialog is closed by hand since no
                // result is checked.
                Control details = Ui.Get<Control>(dlg, "m_tbStackTrace");
                detail = details.Text;
                Ui.Click(dlg, "m_btnMore");
                shownAfterMore = details.Visible;
                dlg.Close();
            });
            m_shower.PopupErrorMessageBox("It failed.", "at line 12");
            Assert.AreEqual("at line 12", detail);
            Assert.IsTrue(shownAfterMore);
            // The cast selects the overload that takes an Exception; a null one is refused with
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => m_shower.PopupErrorMessageBox((Exception)null));
        }

        [Test]
        public void YesNoAndYesNoCancelReturnTheButtonPressed()
        {
            Ui.OnShown<DlgDecisionBox>(dlg => Ui.Click(dlg, "m_btnYes"));
            Assert.IsTrue(m_shower.PopupYesNoMessageBox("Go on?", "QUESTION"));
            Ui.OnShown<DlgDecisionBox>(dlg => Ui.Click(dlg, "m_btnNo"));
            Assert.IsFalse(m_shower.PopupYesNoMessageBox("Go on?", "QUESTION"));
            Ui.OnShown<DlgDecisionBox>(dlg => Ui.Click(dlg, "m_btnUserCancel"));
            // m_btnUserCancel maps to DialogResult.Cancel in the three-way variant.
            Assert.AreEqual(DialogResult.Cancel, m_shower.PopupYesNoCancelMessageBox("Save?", "QUESTION"));
        }

        [Test]
        public void ApplyToAllIsWrittenBack()
        {
            // Starts false; after a plain No the ref value comes back true, so the box is ticked
            // when shown even though false was passed in.
            bool applyToAll = false;
            Ui.OnShown<FrmYesNoCancelShowAgainBox>(dlg => Ui.Click(dlg, "_btnNo"));
            Assert.AreEqual(DialogResult.No, m_shower.PopupYesNoApplyToAllMessageBox("Replace?", "CONFLICT", ref applyToAll));
            Assert.IsTrue(applyToAll, "the box starts ticked");

            Ui.OnShown<FrmYesNoCancelShowAgainBox>(dlg =>
            {
                // Unticking the box before Yes makes the call write false back.
                Toggle(Ui.Get<Checkbox>(dlg, "_ckbxDoThisForAllConflicts"));
                Ui.Click(dlg, "_btnYes");
            });
            Assert.AreEqual(DialogResult.Yes, m_shower.PopupYesNoApplyToAllMessageBox("Replace?", "CONFLICT", ref applyToAll));
            Assert.IsFalse(applyToAll);
        }

        [Test]
        public void DoNotShowAgainIsWrittenBack()
        {
            // showAgain goes in as true and the box is toggled before OK; the ref value must still
            // read true afterwards.
            bool showAgain = true;
            Ui.OnShown<FrmWarningShowAgain>(dlg =>
            {
                Toggle(Ui.Get<Checkbox>(dlg, "_ckbxDoNotShowAgain"));
                Ui.Click(dlg, "_btnOk");
            });
            Assert.IsTrue(m_shower.PopupWarningMessageBoxWithTitle("Careful.", "WARNING", ref showAgain));
            Assert.IsTrue(showAgain, "the ticked box was unticked");

            // The default constructor and the one taking text and title must build the same number
            // of controls; a larger count on one would mean it builds its controls twice.
            using (var plain = new FrmWarningShowAgain())
            using (var given = new FrmWarningShowAgain("", ""))
            {
                Assert.AreEqual(given.Controls.Count, plain.Controls.Count, "the controls were built twice");
            }
        }

        [Test]
        public void MessageWithImageShowsThePicture()
        {
            Image shown = null;
            Ui.OnShown<FrmMessageBoxWithImage>(dlg =>
            {
                shown = Ui.Get<PictureBox>(dlg, "_pctrBox").Image;
                Ui.Click(dlg, "_btnOk");
            });
            using (Bitmap picture = new Bitmap(40, 30))
            {
                // Only the sizes are compared, so the dialog may hold its own copy of the bitmap;
                // the picture is disposed only after the comparison.
                Assert.IsTrue(m_shower.PopupCancelMessageBoxWithImage("Look.", "PICTURE", picture));
                Assert.AreEqual(picture.Size, shown.Size);
            }
        }

        [Test]
        public void SavePromptReturnsTheChoice()
        {
            Ui.OnShown<DlgSaveAndOpenTargets>(dlg => Ui.Click(dlg, "m_btnSaveAndOpenTargets"));
            // This warning dialog returns a DialogResultWarning value rather than a DialogResult.
            Assert.AreEqual(DialogResultWarning.SaveAndOpenTargets,
                new SaveAndOpenTargetWarningShower(m_parent).PopUpPressAndInkWarningBox("Save first?", "SAVE"));
        }

        [Test]
        public void DialogShownFromAnotherThreadRunsOnTheParentsThread()
        {
            // The dialog is built on the test thread, and the hourglass is shown first so the end
            // of the test can check it was hidden again.
            Form dialog = m_shower.CreateOkCancelMessageBoxWithTitle("From a worker.", "INFO");
            m_shower.HourglassVisible = true;
            Assert.IsTrue(HourglassShown());
            DialogResult result = DialogResult.None;
            // PopupDialogAndBlock runs on a worker thread; the result is stored in a captured
            // local for the assert below.
            var worker = new System.Threading.Thread(() => result = m_shower.PopupDialogAndBlock(dialog));
            Ui.OnShown<DlgMessageBox>(dlg =>
            {
                Assert.IsTrue(m_shower.IsDialogVisible(dlg));
                m_shower.CloseDialog(dlg, DialogResult.OK);
            });
            worker.Start();
            // The test thread pumps messages with Application.DoEvents while the worker lives,
            // which lets the dialog appear and the OnShown handler close it with OK.
            while (worker.IsAlive)
            {
                Application.DoEvents();
            }
            Assert.AreEqual(DialogResult.OK, result);
            Assert.IsFalse(HourglassShown());
        }

        [Test]
        public void HourglassShowsAgainAfterAShowerIsDisposed()
        {
            // Disposing another Shower must not stop this one from showing the hourglass; it is
            // hidden again at the end so later tests start without it.
            new Shower(m_parent).Dispose();
            m_shower.HourglassVisible = true;
            Assert.IsTrue(HourglassShown());
            m_shower.HourglassVisible = false;
        }

        /// <summary>
        /// True when any open form is a visible FrmHourGlass.
        /// </summary>
        private static bool HourglassShown()
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is FrmHourGlass && form.Visible)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
