namespace AlraLio.UI
{
	/// <summary>
	/// Summary description for ISplashScreen.
	/// </summary>
	public interface ISplashScreen
    {
        /// <summary>
        /// Lets the caller check whether the splash screen has already been closed before it
        /// updates CurrentItem.
        /// </summary>
        bool IsDisposed { get; }
		string CurrentItem { set; }
    }
}
