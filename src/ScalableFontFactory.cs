using System;
using System.Drawing;
using AlraLio.UI.Scalable;

namespace AlraLio.UI
{
	/// <summary>
	/// Makes the fonts of the library from its font type, size and style, sized for the screen.
	/// </summary>
	public static class ScalableFontFactory
	{
		/// <summary>
		/// The point size that the EFontSize name gives (SIZE_11 is 11 points), scaled from the
		/// 1080-line design screen to this one.
		/// </summary>
		public static Font CreateFont(EFontType type, EFontSize size, EFontStyle style)
		{
			float points = float.Parse(size.ToString().Substring("SIZE_".Length));
			float scale = (float)ScreenResolution.GetScaleFactorY();
			return new Font(GetFamily(type), Math.Max(1f, points * scale), GetStyle(style));
		}

		private static string GetFamily(EFontType type)
		{
			switch (type)
			{
				case EFontType.USER:
					return "Tahoma";
				case EFontType.SYMBOL:
					return "Symbol";
				default:
					return "Arial";
			}
		}

		private static FontStyle GetStyle(EFontStyle style)
		{
			switch (style)
			{
				case EFontStyle.BOLD:
					return FontStyle.Bold;
				case EFontStyle.ITALIC:
					return FontStyle.Italic;
				default:
					return FontStyle.Regular;
			}
		}
	}
}
