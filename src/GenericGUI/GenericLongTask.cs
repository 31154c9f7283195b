/*
 * Adapts a single delegate to ILongTask: DoTask passes its argument straight to the delegate given
 * at construction.
 */
namespace GenericGUI
{
	public class GenericLongTask : ILongTask
	{
		public delegate void GenericLongTaskDelegate(object obj);

		private readonly GenericLongTaskDelegate _longTaskBlock;

		public GenericLongTask(GenericLongTaskDelegate longTaskBlock)
		{
			_longTaskBlock = longTaskBlock;
		}

		public void DoTask(object obj)
		{
			_longTaskBlock(obj);
		}
	}
}
