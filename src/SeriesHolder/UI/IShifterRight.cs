/*
 * Reports whether a right shift is possible, and performs one returning a flag.
 */
namespace AlraLio.UI.SeriesHolder.UI
{
	public interface IShifterRight
	{
		bool CanShiftRight();
		bool ShiftRight();
	}
}
