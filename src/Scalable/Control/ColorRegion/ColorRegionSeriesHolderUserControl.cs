using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using AlraLio.UI.SeriesHolder.UI;

namespace AlraLio.UI.Scalable.Control.ColorRegion
{
	/// <summary>
	/// Summary description for ColorRegionSeriesHolderUserControl.
	/// </summary>
	public class ColorRegionSeriesHolderUserControl : AlraLio.UI.SeriesHolder.UI.SeriesHolderUserControl
	{
		#region Constructor

		public ColorRegionSeriesHolderUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.SetDoubleBufferingOn(false);
		}
		#endregion
		
		#region Public Methods
        public const int NUMBER_PATCHES_TO_DISPLAY = 15;

        /// <summary>
        /// The visible range starts at 0 and spans patchesToDisplay patches. When selection is off,
        /// a painter that draws no selector is used. Ticks are never drawn here.
        /// </summary>
        public void LoadColorBar(ColorRegionWeightedObjectArrayList weightedObjectArrayListList,  
            ColorRegionSeriesPainter seriesElementPainter, AlraLio.UI.SeriesHolder.OneStepSelectorBusinessLogic selectorBL, bool bAllowSelection, int patchesToDisplay)
		{
            ISeriesSelectorPainter selectorPainter;
            if (bAllowSelection)
            {
                int pixelsAboveColorBar = 4;
                int iDepth = 4;
                Color backgroundColor = Color.Black;
                int imageToColorDistance = 4;
                selectorPainter = new CustomSerieSelectorPainter(pixelsAboveColorBar, iDepth, backgroundColor, imageToColorDistance);
            }
            else
            {
                selectorPainter = new SeriesSelectorPainterNone();
            }

            InitializeMembers(weightedObjectArrayListList, seriesElementPainter, selectorPainter, new TickPainterNone(),
				selectorBL, 0, patchesToDisplay - 1);

			// Every load starts with the first patch selected.
			selectorBL.Select(0);
		}

        public void LoadColorBar(ColorRegionWeightedObjectArrayList weightedObjectArrayListList, 
            ColorRegionSeriesPainter seriesElementPainter, AlraLio.UI.SeriesHolder.OneStepSelectorBusinessLogic selectorBL, bool bAllowSelection)
        {
            // Always shows NUMBER_PATCHES_TO_DISPLAY patches.
            LoadColorBar(weightedObjectArrayListList, seriesElementPainter, selectorBL, bAllowSelection, NUMBER_PATCHES_TO_DISPLAY);
        }

		/// <summary>
		/// True while the window does not start at the first element.
		/// </summary>
		public bool CanShiftLeft()
		{
			return (m_SeriesHolderBusinessLogic.GetStartIndex() > 0);
		}

		/// <summary>
		/// True while the window ends before the last element.
		/// </summary>
		public bool CanShiftRight()
		{
			return (m_SeriesHolderBusinessLogic.GetEndIndex() < NumberOfElements - 1);
		}

		/// <summary>
		/// The window is always NUMBER_PATCHES_TO_DISPLAY wide here, whatever count was passed to
		/// LoadColorBar. The start index is pulled back so the window ends on the last element.
		/// </summary>
		public void ShowSelection(int iFirstVisibleIndex)
		{
            // This can sometimes throw because of serialization timing issues in ColorGuideControl. 
            try
            {
                int iAdjustedFirstVisibleIndex = AdjustFirstVisibleIndexForEndOfSeries(iFirstVisibleIndex);
                ShowSelection(iAdjustedFirstVisibleIndex, iAdjustedFirstVisibleIndex + NUMBER_PATCHES_TO_DISPLAY - 1);
            }
            catch
            {
                // Just gobble the exception and continue.
                System.Console.WriteLine("This sometimes throws in UI Editor because objects are not loaded");
                // Any exception leaves the current view as it was.
                return;
            }
		}

        /// <summary>
        /// Shifts the color bar left one patch.
        /// </summary>
        public void ShiftLeft()
        {
            // Expects CanShiftLeft to be true, because neither index is bounded here.
            ShowSelection(m_SeriesHolderBusinessLogic.GetStartIndex() - 1,
                m_SeriesHolderBusinessLogic.GetEndIndex() - 1);
        }

        /// <summary>
        /// Shifts the color bar right one patch.
        /// </summary>
        public void ShiftRight()
        {
            // Expects CanShiftRight to be true, because neither index is bounded here.
            ShowSelection(m_SeriesHolderBusinessLogic.GetStartIndex() + 1,
                m_SeriesHolderBusinessLogic.GetEndIndex() + 1);
        }

        public int FirstVisibleIndex()
        {
            return m_iStartDisplayIndex;
        }

        /// <summary>
        /// With 20 elements, a requested start of 3 is kept (3 + 15 = 18 ≤ 20), while a requested
        /// start of 10 becomes 5 and shows elements 5 to 19. With fewer than 15 elements, the start
        /// is always 0.
        /// </summary>
        private int AdjustFirstVisibleIndexForEndOfSeries(int iDesiredFirstVisibleIndex)
        {
            // If the number of items are less than the number the user is attempting to display... i.e. if we
            // are displaying 15 items, and there are less than that, just say the first visible index is 0.
            if (this.NumberOfElements < NUMBER_PATCHES_TO_DISPLAY)
                return 0;

            // If the requested first visible index would result in showing an in-complete patch at the end,
            // then adjust it back so that all patches are displayed.
            if ((iDesiredFirstVisibleIndex + NUMBER_PATCHES_TO_DISPLAY) <= this.NumberOfElements ||
                // NOTE: In the situation where the number of patches displayed (NUMBER_PATCHES_TO_DISPLAY is 15) is
                // greater than the number of elements, AND the iDesiredFirstVisibleIndex is greater than
                // NumberOfElements - NUMBER_PATCHES_TO_DISPLAY (which will happen if there are 7 items, first visible
                // index is 1, because 1 + 15 is greater than 7, then don't change the iDesiredFirstVisibleIndex because
                // the negative index will cause problems in CustomSeriesHolderUserControl.DrawElements() because
                // it will start to draw the element at a negative index, which will break the FillColorBarBitmap()
                // function in ColorGuide and cause the color guide to not display.
                (NUMBER_PATCHES_TO_DISPLAY > this.NumberOfElements))
            {
                return iDesiredFirstVisibleIndex;
            }

            // Now, we want the first visible index to be the last element index minus 15.  I.e. if 16 elements exist (index 0 - 15), the
            // first visible index should be 0.
            return this.NumberOfElements - NUMBER_PATCHES_TO_DISPLAY;
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ColorRegionSeriesHolderUserControl));
            // 
            // m_pnlSelector
            // 
            this.m_pnlSelector.Name = "m_pnlSelector";
            // 
            // ColorRegionSeriesHolderUserControl
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "CBRLogSeriesHolderUserControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));

        }
        #endregion
	}
}
