/*
 * An object with a weight; SeriesHolderUserControl groups objects by it to pick extra weights.
 */
namespace AlraLio.UI.SeriesHolder.Data
{
    public interface IWeightedObject
    {
        double GetWeight();
    }
}
