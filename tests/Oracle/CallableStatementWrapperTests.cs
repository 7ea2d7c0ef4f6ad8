using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using oracle.jdbc.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// The callable-statement wrapper (OracleCallableStatementWrapper and its bases): each call goes to the statement it wraps, by
    /// position and by name, and its result comes back; closeWithKey swaps the shared closed placeholder in, which
    /// refuses every call, while close leaves the callable statement in place. The program's join: the explicit
    /// statement cache hands a call out wrapped, and a bind by name through the wrapper lands in the bind buffers of
    /// the driver's statement.
    /// </summary>
    public class CallableStatementWrapperTests
    {
        /// <summary>A double of the wrapped statement that records the last call and answers it with a sample of its return type.</summary>
        public class Recorder : DispatchProxy
        {
            public List<(MethodInfo Method, object[] Args)> Calls = new List<(MethodInfo, object[])>();

            public object Result;

            protected override object Invoke(MethodInfo method, object[] args)
            {
                Calls.Add((method, args));
                Result = Sample(method.ReturnType, 0);
                return Result;
            }
        }

        /// <summary>A double that answers every call with the default of its return type.</summary>
        public class Nothing : DispatchProxy
        {
            protected override object Invoke(MethodInfo method, object[] args)
            {
                return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
            }
        }

        // A value of the type told apart by the position: numbers from it, a new object of a class (a concrete one
        // for an abstract class), a double for an interface.
        private static object Sample(Type type, int position)
        {
            if (type == typeof(void))
            {
                return null;
            }
            if (type == typeof(bool))
            {
                return true;
            }
            if (type == typeof(byte))
            {
                return (byte)(200 + position);
            }
            if (type.IsPrimitive)
            {
                return Convert.ChangeType(10 + position, type);
            }
            if (type == typeof(string))
            {
                return "s" + position;
            }
            if (type.IsArray)
            {
                return Array.CreateInstance(type.GetElementType(), 1 + position);
            }
            if (type.IsInterface)
            {
                return DispatchProxy.Create(type, typeof(Nothing));
            }
            Type concrete = type.IsAbstract
                ? type.Assembly.GetTypes().Concat(typeof(OracleStatement).Assembly.GetTypes()).First(x => !x.IsAbstract && !x.ContainsGenericParameters && type.IsAssignableFrom(x))
                : type;
            return RuntimeHelpers.GetUninitializedObject(concrete);
        }

        private static (OracleCallableStatementWrapper Wrapper, Recorder Statement) Wrap()
        {
            object statement = DispatchProxy.Create(typeof(oracle.jdbc.@internal.OracleCallableStatement), typeof(Recorder));
            return (new OracleCallableStatementWrapper((oracle.jdbc.OracleCallableStatement)statement), (Recorder)statement);
        }

        [Fact]
        public void EveryCallReachesTheWrappedStatementWithItsArgumentsAndItsResultComesBack()
        {
            Type[] wrappers = { typeof(OracleCallableStatementWrapper), typeof(OraclePreparedStatementWrapper), typeof(OracleStatementWrapper) };
            // close and closeWithKey have tests of their own; privateGetBytes goes to the driver's class, not to an interface.
            MethodInfo[] methods = typeof(OracleCallableStatementWrapper).GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => wrappers.Contains(m.DeclaringType) && m.Name != "close" && m.Name != "closeWithKey" && m.Name != "privateGetBytes")
                .ToArray();

            foreach (MethodInfo method in methods)
            {
                (OracleCallableStatementWrapper wrapper, Recorder statement) = Wrap();
                object[] args = method.GetParameters().Select(p => Sample(p.ParameterType, p.Position)).ToArray();

                object result = method.Invoke(wrapper, args);

                (MethodInfo called, object[] calledArgs) = Assert.Single(statement.Calls);
                Assert.Equal(method.Name, called.Name);
                Assert.Equal(method.GetParameters().Select(p => p.ParameterType), called.GetParameters().Select(p => p.ParameterType));
                Assert.Equal(args.Length, calledArgs.Length);
                for (int i = 0; i < args.Length; i++)
                {
                    AssertSameValue(args[i], calledArgs[i]);
                }
                AssertSameValue(statement.Result, result);
            }
            Assert.Contains(methods, m => m.Name == "setDate" && m.GetParameters()[0].ParameterType == typeof(string));
            Assert.Contains(methods, m => m.Name == "getDate" && m.GetParameters()[0].ParameterType == typeof(int));
            // The wrapper declares 190 public methods, close, closeWithKey and privateGetBytes among them.
            Assert.Equal(187, methods.Count(m => m.DeclaringType == typeof(OracleCallableStatementWrapper)));
        }

        // The same value (a value type) or the same object.
        private static void AssertSameValue(object expected, object actual)
        {
            if (expected != null && expected.GetType().IsValueType)
            {
                Assert.Equal(expected, actual);
            }
            else
            {
                Assert.Same(expected, actual);
            }
        }

        [Fact]
        public void AfterCloseWithKeyThePlaceholderRefusesEveryCallWithError9()
        {
            (OracleCallableStatementWrapper wrapper, Recorder statement) = Wrap();

            wrapper.closeWithKey("k");
            wrapper.closeWithKey("k");
            wrapper.close();

            (MethodInfo called, object[] args) = Assert.Single(statement.Calls);
            Assert.Equal(("closeWithKey", "k"), (called.Name, args[0]));
            Assert.Same(OracleStatementWrapper.closedStatement, wrapper.callableStatement);
            Assert.Same(OracleStatementWrapper.closedStatement, wrapper.preparedStatement);
            Assert.Same(OracleStatementWrapper.closedStatement, wrapper.statement);
            Assert.Equal(9, Assert.Throws<java.sql.SQLException>(() => wrapper.setString("p", "x")).getErrorCode());
            Assert.Equal(9, Assert.Throws<java.sql.SQLException>(() => wrapper.getInt(1)).getErrorCode());
            Assert.Equal(9, Assert.Throws<java.sql.SQLException>(() => wrapper.setInt(1, 1)).getErrorCode());
            Assert.Equal(9, Assert.Throws<java.sql.SQLException>(() => wrapper.executeQuery()).getErrorCode());
        }

        [Fact]
        public void CloseClosesTheStatementButLeavesTheCallableStatementInPlace()
        {
            (OracleCallableStatementWrapper wrapper, Recorder statement) = Wrap();

            wrapper.close();
            wrapper.setString("p", "x");

            Assert.Equal(new[] { "close", "setString" }, statement.Calls.Select(c => c.Method.Name));
            Assert.Same(statement, wrapper.callableStatement);
            Assert.Same(OracleStatementWrapper.closedStatement, wrapper.preparedStatement);
            Assert.Equal(9, Assert.Throws<java.sql.SQLException>(() => wrapper.setInt(1, 1)).getErrorCode());
        }

        [Fact]
        public void TheMembersTheWrapperDoesNotHaveRaiseAbstractMethodErrorAndDisposeCloses()
        {
            (OracleCallableStatementWrapper wrapper, Recorder statement) = Wrap();

            Assert.Throws<java.lang.AbstractMethodError>(() => ((java.sql.CallableStatement)wrapper).getObject(1, (java.lang.Class)Sample(typeof(java.lang.Class), 0)));
            Assert.Throws<java.lang.AbstractMethodError>(() => ((java.sql.CallableStatement)wrapper).getObject("p", (java.lang.Class)Sample(typeof(java.lang.Class), 0)));
            Assert.Throws<java.lang.AbstractMethodError>(() => ((java.sql.Statement)wrapper).closeOnCompletion());
            Assert.Throws<java.lang.AbstractMethodError>(() => ((java.sql.Statement)wrapper).isCloseOnCompletion());
            ((IDisposable)wrapper).Dispose();

            Assert.Equal("close", Assert.Single(statement.Calls).Method.Name);
        }

        [Fact]
        public void ACallFromTheExplicitCacheComesWrappedAndABindByNameLandsInItsBindBuffers()
        {
            T4CConnection connection = ConnectionStateTests.Channel().Connection;
            connection.setStatementCacheSize(1);
            T4CCallableStatement call = Assert.IsType<T4CCallableStatement>(connection.prepareCall("BEGIN :due := NEXT_DAY(:start, 'MONDAY'); END;"));
            call.defaultTimeZone = java.util.TimeZone.getTimeZone("UTC");
            call.closeWithKey("next monday");

            oracle.jdbc.OracleCallableStatement wrapper = (oracle.jdbc.OracleCallableStatement)connection.prepareCallWithKey("next monday");
            wrapper.registerOutParameter("due", 91);
            wrapper.setDate(":START", new java.sql.Date(new DateTimeOffset(2024, 3, 5, 0, 0, 0, TimeSpan.Zero).ToUnixTimeMilliseconds()));
            java.sql.SQLException error = Assert.ThrowsAny<java.sql.SQLException>(() => wrapper.executeQuery());

            Assert.Same(call, Assert.IsType<OracleCallableStatementWrapper>(wrapper).callableStatement);
            Assert.Equal(23, error.getErrorCode());
            // Parameter 1, the OUT DATE, leaves its 7 bytes for the reply and sends NULL; parameter 2 is 2024-03-05.
            Assert.Equal("00000000000000" + "787C0305010101", Convert.ToHexString(call.bindBytes));
            Assert.Equal(new short[] { -1, 0, 0, 7 }, call.bindIndicators);
        }
    }
}
