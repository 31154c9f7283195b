using System.IO;

namespace AlraLio.Utility.FileIO
{
	public static class File
	{
		/// <summary>
		/// The characters that no file name may hold, on any system the files travel to.
		/// </summary>
		private static readonly char[] s_invalidChars = "/\\?:*<>|\"".ToCharArray();

		/// <summary>
		/// False when the name holds a forbidden character or no file of that name can be made.
		/// </summary>
		public static bool CheckAndTestFileCreation(string name)
		{
			if (name.IndexOfAny(s_invalidChars) >= 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				return false;
			}
			string path = Path.Combine(Path.GetTempPath(), name);
			if (System.IO.File.Exists(path))
			{
				return true;
			}
			try
			{
				using (System.IO.File.Create(path))
				{
				}
				System.IO.File.Delete(path);
				return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (System.UnauthorizedAccessException)
			{
				return false;
			}
		}

		/// <summary>
		/// Replaces each forbidden character of the name by '_'.
		/// </summary>
		public static string ConvertToValidFilename(string name)
		{
			char[] chars = name.ToCharArray();
			for (int i = 0; i < chars.Length; i++)
			{
				if (System.Array.IndexOf(s_invalidChars, chars[i]) >= 0 || System.Array.IndexOf(Path.GetInvalidFileNameChars(), chars[i]) >= 0)
				{
					chars[i] = '_';
				}
			}
			return new string(chars);
		}
	}
}
