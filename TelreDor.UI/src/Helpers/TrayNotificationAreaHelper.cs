/*
 * Clears the icons that killed processes leave in the taskbar notification area: moves the mouse
 * message over every icon of the area's toolbars so the shell drops icons whose owner is gone.
 * Off Windows there is no such area and nothing is done.
 */
using System;
using System.Runtime.InteropServices;

namespace LorroLin.Helpers.Utils
{
    public static class TrayNotificationAreaHelper
    {
        private const uint WM_MOUSEMOVE = 0x0200;

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left, Top, Right, Bottom;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string className, string windowName);

        [DllImport("user32.dll")]
        private static extern bool GetClientRect(IntPtr hWnd, out RECT rect);

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        public static void RefreshTaskbarNotificationArea()
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;

            IntPtr trayNotify = FindWindowEx(FindWindowEx(IntPtr.Zero, IntPtr.Zero, "Shell_TrayWnd", null), IntPtr.Zero, "TrayNotifyWnd", null);
            IntPtr pager = FindWindowEx(trayNotify, IntPtr.Zero, "SysPager", null);
            RefreshArea(FindWindowEx(pager, IntPtr.Zero, "ToolbarWindow32", null));

            // Icons hidden behind the overflow button stand in a window of their own.
            IntPtr overflow = FindWindowEx(IntPtr.Zero, IntPtr.Zero, "NotifyIconOverflowWindow", null);
            RefreshArea(FindWindowEx(overflow, IntPtr.Zero, "ToolbarWindow32", null));
        }

        private static void RefreshArea(IntPtr toolbar)
        {
            RECT rect;
            if (toolbar == IntPtr.Zero || !GetClientRect(toolbar, out rect))
                return;

            for (int x = 0; x < rect.Right; x += 5)
                for (int y = 0; y < rect.Bottom; y += 5)
                    SendMessage(toolbar, WM_MOUSEMOVE, IntPtr.Zero, (IntPtr)((y << 16) + x));
        }
    }
}
