/*
 * Flags enum where borders combine by bitwise OR, so Left|Top equals 5.
 */
using System;

namespace TelreDor.UI.Reports.Word.Enums
{
    [Flags]
    public enum CellBorderStyle
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8
    }
}
