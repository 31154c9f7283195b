namespace AlraLio.UI.VirtualKeyboard
{
	/// <summary>
	/// Summary description for EKeyboardType.
	/// </summary>
	public enum EKeyboardType
	{
		SIMPLE,
		INTERNATIONAL
	}
}
