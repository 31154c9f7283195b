using System.Collections.Generic;

namespace AlraLio.Utility.Keyboard
{
	/// <summary>
	/// The characters that a row of keys gives at each modifier level, in the order the keys were given.
	/// </summary>
	public class KeyboardMap
	{
		private readonly Dictionary<EKeyboardCombination, string[]> m_keys = new Dictionary<EKeyboardCombination, string[]>();

		public KeyboardMap(string[] normal, string[] shift, string[] controlAlt)
		{
			m_keys[EKeyboardCombination.NORMAL] = normal;
			m_keys[EKeyboardCombination.SHIFT] = shift;
			m_keys[EKeyboardCombination.CONTROL_ALT] = controlAlt;
		}

		public string[] GetKeys(EKeyboardCombination combination)
		{
			return m_keys[combination];
		}
	}
}
