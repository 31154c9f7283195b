using System;

namespace AlraLio.UI.SeriesHolder.UI
{
	/// <summary>
	/// this button shift the associated IShifterRight to the right
	/// </summary>
    public class ButtonShifterRight : AlraLio.UI.Scalable.Control.BtnScrollRight
	{
        private IShifterRight m_Shifter;

        /// <summary>
        /// Summary description for ButtonScroller.
        /// </summary>
        public ButtonShifterRight() : base()
        {
            base.Text = ">";
        }

        /// <summary>
        /// Unlike the left button, plugging does not refresh the enabled state, so UpdateStatus
        /// must be called by the owner.
        /// </summary>
        public void Plug(IShifterRight shifter)
        {
            m_Shifter = shifter;
        }

        /// <summary>
        /// The shift only happens when allowed, and the enabled state is refreshed after the click
        /// so the button greys out at the end of the range.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (m_Shifter != null)
            {
                if (m_Shifter.CanShiftRight())
                {
                    m_Shifter.ShiftRight();
                }
            }

            base.OnClick (e);

            UpdateStatus();
        }

        /// <summary>
        /// this method update the status of the button updating the 
        /// enabled property.
        /// </summary>
        public void UpdateStatus()
        {
            if (m_Shifter != null)
            {
                Enabled = m_Shifter.CanShiftRight();
            }
        }
	}
}
