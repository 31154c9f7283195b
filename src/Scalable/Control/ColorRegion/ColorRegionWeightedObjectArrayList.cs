/*
 * Holds color-region weighted objects in an untyped ArrayList that callers can read, append to or
 * swap out entirely.
 */
using System.Collections;
using AlraLio.UI.SeriesHolder.Data;

namespace AlraLio.UI.Scalable.Control.ColorRegion
{
	/// <summary>
	/// Summary description for ColorRegionWeightedObjectArrayList.
	/// </summary>
	public class ColorRegionWeightedObjectArrayList : IWeightedObjectArrayList
	{
		#region Members

		private ArrayList m_alWeightedObjects;

		#endregion

		#region Constructors

		public ColorRegionWeightedObjectArrayList(ColorRegionWeightedObject[] weightedObjects) : this()
		{
			m_alWeightedObjects.AddRange(weightedObjects);
		}

		public ColorRegionWeightedObjectArrayList()
		{
			m_alWeightedObjects = new ArrayList();
		}
		#endregion

		#region Methods and Properties
		public virtual void Add(ColorRegionWeightedObject weightedObject)
		{
			m_alWeightedObjects.Add(weightedObject);
		}

		/// <summary>
		/// Returns the live backing list, so changes made through it change this collection.
		/// </summary>
		public ArrayList GetArrayList()
		{
			return m_alWeightedObjects;
		}

		/// <summary>
		/// Keeps the caller's list instance as the new backing store rather than copying it, and
		/// its items are not checked to be ColorRegionWeightedObject.
		/// </summary>
		public void SetArrayList(ArrayList list)
		{
			m_alWeightedObjects = list;
		}
		#endregion		
	}
}
