using System.ComponentModel;
using System.Windows.Forms;

namespace AlraLio.Utility
{
	/// <summary>
	/// Runs a method on the thread that created a control.
	/// </summary>
	public static class SynchronizedInvokeHelper
	{
		/// <summary>
		/// Runs the method on the creating thread and waits for it.
		/// </summary>
		public static void ExecuteOnCreateThread(this ISynchronizeInvoke target, MethodInvoker method)
		{
			if (target.InvokeRequired)
			{
				target.Invoke(method, null);
			}
			else
			{
				method();
			}
		}

		/// <summary>
		/// Queues the method on the creating thread and returns at once.
		/// </summary>
		public static void BeginExecuteOnCreateThread(this ISynchronizeInvoke target, MethodInvoker method)
		{
			target.BeginInvoke(method, null);
		}
	}
}
