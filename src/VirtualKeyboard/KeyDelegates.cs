using System;

namespace AlraLio.UI.VirtualKeyboard
{
	/// <summary>
	/// Summary description for KeyDelegates.
	/// </summary>
    public delegate void KeyboardValueChanged(String strValue);
}
