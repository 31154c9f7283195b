using System;
using System.Windows.Forms;

namespace AlraLio.Utility.Diagnostics
{
	public class ProcessUtility
	{
		/// <summary>
		/// Brings the window of this process with the given handle to the top of the z-order,
		/// through Windows Forms itself.
		/// </summary>
		public void SetOnTop(IntPtr hWnd)
		{
			Control control = Control.FromHandle(hWnd);
			if (control != null)
			{
				control.BringToFront();
			}
		}
	}
}
