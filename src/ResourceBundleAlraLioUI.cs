/*
 * Supplies one shared instance of a ResourceBundle subclass whose only override returns the fixed
 * resource name held in RESX_LOCATION.
 */
using System.Resources;
using AlraLio.Localization;

namespace AlraLio.UI
{
	/// <summary>
	/// Singleton
	/// </summary>
	public class ResourceBundleAlraLioUI : ResourceBundle
	{
		#region Members
		// Singleton
		private static ResourceBundleAlraLioUI m_resourceBundle;
		private const string RESX_LOCATION = "AlraLio.UI.AlraLioUIStrings";

		#endregion Members

		#region Construct/Destroy

		/// <summary>
		/// Private, so the only instance comes from GetResourceBundleAlraLioUI.
		/// </summary>
		private ResourceBundleAlraLioUI()
		{
		}

		#endregion Construct/Destroy

		public static ResourceBundle GetResourceBundleAlraLioUI()
		{
			// The instance is created on the first call, and later calls return the same object.
			if(m_resourceBundle == null)
			{
				m_resourceBundle = new ResourceBundleAlraLioUI();
			}
			return m_resourceBundle;
		}

		protected override string GetResXStringLocation()
		{
			return RESX_LOCATION;
		}
	}
}
