/*
 * Shows a fixed number of child controls at a time as equal-height rows and scrolls through the
 * rest by shifting every row's Y position. LoadControls sets the content and SetNumberToView sets
 * the window size; both clamp the first visible index, size the rows to the panel and place them.
 * The scroll and page methods move the window by one row or one page, clamp at either end, and
 * then raise the four enabled-status events so buttons can follow. Sizing, placement and
 * visibility checks all read m_iControlHeight and m_iCurrentLocation, so the two must change
 * together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlraLio.UI.Scalable.Control
{
	using Control = System.Windows.Forms.Control;

	public class ScalablePanelScroll : ScalablePanel, IScrollUpDown, IPageUpDown
	{
        #region delegates
        private delegate void LoadControlsDelegate(Control[] controls, int iCurrentLocation);
        public delegate void ControlsLoadedDelegate(int numberControls);
        #endregion

        #region Private Fields
        /// <summary>
        /// Content in display order; it is null until LoadControls runs, which GetNumberOfControls
        /// reports as zero.
        /// </summary>
        private Control[] m_Controls = null;
        private int m_iNumberToView = 0;
        /// <summary>
        /// Pixel height of one row, set by ResizeGraphsToFitPanel; row positions and visibility are
        /// multiples of it.
        /// </summary>
        protected int m_iControlHeight = 0;
        private event ScrollUpDelegate eScrollUpEnabledStatus = null;
        private event ScrollDownDelegate eScrollDownEnabledStatus = null;
        private event PageUpDelegate ePageUpEnabledStatus = null;
        private event PageDownDelegate ePageDownEnabledStatus = null;
        /// <summary>
        /// Index into m_Controls of the topmost visible row.
        /// </summary>
        private int m_iCurrentLocation;
        #endregion

        #region Events

        public event ControlsLoadedDelegate eControlsLoaded;
        #endregion

        #region Constructors
        public ScalablePanelScroll()
        {
            InitializeComponent();
        }

        public ScalablePanelScroll( Control[] controls, int iNumberToView ) : this()
        {
            this.SetNumberToView( iNumberToView ); // must be set before LoadControls
            this.LoadControls( controls, 0 );
        }
        #endregion

        #region IScrollUpDown Members
        public bool CanScrollUp( int iAmount )
        {
            // True when at least iAmount rows lie above the window. Example: at index 3, amount 3
            // gives 3 - 2 = 1 > 0, which is true; amount 4 gives 0, which is false.
            return (m_iCurrentLocation - (iAmount-1)) > 0;
        }

        public bool CanScrollUp()
        {
            return CanScrollUp( 1 );
        }

        public bool CanScrollDown( int iAmount )
        {
            // True when iAmount more rows fit below the window. Example: 10 controls, 4 in view,
            // at index 4: amount 2 gives 4 + 1 + 4 = 9 < 10, which is true; amount 3 gives 10,
            // which is false.
            return (m_iCurrentLocation + (iAmount - 1) + m_iNumberToView) < GetNumberOfControls();
        }

        public bool CanScrollDown()
        {
            return CanScrollDown( 1 );
        }

        public void AddScrollUpDelegate( ScrollUpDelegate del )
        {
            eScrollUpEnabledStatus += del;
        }

        public void RemoveScrollUpDelegate( ScrollUpDelegate del )
        {
            eScrollUpEnabledStatus -= del;
        }

        public void AddScrollDownDelegate( ScrollDownDelegate del )
        {
            eScrollDownEnabledStatus += del;
        }

        public void RemoveScrollDownDelegate( ScrollDownDelegate del )
        {
            eScrollDownEnabledStatus -= del;
        }
        #endregion

        #region IPageUpDown Members

        /// <summary>
        /// The page checks test only a single-row move, because ScrollUp and ScrollDown clamp a
        /// longer page to the end.
        /// </summary>
        public bool CanPageUp()
        {
            return CanScrollUp( 1 );
        }

        public bool CanPageDown()
        {
            return CanScrollDown( 1 );
        }

        public void AddPageUpDelegate( PageUpDelegate del )
        {
            ePageUpEnabledStatus += del;
        }

        public void RemovePageUpDelegate( PageUpDelegate del )
        {
            ePageUpEnabledStatus -= del;
        }

        public void AddPageDownDelegate( PageDownDelegate del )
        {
            ePageDownEnabledStatus += del;
        }

        public void RemovePageDownDelegate( PageDownDelegate del )
        {
            ePageDownEnabledStatus -= del;
        }
        #endregion

        #region Public Methods

        public void LoadControls( Control[] controls, int iCurrentLocation )
        {
            // A call from another thread is re-run synchronously on the panel's thread through
            // Invoke, and the rest of the method runs there.
            if( this.InvokeRequired )
            {
                this.Invoke( new LoadControlsDelegate( LoadControls ), new object[] { controls, iCurrentLocation } );
                return;
            }

            // A negative index is rejected rather than clamped.
            if (iCurrentLocation < 0)
            {
                throw new ArgumentException(String.Format("Index out of bounds [{0}]", iCurrentLocation));
            }


            // This compares against the new array, because m_Controls is replaced
            // only below. GetDesiredLocationBasedOn clamps again against the new count.
            if (iCurrentLocation > controls.Length)
            {
                iCurrentLocation = controls.Length - 1;
            }


			// Old children are removed before the new array is installed, so indexes in Controls
			// line up with indexes in m_Controls.
			this.Controls.Clear();
            m_Controls = controls;


			// InitializeControls places the rows from the previous m_iCurrentLocation; the next
			// line applies the requested index and the placement is redone.
			InitializeControls();
            m_iCurrentLocation = GetDesiredLocationBasedOn( iCurrentLocation, m_iNumberToView, GetNumberOfControls() );
			ResizeGraphsToFitPanel();
			ReLocateGraphsInPanel( m_iCurrentLocation );
			OnPageButtonsEnabledStatusChanged();
			// Raised once, on the panel's thread, after the controls are in place.
			FireControlsLoadedEvent(controls.Length);
        }

        public Control GetControl()
        {
            // Returns the form holding this panel, which is null while the panel sits on no form.
            return this.ParentForm;
        }

        public void SetNumberToView( int iNumberToView )
        {

            m_iNumberToView = iNumberToView;
            // A larger window can push the first index past the last full page, so it is clamped
            // again; with no controls loaded this gives 0 and the resize returns early.
            m_iCurrentLocation = GetDesiredLocationBasedOn( m_iCurrentLocation, iNumberToView, GetNumberOfControls() );
            ResizeGraphsToFitPanel();
            ReLocateGraphsInPanel( m_iCurrentLocation );
            OnPageButtonsEnabledStatusChanged();
        }

		public virtual void OnScrollTop()
		{
			// Scrolling up by the current index lands on index 0.
			ScrollUp( m_iCurrentLocation );
		}

		public virtual void OnScrollUp()
		{
			ScrollUp( 1 );
			OnPageButtonsEnabledStatusChanged();
		}

		public virtual void OnScrollDown()
		{
			ScrollDown( 1 );
			OnPageButtonsEnabledStatusChanged();
		}

		public virtual void OnPageUp()
		{
			ScrollUp( m_iNumberToView );
			OnPageButtonsEnabledStatusChanged();
		}

		public virtual void OnPageDown()
		{
			ScrollDown( m_iNumberToView );
			OnPageButtonsEnabledStatusChanged();
		}
        #endregion

        #region Protected Methods
        public int GetIndividualControlHeightFor(int iNumberItems, int iNumberToView)
        {
            // When there are fewer items than slots, they share the whole height. Example: a 400
            // px panel with 10 items and 3 in view gives 133; 2 items with 3 in view gives 200.
            int iNumberToWorkFrom = System.Math.Min(iNumberItems, iNumberToView);
            if (iNumberToWorkFrom < 1)
            {
                return -1;
            }

            return this.Size.Height / iNumberToWorkFrom;
        }

        protected int GetLeftOverNumberOfPixels( int iNumberItems, int iNumberToView )
        {
            int iNumberToWorkFrom = System.Math.Min( iNumberItems, iNumberToView );
            if( iNumberToWorkFrom < 1 )
            {
                return 0;
            }

            // This is the remainder of the integer division; in the 400 / 3 case it is 400 - 399 =
            // 1.
            int iRounded = this.Size.Height / iNumberToWorkFrom;
            return this.Size.Height - (iRounded * iNumberToWorkFrom);
        }

        protected bool IsLastViewableItem( int iItemIndex, int iItemsDisplayed )
        {
            // This compares against m_iCurrentLocation, so the index must be updated before sizing
            // runs.
            return iItemIndex == (m_iCurrentLocation + iItemsDisplayed - 1);
        }

        protected bool IsSizeDifferent( int iWidthOrig, int iHeightOrig, int iWidthNew, int iHeightNew )
        {
            if( iWidthOrig != iWidthNew || iHeightOrig != iHeightNew )
            {
                return true;
            }
            return false;
        }

        public void ResizeGraphsToFitPanel()
        {
            if( m_Controls == null || m_iNumberToView < 1 )
            {
                return;
            }

            m_iControlHeight = GetIndividualControlHeightFor( GetNumberOfControls(), m_iNumberToView );
            // The last visible row takes the remainder plus one pixel: 133 + 1 + 1 = 135 for a 400
            // px panel with 3 in view. An empty array leaves m_iControlHeight at -1, and the loop
            // does nothing.
            int iLastGraphHeight = m_iControlHeight + GetLeftOverNumberOfPixels( GetNumberOfControls(), m_iNumberToView ) +1; // Round up
            int iNumberItemsDisplayed = System.Math.Min( GetNumberOfControls(), m_iNumberToView );

            int iCurrentControlHeight = 0;
            for( int i=0;i<GetNumberOfControls();i++ )
            {
                if( IsLastViewableItem( i, iNumberItemsDisplayed ) )
                {
                    iCurrentControlHeight = iLastGraphHeight;
                }
                else
                {
                    iCurrentControlHeight = m_iControlHeight;
                }

                // Only rows whose size changes are resized and repainted; every row takes the
                // panel's full width.
                if( IsSizeDifferent( m_Controls[i].Width, m_Controls[i].Height, this.Size.Width, iCurrentControlHeight ) )
				{
					ResizeGraphsToFitPanelImpl( m_Controls[i], this.Size.Width, iCurrentControlHeight  );
					m_Controls[i].Refresh();
				}
            }
        }

        public void ReLocateGraphsInPanel( int iFirstVisibleControlIndex )
        {
            for( int i=0;i<GetNumberOfControls();i++ )
            {
                // Row i sits (i - first) rows from the top, so earlier rows get a negative Y.
                // Example: with height 133 and first 2, control 0 is at -266, control 4 at 266,
                // and control 5 at 399, which is hidden because it is not below 3 * 133.
                m_Controls[i].Location = new Point( 0, m_iControlHeight * (i-iFirstVisibleControlIndex ));
                m_Controls[i].Visible = IsWithinViewableArea( m_Controls[i] );

                if( m_Controls[i].Visible )
                {
                    m_Controls[i].Refresh();
                }
            }
        }

        /// <summary>
        /// Override this to size a row another way; the default sets the size directly.
        /// </summary>
        public virtual void ResizeGraphsToFitPanelImpl( Control control, int iWidth, int iHeight )
		{
			control.Size = new System.Drawing.Size( iWidth, iHeight );
		}

        protected virtual void ScrollUp( int amount )
        {
            // if can't scroll that far, scroll to the top
            if( !CanScrollUp( amount ) )
            {
                // The current index is exactly the distance to the top.
                amount = m_iCurrentLocation;
            }

            foreach( Control control in m_Controls )
            {
                control.Location = new Point( 0, control.Location.Y + (m_iControlHeight * amount) );
            }

            // Visibility is judged from the shifted positions. The index changes before the resize
            // because ResizeGraphsToFitPanel picks the last visible row from it.
            UpdateVisibilityOfControls();
            m_iCurrentLocation -= amount;
            ResizeGraphsToFitPanel();
        }

        protected virtual void ScrollDown( int amount )
        {
            // if can't scroll down that far, scroll to the end
            if( !CanScrollDown( amount ) )
            {
                // Distance to the last full page. Example: with 10 controls, 3 in view and index
                // 5, paging down 3 fails the check, so amount becomes 10 - 3 - 5 = 2 and rows 7 to
                // 9 end up shown.
                amount = GetNumberOfControls() - m_iNumberToView - m_iCurrentLocation;
            }

            foreach( Control control in m_Controls )
            {
                control.Location = new Point( 0, control.Location.Y - (m_iControlHeight * amount) );
            }

            UpdateVisibilityOfControls();
            m_iCurrentLocation += amount;
            ResizeGraphsToFitPanel();
        }

        protected int LowestComponentYPosition()
        {
            // Bottom edge of the last row in panel coordinates; at least one control must be
            // loaded.
            return m_Controls[ GetNumberOfControls() - 1 ].Size.Height + m_Controls[ GetNumberOfControls() - 1 ].Location.Y;
        }

        protected int HighestComponentYPosition()
        {
            // Bottom edge, not top edge, of the first row.
            return m_Controls[ 0 ].Size.Height + m_Controls[ 0 ].Location.Y;
        }

        #endregion

        #region Private Methods


        private void InitializeControls()
        {
            for( int i=0;i<GetNumberOfControls();i++ )
            {
                ShowControl( m_Controls[i], i );
            }

            ResizeGraphsToFitPanel();
            m_iCurrentLocation = GetDesiredLocationBasedOn( m_iCurrentLocation, m_iNumberToView, GetNumberOfControls() );
            ReLocateGraphsInPanel( m_iCurrentLocation );
		}

		private void ShowControl( Control control, int iIndex )
		{
            // The name comes from a localized format string filled with the index; TabIndex
            // follows array order.
            control.Name = string.Format( ResourceBundleAlraLioUI.GetResourceBundleAlraLioUI().GetString( "ScalablePanelScroll.Scroll Control( {0} )" ), iIndex.ToString());
			control.TabIndex = iIndex;
            this.Controls.Add(control);
		}

        private void UpdateVisibilityOfControls()
        {
            foreach( Control control in m_Controls )
            {
                control.Visible = IsWithinViewableArea( control );
            }
        }

        /// <summary>
        /// Only the row's top edge is tested, against the range from 0 up to but not including
        /// m_iNumberToView * m_iControlHeight.
        /// </summary>
        private bool IsWithinViewableArea( Control control )
        {
            //
            // Check to see if the upper left corner of the
            // control if below the upper boundary of the
            // panel...
            //

            if( 0 <= control.Location.Y )
            {
                //
                // Check to see if the upper left corner of the
                // control if above the lower boundary of the
                // panel...
				//

				if( control.Location.Y < m_iNumberToView * m_iControlHeight )
                {
                    return true;
                }
            }
            return false;
        }

        private int GetNumberOfControls()
        {
			if( m_Controls == null )
            {
                return 0;
            }
            return m_Controls.Length;
        }

        private int GetDesiredLocationBasedOn( int iDesiredLocation, int iNumberToView, int iTotalNumberOfItems )
        {
            // Returns 0 for a negative index or when every item fits in the window; otherwise
            // clamps to the last full page. Example: with 10 items and 3 in view, 4 stays 4 and 9
            // becomes 7.
            if( iDesiredLocation < 0 || iNumberToView > iTotalNumberOfItems )
            {
                return 0;
            }

            if( iDesiredLocation <= ( iTotalNumberOfItems - iNumberToView) )
            {
                return iDesiredLocation;
            }

            return (iTotalNumberOfItems - iNumberToView );
        }

        private void OnPageButtonsEnabledStatusChanged()
        {
            // The page buttons get the single-row checks, the same as the scroll buttons.
            OnScrollUpEnabledStatus();
            OnScrollDownEnabledStatus();
            OnPageUpEnabledStatus();
            OnPageDownEnabledStatus();
        }

        private void FireControlsLoadedEvent(int numberControls)
        {
            // The handler is copied to a local so that an unsubscribe on another thread between
            // the null test and the call cannot leave it null.
            ControlsLoadedDelegate cld = eControlsLoaded;
            if (cld != null)
            {
                cld(numberControls);
            }
        }

		private void OnScrollUpEnabledStatus()
		{
			if( eScrollUpEnabledStatus != null )
			{
				eScrollUpEnabledStatus( CanScrollUp() );
			}
		}

		private void OnScrollDownEnabledStatus()
		{
			if( eScrollDownEnabledStatus != null )
			{
				eScrollDownEnabledStatus( CanScrollDown() );
			}
		}

		private void OnPageUpEnabledStatus()
		{
			if( ePageUpEnabledStatus != null )
			{
				ePageUpEnabledStatus( CanScrollUp() );
			}
		}

		private void OnPageDownEnabledStatus()
		{
			if( ePageDownEnabledStatus != null )
			{
				ePageDownEnabledStatus( CanScrollDown() );
			}
		}

        #endregion

        #region IScalable Members

        override public void Scale()
        {
            // After the base scaling, the rows are refitted and placed again from the panel's
            // Size.
            base.Scale();
            ResizeGraphsToFitPanel();
            ReLocateGraphsInPanel( m_iCurrentLocation );
        }

        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Designer settings are read from the class's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScalablePanelScroll));
            // 
            // ScalablePanelScroll.cs initialization
            // 
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ScalablePanelScroll";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
        }
        #endregion
	}
}
