/*
 * Computes the plain mean of the weights in a weighted-object list. It walks the list once to sum
 * the weights, then divides by the count.
 */
using System;
using System.Collections;

namespace AlraLio.UI.SeriesHolder.Data
{
    public class WeightedObjectAverager
    {
        public WeightedObjectAverager()
        {
        }

        public static double Average(AlraLio.UI.SeriesHolder.Data.IWeightedObjectArrayList woal)
        {
            if (woal == null)
            {
                throw new System.ArgumentNullException("woal");
            }

            ArrayList arrayList = woal.GetArrayList();
            double dblSum = 0;
            double dblAverage = 0;

            if( arrayList == null )
            {
                throw new System.ApplicationException("Object contains a null array");
            }

            for( int i=0; i<arrayList.Count; i++)
            {
                // Each item is cast to IWeightedObject, so an element of any other type makes the
                // cast throw InvalidCastException.
                dblSum+= ((AlraLio.UI.SeriesHolder.Data.IWeightedObject)arrayList[i]).GetWeight();
            }

            // An empty list yields 0 instead of a division by zero.
            if( arrayList.Count > 0 )
            {
                dblAverage = dblSum / arrayList.Count;
            }

            return dblAverage;
        }
    }
}
