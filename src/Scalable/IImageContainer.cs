using System.Drawing;

namespace AlraLio.UI.Scalable
{
    /// <summary>
    /// Summary description for IImageContainer.
    /// </summary>
    public interface IImageContainer
    {
        /// <summary>
        /// Provides the image that a scalable control shows.
        /// </summary>
        Image GetImage();
    }
}
