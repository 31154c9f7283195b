using System;
using System.Drawing;
using AlraLio.UI.SeriesHolder.Data;
using AlraLio.ColorEnumerations;
using AlraLio.ColorEnumerations.ColorStructs;

namespace AlraLio.UI.Scalable.Control.ColorRegion
{
	/// <summary>
	/// Summary description for ColorRegionWeightedObject.
	/// </summary>
	public class ColorRegionWeightedObject : IWeightedObject
	{
		#region Members

		private double m_dWidth;
		private Color m_displayColor;

		/// <summary>
		/// isDud = true indicates that the context patch changed too much since it was 
		/// originally agreed to/aimed.  It is shown to communicate the change to the user.
		/// </summary>
		private bool m_bIsDud;

		/// <summary>
		/// Units should be ColorWarehouse.Color.LAB_H
		/// </summary>
        private ColorLabCh m_tLabCH;

        private DENSITYSTRUCT_NS m_density;

		#endregion

		#region Constructors

		/// <summary>
		/// dWidth is the weight the series holder uses for this patch.
		/// </summary>
		public ColorRegionWeightedObject(double dWidth, Color displayColor, bool bIsDud, ColorLabCh tLabCH, DENSITYSTRUCT_NS density)
		{
			m_dWidth = dWidth;
			m_displayColor = displayColor;
			m_bIsDud = bIsDud;
			m_tLabCH = tLabCH;
            m_density = density;
		}

        /// <summary>
        /// Patches built this way are never duds, and their LabCh is all zeros.
        /// </summary>
        public ColorRegionWeightedObject(double dWidth, Color displayColor, DENSITYSTRUCT_NS densitystruct)
            : this(dWidth, displayColor, false, new ColorLabCh(0,0,0), densitystruct)
        {
        }
		#endregion

		#region Properties

		public double GetWeight()
		{
			return m_dWidth;
		}

		public Color DisplayColor
		{
			get { return m_displayColor; }
		}

		public bool IsDud
		{
			get { return m_bIsDud; }
		}

		public ColorLabCh GetLabCH
		{
			get { return m_tLabCH; }
		}
        
        public DENSITYSTRUCT_NS GetDensity
        {
            get { return m_density; }
        }

		#endregion	

        #region Overrides
        /// <summary>
        /// Null or any other type returns false. Density is not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            ColorRegionWeightedObject crWO = obj as ColorRegionWeightedObject;
            if ( crWO == null )
            {
                return false;
            }

            if ( this.GetWeight() == crWO.GetWeight() &&
                this.DisplayColor == crWO.DisplayColor &&
                this.IsDud == crWO.IsDud &&
                this.GetLabCH.Equals(crWO.GetLabCH) )
                    return true;
            return false;        
        }

        /// <summary>
        /// Density is left out, as in Equals. The width is truncated to int, so weights 2.3 and 2.7
        /// add the same term.
        /// </summary>
        public override int GetHashCode()
        {
            return m_bIsDud.GetHashCode() ^ m_tLabCH.GetHashCode() ^
                m_displayColor.GetHashCode() ^ ((int)m_dWidth);
        }

        /// <summary>
        /// Density does not appear in the text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Weight = {0}, Display Color = {1}, Is Dud = {2}, " +
                "{3}", GetWeight(), DisplayColor, IsDud, GetLabCH);
        }
        #endregion
    }
}
