/*
 * Declares user32 functions for posting and sending window messages and for registering message
 * names.
 */
using System;
using System.Runtime.InteropServices;

namespace TelreDor.Common
{
    public static class Win32API
    {
        public const int HWND_BROADCAST = 0xffff;

        [DllImport("user32", SetLastError = true)]
        public static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        [DllImport("user32", SetLastError = true)]
        public static extern IntPtr SendMessage(HandleRef hWnd, uint Msg, IntPtr wParam, string lParam);

        [DllImport("user32", SetLastError = true)]
        public static extern int RegisterWindowMessage(string message);

        public static Int32 GetLastError()
        {
            return Marshal.GetLastWin32Error();
        }

        /// <summary>
        /// Registered when the class is first used. The same string gives the same number in every
        /// process, so windows in different processes agree on it.
        /// </summary>
        public static readonly int WM_UPLOAD_MANAGER_MSG = RegisterWindowMessage("WM_UPLOAD_MANAGER_MSG");
    }
}
