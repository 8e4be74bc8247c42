/*
 * Win32 window-style and window-class-style flags, stored as integers so they can be combined into
 * the style values of a window or window class.
 */
namespace TelreDor.UI.Const
{
    class WindowsConsts
    {
        public const int WS_CLIPCHILDREN = 0x02000000;
        public const int WS_MINIMIZEBOX = 0x00020000;
        public const int WS_MAXIMIZEBOX = 0x00010000;
        public const int WS_SYSMENU = 0x00080000;
        public const int CS_DBLCLKS = 0x0008;
    }
}
