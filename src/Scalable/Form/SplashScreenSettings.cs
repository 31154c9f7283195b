/*
 * Holds three splash-screen choices fixed at construction and exposes them read-only through
 * ISplashScreenSettings: the Belrero mode flag, the density-only flag and the application type.
 */
using AlraLio.Utility.Application;

namespace AlraLio.UI.Scalable.Form
{
	public class SplashScreenSettings: ISplashScreenSettings
	{
		private readonly bool m_isBelrero;
		private readonly EApplicationType m_applicationType;
		private readonly bool m_bIsDensityOnly;

		/// <summary>
		/// The values are stored as given and cannot change afterwards.
		/// </summary>
		public SplashScreenSettings(bool isBelrero, EApplicationType applicationType, bool isDensityOnly)
		{
			m_isBelrero = isBelrero;
			m_applicationType = applicationType;
			m_bIsDensityOnly = isDensityOnly;
		}

		public bool BelreroMode
		{
			get { return m_isBelrero; }
		}

		public bool DensityOnly
		{
			get { return m_bIsDensityOnly; }
		}

		public EApplicationType ApplicationType
		{
			get { return m_applicationType; }
		}
	}
}
