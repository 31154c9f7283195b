/*
 * Asks the user for a string: each call gets a new dialog from the factory, sets its title and
 * starting text, shows it over the given parent, then returns the dialog's text.
 */
using System.Windows.Forms;

namespace AlraLio.UI.VirtualKeyboard
{
    public class VirtualKeyboard : IVirtualKeyboard
    {
        public VirtualKeyboard(VirtualKeyboardFactory factory)
        {
            m_factory = factory;
        }

        public string GetKeyboardString(IWin32Window parent, string title, string initialValue)
        {
            IDlgVirtualKeyboard keyboard = m_factory.CreateVirtualKeyboard();

            keyboard.SetTitle(title);
            keyboard.SetValue(initialValue);

            // The value is read only after this call returns, so it is whatever the dialog holds
            // when closed.
            keyboard.ShowDialog(parent);

            return keyboard.GetValue();
        }

        private readonly VirtualKeyboardFactory m_factory;
    }
}
