/*
 * Supplies the untyped list of IWeightedObject items that a series holder lays out.
 */
using System.Collections;

namespace AlraLio.UI.SeriesHolder.Data
{
	public interface IWeightedObjectArrayList
	{
		ArrayList GetArrayList();
	}
}
