/*
 * Derives the number of elements between tick marks from the element count. It takes one tenth of
 * the count and clamps it between a minimum and a maximum, which the constructor validates once.
 */
using System;

namespace AlraLio.UI.SeriesHolder
{
	/// <summary>
	/// Summary description for TickMarkLogic.
	/// </summary>
	public class TickMarkLogic
	{
        protected int m_iNumberOfElements;
        protected int m_iMaxNumberOfTickMarks;
        protected int m_iMinNumberOfTickMarks;

		public TickMarkLogic(int iNumberOfElements, 
            int iMaxNumberOfTickMarks, int iMinNumberOfTickMarks)
		{
            // An inverted range is rejected first, so the clamp in GetTickMarkInterval always
            // works on min <= max.
            if( iMinNumberOfTickMarks > iMaxNumberOfTickMarks )
            {
                throw new System.ArgumentException("The minimum number of tick marks is greater than the maximum number.");
            }
            // Zero is rejected along with negative values for all three arguments.
            if (iNumberOfElements<=0 || iMaxNumberOfTickMarks <= 0 || iMinNumberOfTickMarks <= 0)
            {
                throw new System.ArgumentException("No negative number allowed in that constructor");
            }
            m_iNumberOfElements = iNumberOfElements;
            m_iMaxNumberOfTickMarks = iMaxNumberOfTickMarks;
            m_iMinNumberOfTickMarks = iMinNumberOfTickMarks;
		}

        /// <summary>
        /// get the number of elements between each tick mark
        /// </summary>
        public int GetTickMarkInterval()
        {
            // Integer division truncates. With min 2 and max 5, 95 elements give 9 and return 5,
            // 35 give 3 and return 3, and 15 give 1 and return 2.
            int iNumOfTicks = m_iNumberOfElements/10;

            if( iNumOfTicks >= m_iMaxNumberOfTickMarks)
            {
                return m_iMaxNumberOfTickMarks;
            }
            else if ( iNumOfTicks >= m_iMinNumberOfTickMarks)
            {
                return iNumOfTicks;
            }
            else
            {
                return m_iMinNumberOfTickMarks;
            }
        }
	}
}
