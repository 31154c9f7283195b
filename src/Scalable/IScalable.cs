using System.Drawing;

namespace AlraLio.UI.Scalable
{
    /// <summary>
    /// Summary description for IScalable.
    /// </summary>
    public interface IScalable
    {
        /// <summary>
        /// Scale works from the stored original location, so SaveCurrentLocationAsOriginal sets the
        /// base point it starts from.
        /// </summary>
        void Scale();
        Point GetOriginalLocation();
        void SaveCurrentLocationAsOriginal();
    }
}
