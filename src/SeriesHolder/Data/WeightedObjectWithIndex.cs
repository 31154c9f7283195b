/*
 * Extends WeightedObject with an integer position, which IdenticalWeightedObjectArrayList fills
 * with each item's place in forward or reverse order.
 */
namespace AlraLio.UI.SeriesHolder.Data
{
	/// <summary>
	/// Summary description for WeightedObjectWithIndex.
	/// </summary>
	public class WeightedObjectWithIndex : WeightedObject
	{
        protected int m_iIndex;

        public WeightedObjectWithIndex(double dWeight, int iIndex)
            : base(dWeight)
        {
            m_dWeight = dWeight;
            m_iIndex = iIndex;
        }

        public int GetIndex()
        {
            return m_iIndex;
        }
	}
}
