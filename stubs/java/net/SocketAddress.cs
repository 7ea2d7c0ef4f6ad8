// Stand-in for java.net.SocketAddress (Java class library, as IKVM maps it): the address of a socket's end.
namespace java.net
{
    public abstract partial class SocketAddress : global::java.lang.Object
    {
        /// <summary>The .NET end point of the address.</summary>
        internal abstract global::System.Net.IPEndPoint endPoint();
    }
}
