namespace AlraLio.UI
{
	/// <summary>
	/// Summary description for EFontStyle.
	/// </summary>
	public enum EFontStyle 
	{
		/// <summary>
		/// Font style choices offered by the UI.
		/// </summary>
		BOLD,
		ITALIC,
		REGULAR
	}
}
