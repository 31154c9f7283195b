namespace AlraLio.Utility.Convertors
{
	/// <summary>
	/// Converts a weight into pixels of a component that shows the whole weight.
	/// </summary>
	public class ScreenConvertor
	{
		private readonly int m_iComponentSizeInPixel;
		private readonly double m_dTotalWeight;

		public ScreenConvertor(int componentSizeInPixel, double totalWeight)
		{
			m_iComponentSizeInPixel = componentSizeInPixel;
			m_dTotalWeight = totalWeight;
		}

		public int ConvertToScreenPixel(double weight)
		{
			return (int)(weight / m_dTotalWeight * m_iComponentSizeInPixel);
		}
	}
}
