/*
 * Paging contract: a control reports whether it can page up or down, and registers delegates that
 * are given a flag saying whether a further page move is allowed.
 */
namespace AlraLio.UI
{
	public delegate void PageDownDelegate( bool bNextDownAllowed );
	public delegate void PageUpDelegate( bool bNextUpAllowed );

	public interface IPageUpDown
	{
		bool CanPageUp();
		bool CanPageDown();

		void AddPageUpDelegate( PageUpDelegate del );
		void RemovePageUpDelegate( PageUpDelegate del );

		void AddPageDownDelegate(  PageDownDelegate del );
		void RemovePageDownDelegate(  PageDownDelegate del );
	}
}
