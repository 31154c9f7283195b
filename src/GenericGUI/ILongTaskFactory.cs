/*
 * Builds an ILongTask around a given ILongTaskProcessor that does the work.
 */
namespace GenericGUI
{
    public interface ILongTaskFactory
    {
        ILongTask CreateGenericLongTask(ILongTaskProcessor longTask);
    }
}
