using System.Linq;
using System.Reflection;
using ikvm.@internal;
using oracle.jdbc.proxy;
using oracle.jdbc.proxy.annotation;
using oracle.jdbc.replay.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// ProxyFactory, made for the replay proxy base classes: it wraps the delegate its caller hands in in the proxy
    /// class that derives from the base class whose ProxyFor interfaces the delegate implements and implements exactly
    /// those of them; what a proxy's method returns is wrapped, cached or not, as the method's ProxyResult policy says.
    /// Where no proxy class exists, the generator works out each method's hooks and policy from the annotations and
    /// ends at its first instruction, as the bytecode library is not in this build.
    /// </summary>
    public class ProxyFactoryTests
    {
        private static readonly java.lang.Class[] ReplayClasses =
        {
            ClassLiteral<NonTxnReplayableConnection>.Value,
            ClassLiteral<NonTxnReplayableStatement>.Value,
            ClassLiteral<NonTxnReplayableResultSet>.Value,
            ClassLiteral<NonTxnReplayableBlob>.Value,
            ClassLiteral<NonTxnReplayableClob>.Value,
            ClassLiteral<NonTxnReplayableNClob>.Value,
            ClassLiteral<NonTxnReplayableBfile>.Value,
            ClassLiteral<NonTxnReplayableArray>.Value,
            ClassLiteral<NonTxnReplayableStruct>.Value,
            ClassLiteral<NonTxnReplayableRef>.Value,
            ClassLiteral<NonTxnReplayableOpaque>.Value,
            ClassLiteral<NonTxnReplayableOthers>.Value,
        };

        /// <summary>An object of the interface T that answers every call with its return type's default.</summary>
        public class Fake : DispatchProxy
        {
            public static T Of<T>() where T : class => Create<T, Fake>();

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                return targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? System.Activator.CreateInstance(targetMethod.ReturnType) : null;
            }
        }

        [Fact]
        public void EachDelegateGetsTheProxyOfTheInterfacesItImplements()
        {
            ProxyFactory factory = ProxyFactory.createProxyFactory(ReplayClasses);
            OracleTestConnection physical = new OracleTestConnection();

            object connection = factory.proxyFor(physical);
            Assert.IsType<ProxyConnection>(connection);
            Assert.Same(physical, ProxyFactory.extractDelegate((OracleProxy)connection));
            // A connection with the public interface only gets the proxy of the public interface.
            Assert.IsType<ConnectionProxy>(factory.proxyFor(Fake.Of<oracle.jdbc.OracleConnection>()));

            // What a proxy's method returns gets a proxy made by that proxy.
            oracle.jdbc.OracleResultSet rows = Fake.Of<oracle.jdbc.OracleResultSet>();
            ResultSetProxy rowsProxy = Assert.IsType<ResultSetProxy>(factory.proxyForCreate(rows, connection, new java.util.IdentityHashMap(), null));
            Assert.Same(connection, rowsProxy.getCreator());
            Assert.Same(rows, rowsProxy.getDelegate());
        }

        [Fact]
        public void EveryMethodLookUpOfTheProxiesResolves()
        {
            foreach (System.Type proxy in new[] { typeof(ProxyConnection), typeof(ConnectionProxy), typeof(ResultSetProxy) })
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(proxy.TypeHandle);
                FieldInfo[] fields = proxy.GetFields(BindingFlags.NonPublic | BindingFlags.Static).Where(f => f.Name.StartsWith("methodObject")).ToArray();
                object[] methods = fields.Select(f => f.GetValue(null)).ToArray();

                Assert.All(methods, Assert.NotNull);
                // Each field holds a method of its own.
                Assert.Equal(methods.Length, methods.Distinct().Count());
                Assert.NotNull(proxy.GetField("zeroLengthObjectArray", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            }
            Assert.Equal(291, typeof(ProxyConnection).GetFields(BindingFlags.NonPublic | BindingFlags.Static).Count(f => f.Name.StartsWith("methodObject")));
            Assert.Equal(192, typeof(ConnectionProxy).GetFields(BindingFlags.NonPublic | BindingFlags.Static).Count(f => f.Name.StartsWith("methodObject")));
        }

        [Fact]
        public void ProxyForInEachOfItsFormsNamesTheInterfaces()
        {
            AnnotationsRegistry registry = new AnnotationsRegistry();
            foreach (java.lang.Class cls in ReplayClasses)
            {
                registry.register(cls);
            }

            // IKVM's definition array, the typed constructor, and the short form of a list of types.
            Assert.Equal(new[] { ClassLiteral<java.sql.ResultSet>.Value, ClassLiteral<oracle.jdbc.OracleResultSet>.Value, ClassLiteral<oracle.jdbc.@internal.OracleResultSet>.Value }, registry.getProxyFor(ClassLiteral<NonTxnReplayableResultSet>.Value));
            Assert.Equal(9, registry.getProxyFor(ClassLiteral<NonTxnReplayableStatement>.Value).Length);
            Assert.Equal(new[] { ClassLiteral<java.sql.Blob>.Value, ClassLiteral<oracle.jdbc.OracleBlob>.Value, ClassLiteral<oracle.jdbc.@internal.OracleBlob>.Value }, registry.getProxyFor(ClassLiteral<NonTxnReplayableBlob>.Value));
            // A delegate's base class is the one with the most of its interfaces: an NClob is a Clob too.
            Assert.Same(ClassLiteral<NonTxnReplayableNClob>.Value, registry.baseFor(Fake.Of<oracle.jdbc.OracleNClob>()));
            Assert.Same(ClassLiteral<NonTxnReplayableClob>.Value, registry.baseFor(Fake.Of<oracle.jdbc.OracleClob>()));
            Assert.Same(ProxyResultPolicy.CREATE, registry.getClassPolicy(ClassLiteral<NonTxnReplayableResultSet>.Value));
            Assert.Null(registry.getClassPolicy(ClassLiteral<NonTxnReplayableConnection>.Value));
        }

        [Fact]
        public void EachMethodGetsTheHooksAndPolicyItsAnnotationsGive()
        {
            AnnotationsRegistry registry = new AnnotationsRegistry();
            registry.register(ClassLiteral<NonTxnReplayableConnection>.Value);
            registry.register(ClassLiteral<NonTxnReplayableResultSet>.Value);
            ClassGenerator.ProxiedMethod[] connection = ClassGenerator.planMethods(ClassLiteral<NonTxnReplayableConnection>.Value, new[] { ClassLiteral<java.sql.Connection>.Value }, registry);
            ClassGenerator.ProxiedMethod[] rows = ClassGenerator.planMethods(ClassLiteral<NonTxnReplayableResultSet>.Value, new[] { ClassLiteral<java.sql.ResultSet>.Value }, registry);

            // A hook whose Methods lists the method is taken before the general one; a void method has a void error hook.
            ClassGenerator.ProxiedMethod commit = Plan(connection, "commit");
            Assert.Equal(new[] { "preForTxnControl", "postForAll", "onErrorVoidForAll" }, new[] { commit.pre.getName(), commit.post.getName(), commit.onError.getName() });
            Assert.Single(commit.post.getParameterTypes());
            Assert.Equal(new[] { "preForClosure", "postForClosure" }, new[] { Plan(connection, "close").pre.getName(), Plan(connection, "close").post.getName() });

            // ProxyResult on the base class's method of the same signature; a concrete one is called instead of the delegate.
            ClassGenerator.ProxiedMethod createStatement = Plan(connection, "createStatement");
            Assert.Equal(new[] { "preForAll", "postForAll", "onErrorForAll" }, new[] { createStatement.pre.getName(), createStatement.post.getName(), createStatement.onError.getName() });
            Assert.Same(ProxyResultPolicy.CREATE_CACHE, createStatement.policy);
            Assert.Null(createStatement.implementation);
            Assert.Same(ClassLiteral<NonTxnReplayableConnection>.Value, Plan(connection, "createArrayOf", ClassLiteral<string>.Value, ClassLiteral<object[]>.Value).implementation.getDeclaringClass());
            Assert.Same(ProxyResultPolicy.CREATE, Plan(connection, "setSavepoint", ClassLiteral<string>.Value).policy);
            // A method that declares no SQLException has no error hook.
            Assert.Null(Plan(connection, "setClientInfo", ClassLiteral<string>.Value, ClassLiteral<string>.Value).onError);

            // The class's ProxyResult serves the methods without one of their own; a primitive result is not wrapped.
            Assert.Same(ProxyResultPolicy.CREATE, Plan(rows, "getString", ClassLiteral<string>.Value).policy);
            Assert.Same(ProxyResultPolicy.MANUAL, Plan(rows, "next").policy);
            Assert.Equal("postForNext", Plan(rows, "next").post.getName());
            Assert.Same(ProxyResultPolicy.MANUAL, Plan(rows, "getStatement").policy);
            Assert.NotNull(Plan(rows, "getStatement").implementation);
        }

        [Fact]
        public void WithoutAProxyClassTheGeneratorEndsWithoutItsBytecodeLibrary()
        {
            ProxyFactory factory = ProxyFactory.createProxyFactory(ReplayClasses);

            // No proxy class is kept for savepoints, nor for a result set without the driver's interface.
            Assert.Equal("org.objectweb.asm.MethodVisitor", Assert.Throws<java.lang.NoClassDefFoundError>(() => factory.proxyFor(Fake.Of<java.sql.Savepoint>())).getMessage());
            Assert.Equal("org.objectweb.asm.MethodVisitor", Assert.Throws<java.lang.NoClassDefFoundError>(() => factory.proxyFor(Fake.Of<java.sql.ResultSet>())).getMessage());
        }

        [Fact]
        public void WhatNoBaseClassIsProxyForComesBackAsItIs()
        {
            ProxyFactory factory = ProxyFactory.createProxyFactory(ReplayClasses);
            java.util.Map cache = new java.util.IdentityHashMap();
            object text = "text";

            Assert.Same(text, factory.proxyFor(text));
            Assert.Same(text, factory.proxyForCache(text, null, cache, null));
            Assert.Null(factory.proxyForCreateCache(null, null, cache, null));
            // Nothing is kept for it.
            Assert.Null(cache.get(text));
        }

        [Fact]
        public void CacheKeepsOneProxyPerDelegateWhileCreateMakesANewOneEachTime()
        {
            ProxyFactory factory = ProxyFactory.createProxyFactory(ReplayClasses);
            java.util.Map cache = new java.util.IdentityHashMap();
            oracle.jdbc.OracleResultSet rows = Fake.Of<oracle.jdbc.OracleResultSet>();

            object cached = factory.proxyForCache(rows, null, cache, null);
            Assert.Same(cached, factory.proxyForCache(rows, null, cache, null));
            // CREATE does not use the cache.
            Assert.NotSame(cached, factory.proxyForCreate(rows, null, cache, null));
            Assert.Same(cached, cache.get(rows));
            // CREATE_CACHE makes a new proxy, which the cache keeps from then on.
            object created = factory.proxyForCreateCache(rows, null, cache, null);
            Assert.NotSame(cached, created);
            Assert.Same(created, factory.proxyForCache(rows, null, cache, null));
        }

        [Fact]
        public void ANewDelegateTakesOverItsProxysPlaceInTheCache()
        {
            ProxyFactory factory = ProxyFactory.createProxyFactory(ReplayClasses);
            java.util.Map cache = new java.util.IdentityHashMap();
            oracle.jdbc.OracleResultSet before = Fake.Of<oracle.jdbc.OracleResultSet>();
            oracle.jdbc.OracleResultSet after = Fake.Of<oracle.jdbc.OracleResultSet>();
            ResultSetProxy proxy = (ResultSetProxy)factory.proxyForCache(before, null, cache, null);

            proxy.setDelegate(after);

            Assert.Same(proxy, factory.proxyForCache(after, null, cache, null));
            Assert.NotSame(proxy, factory.proxyForCache(before, null, cache, null));
            // A proxy made without a cache is in none: swapping its delegate keeps nothing.
            ResultSetProxy created = (ResultSetProxy)factory.proxyForCreate(before, null, cache, null);
            created.setDelegate(Fake.Of<oracle.jdbc.OracleResultSet>());
            Assert.NotSame(created, cache.get(before));
        }

        [Fact]
        public void OnlyClassesWithProxyForAreTaken()
        {
            Assert.Throws<java.lang.IllegalArgumentException>(() => ProxyFactory.createProxyFactory(ClassLiteral<ResultSetProxy>.Value));
        }

        private static ClassGenerator.ProxiedMethod Plan(ClassGenerator.ProxiedMethod[] plans, string name, params java.lang.Class[] parameterTypes)
        {
            MethodSignature signature = new MethodSignature(name, parameterTypes);
            return plans.Single(plan => new MethodSignature(plan.method).equals(signature));
        }
    }
}
