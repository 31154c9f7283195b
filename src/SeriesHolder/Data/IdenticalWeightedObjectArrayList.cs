/*
 * Builds a list of WeightedObjectWithIndex items that all carry weight 1, so each element gets an
 * equal share of any space divided by weight. Each item records its position, counted up from zero
 * or, when asked, down from the last.
 */
using System.Collections;

namespace AlraLio.UI.SeriesHolder.Data
{
	/// <summary>
	/// Summary description for IdenticalWeightedObjectArrayList.
	/// </summary>
	public class IdenticalWeightedObjectArrayList : IWeightedObjectArrayList
	{
        protected ArrayList m_ArrayList;

        public IdenticalWeightedObjectArrayList(int iNumElements, bool bReverseElementOrder)
        {
            Init(iNumElements, bReverseElementOrder);
        }

        public IdenticalWeightedObjectArrayList(int iNumElements)
        {
            Init(iNumElements, false);
        }

        protected void Init(int iNumElements, bool bReverseElementOrder)
        {
            m_ArrayList = new ArrayList();
            for( int i=0; i<iNumElements; i++)
            {
                int index=0;
                if( bReverseElementOrder )
                {
                    // Reversed numbering: with 3 elements the stored indices are 2, 1, 0.
                    index = iNumElements-i-1;
                }
                else
                {
                    index = i;
                }
                m_ArrayList.Add(new WeightedObjectWithIndex(1, index));
            }
        }

        public ArrayList GetArrayList()
        {
            return m_ArrayList;
        }
	}
}
