using System;
using System.Collections.Generic;
using System.Drawing;
using AlraLio.ColorEnumerations;
using AlraLio.Containers;
using AlraLio.Localization;

namespace AlraLio.UI.BravoTia.ListBox
{
    /// <summary>
    /// contains the name and color swatch of a list box item
    /// </summary>
    public class ListBoxItem
    {
        /// <summary>
        /// Initialize with just the name, no swatch
        /// </summary>
        public ListBoxItem(string name)
        {
            Name = name;
            #region Set Defaults

            ZenviraLiveColor = false;
            ZenviraLiveExpired = false;
            ZenviraLiveStatusText = string.Empty;

            G7Compatible = false;
            DynamicG7Compatible = false;

            #endregion
        }

        /// <summary>
        /// Initialize with the name and color
        /// </summary>
        public ListBoxItem(string name, Color colorSwatch)
        {
            Name = name;
            // A swatch given here is never replaced by the lazy lookup, because it only runs when
            // there is a container and the swatch is Color.Empty.
            _lazyColor = colorSwatch;
            #region Set Defaults

            ZenviraLiveColor = false;
            ZenviraLiveExpired = false;
            ZenviraLiveStatusText = string.Empty;

            G7Compatible = false;
            DynamicG7Compatible = false;

            #endregion
        }

        /// <summary>
        /// intializes the list items and uses the colorcontainer to get the name and swatch
        /// </summary>
        public ListBoxItem(ITargetColorContainer colorContainer)
        {
            // This constructor leaves the ZenviraLive fields at their defaults, false and null.
            // The renderer tests the status text with IsNullOrEmpty, so a null value draws
            // nothing.
            Name = colorContainer.GetColorName();
            _colorContainer = colorContainer;

            #region Set Defaults

            G7Compatible = false;
            DynamicG7Compatible = false;

            #endregion
        }

        private readonly ITargetColorContainer _colorContainer;

        bool _enabled = true;

        /// <summary>
        /// Get or set if the item is enabled
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// Shared and static, so callers must not add to the list returned for items without a
        /// container.
        /// </summary>
        static readonly List<DeviceMeasurementCondition> EmptyList = new List<DeviceMeasurementCondition>();

        /// <summary>
        /// An empty list means 'no measurement support' therefore, invalid.
        /// </summary>
        /// <returns></returns>
        public IList<DeviceMeasurementCondition> SupportedMeasurementConditions()
        {
            if (_colorContainer == null)
            {
                // Items built without a color container always report no measurement support, so
                // no condition badges are drawn for them.
                return EmptyList;
            }
            return _colorContainer.GetSupportedMeasurementConditions();
        }

        /// <summary>
        /// Indicates if the target is compatible with G7100 Gray balanced printer profiles
        /// </summary>
        public bool G7Compatible { get; set; }

        /// <summary>
        /// Indicates if the target is compatible with G7200 DynamicG7 printer profiles
        /// </summary>
        public bool DynamicG7Compatible { get; set; }

        /// <summary>
        /// Initializes the list box item (and color container if necessary) with the library container.
        /// </summary>
        public ListBoxItem(LibraryContainer libraryContainer)
        {
            Name = libraryContainer.Name;
            ZenviraLiveColor = libraryContainer.IsRealZenviraLive;
            ZenviraLiveExpired = libraryContainer.IsZenviraLiveExpired;
            ZenviraLiveStatusText = string.Empty;

            G7Compatible = libraryContainer.IsG7Compatible;
            DynamicG7Compatible = libraryContainer.IsDynamicG7Compatible;

            ResourceBundle rb = ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI();
            // Deprecated wins over deleted, and both win over any expiry date. Only one status
            // text is shown.
            if (libraryContainer.IsZenviraLiveDeprecated)
            {
                ZenviraLiveStatusText = rb.GetString("PLDeprecated");
            }
            else if (libraryContainer.IsZenviraLiveDeleted)
            {
                ZenviraLiveStatusText = rb.GetString("PLDeleted");
            }
            else if (libraryContainer.PLExpiration != null)
            {
                // The "expires" label is set first and replaced by the "expired" label when the
                // date has passed. The date is appended in either case.
                ZenviraLiveStatusText = rb.GetString("PLExpires") + ": ";
                DateTime expirationDateTime = (DateTime)libraryContainer.PLExpiration;
                if (libraryContainer.IsZenviraLiveExpired)
                {
                    ZenviraLiveStatusText = rb.GetString("PLExpired") + ": ";
                }
                // The expiry is treated as UTC and shown as a local short date in the current
                // culture.
                ZenviraLiveStatusText = ZenviraLiveStatusText + expirationDateTime.ToLocalTime().ToString("d");
            }
        }

        /// <summary>
        /// Get or sets Name
        /// </summary>
        public string Name { get; set; }

        Color _lazyColor = Color.Empty;

        /// <summary>
        /// Returns a colorswatch
        /// </summary>
        public Color ColorSwatch
        {
            get
            {
                // The color is fetched from the container only on first access. If the container
                // returns Color.Empty, it is fetched again on each access.
                if (_lazyColor == Color.Empty && _colorContainer != null)
                {
                    _lazyColor = _colorContainer.GetColor();
                }
                return _lazyColor;
            }
        }

        /// <summary>
        /// Seleted state, describes if the item is selected or not
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// Returns if the library container is a ZenviraLive color
        /// </summary>
        public bool ZenviraLiveColor { get; private set; }

        /// <summary>
        /// returns if a pl color is expired
        /// </summary>
        public bool ZenviraLiveExpired { get; private set; }

        /// <summary>
        /// returns the PL extra information i.e. deprecated, deleted, expire date
        /// </summary>
        public string ZenviraLiveStatusText { get; private set; }

        /// <summary>
        /// Returns whether the item has a label or not that won't be as wide as the rest.
        /// </summary>
        /// <returns>true if it does have a label otherwise false</returns>
        public bool HasColorSwatch()
        {
            // Reading ColorSwatch here can trigger the lazy container lookup.
            return ColorSwatch != Color.Empty;
        }
    }
}
