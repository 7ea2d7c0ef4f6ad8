using System.Runtime.InteropServices;

namespace ZennoRen
{
    /// <summary>
    /// The COM source (events) interface of the COM class; it raises no events.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IComEventsInterface
    {
    }
}
