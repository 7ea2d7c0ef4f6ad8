using ikvm.@internal;
using java.lang.reflect;
using oracle.jdbc.proxy;
using oracle.jdbc.proxy.annotation;
using oracle.jdbc.replay.driver;
using Xunit;

namespace Backend.Tests.Oracle
{
    /// <summary>
    /// ProxyMethodCollector, the generator's walk up a proxy base class chain: it keys every method each class
    /// declares by its signature (name and parameter classes), from the class up through its ancestors as long as
    /// they carry ProxyFor; an ancestor's method replaces the entry of the same signature that a subclass put first.
    /// </summary>
    public class ProxyMethodCollectorTests
    {
        [ProxyFor(new System.Type[] { typeof(java.sql.Savepoint) })]
        private abstract class Root : java.lang.Object
        {
            public abstract int getSavepointId();
        }

        [ProxyFor(new System.Type[] { typeof(java.sql.Savepoint) })]
        private abstract class Middle : Root
        {
            public abstract string getSavepointName();

            public abstract void onlyHere();
        }

        [ProxyFor(new System.Type[] { typeof(java.sql.Savepoint) })]
        private abstract class Leaf : Middle
        {
            public override string getSavepointName() => "leaf";
        }

        private abstract class Unannotated : Leaf
        {
            public abstract void below();
        }

        private static java.util.Map Collect(java.lang.Class cls)
        {
            java.util.Map map = new java.util.HashMap();
            new ProxyMethodCollector(cls, map).run();
            return map;
        }

        private static Method Entry(java.util.Map map, string name, params java.lang.Class[] parameterTypes)
        {
            return (Method)map.get(new MethodSignature(name, parameterTypes));
        }

        [Fact]
        public void TheNClobChainGivesTheClobClassesMethods()
        {
            java.util.Map map = Collect(ClassLiteral<NonTxnReplayableNClob>.Value);
            java.lang.Class[] hookArgs = { ClassLiteral<Method>.Value, ClassLiteral<object>.Value, ClassLiteral<object[]>.Value };

            // NClob overrides the write hook of Clob, whose method then takes the entry.
            Assert.Same(ClassLiteral<NonTxnReplayableClob>.Value, Entry(map, "preForClobWrites", hookArgs).getDeclaringClass());
            Assert.NotNull(Entry(map, "onErrorForAll", ClassLiteral<Method>.Value, ClassLiteral<java.sql.SQLException>.Value));
            // NonTxnReplayableBase carries no ProxyFor: the walk stops below it.
            Assert.Null(Entry(map, "getFailoverManager"));
        }

        [Fact]
        public void AncestorsReplaceTheirSubclassesEntriesUpToTheFirstUnannotatedClass()
        {
            java.util.Map map = Collect(ClassLiteral<Leaf>.Value);

            Assert.Same(ClassLiteral<Middle>.Value, Entry(map, "getSavepointName").getDeclaringClass());
            Assert.Same(ClassLiteral<Middle>.Value, Entry(map, "onlyHere").getDeclaringClass());
            Assert.Same(ClassLiteral<Root>.Value, Entry(map, "getSavepointId").getDeclaringClass());
            // A class without ProxyFor ends the walk where it starts.
            Assert.Equal(0, Collect(ClassLiteral<Unannotated>.Value).values().size());
            Assert.Equal(0, Collect(ClassLiteral<ResultSetProxy>.Value).values().size());
        }
    }
}
