namespace AlraLio.UI
{
	/// <summary>
	/// Summary description for IShowNumbericKeyPad.
	/// </summary>
	public interface INumericKeyPadShower
	{
		/// <summary>
		/// Shows the keypad with the starting value and returns the outcome.
		/// </summary>
		NumbericKeyPadShowerResult ShowDialog( string strVal );
	}
}
