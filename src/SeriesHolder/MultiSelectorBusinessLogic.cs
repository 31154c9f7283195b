/*
 * Tracks an arbitrary set of selected indices through a Selector of the same size, starting with
 * every element selected. Select toggles between the all-selected state and a single element, and
 * the remaining members pass straight through to the Selector.
 */
using AlraLio.UI.SeriesHolder.UI;

namespace AlraLio.UI.SeriesHolder
{
    public class MultiSelectorBusinessLogic : SelectorBusinessLogic
    {
        protected AlraLio.Utility.Collections.Selector m_Selector;

        public MultiSelectorBusinessLogic(int iNumOfElements)
            : base(iNumOfElements)
        {
            // NumberOfElements has already been validated by the base constructor, so the Selector
            // is sized from a count that is zero or more.
            m_Selector = new AlraLio.Utility.Collections.Selector(NumberOfElements);
            this.m_Selector.SelectAll();
        }

        /// <summary>
        /// With three elements all selected, Select(1) leaves only 1, Select(1) again restores all,
        /// and Select(2) while only 1 is chosen leaves only 2.
        /// </summary>
        public override void Select(int iIndexSelected)
        {
            if (this.m_Selector.AreAllElementsSelected())
            {
                this.m_Selector.DeselectAll();
                this.m_Selector.Select(iIndexSelected);
                return;
            }
            if (!this.m_Selector.IsSelected(iIndexSelected))
            {
                this.m_Selector.DeselectAll();
                this.m_Selector.Select(iIndexSelected);
                return;
            }
            this.m_Selector.SelectAll();
        }

        /// <summary>
        /// Clears the Selector only; the start and end fields inherited from the base class keep
        /// their values.
        /// </summary>
        public override void Deselect()
        {
            this.m_Selector.DeselectAll();
        }
      
        public virtual bool IsSelected(int iIndex)
        {
            return m_Selector.IsSelected(iIndex);
        }

        public void DeselectAll()
        {
            this.m_Selector.DeselectAll();
        }

        public void SelectAll()
        {
            this.m_Selector.SelectAll();
        }

        public virtual int GetNumOfSelectedElements()
        {
            return this.m_Selector.GetNumOfSelectedElements();
        }

        public virtual int GetIndexOfFirstSelectedElement()
        {
            return this.m_Selector.GetIndexOfFirstSelectedElement();
        }

        public bool[] GetSelectionArray()
        {
            return this.m_Selector.SelectionArray;
        }
    }  
}
