using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable
{
    public class ScreenResolution
    {
        #region Properties

        /// <summary>
        /// Captured once when the type initializes, so a resolution change after startup is not
        /// seen by the scale factors.
        /// </summary>
        private static int _currentScreenWidth = CurrentScreen.Bounds.Width;
        private static int _currentScreenHeight = CurrentScreen.Bounds.Height;
        private static bool _setDPIAwareness = false;
        private static readonly int DefaultTargetScreenWidth = 1920;
        private static readonly int DefaultTargetScreenHeight = 1080;
        public static int TargetScreenWidth { get; set; } = DefaultTargetScreenWidth;
        public static int TargetScreenHeight { get; set; } = DefaultTargetScreenHeight;
        /// <summary>
        /// When false, UpdateTargetScalingRatiosForFormSize always resets to the default 1920x1080
        /// target.
        /// </summary>
        public static bool AllowOverrides = true;

        #endregion

        #region Public Methods
        /// <summary>
        /// This prevents a default instance of the <see cref="ScreenResolution"/> class from being created.
        /// </summary>
        protected ScreenResolution() { }

        private static Screen CurrentScreen { get { return Screen.PrimaryScreen; } }

        [DllImport("User32.dll")]
        private static extern IntPtr GetDC(IntPtr hwnd);

        [DllImport("User32.dll")]
        private static extern int ReleaseDC(IntPtr hwnd, IntPtr dc);

        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        public static Rectangle CurrentScreenIgnoreDPI
        {
            get
            {
                IntPtr hdc = GetDC(IntPtr.Zero);
                // GetDeviceCaps indexes for physical width and height in pixels, read without DPI
                // virtualization.
                int HORZRES = 0x76, VERTRES = 0x75;
                int width = GetDeviceCaps(hdc, HORZRES);
                int height = GetDeviceCaps(hdc, VERTRES);
                var res = new Rectangle(0, 0, width, height);
                // The desktop DC must be released on every call or GDI handles leak.
                ReleaseDC(IntPtr.Zero, hdc);
                return res;
            }
        }

        /// <summary>
        /// Only screens narrower than 1.4 width to height get overrides; every other screen keeps
        /// the default target.
        /// </summary>
        public static void UpdateTargetScalingRatiosForFormSize(Size frmSize)
        {
            // Overrides are off for the Technical Document Viewer
            if (AllowOverrides && IsFullScreenAspectRatio())
            {
                if (IsMaximizedWindow(frmSize))
                {
                    ResetScalingOverrides();
                }
                else if (DoesFormFitOnScreen(frmSize))
                {
                    DisableScaling();
                }
                else //The form is user resized and takes up majority of screen so we need to scale it to current resolution but not to launch resolution
                {
                    ResetScalingOverrides();
                    TargetScreenWidth = (int)(frmSize.Width * 1.1);
                    TargetScreenHeight = (int)(frmSize.Height * 1.1);
                }
            }
            else
            {
                ResetScalingOverrides();
            }
        }

        private static bool IsMaximizedWindow(Size frmSize)
        {
            // Compares width only, against the current screen width.
            return frmSize.Width == GetCurrentScreenWidth();
        }

        private static bool DoesFormFitOnScreen(Size frmSize)
        {
            return frmSize.Width <= GetCurrentScreenWidth() && frmSize.Height <= GetCurrentScreenHeight();
        }

        public static int GetCurrentScreenWidth() { return CurrentScreen.Bounds.Width; }

        public static int GetCurrentScreenHeight() { return CurrentScreen.Bounds.Height; }

        public static Size GetScreenResolution()
        {
            // read screen resolution from video card
            int currentScreenWidth = GetCurrentScreenWidth();
            int currentScreenHeight = GetCurrentScreenHeight();


            return new Size(currentScreenWidth, currentScreenHeight);
        }

        public static bool ScaleDisabled { get; private set; }
        public static void ResetScalingOverrides()
        {
            ScaleDisabled = false;
            TargetScreenWidth = DefaultTargetScreenWidth;
            TargetScreenHeight = DefaultTargetScreenHeight;
        }
        public static void DisableScaling()
        {
            ScaleDisabled = true;
            TargetScreenWidth = GetCurrentScreenWidth();
            TargetScreenHeight = GetCurrentScreenHeight();
        }
        public static void EnableScaling() { ScaleDisabled = false; }

        public static int GetTaskBarSize()
        {
            // Assumes the taskbar is docked top or bottom; a side taskbar gives 0 here.
            return Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;
        }

        /// <summary>
        /// Determines whether the [is full screen below min specs].
        /// Minimum specs equalt to a screen that is 7 x 5 (1.4)
        /// </summary>
        /// <returns>
        /// <c>true</c> if [is full screen below min specs]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsFullScreenBelowMinSpecs()
        {
            // IsFullScreenAspectRatio already tests the same ratio below 1.4, so the inner test
            // always repeats it.
            if(IsFullScreenAspectRatio())
            {                
                int width = CurrentScreen.Bounds.Width;
                int height = CurrentScreen.Bounds.Height;
                return (((double)width / (double)height) < 1.4);
            }
            return false;
        }
                      
        public static bool IsFullScreenAspectRatio()
        {
            return (((double)CurrentScreen.Bounds.Width / (double)CurrentScreen.Bounds.Height) < 1.4);
        }

        /// <summary>
        /// Gets the adjusted size.
        /// </summary>
        /// <param name="iDefaultWidth">Width of the i default.</param>
        /// <param name="iDefaultHeight">Height of the i default.</param>
        /// <returns></returns>
        public static Size GetAdjustedSize(int iDefaultWidth, int iDefaultHeight)
        {
            if (ScaleDisabled)
            {
                return new Size(iDefaultWidth, iDefaultHeight);
            }

            //FROM MALLARD- Do not want a control that starts with a size of 0 to become one
            int newWidth = (int)(iDefaultWidth * GetScaleFactorX());
            int newHeight = (int)(iDefaultHeight * GetScaleFactorY());
            if (newWidth < 1 && iDefaultWidth > 0)
            {
                newWidth = 1;
            }
            if (newHeight < 1 && iDefaultHeight > 0)
            {
                newHeight = 1;
            }

            
            return new Size(newWidth,newHeight);
        }

        /// <summary>
        /// Gets the adjusted location.
        /// </summary>
        /// <param name="pointOriginalLocation">The point original location.</param>
        /// <returns></returns>
        public static Point GetAdjustedLocation(Point pointOriginalLocation)
        {
            if (ScaleDisabled)
            {
                return pointOriginalLocation;
            }

            //Scale both X and Y
            //For location use current scale values not defaults
            int scaledLocationX = (int)(pointOriginalLocation.X * GetScaleFactorX());
            int scaledLocationY = (int)(pointOriginalLocation.Y * GetScaleFactorY());

            return new Point(scaledLocationX, scaledLocationY);
        }

        /// <summary>
        /// Scales the image to the current scale value.
        /// </summary>
        /// <param name="imgOriginal">The img original.</param>
        /// <returns></returns>
        public static Image ScaleImage(Image imgOriginal)
        {
            return ScaleImage(imgOriginal, Color.Empty);
        }

        /// <summary>
        /// Scale the image to the actual screen resolution.
        /// </summary>
        /// <param name="imgOriginal"></param>
        /// <param name="clrTransparent">Sets the color to Transparent in the bitmap. If Color.Empty is set, then no transparency is defined.</param>
        /// <returns></returns>
        public static Image ScaleImage(Image imgOriginal, Color clrTransparent)
        {
            // Both values are recomputed by CalculateScaledValues, which makes the same
            // calculation.
            int iScaledSizeX = (int)(imgOriginal.Size.Width * GetScaleFactorX());
            int iScaledSizeY = (int)(imgOriginal.Size.Height * GetScaleFactorY());

            CalculateScaledValues(GetScreenResolution(), imgOriginal.Size, ref iScaledSizeX, ref iScaledSizeY);
            // Throws if a scaled dimension truncates to 0, for example a 1-pixel image scaled
            // below 1.
            Bitmap bmpScaledImage = new Bitmap(iScaledSizeX, iScaledSizeY);
            using (Graphics g = Graphics.FromImage(bmpScaledImage))
            {
                g.SmoothingMode = SmoothingMode.HighSpeed;
                g.InterpolationMode = InterpolationMode.Default;
                g.PixelOffsetMode = PixelOffsetMode.HighSpeed;
                // Null attributes draw the image without a color key.
                ImageAttributes imgAttributes = null;
                if (clrTransparent != Color.Empty)
                {
                    imgAttributes = new ImageAttributes();
                    imgAttributes.SetColorKey(clrTransparent, clrTransparent, ColorAdjustType.Bitmap);
                }

                //Define corners of the image.
                Point ptDestTopLeft = new Point(0, 0);
                Point ptDestTopRight = new Point(iScaledSizeX, 0);
                Point ptDestBottomLeft = new Point(0, iScaledSizeY);
                // DrawImage takes the top-left, top-right and bottom-left corners of a
                // parallelogram; the fourth is implied.
                Point[] llpDestPoints = { ptDestTopLeft, ptDestTopRight, ptDestBottomLeft };

                g.DrawImage(
                    imgOriginal,
                    llpDestPoints,
                    new Rectangle(0, 0, imgOriginal.Width, imgOriginal.Height),
                    GraphicsUnit.Pixel,
                    imgAttributes);
            }

            // Copies metadata such as EXIF onto the new bitmap; the original image is neither
            // changed nor disposed.
            foreach(PropertyItem imgPropertyItem in imgOriginal.PropertyItems)
            {
                bmpScaledImage.SetPropertyItem(imgPropertyItem);
            }
            return bmpScaledImage;
        }

        /// <summary>
        /// Scales the width of a pen.
        /// </summary>
        /// <param name="iOriginalPenWidth">The original pen width.</param>
        /// <returns></returns>
        public static int ScalePenWidth(int iOriginalPenWidth)
        {
            //original penwidth of 1 for High res screens will be blurry 
            //if scaled down the pen will be less blury but will have lines not as bold lines 
            //if scaled pen is 2 pixels appears the same width as 1 pixels was before on a high res screen 
            // But... When we move scaled down screens to higher resolutions, lines could be lost, therefore scaled the pens with reversed logic

            if (ScaleDisabled)
            {
                return iOriginalPenWidth;
            }
            // Only when shrinking on both axes: widths above 1 drop by one, while widths of 1 or
            // less gain one, so 1 becomes 2.
            if ((GetScaleFactorX() < 1) && (GetScaleFactorY() < 1) && ((iOriginalPenWidth - 1) > 0))
            {
                return iOriginalPenWidth - 1;
            }
            else if ((GetScaleFactorX() < 1) && (GetScaleFactorY() < 1))
            {
                return iOriginalPenWidth + 1;
            }
            return iOriginalPenWidth;
        }
        #endregion

        protected static void CalculateScaledValues(Size sizeScreenResolution, Size sizeImage, ref int iScaledSizeX, ref int iScaledSizeY)
        {
            //Scale both X and Y
            iScaledSizeX = (int)(GetScaleFactorX() * sizeImage.Width);
            iScaledSizeY = (int)(GetScaleFactorY() * sizeImage.Height);
        }

        /// <summary>
        /// Ratio of the startup screen width to the target, for example 1280 / 1920 = 0.67.
        /// </summary>
        public static double GetScaleFactorX()
        {
            if (ScaleDisabled)
            {
                return 1;
            }

            // TargetScreenWidth is publicly settable; 0 gives infinity, not an exception, since
            // this is double division.
            return (double)_currentScreenWidth / (double)TargetScreenWidth;
        }

        public static double GetScaleFactorY()
        {
            if (ScaleDisabled)
            {
                return 1;
            }

            return (double)_currentScreenHeight / (double)TargetScreenHeight;
        }
    }
}
