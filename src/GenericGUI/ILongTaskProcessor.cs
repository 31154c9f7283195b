/*
 * Work that takes one object argument; the factory wraps it into an ILongTask.
 */
using System;

namespace GenericGUI
{
    public interface ILongTaskProcessor
    {
        void ProcessLongTask(Object obj);
    }
}
