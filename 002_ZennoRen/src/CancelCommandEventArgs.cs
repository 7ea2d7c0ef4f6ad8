/*
 * Extends command event arguments with a Cancel flag that handlers can set.
 */
namespace ZennoRen 
{
    public class CancelCommandEventArgs : CommandEventArgs 
    {
        public bool Cancel { get; set; }
    }
}
