/*
 * Runs an ILongTask under the culture given at construction and reports completion through an
 * event, holding any exception from the task instead of letting it escape. Callers run DoTask,
 * then call BroadcastLastException to rethrow whatever the last run caught.
 */
using System;
using System.Globalization;
using System.Threading;
using AlraLio.Localization;
using AlraLio.UI;

namespace GenericGUI
{
	public class LongTaskWorker
	{
		public delegate void LongTaskCompleteDelegate();
		public event LongTaskCompleteDelegate eLongTaskCompleteDelegate;

		private readonly ILongTask m_longTask;
		private ExceptionWrapper m_ex;
		private readonly CultureInfo m_ci;

		public LongTaskWorker(ILongTask longTask, CultureInfo ci)
		{
			if (longTask == null) 
				throw new ArgumentNullException("longTask");
			if (ci == null) 
				throw new ArgumentNullException("ci");

			m_longTask = longTask;
			m_ci = ci;
		}

		public void DoTask() 
		{
			DoTask(null);
		}

		/// <summary>
		/// The event fires whether the task succeeded or threw, and m_ex is set before it fires, so
		/// handlers can call BroadcastLastException.
		/// </summary>
		public void DoTask(Object obj) 
		{
			CultureManager.SetThreadCulture(m_ci,Thread.CurrentThread);

			ClearLastException();
			try
			{
				m_longTask.DoTask(obj);
			}
			catch(Exception exception)
			{
				m_ex = new ExceptionWrapper(exception);
			}

			BroadcastCompleteDelegate();
		}

		public void BroadcastLastException() 
		{
			if (m_ex != null) 
				throw m_ex.Exception;
		}

		private void ClearLastException() 
		{
			m_ex = null;
		}

		private void BroadcastCompleteDelegate() 
		{
			eLongTaskCompleteDelegate?.Invoke();
		}
	}
}
