/*
 * Tracks one selected child by its index in Controls and shows the choice by setting Selected on
 * children that are ScalableButton instances. A click on a child selects it and then calls the
 * OnControlClickedImpl hook. Selection changes run through
 * SynchronizedInvokeHelper.ExecuteOnCreateThread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.Utility;

namespace AlraLio.UI.Scalable.Control
{
	using Control = System.Windows.Forms.Control;

	public class ScalableRadioButtonPanel : ScalablePanel
	{
		/// <summary>
		/// Index into Controls of the selected child; -1 means none.
		/// </summary>
		protected int m_iSelectedIndex = -1;

		public ScalableRadioButtonPanel()
		{
			InitializeComponent();
		}
		
		
        
        protected override void OnEnabledChanged(EventArgs e)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread( this, delegate
                {
                    base.OnEnabledChanged( e );

                    // Re-enabling the panel applies the stored selection to the child again.
                    if( (true == this.Enabled) && (m_iSelectedIndex != -1) )
                    {
                        SetAsSelected( m_iSelectedIndex );
                    }
                } );
        }
        
        protected virtual void OnControlClicked( object sender, EventArgs e )
		{
			// The sender must be a direct child; otherwise an ApplicationException is thrown.
			int iIndex = this.Controls.IndexOf( (Control)sender );
			if( iIndex == -1 )
			{
				throw new ApplicationException("The selected control was not found to be a valid control of this object's controls");
			}
			
			SetAsSelected( iIndex );
            FireSelectedScalableControlEvent();
		}

        /// <summary>
        /// Empty hook, called after a click has changed the selection; override it to react.
        /// </summary>
        protected virtual void OnControlClickedImpl()
        {
        }
       
        public void UnSelectCurrentScalableControl()
        {
            if( m_iSelectedIndex != -1 )
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread( this, delegate()
                    {
                         
					    // The index is reset only when the child is a ScalableButton; any other
					    // child leaves it as it is.
					    ScalableButton scalableButton = this.Controls[m_iSelectedIndex] as ScalableButton;
					    if( null != scalableButton )
					    {
						    scalableButton.Selected	= false;
						    m_iSelectedIndex			= -1;
					    }
                    } );
            }
        }

		public void SetAsSelected( int iIndex )
		{
            SynchronizedInvokeHelper.ExecuteOnCreateThread( this, delegate()
                {
                    if ((iIndex < 0) || (iIndex >= this.Controls.Count))
                    {
                        throw new ArgumentOutOfRangeException(string.Format("Invalid Index [{0}]", iIndex));
                    }

                    // The previous choice is cleared before the new index is stored.
                    UnSelectCurrentScalableControl();

                    m_iSelectedIndex = iIndex;
                    // A child that is not a ScalableButton has its index recorded, but no Selected
                    // flag is set.
                    ScalableButton scalableButton = this.Controls[m_iSelectedIndex] as ScalableButton;
                    if (null != scalableButton)
                    {
                        scalableButton.Selected = true;
                    }
                } );
        }

        protected void FireSelectedScalableControlEvent()
        {
            OnControlClickedImpl();
        }
        
        #region Component Designer generated code
        
        private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ScalableRadioButtonPanel));
			this.AccessibleDescription      = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName             = resources.GetString("$this.AccessibleName");
			this.AutoScroll                 = ( (bool)(resources.GetObject("$this.AutoScroll")) );
			this.AutoScrollMargin           = ( (System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")) );
			this.AutoScrollMinSize          = ( (System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")) );
			this.BackgroundImage            = ( (System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")) );
			this.Enabled                    = ( (bool)(resources.GetObject("$this.Enabled")) );
			this.Font                       = ( (System.Drawing.Font)(resources.GetObject("$this.Font")) );
			this.ImeMode                    = ( (System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")) );
			this.Location                   = ( (System.Drawing.Point)(resources.GetObject("$this.Location")) );
			this.Name                       = "ScalableRadioButtonPanel";
			this.RightToLeft                = ( (System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")) );
			this.Size                       = ( (System.Drawing.Size)(resources.GetObject("$this.Size")) );
		}
        
        #endregion Component Designer generated code
	}
}
