namespace AlraLio.Utility.Keyboard
{
	/// <summary>
	/// The modifier level a key is read at.
	/// </summary>
	public enum EKeyboardCombination
	{
		NORMAL,
		SHIFT,
		CONTROL_ALT
	}
}
