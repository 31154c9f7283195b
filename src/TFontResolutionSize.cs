/*
 * A plain value that pairs a font size with a screen resolution; both fields are public and the
 * constructor sets them together.
 */
#region Using directives

using AlraLio.UI.Scalable;

#endregion

namespace AlraLio.UI
{
	/// <summary>
	/// Summary description for TFontResolutionSize.
	/// </summary>
	public struct TFontResolutionSize
	{
		#region Construct/Destruct

		public TFontResolutionSize(EFontSize fontSize, EScreenResolution screenResolution)
		{
			ScreenResolution = screenResolution;
			FontSize = fontSize;
		}

		#endregion

		#region MetaData

		public EFontSize FontSize;
		public EScreenResolution ScreenResolution;

		#endregion
	}
}
