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

		// The arrow key codes of the international keyboard, in the order of ARROW_KEYS.
		private const string ARROWS = "\u001a\u001c\u001b\u0019";
		private static readonly string[] ARROW_KEYS = { "{UP}", "{DOWN}", "{LEFT}", "{RIGHT}" };

		/// <summary>
		/// One entry a key: its character at the normal, shift and control-alt levels. Backspace
		/// gives "\b" and an arrow key its caret movement at every level; a key with no character,
		/// or with none at a level, gives "".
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
				int arrow = ARROWS.IndexOf(key);
				controlAlt[i] = key == '\b' ? "\b" : arrow >= 0 ? ARROW_KEYS[arrow] : string.Empty;
				normal[i] = index >= 0 ? key.ToString() : controlAlt[i];
				shift[i] = index >= 0 ? SHIFTED[index].ToString() : normal[i];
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
				SendKeys.Send("{CAPSLOCK}");
			}
			return wasOn;
		}

		public void SetCapsLockOn()
		{
			if (!Control.IsKeyLocked(Keys.CapsLock))
			{
				SendKeys.Send("{CAPSLOCK}");
			}
		}

		/// <summary>
		/// Types the character into the focused control: a character of the shift level is the
		/// key of the normal level pressed with Shift; an arrow key's entry moves the caret.
		/// </summary>
		public void PressAndReleaseKey(string ch, EKeyboardCombination combination)
		{
			if (ch == "\b")
			{
				ch = "{BACKSPACE}";
			}
			if (ch.Length > 1)
			{
				SendKeys.Send(ch);
				return;
			}
			int index = SHIFTED.IndexOf(ch);
			if (combination == EKeyboardCombination.SHIFT && index >= 0)
			{
				SendKeys.Send("+" + Escape(UNSHIFTED[index]));
			}
			else
			{
				SendKeys.Send(Escape(ch[0]));
			}
		}

		/// <summary>
		/// SendKeys gives + ^ % ~ ( ) [ ] { } a meaning of their own, so they go in braces.
		/// </summary>
		private static string Escape(char c)
		{
			return "+^%~()[]{}".IndexOf(c) >= 0 ? "{" + c + "}" : c.ToString();
		}

		public void SimulateEnterKeyStroke()
		{
			SendKeys.Send("{ENTER}");
		}
	}
}
