namespace TelreDor.UI.Core.ControlPaint.Controls
{
    /// <summary>
    /// Сообщения Windows, после которых контролы перерисовываются
    /// </summary>
    public static class Winmessages
    {
        public const int WM_PAINT = 0x000F;
        public const int WM_ERASEBKGND = 0x0014;
        public const int WM_NCPAINT = 0x0085;
    }
}
