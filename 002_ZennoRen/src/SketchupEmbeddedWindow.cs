using System;
using System.Runtime.InteropServices;

namespace ZennoRen.Windows
{
    /// <summary>
    /// A window of the host found by its Win32 window class, e.g. "#32770 (Dialog)", where the
    /// part after the first space is the class's description and not part of its name.
    /// </summary>
    public class SketchupEmbeddedWindow
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string className, string windowName);

        private IntPtr _handle;

        public SketchupEmbeddedWindow(string windowClassName)
        {
            string className = windowClassName.Split(' ')[0];
            _handle = FindWindow(className, null);
        }
    }
}
