/*
 * A list item for a LibraryContainer that draws on top of the base painting. For libraries flagged
 * IsRealZenviraLive it adds a status icon, and beside it a one-line status text. The text is
 * chosen in priority order: deprecated, then deleted, then an expiry date, and none at all when no
 * case applies. The colors, font and positions are fixed per instance, and Scale only calls the
 * base method and the empty InitDrawingItems, so they keep their unscaled values.
 */
using System.Drawing;
using System.Windows.Forms;
using AlraLio.Containers;
using AlraLio.Localization;
using AlraLio.Utility;



namespace AlraLio.UI.Scalable.Control
{
    /// <summary>
    /// Summary description for ListBoxItemLibrary.
    /// </summary>
    public class ListBoxItemLibrary : ScalableListBoxItem
    {

        /// <summary>
        /// Black is used for the text normally and white when IsSelected reports the item as
        /// selected.
        /// </summary>
        private readonly Brush _textBrush = new SolidBrush(Color.Black);
        private readonly Brush _textBrushSelected = new SolidBrush(Color.White);
        private readonly Font _font = new Font("Arial", 8f, FontStyle.Regular);
        
        // zenvira live expiration date text, only shows up if it is a PL library
        private readonly Point _plIconPoint = new Point(7, 42);
        /// <summary>
        /// The text starts at x 25, to the right of the icon drawn at x 7 on the same row.
        /// </summary>
        private readonly Point _statusTextPoint = new Point(25, 42);
        
        #region Constructors

        public ListBoxItemLibrary()
        {
            InitializeComponent();
            InitDrawingItems();
        }

        public ListBoxItemLibrary(LibraryContainer libraryContainer)
        {
            m_ListBoxItemObject = libraryContainer;
            InitDrawingItems();
        }

        #endregion

        #region ToString()

        public override string ToString()
        {
            return GetLibraryName();
        }
        #endregion

        #region Worker functions

        public string GetLibraryName()
        {
            // The cast requires the held object to be a LibraryContainer, and any other type makes
            // it throw.
            return ((LibraryContainer) m_ListBoxItemObject).Name;
        }

        /// <summary>
        /// Has an empty body, but the constructors and Scale still call it.
        /// </summary>
        protected void InitDrawingItems()
        {
        }

        #endregion

        #region Event Handlers

        #region " OnPaintImpl "

        protected override void OnPaintImpl(PaintEventArgs e)
        {
            base.OnPaintImpl(e);

            if (m_ListBoxItemObject is LibraryContainer)
            {
                LibraryContainer lc = (LibraryContainer) m_ListBoxItemObject;

                // for Zenvira Live libraries, we will display an icon too
                // if status is OK, the green exclam mark
                // if status is Expired, the red exclam mark
                if (lc.IsRealZenviraLive)
                {
                    // A new resource manager is created on every paint, and the icon image is
                    // disposed and the resources released right after drawing, so nothing is kept
                    // between paints.
                    System.ComponentModel.ComponentResourceManager resources =
                        new System.ComponentModel.ComponentResourceManager(typeof(ListBoxItemLibrary));
                    Image image;
                    if (lc.IsZenviraLiveExpired)
                    {
                        // red exclam
                        e.Graphics.DrawImageUnscaled(                           
                            (image = (Image)(resources.GetObject("zenviraLiveExpired.Image"))), _plIconPoint);
                    }
                    else
                    {
                        // green exclam
                        e.Graphics.DrawImageUnscaled(                            
                            (image = (Image)(resources.GetObject("zenviraLiveOK.Image"))), _plIconPoint);
                    }
                    image.Dispose();
                    resources.ReleaseAllResources();
                }

                // status text                
                Brush textBrush = _textBrush;
                string text = string.Empty;
                ResourceBundle resourceBundle = ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI();
                if (IsSelected())
                    textBrush = _textBrushSelected;
                // Deprecated takes precedence over deleted, and both take precedence over an
                // expiry date; for example, a deleted library with an expiry date shows only the
                // deleted text.
                if (lc.IsZenviraLiveDeprecated)
                {
                    text = resourceBundle.GetString("PLDeprecated");
                }
                else if (lc.IsZenviraLiveDeleted)
                {
                    text = resourceBundle.GetString("PLDeleted");
                }
                else if (lc.PLExpiration != null)
                {
                    // The expires label is replaced by the expired label when IsZenviraLiveExpired
                    // is set. The date is then appended in local time, using the culture's short
                    // date pattern.
                    text = resourceBundle.GetString("PLExpires") + ": ";
                    if (lc.IsZenviraLiveExpired)
                        text = resourceBundle.GetString("PLExpired") + ": ";
                    text += lc.PLExpiration.GetValueOrDefault().ToLocalTime().ToString("d"); 
                }
                // If no status applied, the text is still empty and nothing is drawn.
                if (!string.IsNullOrEmpty(text))
                    e.Graphics.DrawString(text, _font, textBrush, _statusTextPoint);
            }
            

        }

        #endregion

        #endregion

        public override void Scale()
        {
            base.Scale();
            InitDrawingItems();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = 
                new System.ComponentModel.ComponentResourceManager(typeof(ListBoxItemLibrary));
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxSelected)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureboxInactive)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
