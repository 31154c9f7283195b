/*
 * Exception that copies another exception's message and exposes the original through the Exception
 * property, not through InnerException.
 */
using System;

namespace AlraLio.UI
{
    public class ExceptionWrapper : Exception
    {
        private readonly Exception m_wrappedException;

        public ExceptionWrapper(Exception exception) : base(exception.Message)
        {
            m_wrappedException = exception; 
        }

        public Exception Exception
        {
            get { return m_wrappedException;}
        }
    }
}
