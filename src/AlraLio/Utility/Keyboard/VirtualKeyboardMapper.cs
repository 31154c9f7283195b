using System.Windows.Forms;

namespace AlraLio.Utility.Keyboard
{
	/// <summary>
	/// Maps key codes to the characters of the keyboard layout (US) and sends key strokes to the
	/// focused control through Windows Forms.
	/// </summary>
	public class VirtualKeyboardMapper
	{
		private const string UNSHIFTED = "`1234567890-=qwertyuiop[]\\asdfghjkl;'zxcvbnm,./ ";
		private const string SHIFTED = "~!@#$%^&*()_+QWERTYUIOP{}|ASDFGHJKL:\"ZXCVBNM<>? ";

		/// <summary>
		/// One entry a key: its character at the normal, shift and control-alt levels. Backspace
		/// gives "\b"; a key with no character, or with none at a level, gives "".
		/// </summary>
		public KeyboardMap BuildKeyboard(byte[] virtualKeys)
		{
			string[] normal = new string[virtualKeys.Length];
			string[] shift = new string[virtualKeys.Length];
			string[] controlAlt = new string[virtualKeys.Length];
			for (int i = 0; i < virtualKeys.Length; i++)
			{
				char key = (char)virtualKeys[i];
				int index = UNSHIFTED.IndexOf(key);
				normal[i] = index >= 0 ? key.ToString() : key == '\b' ? "\b" : string.Empty;
				shift[i] = index >= 0 ? SHIFTED[index].ToString() : normal[i];
				controlAlt[i] = key == '\b' ? "\b" : string.Empty;
			}
			return new KeyboardMap(normal, shift, controlAlt);
		}

		/// <summary>
		/// Turns CapsLock off; true if it had been on.
		/// </summary>
		public bool SetCapsLockOff()
		{
			bool wasOn = Control.IsKeyLocked(Keys.CapsLock);
			if (wasOn)
			{
				SendKeys.SendWait("{CAPSLOCK}");
			}
			return wasOn;
		}

		public void SetCapsLockOn()
		{
			if (!Control.IsKeyLocked(Keys.CapsLock))
			{
				SendKeys.SendWait("{CAPSLOCK}");
			}
		}

		/// <summary>
		/// Types the character into the focused control. The character is already the one of the
		/// level, so the combination adds no modifier.
		/// </summary>
		public void PressAndReleaseKey(string ch, EKeyboardCombination combination)
		{
			if (ch == "\b")
			{
				SendKeys.SendWait("{BACKSPACE}");
				return;
			}
			// SendKeys gives + ^ % ~ ( ) [ ] { } a meaning of their own, so they go in braces.
			string keys = string.Empty;
			foreach (char c in ch)
			{
				keys += "+^%~()[]{}".IndexOf(c) >= 0 ? "{" + c + "}" : c.ToString();
			}
			SendKeys.SendWait(keys);
		}

		public void SimulateEnterKeyStroke()
		{
			SendKeys.SendWait("{ENTER}");
		}
	}
}
