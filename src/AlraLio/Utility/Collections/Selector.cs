/*
 * Tracks which of a fixed number of elements are selected, using a bool array whose length is set
 * by the constructor. Counts and first-index queries scan the whole array on every call.
 * SelectionArray hands out the live array, so writes through it show up in every query.
 */
namespace AlraLio.Utility.Collections
{
	/// <summary>
	/// The selection state of a fixed number of elements.
	/// </summary>
	public class Selector
	{
		private readonly bool[] m_selection;

		public Selector(int numberOfElements)
		{
			m_selection = new bool[numberOfElements];
		}

		public bool[] SelectionArray
		{
			get { return m_selection; }
		}

		public void SelectAll()
		{
			for (int i = 0; i < m_selection.Length; i++)
			{
				m_selection[i] = true;
			}
		}

		public void DeselectAll()
		{
			for (int i = 0; i < m_selection.Length; i++)
			{
				m_selection[i] = false;
			}
		}

		public void Select(int i)
		{
			// An index outside 0 to length - 1 throws IndexOutOfRangeException.
			m_selection[i] = true;
		}

		public bool IsSelected(int i)
		{
			return m_selection[i];
		}

		public bool AreAllElementsSelected()
		{
			// With zero elements the count is 0 and so is the length, so this returns true.
			return GetNumOfSelectedElements() == m_selection.Length;
		}

		public int GetNumOfSelectedElements()
		{
			int count = 0;
			foreach (bool selected in m_selection)
			{
				if (selected)
				{
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// -1 when nothing is selected.
		/// </summary>
		public int GetIndexOfFirstSelectedElement()
		{
			return System.Array.IndexOf(m_selection, true);
		}
	}
}
