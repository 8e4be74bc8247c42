using System;

namespace TelreDor.UI.Core.Forms.WinForm
{
    /// <summary>
    /// Стили окна Win32 (WS_*), которые задаёт DesignForm
    /// </summary>
    [Flags]
    public enum WindowStyles : uint
    {
        WS_MAXIMIZEBOX = 0x00010000,
        WS_MINIMIZEBOX = 0x00020000,
        WS_SYSMENU = 0x00080000,
        WS_CLIPCHILDREN = 0x02000000
    }

    /// <summary>
    /// Стили класса окна Win32 (CS_*)
    /// </summary>
    [Flags]
    public enum ClassStyles : uint
    {
        CS_DBLCLKS = 0x0008
    }
}
