namespace AlraLio.Utility
{
	public static class Format
	{
		/// <summary>
		/// Replaces every character of the text by the password character; '\0' leaves it as it is.
		/// </summary>
		public static string MaskString(string text, char passwordChar)
		{
			if (passwordChar == '\0' || text == null)
			{
				return text;
			}
			return new string(passwordChar, text.Length);
		}
	}
}
