using System;

namespace AlraLio.UI.SeriesHolder.UI
{
	/// <summary>
	/// this button shift the associated IShifterLeft
	/// </summary>
	public class ButtonShifterLeft : AlraLio.UI.Scalable.Control.BtnScrollLeft
	{
        private IShifterLeft m_Shifter;

        /// <summary>
        /// Summary description for ButtonShifter.
        /// </summary>
        public ButtonShifterLeft() : base()
        {
            base.Text = "<";
        }

        /// <summary>
        /// The shift only happens when allowed, and the enabled state is refreshed after the click
        /// so the button greys out at the end of the range.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (m_Shifter != null)
            {
                if (m_Shifter.CanShiftLeft())
                {
                    m_Shifter.ShiftLeft();
                }
            }

            base.OnClick (e);

            UpdateStatus();
        }

        public void Plug(IShifterLeft shifter)
        {
            m_Shifter = shifter;
            // Syncs the enabled state with the new shifter straight away.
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
                Enabled = m_Shifter.CanShiftLeft();
            }
        }
	}
}
