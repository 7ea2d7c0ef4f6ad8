using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace ZennoRen
{
    /// <summary>
    /// The Win32 window calls the plug-in needs to place its WPF windows over the host's window.
    /// </summary>
    public static class User32
    {
        private const int GWL_HWNDPARENT = -8;

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong32(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr")]
        private static extern IntPtr SetWindowLongPtr64(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);

        /// <summary>
        /// Makes the window with the given handle the owner of a WPF window, so the WPF window stays
        /// above its owner. The owner is set directly, not through the WPF window chain.
        /// </summary>
        public static void ChangeWindowOwner(IntPtr ownerHwnd, Window window)
        {
            IntPtr hwnd = new WindowInteropHelper(window).EnsureHandle();
            if (IntPtr.Size == 8)
                SetWindowLongPtr64(hwnd, GWL_HWNDPARENT, ownerHwnd);
            else
                SetWindowLong32(hwnd, GWL_HWNDPARENT, ownerHwnd.ToInt32());
        }

        /// <summary>
        /// Centres a WPF window over the window with the given handle.
        /// </summary>
        public static void PositionWindowOverOtherWindow(Window window, IntPtr otherHwnd)
        {
            RECT rect;
            if (!GetWindowRect(otherHwnd, out rect))
                return;
            window.WindowStartupLocation = WindowStartupLocation.Manual;
            window.Left = rect.Left + ((rect.Right - rect.Left) - window.Width) / 2;
            window.Top = rect.Top + ((rect.Bottom - rect.Top) - window.Height) / 2;
        }
    }
}
