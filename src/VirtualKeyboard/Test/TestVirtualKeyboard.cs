/*
 * Uses Rhino Mocks in record/replay style. Calls made on the mocked factory, dialog and parent
 * window before ReplayAll become expectations. The VirtualKeyboard under test must then make
 * exactly those calls, and TearDown checks this.
 */
using System.Windows.Forms;

using NUnit.Framework;
using Rhino.Mocks;

namespace AlraLio.UI.VirtualKeyboard.Test
{
    /// <summary>
    /// Test suite for the virtual keyboard control
    /// </summary>
    [TestFixture]
    public class TestVirtualKeyboard
    {
        private MockRepository mocks;
        private VirtualKeyboardFactory factory;
        private VirtualKeyboard target;
        private IDlgVirtualKeyboard keyboard;
        private IWin32Window parent;

        /// <summary>
        /// Creates a fresh repository and fresh mocks for every test, so expectations never carry
        /// over from one test to the next.
        /// </summary>
        [SetUp]
        public void Setup()
        {
            mocks = new MockRepository();
            factory = mocks.CreateMock<VirtualKeyboardFactory>();
            keyboard = mocks.CreateMock<IDlgVirtualKeyboard>();
            parent = mocks.CreateMock<IWin32Window>();
        }

        [TearDown]
        public void Teardown()
        {
            mocks.VerifyAll();
        }

        /// <summary>
        /// Call this only after recording every expectation. The target is built after ReplayAll so
        /// it works against the mocks in replay mode.
        /// </summary>
        private void PrepareToPlay()
        {
            mocks.ReplayAll();
            target = new VirtualKeyboard(factory);
        }

        [Test]
        public void test_GetKeyboardString()
        {
            // Records the expected sequence: create the dialog, set the title and initial value,
            // show it on the parent with an OK result, then read the entered value.
            Expect.Call(factory.CreateVirtualKeyboard()).Return(keyboard);
            keyboard.SetTitle("title");
            keyboard.SetValue("initial value");
            Expect.Call(keyboard.ShowDialog(parent)).Return(DialogResult.OK);

            Expect.Call(keyboard.GetValue()).Return("result");

            PrepareToPlay();
            Assert.AreEqual("result", target.GetKeyboardString(parent, "title", "initial value"));
        }
    }
}
