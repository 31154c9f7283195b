namespace AlraLio.UI.Scalable.Form
{
    using AlraLio.Utility.Application;

    /// <summary>
    /// Splash screens may need form to tell it certain information so that it could adjust the information
    /// displayed.
    /// </summary>
    public interface ISplashScreenSettings
    {
        /// <summary>
        /// Values the splash screen reads to adjust the information it shows.
        /// </summary>
        bool BelreroMode { get; }
        EApplicationType ApplicationType { get; }
        bool DensityOnly { get; }
    }
}
