/*
 * A unit of work run with one object argument by ShowWaitDialog.
 */
using System;

namespace GenericGUI
{
    public interface ILongTask 
    {
        void DoTask(Object obj);
    }
}
