/*
 * Caches scaled state images so controls of the same type share one scaled copy per state and
 * transparent color. GetScaledImage looks up a key while holding a lock on the table, scales
 * through ScreenResolution.ScaleImage only on a miss, and stores the result; GetScaledImageNoCache
 * always scales afresh.
 */
using System;
using System.Collections;
using System.Drawing;

namespace AlraLio.UI.Scalable.Control
{
	/// <summary>
	/// Helper class that caches images from scalable controls
	/// </summary>
	public class ScalableImageCache
	{
		/// <summary>
		/// Default struct equality compares all three fields, so two keys match only when type,
		/// state and color all match.
		/// </summary>
		private struct ScalableImageKey
		{
			private System.Type m_Type;
			private ScalableControl.EState m_State;
			private Color m_ClrTransparent;

			public ScalableImageKey(System.Type type, ScalableControl.EState state, Color clrTransparent)
			{
				m_Type = type;
				m_State = state;
				m_ClrTransparent = clrTransparent;
			}
		}

		private Hashtable m_hash;

		public ScalableImageCache()
		{
			m_hash = new Hashtable();
		}

		public virtual Image GetScaledImage(System.Type type, ScalableControl.EState eImageState, Image rawImage, Color clrTransparent)
		{
			lock (m_hash.SyncRoot)
			{
				ScalableImageKey key = new ScalableImageKey(type, eImageState, clrTransparent);

				// On a hit the stored image is returned and rawImage is not used.
				if (m_hash.ContainsKey(key))
				{
					return (Image) m_hash[key];
				}
				Image img = ScreenResolution.ScaleImage(rawImage, clrTransparent);

				m_hash.Add(key, img);
				return img;
			}
		}

		public virtual Image GetScaledImageNoCache(System.Type type, ScalableControl.EState eImageState, Image rawImage, Color clrTransparent)
        {

            return ScreenResolution.ScaleImage(rawImage, clrTransparent);
		}
	}
}
