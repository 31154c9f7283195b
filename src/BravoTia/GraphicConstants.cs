using System.Drawing;

namespace AlraLio.UI.BravoTia
{
	/// <summary>
	/// Text colours of the BravoTia controls.
	/// </summary>
	public static class GraphicConstants
	{
		public static readonly Color TextNormal = Color.FromArgb(91, 91, 91);
		public static readonly Color TextBlack = Color.Black;
		public static readonly Color TextInactive = Color.FromArgb(190, 190, 190);
	}
}
