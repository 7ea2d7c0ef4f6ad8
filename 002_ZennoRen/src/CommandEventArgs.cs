/*
 * Event arguments carrying one untyped parameter object for a command.
 */
using System;

namespace ZennoRen
{
    public class CommandEventArgs : EventArgs
    {
        public object Parameter { get; set; }
    }
}
