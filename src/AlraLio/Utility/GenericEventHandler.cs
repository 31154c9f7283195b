namespace AlraLio.Utility
{
	/// <summary>
	/// A callback with no arguments and no result.
	/// </summary>
	public delegate void GenericEventHandler();
}
