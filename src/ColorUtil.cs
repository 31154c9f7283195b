/*
 * Static color helpers: one replaces exact-match pixels in a bitmap, and the others choose black
 * or white text by the background's brightness.
 */
using System.Drawing;

namespace AlraLio.UI
{
    public class ColorUtil
    {
        /// <summary>
        /// The constructor is protected, so the class is used only through its static members or
        /// through a subclass.
        /// </summary>
        protected ColorUtil()
        {
        }
        
        public static void ReplaceColorInBitmap(Color inkColorToBeReplaced, Color newInkColor, ref Bitmap bmp)
        {
            for (int i = 0; i < bmp.Width; i++)
            {
                for (int j = 0; j < bmp.Height; j++)
                {
                    // ToArgb also compares alpha, so a pixel that matches in RGB but differs in
                    // alpha is left unchanged.
                    if (bmp.GetPixel(i, j).ToArgb() == inkColorToBeReplaced.ToArgb())
                    {
                        bmp.SetPixel(i, j, newInkColor);
                    }
                }
            }
        }

        public static Color GetBestTextColorFor(Color color)
        {
            // GetBrightness is HSL lightness; navy (0, 0, 128) gives about 0.25 and so white,
            // while exactly 0.45 gives black.
            if(color.GetBrightness() < 0.45)
            {
                return Color.White;
            }
            else
            {
                return Color.Black;
            }
        }

        public static bool IsBestTextColorDarkFor(Color color)
        {
            // Uses the same threshold as GetBestTextColorFor and returns true exactly when that
            // method would return black.
            if (color.GetBrightness() < 0.45)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
