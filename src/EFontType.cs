namespace AlraLio.UI
{
	/// <summary>
	/// Summary description for EFontType.
	/// </summary>
	public enum EFontType 
	{
		/// <summary>
		/// Which font family group is meant.
		/// </summary>
		SYSTEM,
		USER,
		SYMBOL
	}
}
