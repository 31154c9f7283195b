namespace AlraLio.ColorEnumerations.ColorStructs
{
	/// <summary>
	/// The density readings of a colour patch, carried by the colour bar as they come.
	/// </summary>
	public struct DENSITYSTRUCT_NS
	{
	}
}
