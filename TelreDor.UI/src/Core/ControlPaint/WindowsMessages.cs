namespace TelreDor.UI.Core.ControlPaint
{
    /// <summary>
    /// Сообщения Windows, после которых контролы перерисовываются
    /// </summary>
    public enum WindowsMessages
    {
        WM_PAINT = 0x000F,
        WM_ERASEBKGND = 0x0014,
        WM_NCPAINT = 0x0085
    }

    /// <summary>
    /// Стили окна (CreateParams.Style)
    /// </summary>
    public enum WindowStyles : uint
    {
        WS_MAXIMIZEBOX = 0x00010000,
        WS_MINIMIZEBOX = 0x00020000,
        WS_SYSMENU = 0x00080000,
        WS_CLIPCHILDREN = 0x02000000
    }

    /// <summary>
    /// Стили класса окна (CreateParams.ClassStyle)
    /// </summary>
    public enum ClassStyles : uint
    {
        CS_DBLCLKS = 0x0008
    }
}
