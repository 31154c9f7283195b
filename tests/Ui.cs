using System;
using System.Reflection;
using System.Windows.Forms;

namespace AlraLio.UI.Tests
{
    /// <summary>
    /// What a touch on the screen does to a control: its click handler runs.
    /// </summary>
    internal static class Ui
    {
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
