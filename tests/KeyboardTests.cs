/*
 * Tests of the on-screen keyboards and of the controls that open them. Ui.PressKeys queues key
 * taps one timer tick apart before the code under test opens a keyboard dialog modally. The
 * opening call then returns the typed text, or null when Cancel closes the dialog. The keyboard
 * type is chosen through a static call on VirtualKeyboardFactory, so TearDown sets it back to
 * SIMPLE for the tests that follow.
 */
using System.Windows.Forms;
using AlraLio.UI.VirtualKeyboard;
using GenericGUI;
using NUnit.Framework;

namespace AlraLio.UI.Tests
{
    [TestFixture]
    public class KeyboardTests : CallerFormFixture
    {
        [TearDown]
        public void TearDown()
        {
            VirtualKeyboardFactory.SetKeyboardType(EKeyboardType.SIMPLE);
        }

        [Test]
        public void SimpleKeyboardTypesAndDeletesTextAndCancelGivesNull()
        {
            Shower shower = new Shower(m_parent);
            Ui.PressKeys<DlgVirtualKeyboard>("m_pnlVirtualKeyboard", "m_btnEnter", "m_btnSpace", "m_btnA", "m_btnB", "m_btnSpace", "m_btn1", "m_btn2", "m_btnDelete", "m_btnEnter");
            // The expected "AB 1" shows Delete taking off the 2 that was typed just before it.
            Assert.AreEqual("AB 1", shower.PopupVirtualKeyboard("NAME", ""));

            Ui.PressKeys<DlgVirtualKeyboard>("m_pnlVirtualKeyboard", "m_btnA", "m_btnCancel");
            // An A is typed before Cancel, yet the result is null rather than "A".
            Assert.IsNull(shower.PopupVirtualKeyboard("NAME", ""));
        }

        [Test]
        public void InternationalKeyboardTypesTheCharacterOfEachLayerAndMovesTheCaret()
        {
            VirtualKeyboardFactory.SetKeyboardType(EKeyboardType.INTERNATIONAL);
            // This factory is made after SetKeyboardType, so it opens the international dialog.
            var keyboard = new AlraLio.UI.VirtualKeyboard.VirtualKeyboard(new VirtualKeyboardFactory());
            Ui.PressKeys<DlgInternationalVirtualKeyboard>("m_pnlVirtualKeyboard", "m_btnQ", "m_btnLeftShift", "m_btn1", "m_btnQ", "m_btnLeft", "m_btnW", "m_btnEnter");
            // Traced: Q types "q"; after LeftShift, 1 gives "!" and Q gives "Q"; Left moves the
            // caret back one place, so W lands before Q, giving "q!WQ".
            Assert.AreEqual("q!WQ", keyboard.GetKeyboardString(m_parent, "TITLE", ""));
        }
    
        [Test]
        public void TouchedFieldTakesTheTypedText()
        {
            var field = new AlraLio.UI.BravoTia.Buttons.BtnEditBox();
            bool changed = false;
            field.TextChangedEvent += () => changed = true;
            m_parent.Controls.Add(field);
            // The taps are queued before the click because clicking the field opens the keyboard
            // modally.
            Ui.PressKeys<DlgVirtualKeyboard>("m_pnlVirtualKeyboard", "m_btnC", "m_btnEnter");
            Ui.Click(field);
            Assert.AreEqual("C", field.Text);
            Assert.IsTrue(changed);

            // With a mask set, the keyboard must start from the stored entry "C"; pressing only
            // Enter then gives "C" back, not the mask characters.
            field.PasswordChar = '*';
            Ui.PressKeys<DlgVirtualKeyboard>("m_pnlVirtualKeyboard", "m_btnEnter");
            Ui.Click(field);
            Assert.AreEqual("C", field.GetValue(), "the keyboard starts from the hidden entry, not its mask");
        }

        [Test]
        public void NameWithForbiddenCharactersIsRefusedAndTheLastValidOneComesBack()
        {
            var button = new AlraLio.UI.Scalable.Control.BtnEditBox();
            m_parent.Controls.Add(button);
            string message = null;
            bool keyboardReopened = false;
            // Two handlers wait at once: first the message box that refuses the name, then the
            // keyboard that opens again, where Cancel keeps the old value.
            Ui.OnShown<AlraLio.UI.Scalable.Form.DlgMessageBox>(dlg =>
            {
                message = Ui.Get<Control>(dlg, "m_Message").Text;
                Ui.Click(dlg, "m_btnOK");
            });
            Ui.OnShown<DlgVirtualKeyboard>(dlg =>
            {
                keyboardReopened = true;
                Ui.Click(Ui.Get<Control>(dlg, "m_pnlVirtualKeyboard"), "m_btnCancel");
            });
            // '*' is one of the listed characters, so "a*b" is refused and the button goes back to
            // "last".
            Assert.IsFalse(BtnEditBoxHelper.CheckForValidName("a*b", button, "last"));
            Assert.AreEqual("File name can not contain the following characters /\\?:*<>|", message);
            Assert.AreEqual("last", button.GetValue());
            Assert.IsTrue(keyboardReopened);
            // "ab" holds none of the listed characters and is accepted.
            Assert.IsTrue(BtnEditBoxHelper.CheckForValidName("ab", button, "last"));
        }

        [Test]
        public void NameDialogReturnsTheTypedNameOnceDoneIsEnabled()
        {
            bool doneEnabledBefore = true, doneEnabledAfter = false;
            // The handler runs inside the change-name dialog's loop. It queues the keyboard taps
            // and then opens the keyboard from the edit box. Once that returns, X is in the box
            // and Done has become enabled.
            Ui.OnShown<LibraryUI.FrmChangeName>(dlg =>
            {
                Control done = Ui.Get<Control>(dlg, "m_btnDone");
                doneEnabledBefore = done.Enabled;
                Ui.PressKeys<DlgVirtualKeyboard>("m_pnlVirtualKeyboard", "m_btnX", "m_btnEnter");
                dlg.FireEditBoxClick();
                doneEnabledAfter = done.Enabled;
                Ui.Click(done);
            });
            Assert.AreEqual("X", new Shower(m_parent).PopupInputDialog("NAME"));
            Assert.IsFalse(doneEnabledBefore);
            Assert.IsTrue(doneEnabledAfter);
        }
    }
}
