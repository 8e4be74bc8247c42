/*
 * Extends FindAndReplaceItem with three plain formatting settings, bold, italic and a cell border
 * style, and adds no logic of its own.
 */
using TelreDor.UI.Reports.Word.Enums;

namespace TelreDor.UI.Reports.Word.Search
{
    public class CellFindAndReplaceItem: FindAndReplaceItem
    {
        public bool IsBold
        {
            get;
            set;
        }

        public bool IsItalic
        {
            get;
            set;
        }

        public CellBorderStyle CellBorderStyle
        {
            get;
            set;
        }
    }
}
