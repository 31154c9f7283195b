using System.Drawing;

using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace AlraLio.UI.Scalable
{
    public class ScaleImage
    {
        /// <summary>
        /// Transparency is applied only when the color is not Color.Empty.
        /// </summary>
        public static Image Scale(Image image, Color clrTransparent)
        {
            if (image != null)
            {
                return ScreenResolution.ScaleImage(image, clrTransparent);
            }
            return null; //Return null with a null image regardless of the resolution
        }

        /// <summary>
        /// A null image yields null without reading any scaling state, so callers need no null
        /// check.
        /// </summary>
        public static Image Scale(Image image)
        {
            if (image != null)
            {
                return ScreenResolution.ScaleImage(image);
            }
            return null; //Return null with a null image regardless of the resolution
        }
    }
}
