using System;
using System.Windows.Forms;

namespace AlraLio.UI.VirtualKeyboard
{
	/// <summary>
	/// When passing around the IVirtualKeyboard range shower, some clients want to show the simple virtual
	/// keyboard, some want to show the international one. Reuse this code when you do something like that.
	/// </summary>
	public interface IVirtualKeyboard
	{
		/// <summary>
		/// Lets callers ask for a string without knowing whether the simple or the international
		/// keyboard is shown.
		/// </summary>
		String GetKeyboardString( IWin32Window parent, string title, string initialValue );
	}
}
