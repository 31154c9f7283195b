/*
 * Wraps a processor's ProcessLongTask method in a GenericLongTask, giving an ILongTask.
 */
namespace GenericGUI
{
	public class LongTaskFactory : ILongTaskFactory
	{
		public ILongTask CreateGenericLongTask(ILongTaskProcessor longTask)
		{
			return new GenericLongTask(longTask.ProcessLongTask);
		}
	}
}
