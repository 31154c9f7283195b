/*
 * Keeps a contiguous, inclusive window of selected indices inside a series of NumberOfElements
 * items and lets it slide one step at a time. Selecting an index centres a window of
 * NumberOfElementsInSelection items on it. AdjustSelections pins a window that runs past either
 * end back against that end. ShiftLeft and ShiftRight move both bounds together, and only while
 * the window stays in range.
 */
using System;
using AlraLio.UI.SeriesHolder.UI;

namespace AlraLio.UI.SeriesHolder
{
    public class OneStepSelectorBusinessLogic : SelectorBusinessLogic, IShifterRight, IShifterLeft
    {
        // Definitions

        private int m_iNumberOfElementsInSelection;


        // Creation and Setup

        public OneStepSelectorBusinessLogic(int iNumOfElements, int iNumOfElementsInSelection)
            : base(iNumOfElements)
        {
            m_iNumberOfElementsInSelection = iNumOfElementsInSelection;
        }


        // Implementation of IShifterRight

        public virtual bool CanShiftRight()
        {
            // Before any selection both bounds are NO_SELECTION, so shifting right is refused
            // rather than moving the end from -1 to 0.
            if (base.m_iEndSelection == -1)
                return false;

            return (base.m_iEndSelection + 1) < NumberOfElements;
        }

        public bool ShiftRight()
        {
            if (CanShiftRight())
            {
                base.m_iEndSelection++;
                base.m_iStartSelection++;
                return true;
            }

            return false;
        }


        // Implementation of IShifterLeft

        public virtual bool CanShiftLeft()
        {
            // An unset start of -1 also fails this test, so nothing shifts before a selection
            // exists.
            return base.m_iStartSelection >= 1;
        }

        public bool ShiftLeft()
        {
            if (CanShiftLeft())
            {
                base.m_iEndSelection--;
                base.m_iStartSelection--;
                return true;
            }

            return false;
        }


        // Properties

        public int NumberOfElementsInSelection
        {
            get
            {
                return m_iNumberOfElementsInSelection;
            }

            set
            {
                m_iNumberOfElementsInSelection = value;
            }
        }


        // Selection management

        public virtual void Select(int iStartIndex, int iEndIndex)
        {
            if (iEndIndex < iStartIndex)
            {
                throw new System.ArgumentException(
                    System.String.Format("Invalid arguments start index [{0}] is greater than end index [{1}]", iStartIndex, iEndIndex));
            }

            // The window size is overwritten here, so later Select(int) calls use this range's
            // length.
            NumberOfElementsInSelection = iEndIndex - iStartIndex + 1;
            m_iStartSelection = iStartIndex;
            m_iEndSelection = iEndIndex;
            AdjustSelections();
        }

        private void AdjustSelections()
        {
            // Example with 10 elements and a window of 4: an end of 10 is pulled back to 9 and the
            // start becomes 10 - 4 = 6.
            if (base.m_iEndSelection >= (NumberOfElements - 1))
            {
                base.m_iEndSelection = NumberOfElements - 1;
                base.m_iStartSelection = NumberOfElements - NumberOfElementsInSelection;
            }
            else if(base.m_iStartSelection <= 0)
            {
                base.m_iStartSelection = 0;
                base.m_iEndSelection = NumberOfElementsInSelection - 1;
            }
        }

        public override void Select(int iIndexSelected)
        {
            // An empty series returns early and keeps whatever bounds were already set.
            if(NumberOfElements == 0)
            {
                return;
            }

            // A series shorter than the window is selected whole, from 0 to its last index,
            // without adjustment.
            if(NumberOfElements < NumberOfElementsInSelection)
            {
                base.m_iStartSelection = 0;
                base.m_iEndSelection = NumberOfElements - 1;
            }
            else
            {
                // An odd size centres the window, while an even size puts the extra element on the
                // left. Size 4 at index 5 gives 3..6 and size 3 gives 4..6. Index 0 with size 4
                // gives -2..1, which AdjustSelections moves to 0..3.
                base.m_iStartSelection = iIndexSelected - NumberOfElementsInSelection/2;
                base.m_iEndSelection = iIndexSelected + (NumberOfElementsInSelection/2) - ((NumberOfElementsInSelection + 1)%2);

                AdjustSelections();
            }
        }
    }  
}
