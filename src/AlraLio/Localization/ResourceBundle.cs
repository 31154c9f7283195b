using System.Resources;

namespace AlraLio.Localization
{
	/// <summary>
	/// A table of localized strings, read from the resources that the subclass names.
	/// </summary>
	public abstract class ResourceBundle
	{
		private ResourceManager m_resourceManager;

		/// <summary>
		/// The base name of the string table, in the subclass's assembly.
		/// </summary>
		protected abstract string GetResXStringLocation();

		/// <summary>
		/// The string for the current UI culture; the key itself when the table has none.
		/// </summary>
		public string GetString(string key)
		{
			if (m_resourceManager == null)
			{
				m_resourceManager = new ResourceManager(GetResXStringLocation(), GetType().Assembly);
			}
			string value = m_resourceManager.GetString(key, CultureManager.Culture);
			return value ?? key;
		}
	}
}
