// Replacement for the part of Rhino.Mocks (3.x record-and-replay API) that the first commit's test
// uses: strict mocks made with Castle DynamicProxy. Calls made while recording become expectations;
// after ReplayAll each call must match an expectation by method and arguments, and VerifyAll
// fails when an expectation was not met.
using System;
using System.Collections.Generic;
using System.Linq;
using Castle.DynamicProxy;

namespace Rhino.Mocks
{
    public class ExpectationViolationException : Exception
    {
        public ExpectationViolationException(string message) : base(message)
        {
        }
    }

    public interface IMethodOptions<T>
    {
        IMethodOptions<T> Return(T value);
    }

    public static class Expect
    {
        /// <summary>
        /// Takes the call that was just recorded, so that its result can be set.
        /// </summary>
        public static IMethodOptions<T> Call<T>(T ignored)
        {
            if (MockRepository.LastRecorded == null)
            {
                throw new InvalidOperationException("No call was recorded on a mock.");
            }
            return new MethodOptions<T>(MockRepository.LastRecorded);
        }

        private class MethodOptions<T> : IMethodOptions<T>
        {
            private readonly Expectation m_expectation;

            public MethodOptions(Expectation expectation)
            {
                m_expectation = expectation;
            }

            public IMethodOptions<T> Return(T value)
            {
                m_expectation.ReturnValue = value;
                return this;
            }
        }
    }

    internal class Expectation
    {
        public object Mock;
        public System.Reflection.MethodInfo Method;
        public object[] Arguments;
        public object ReturnValue;
        public bool Met;

        public bool Matches(object mock, System.Reflection.MethodInfo method, object[] arguments)
        {
            return ReferenceEquals(Mock, mock) && Method == method
                && Arguments.Length == arguments.Length
                && Arguments.Zip(arguments, SameArgument).All(same => same);
        }

        private static bool SameArgument(object expected, object actual)
        {
            if (expected is IProxyTargetAccessor || actual is IProxyTargetAccessor)
            {
                return ReferenceEquals(expected, actual);
            }
            return Equals(expected, actual);
        }

        public override string ToString()
        {
            return Method.DeclaringType.Name + "." + Method.Name + "(" + string.Join(", ", Arguments.Select(a => a ?? "null")) + ")";
        }
    }

    public class MockRepository
    {
        private static readonly ProxyGenerator s_generator = new ProxyGenerator();
        internal static Expectation LastRecorded;

        private readonly List<Expectation> m_expectations = new List<Expectation>();
        private bool m_replaying;

        /// <summary>
        /// A strict mock of the interface, or of the class's virtual members.
        /// </summary>
        public T CreateMock<T>() where T : class
        {
            Interceptor interceptor = new Interceptor(this);
            if (typeof(T).IsInterface)
            {
                return (T)s_generator.CreateInterfaceProxyWithoutTarget(typeof(T), interceptor);
            }
            return (T)s_generator.CreateClassProxy(typeof(T), interceptor);
        }

        public void ReplayAll()
        {
            m_replaying = true;
            LastRecorded = null;
        }

        public void VerifyAll()
        {
            if (!m_replaying)
            {
                return;
            }
            List<Expectation> unmet = m_expectations.Where(e => !e.Met).ToList();
            if (unmet.Count > 0)
            {
                throw new ExpectationViolationException("Expected calls that did not happen: " + string.Join("; ", unmet));
            }
        }

        private object Handle(IInvocation invocation)
        {
            object mock = invocation.Proxy;
            if (!m_replaying)
            {
                // A recorded call that gets no Return replays the default of its return type in
                // this stub: null, zero or false. Rhino.Mocks instead requires a return value or
                // an exception for a non-void method and throws InvalidOperationException when
                // none was given.
                Expectation expectation = new Expectation
                {
                    Mock = mock,
                    Method = invocation.Method,
                    Arguments = (object[])invocation.Arguments.Clone(),
                    ReturnValue = DefaultOf(invocation.Method.ReturnType)
                };
                m_expectations.Add(expectation);
                LastRecorded = expectation;
                return expectation.ReturnValue;
            }
            Expectation match = m_expectations.FirstOrDefault(e => !e.Met && e.Matches(mock, invocation.Method, invocation.Arguments));
            if (match == null)
            {
                throw new ExpectationViolationException("Unexpected call: " + invocation.Method.DeclaringType.Name + "." + invocation.Method.Name);
            }
            match.Met = true;
            return match.ReturnValue;
        }

        private static object DefaultOf(Type type)
        {
            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }

        private class Interceptor : IInterceptor
        {
            private readonly MockRepository m_repository;

            public Interceptor(MockRepository repository)
            {
                m_repository = repository;
            }

            public void Intercept(IInvocation invocation)
            {
                invocation.ReturnValue = m_repository.Handle(invocation);
            }
        }
    }
}
