namespace AlraLio.UI
{
	/// <summary>
	/// Summary description for EFontSize.
	/// </summary>
	/// 
	public enum EFontSize 
	{
		/// <summary>
		/// Only the listed point sizes are available, so some sizes such as 17, 19 and 21 are
		/// skipped.
		/// </summary>
		SIZE_6,
		SIZE_7,
		SIZE_8,
		SIZE_9,
		SIZE_10,
		SIZE_11,
		SIZE_12,
		SIZE_13,
		SIZE_14,
		SIZE_15,
		SIZE_16,
		SIZE_18,
		SIZE_20,
		SIZE_22,
		SIZE_32,
		SIZE_36,
		SIZE_40
	}
}
