/*
 * Holds one weight fixed at construction and returns it unchanged through GetWeight.
 */
namespace AlraLio.UI.SeriesHolder.Data
{
	/// <summary>
	/// Summary description for WeightObject.
	/// </summary>
	public class WeightedObject : IWeightedObject
	{
        protected double m_dWeight;

        public WeightedObject(double dWeight)
        {
            m_dWeight = dWeight;
        }

        public double GetWeight()
        {
            return m_dWeight;
        }
    }
}
