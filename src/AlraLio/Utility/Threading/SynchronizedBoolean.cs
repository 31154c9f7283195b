namespace AlraLio.Utility.Threading
{
	/// <summary>
	/// A boolean that threads read and change under one lock.
	/// </summary>
	public class SynchronizedBoolean
	{
		private readonly object m_lock = new object();
		private bool m_value;

		public SynchronizedBoolean(bool initial)
		{
			m_value = initial;
		}

		public bool Value
		{
			get { lock (m_lock) { return m_value; } }
			set { lock (m_lock) { m_value = value; } }
		}

		/// <summary>
		/// Sets the value to true; true only for the caller that found it false.
		/// </summary>
		public bool TurnFalseToTrue()
		{
			lock (m_lock)
			{
				if (m_value)
				{
					return false;
				}
				m_value = true;
				return true;
			}
		}
	}
}
