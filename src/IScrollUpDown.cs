/*
 * Scrolling contract like the paging one: callers ask whether a scroll is possible, either by one
 * step or by a given amount, and register delegates that are given a flag saying whether a further
 * scroll is allowed.
 */
namespace AlraLio.UI
{
	public delegate void ScrollDownDelegate( bool bNextDownAllowed );
	public delegate void ScrollUpDelegate( bool bNextUpAllowed );

	public interface IScrollUpDown
	{
		bool CanScrollUp();
		bool CanScrollDown();

		// Parameter indicates the amount of scrolling.
		bool CanScrollUp( int iAmount );
		bool CanScrollDown( int iAmount );

		void AddScrollUpDelegate( ScrollUpDelegate del );
		void RemoveScrollUpDelegate( ScrollUpDelegate del );

		void AddScrollDownDelegate( ScrollDownDelegate del );
		void RemoveScrollDownDelegate( ScrollDownDelegate del );
	}
}
