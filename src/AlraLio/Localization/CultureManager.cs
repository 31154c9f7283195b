/*
 * Holds the UI culture read when the class is first initialized, and sets both the formatting and
 * UI cultures of a given thread.
 */
using System.Globalization;
using System.Threading;

namespace AlraLio.Localization
{
	public static class CultureManager
	{
		/// <summary>
		/// Read once, from whichever thread first touches the class. SetThreadCulture never changes
		/// it.
		/// </summary>
		private static readonly CultureInfo s_culture = Thread.CurrentThread.CurrentUICulture;

		/// <summary>
		/// The culture of the application's user interface.
		/// </summary>
		public static CultureInfo Culture
		{
			get { return s_culture; }
		}

		public static void SetThreadCulture(CultureInfo culture, Thread thread)
		{
			thread.CurrentCulture = culture;
			thread.CurrentUICulture = culture;
		}
	}
}
