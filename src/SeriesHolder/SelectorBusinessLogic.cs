/*
 * Base state for series selectors: an element count that may not be negative, and an inclusive
 * start and end index shared with subclasses. NO_SELECTION in both fields means nothing is
 * selected.
 */
using System;
using AlraLio.UI.SeriesHolder.UI;

namespace AlraLio.UI.SeriesHolder
{
    public abstract class SelectorBusinessLogic
    {
        public const int NO_SELECTION = -1;


        // Definitions

        private int m_iNumOfElements;
        protected int m_iStartSelection = NO_SELECTION;
        protected int m_iEndSelection = NO_SELECTION;


        // Creation and setup

        public SelectorBusinessLogic(int iNumOfElements)
        {
            // Going through the property means the constructor rejects a negative count the same
            // way later assignments do.
            NumberOfElements = iNumOfElements;
        }


        // Select management

        public abstract void Select(int iIndexSelected);

        public virtual void Deselect()
        {
            m_iStartSelection = NO_SELECTION;
            m_iEndSelection = NO_SELECTION;
        }

        public virtual int GetStartSelection()
        {
            return m_iStartSelection;
        }

        public virtual int GetEndSelection()
        {
            return m_iEndSelection;
        }

        public virtual int NumberOfElements
        {
            get { return m_iNumOfElements; }
            set 
            {
                // Zero is accepted and gives an empty series; only negative counts throw
                // ArgumentException.
                if (value < 0)
                {
                    throw new System.ArgumentException(
                        System.String.Format("Number of Elements must be larger than or equal to 0, but was [{0}]", value));
                }

                m_iNumOfElements = value;
            }
        }
    }
}
