using System.Threading;

namespace AlraLio.Utility.Threading
{
	public static class ThreadUtility
	{
		/// <summary>
		/// Creates a named thread, starts it and returns it.
		/// </summary>
		public static Thread CreateAndStartThread(ThreadStart start, string name)
		{
			Thread thread = new Thread(start);
			thread.Name = name;
			thread.Start();
			return thread;
		}
	}
}
