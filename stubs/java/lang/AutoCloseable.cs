// Stand-in for java.lang.AutoCloseable (Java class library, as IKVM maps it): it extends System.IDisposable, so a
// Java resource can stand in a C# using statement. The implementing class holds Dispose (usually calling close()).
namespace java.lang
{
    public partial interface AutoCloseable : global::System.IDisposable
    {
        void close();
    }
}
