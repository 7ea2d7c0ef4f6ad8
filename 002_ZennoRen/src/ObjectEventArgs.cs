/*
 * Event arguments carrying one untyped data object set at construction.
 */
using System;

namespace ZennoRen
{
    public class ObjectEventArgs : EventArgs
    {
        public object Data{ get; set; }

        public ObjectEventArgs(object data)
        {
            Data = data;
        }
    }
}
