/*
 * Event arguments carrying a list of strings, stored by reference at construction.
 */
using System;
using System.Collections.Generic;

namespace ZennoRen
{
    public class ListEventArgs : EventArgs
    {
        public List<string> Data{ get; set; }

        public ListEventArgs(List<string> data)
        {
            Data = data;
        }
    }
}
