/*
 * Draws one list row onto a Graphics surface: a background chosen by selection and odd/even
 * striping, an optional colour swatch followed by the item name, then the ZenviraLive icon, the
 * status text, measurement-condition badges and at most one G7 symbol. Each drawing step paints
 * over the earlier ones, so the order of calls in DrawListBoxItem decides what ends up on top. All
 * state is static: brushes, fonts and string formats are created once, and four images are loaded
 * from ListBoxItemColor's resources on first use and then cached.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using AlraLio.ColorEnumerations;
using AlraLio.UI.Scalable.Control;
namespace AlraLio.UI.BravoTia.ListBox
{
    /// <summary>
    /// renders a list box item with correct fonts to the graphics context
    /// </summary>
    public class ListBoxItemRenderer
    {
        private const int SpaceXpx = 10;
        /// <summary>
        /// Inset of the ZenviraLive icon from the row's right and bottom edges.
        /// </summary>
        private const int ImageSpacepx = 20;

        /// <summary>
        /// paints the image to a control
        /// </summary>
        /// <param name="g">the graphics context</param>
        /// <param name="rec">the rectangle to draw into</param>
        /// <param name="textFont">the text font and size</param>
        /// <param name="listBoxItem">the content</param>
        /// <param name="isOdd">tell me if its an odd or even line</param>
        public static void DrawListBoxItem(Graphics g, Rectangle rec, Font textFont, ListBoxItem listBoxItem, bool isOdd)
        {
            // Selection overrides the odd/even striping, so a selected row always gets the orange
            // fill.
            Brush backgroundBrush = listBoxItem.Selected ? SelectedColor : GetNonSelectedColor(isOdd);
            Brush textBrush = listBoxItem.Enabled ? TextBrush : DisabledTextBrush;

            // The background is painted first so every later element sits on top of it.
            g.FillRectangle(backgroundBrush, rec);
            // HasColorSwatch reads ColorSwatch, which may fetch the colour from the item's
            // container on its first call.
            if (listBoxItem.HasColorSwatch())
            {
                // The swatch is anchored at the row's top-left corner and stays 48x48 whatever the
                // row height.
                g.FillRectangle(new SolidBrush(listBoxItem.ColorSwatch), new Rectangle(rec.Location, ColorSwatchSize));
                const int spacerPx = 10;
                // With a swatch the text starts 48 + 10 = 58 px in and is 68 px narrower than the
                // row, leaving 10 px on the right.
                int xPosition = ColorSwatchSize.Width + spacerPx;
                g.DrawString(listBoxItem.Name, textFont, textBrush,
                                new RectangleF(rec.X + xPosition, rec.Y, rec.Width - xPosition - spacerPx, rec.Height), TextFormat);
            }
            else
            {
                const int spacerPx = 10;
                // Without a swatch the name gets a 10 px margin on both sides.
                g.DrawString(listBoxItem.Name, textFont, textBrush,
                                new RectangleF(rec.X + spacerPx, rec.Y, rec.Width - spacerPx - spacerPx, rec.Height), TextFormat);                
            }           
            if (listBoxItem.ZenviraLiveColor)
            {
                // For a 500x48 row at (1,1), the icon's top-left lands at (1 + 480, 1 + 28) =
                // (481, 29).
                int pxFromRt = rec.Width - ImageSpacepx;
                int pxFromBtm = rec.Height - ImageSpacepx;
                // DrawImageUnscaled keeps the image at its native size, so the 20 px inset only
                // fits if the image is no larger than that.
                g.DrawImageUnscaled(!listBoxItem.ZenviraLiveExpired ? GetZenviraLiveImage() : GetZenviraLiveExpiredImage(), rec.X + pxFromRt, rec.Y + pxFromBtm);
            }
            // The status text uses the whole row but is aligned right and top, so it sits above
            // the vertically centred name; null or empty text draws nothing.
            if (!string.IsNullOrEmpty(listBoxItem.ZenviraLiveStatusText))
            {
                g.DrawString(listBoxItem.ZenviraLiveStatusText, textFont, textBrush,
                             new RectangleF(rec.X, rec.Y, rec.Width, rec.Height), PLTextFormat);
            }

            IList<DeviceMeasurementCondition> measCondList = listBoxItem.SupportedMeasurementConditions();
            // Items without a colour container return an empty list, so they get no badges.
            if (measCondList != null && measCondList.Any())
            {
                DrawMeasCondLabels(g, rec, measCondList);
            }

            // G7 takes precedence, so at most one of the two symbols is drawn.
            if (listBoxItem.G7Compatible)
            {
                DrawG7Label(g, rec);
            }
            else if (listBoxItem.DynamicG7Compatible)
            {
                DrawDynamicG7Label(g, rec);
            }
        }

        private static void DrawMeasCondLabels(Graphics g, Rectangle rec, IList<DeviceMeasurementCondition> measConds)
        {
            // The smoothing mode is set on the caller's Graphics and stays set for any later
            // drawing on it.
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Badges use fixed slots at offsets 0, 25 and 50 from here, so a missing condition
            // leaves a gap rather than shifting the others; yPos centres the 20 px circle
            // vertically (48 px row: Y + 24 - 10).
            int xPos = rec.Width - 80;
            int yPos = rec.Y + (int)(rec.Height / 2.0) - 10;

            //Draw M0
            if (measConds.Any(mc => mc == DeviceMeasurementCondition.M0))
            {
                RectangleF measCondLabelRec = new RectangleF(xPos, yPos, 20, 20);
                g.FillEllipse(MeasCondBackground, measCondLabelRec);
                g.DrawString("M0", MeasCondFont, MeasCondText, measCondLabelRec, MeasCondTextFormat);
            }

            //Draw M1
            if (measConds.Any(mc => mc == DeviceMeasurementCondition.M1))
            {
                RectangleF measCondLabelRec = new RectangleF(xPos + 25, yPos, 20, 20);
                g.FillEllipse(MeasCondBackground, measCondLabelRec);
                g.DrawString("M1", MeasCondFont, MeasCondText, measCondLabelRec, MeasCondTextFormat);
            }

            //Draw M3
            if (measConds.Any(mc => mc == DeviceMeasurementCondition.M3))
            {
                RectangleF measCondLabelRec = new RectangleF(xPos + 50, yPos, 20, 20);
                g.FillEllipse(MeasCondBackground, measCondLabelRec);
                g.DrawString("M3", MeasCondFont, MeasCondText, measCondLabelRec, MeasCondTextFormat);
            }
        }

        private static void DrawG7Label(Graphics g, Rectangle rec)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The 50x50 symbol starts at Width - 65, overlapping the badge slots; because it is
            // drawn after them, it covers them where they overlap.
            int xPos = rec.Width - 115;
            int yPos = rec.Y + (int)(rec.Height / 2.0) - 25;

            RectangleF measCondLabelRec = new RectangleF(xPos + 50, yPos, 50, 50);
            if (_staticG7Image == null)
            {
                // The resource lookup runs only while the cached field is null, so after the first
                // successful load the image is reused.
                _staticG7Image = (Image)new ComponentResourceManager(typeof(ListBoxItemColor)).GetObject("StaticG7Symbol");
            }
            g.DrawImage(_staticG7Image, measCondLabelRec);
        }

        private static void DrawDynamicG7Label(Graphics g, Rectangle rec)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;

            int xPos = rec.Width - 115;
            int yPos = rec.Y + (int)(rec.Height / 2.0) - 25;

            RectangleF measCondLabelRec = new RectangleF(xPos + 50, yPos, 50, 50);
            if (_dynamicG7Image == null)
            {
                _dynamicG7Image = (Image)new ComponentResourceManager(typeof(ListBoxItemColor)).GetObject("DynamicG7Symbol");
            }
            g.DrawImage(_dynamicG7Image, measCondLabelRec);
        }

        private static Image GetZenviraLiveImage()
        {
            if (_zenviraLiveImage == null)
            {
                // Same lazy-load-and-cache pattern as the G7 symbols, keyed by the resource name.
                _zenviraLiveImage = (Image)new ComponentResourceManager(typeof(ListBoxItemColor)).GetObject("zenviraLiveOK.Image");
            }
            return _zenviraLiveImage;
        }

        private static Image GetZenviraLiveExpiredImage()
        {
            if (_zenviraLiveExpiredImage == null)
            {
                _zenviraLiveExpiredImage = (Image)new ComponentResourceManager(typeof(ListBoxItemColor)).GetObject("zenviraLiveExpired.Image");
            }
            return _zenviraLiveExpiredImage;
        }

        private static Image _zenviraLiveExpiredImage;
        private static Image _zenviraLiveImage;
        private static Image _staticG7Image;
        private static Image _dynamicG7Image;

        private static readonly Brush SelectedColor = new SolidBrush(Color.FromArgb(255, 183, 77));
        private static readonly Brush OddColor = new SolidBrush(Color.FromArgb(242, 242, 242));
        private static readonly Brush EvenColor = new SolidBrush(Color.FromArgb(230, 230, 230));
        /// <summary>
        /// Besides the swatch size, this width also sets where the name text starts.
        /// </summary>
        private static readonly Size ColorSwatchSize = new Size(48, 48);

        private static readonly Brush TextBrush = new SolidBrush(Color.FromArgb(91, 91, 91));
        private static readonly Brush DisabledTextBrush = new SolidBrush(Color.FromArgb(190, 190, 190));

        /// <summary>
        /// White badge text is drawn on the grey ellipse fill.
        /// </summary>
        private static readonly Brush MeasCondText = new SolidBrush(Color.FromArgb(255, 255, 255));
        private static readonly Font MeasCondFont = new Font(@"Arial", 8, FontStyle.Regular);
        private static readonly Brush MeasCondBackground = new SolidBrush(Color.FromArgb(153, 153, 153));

        /// <summary>
        /// text alignment right, center for the M0, M1, M3 labels in the ellipse.
        /// </summary>
        private static readonly StringFormat MeasCondTextFormat = new StringFormat
        {
            Alignment = StringAlignment.Far,
            LineAlignment = StringAlignment.Center
        };

        /// <summary>
        /// text alignment left, center
        /// </summary>
        private static readonly StringFormat TextFormat = new StringFormat
        {
            Alignment = StringAlignment.Near,
            LineAlignment = StringAlignment.Center
        };

        /// <summary>
        /// text alignment right, top
        /// </summary>
        private static readonly StringFormat PLTextFormat = new StringFormat
        {
            Alignment = StringAlignment.Far,
            LineAlignment = StringAlignment.Near
        };

        /// <summary>
        /// Odd rows get the lighter grey (242) and even rows the darker one (230).
        /// </summary>
        private static Brush GetNonSelectedColor(bool odd)
        {
            return odd ? OddColor : EvenColor;
        }
    }
}
