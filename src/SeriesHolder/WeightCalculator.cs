using System;

using AlraLio.UI.SeriesHolder.Data;

namespace AlraLio.UI.SeriesHolder
{
	/// <summary>
	/// Summary description for WeightCalculator.
	/// </summary>
	public class WeightCalculator
	{
		protected WeightCalculator()
		{
		}

        /// <summary>
        /// return sum of all the weighted object held in the IWeightedObjectArrayList
        /// starting at the iStartIndex index and ending at the iEndIndex index
        /// </summary>
        /// <param name="weightedArrayList"></param>
        /// <param name="iStartIndex"></param>
        /// <param name="iEndIndex"></param>
        /// <returns></returns>
        public static double CalculateWeight(IWeightedObjectArrayList weightedArrayList, int iStartIndex, int iEndIndex)
        {
            // The bounds may come in either order. When they are equal the swap does nothing, and
            // a single item's weight is returned.
            if( iStartIndex >= iEndIndex )
            {
                int iSwap = iStartIndex;
                iStartIndex = iEndIndex;
                iEndIndex = iSwap;
            }

            double dblWeight = 0;
            // If either bound is out of range the result is 0 instead of a partial sum.
            if (iStartIndex < 0)
            {
                return dblWeight;
            }
            if (iEndIndex >= weightedArrayList.GetArrayList().Count)
            {
                return dblWeight;
            }

            for (int i = iStartIndex; i <= iEndIndex; i++ )
            {
                dblWeight += ((IWeightedObject)weightedArrayList.GetArrayList()[i]).GetWeight();
            }

            return dblWeight;
        }

        public static double CalculateTotalWeight(IWeightedObjectArrayList weightedArrayList)
        {
            // For an empty list this asks for 0 to -1; after the swap the start is -1, so the
            // total is 0.
            return WeightCalculator.CalculateWeight(weightedArrayList, 0, weightedArrayList.GetArrayList().Count-1);
        }
	}
}
