/*
 * Five application kinds, numbered from zero in the order listed.
 */
namespace AlraLio.Utility.Application
{
	public enum EApplicationType
	{
		View,
		Cap,
		Diagnose,
		RCM,
		IQC
	}
}
