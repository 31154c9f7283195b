namespace AlraLio.ColorEnumerations
{
	/// <summary>
	/// The measurement conditions of ISO 13655.
	/// </summary>
	public enum DeviceMeasurementCondition
	{
		M0,
		M1,
		M2,
		M3
	}
}
