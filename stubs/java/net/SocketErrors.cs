// Part of the stand-in for java.net: Java's exceptions for the errors of .NET sockets, with the messages Java gives
// for the common ones.
using global::System.Net.Sockets;

namespace java.net
{
    internal static partial class SocketErrors
    {
        /// <summary>The exception a failed bind gives: BindException for an address in use, not local or not allowed.</summary>
        internal static global::java.io.IOException bindFailed(global::System.Net.Sockets.SocketException exception)
        {
            switch (exception.SocketErrorCode)
            {
                case SocketError.AddressAlreadyInUse:
                    return new BindException("Address already in use");
                case SocketError.AddressNotAvailable:
                    return new BindException("Cannot assign requested address");
                case SocketError.AccessDenied:
                    return new BindException("Permission denied");
                default:
                    return map(exception);
            }
        }

        /// <summary>Any other socket error: a SocketException with the system's message.</summary>
        internal static global::java.io.IOException map(global::System.Net.Sockets.SocketException exception)
        {
            switch (exception.SocketErrorCode)
            {
                case SocketError.ConnectionReset:
                    return new SocketException("Connection reset");
                case SocketError.Shutdown:
                case SocketError.NotSocket:
                case SocketError.OperationAborted:
                case SocketError.Interrupted:
                    return new SocketException("Socket closed");
                default:
                    return new SocketException(exception.Message);
            }
        }
    }
}
