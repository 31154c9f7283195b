/*
 * An error shower that can also show a titled wait dialog while a long task runs.
 */
using System;

namespace GenericGUI
{
    public interface IShowerWait : IErrorShower
    {
        void ShowWaitDialog(ILongTask longTask, Object obj, string strTitle);
    }
}
