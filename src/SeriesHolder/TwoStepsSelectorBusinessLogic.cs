using System;

namespace AlraLio.UI.SeriesHolder
{
    /// <summary>
    /// Specilization of SelectorBusinessLogic supporting dual steps selection
    /// </summary>
    public class TwoStepsSelectorBusinessLogic : SelectorBusinessLogic
    {
        /// <summary>
        /// Enumeration of the possible state of the selector
        /// </summary>
        public enum ESelectorStep { NO_SELECTION, ONE_SELECTION, TWO_SELECTION };

        protected ESelectorStep m_ESelectorStep;

        /// <summary>
        /// designated constructor
        /// </summary>
        /// <param name="iNumOfElements"></param>
        public TwoStepsSelectorBusinessLogic(int iNumOfElements) : base(iNumOfElements)
        {
            // Starts in NO_SELECTION with the base selection cleared.
            Deselect();
        }

        /// <summary>
        /// execute the dual steps logic which depends on current state 
        /// when the selection is cleared the state is NO_SELECTION
        /// when selection is done a first time the state is ONE_SELECTION
        /// when a second selection is done the state is TWO_SELECTION
        /// when the two selections index are the same as the current one the selection is cleared
        /// if the an illegal index is given the selection is cleared
        /// </summary>
        /// <param name="iIndexSelected"></param>
        /// <returns></returns>
        public override void Select(int iIndexSelected)
        {
            // An index outside the range clears the selection before throwing, so callers never
            // keep a half-updated state.
            if( iIndexSelected < 0 || iIndexSelected >= NumberOfElements)
            {
                Deselect();
                throw new System.ArgumentException("iIndexSelected");
            }

            switch (m_ESelectorStep)
            {
                case ESelectorStep.NO_SELECTION:
                    SetState(iIndexSelected, iIndexSelected, ESelectorStep.ONE_SELECTION);
                    break;
                case ESelectorStep.ONE_SELECTION:
                    // Clicking the item already chosen as the first point cancels the selection
                    // instead of making a range of one.
                    if( m_iStartSelection == iIndexSelected )
                    {
                        Deselect();
                    }
                    else
                    {
                        // The second click completes the range; SetState orders the two ends so
                        // start is never greater than end.
                        SetState(m_iStartSelection, iIndexSelected, ESelectorStep.TWO_SELECTION);
                    }
                    break;
                case ESelectorStep.TWO_SELECTION:
                    // A click after a full range starts a new single selection rather than
                    // extending the old one.
                    SetState(iIndexSelected, iIndexSelected, ESelectorStep.ONE_SELECTION);
                    break;
            }
        }

        /// <summary>
        /// set the new state taking care of the selection ordering
        /// </summary>
        /// <param name="iStartSelection"></param>
        /// <param name="iEndSelection"></param>
        /// <param name="eNewSelectorStep"></param>
        protected void SetState(int iStartSelection, int iEndSelection, ESelectorStep eNewSelectorStep)
        {
            if( iStartSelection > iEndSelection)
            {
                m_iStartSelection = iEndSelection;
                m_iEndSelection = iStartSelection;
            }
            else
            {
                m_iStartSelection = iStartSelection;
                m_iEndSelection = iEndSelection;
            }
            m_ESelectorStep = eNewSelectorStep;
        }

        /// <summary>
        /// clear the selection
        /// </summary>
        public override void Deselect()
        {
            base.Deselect();
            m_ESelectorStep = ESelectorStep.NO_SELECTION;
        }

        /// <summary>
        /// return the current state of the selection
        /// </summary>
        /// <returns></returns>
        public ESelectorStep GetState()
        {
            return m_ESelectorStep;
        }
    }
}
