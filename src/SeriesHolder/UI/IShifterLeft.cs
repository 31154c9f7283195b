/*
 * Reports whether a left shift is possible, and performs one returning a flag.
 */
namespace AlraLio.UI.SeriesHolder.UI
{
	public interface IShifterLeft
	{
		bool CanShiftLeft();
		bool ShiftLeft();
	}
}
