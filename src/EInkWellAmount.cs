/*
 * Ink well amount choices, named INK_WELL_8, INK_WELL_12 and INK_WELL_16.
 */
namespace AlraLio.UI
{
	public enum EInkWellAmount 
	{
		INK_WELL_8,
		INK_WELL_12,
		INK_WELL_16
	}
}
