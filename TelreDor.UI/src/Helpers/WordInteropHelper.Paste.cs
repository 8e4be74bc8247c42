/*
 * Appends Word content through the clipboard: a whole source document, or whatever the clipboard
 * already holds, is pasted at the end of a target, optionally after a page break.
 */
using TelreDor.Common.Core.Interfaces;
using Microsoft.Office.Interop.Word;

namespace TelreDor.UI.Helpers
{
    public partial class WordInteropHelper : IAdapter
    {
        /// <summary>
        /// Копирует весь документ source в конец destination;
        /// clearDestination - предварительно очистить destination
        /// </summary>
        private void PasteAllFromTo(Document source, Document destination, bool insertPageBreak, bool clearDestination)
        {
            ((_Document)source).Range(ref missing, ref missing).Copy();
            // The source is already on the clipboard at this point, so clearing the destination
            // does not lose it.
            if (clearDestination)
                ((_Document)destination).Content.Delete(ref missing, ref missing);
            this.PasteToEnd(destination, insertPageBreak);
        }

        /// <summary>
        /// Вставляет содержимое буфера в конец текущего документа
        /// </summary>
        private void PasteAllToCurrentDocument(bool insertPageBreak)
        {
            this.PasteToEnd(this._currentDocument, insertPageBreak);
        }

        private void PasteToEnd(Document document, bool insertPageBreak)
        {
            object _collapseEnd = WdCollapseDirection.wdCollapseEnd;
            object _pageBreakType = WdBreakType.wdPageBreak;
            Range range = ((_Document)document).Content;
            // Collapsing to the end turns the whole-content range into an insertion point, so the
            // paste appends instead of replacing the document.
            range.Collapse(ref _collapseEnd);
            if (insertPageBreak)
            {
                range.InsertBreak(ref _pageBreakType);
                // Collapsing again puts the paste after the new break.
                range.Collapse(ref _collapseEnd);
            }
            range.Paste();
        }
    }
}
