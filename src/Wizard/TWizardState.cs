namespace AlraLio.UI.Wizard
{
	/// <summary>
	/// Summary description for TWizardState.
	/// </summary>
	public struct TWizardState
	{
		/// <summary>
		/// Wizard navigation state: the direction of movement and whether anything was modified.
		/// </summary>
		public bool bForward;
		public bool bIsModified;
	}
}
