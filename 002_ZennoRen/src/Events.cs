/*
 * Handler signatures for command events and for cancellable command events.
 */
using System;

namespace ZennoRen
{
    public delegate void CommandEventHandler(Object sender, CommandEventArgs args);
    public delegate void CancelCommandEventHandler(Object sender, CancelCommandEventArgs args);
}
