/*
 * Four answers a save warning can return, from saving to cancelling.
 */
namespace GenericGUI
{
	public enum DialogResultWarning
	{
		SaveAndClose,
		SaveAndOpenTargets,
		DoNotSave,
		Cancel
	};

	
}
