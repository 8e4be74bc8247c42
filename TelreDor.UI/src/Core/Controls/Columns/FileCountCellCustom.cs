/*
 * A grid image cell for attached documents. On click it works out the row's Guid from the bound
 * item and asks the owning FileCountColumnCustom to open the document list, passing
 * SetDocumentCount as the callback. That callback writes the returned count into the cell, and
 * writes the page count into the bound item when the item supports IPageCount. Paint then draws
 * the stored count as text over the image. The owning column must be a FileCountColumnCustom whose
 * adapter is set before the first click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.UI.Core.Controls.Columns
{
    using global::System.ComponentModel;
    using global::System;
    using global::TelreDor.UI.Properties;

    public class FileCountCellCustom : DataGridViewImageCell
    {
        private Image ImageEnabled
        {
            get { return Resources.binded_doc_col1; }
        }

        private Image ImageDisabled
        {
            get { return Resources.binded_doc_col0; }
        }

        private FileCountColumnCustom FileCountColumn
        {
            get { return OwningColumn as FileCountColumnCustom; }
        }

        private FileCountColumnCustom FileCountColumnCustom
        {
            get { return OwningColumn as FileCountColumnCustom; }
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            base.OnContentClick(e);

            // Row index -1 is the header row, which has no bound item.
            if (e.RowIndex != -1)
                if (e.ColumnIndex == FileCountColumn.Index)
                {
                    var rowId = Guid.Empty;

                    // Only StateEntity rows respond; any other bound item ends the click here.
                    var bindEntity = DataGridView.Rows[e.RowIndex].DataBoundItem as StateEntity;
                    if (bindEntity == null)
                        return;

                    // Items that also implement IBindingDocumentEntityCustom supply their own
                    // RowId. Other StateEntity items fall back to GetGuidId().
                    var bindingDocument = DataGridView.Rows[e.RowIndex].DataBoundItem as IBindingDocumentEntityCustom;
                    if (bindingDocument != null)
                        rowId = bindingDocument.RowId;
                    else
                    {
                        var bindDocEntity = DataGridView.Rows[e.RowIndex].DataBoundItem as StateEntity;
                        if (bindDocEntity != null)
                            rowId = bindDocEntity.GetGuidId();
                        else
                            return;
                    }

                    FileCountColumnCustom.OnBindingDocumentClick(rowId, SetDocumentCount);
                }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The base painting runs first so the text is drawn on top of the image.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            // base.GetValue skips the override below, so this reads the cell's stored value, which
            // SetDocumentCount sets to the document count.
            var text = Convert.ToString(base.GetValue(rowIndex));
            // The text starts at the horizontal middle of the cell, 9 pixels above its vertical
            // middle. The font is created and disposed on every paint.
            using (var font = new Font(FontFamily.GenericSerif, 10, FontStyle.Bold))
                graphics.DrawString(text, font, Brushes.DodgerBlue, cellBounds.X + cellBounds.Width / 2, cellBounds.Y + cellBounds.Height / 2 - 9);
        }

        /// <summary>
        /// Always returns the enabled image, whatever the row, so the image part never changes with
        /// the count.
        /// </summary>
        protected override object GetValue(int rowIndex)
        {
            var obj = DataGridView.Rows[rowIndex].DataBoundItem;

            return ImageEnabled;
        }

        public void SetDocumentCount(Guid? headerId, Guid rowId, int count, int pageCount)
        {
            // RowIndex is -1 for a cell that is not tied to a single row, so there is nowhere to
            // store the count.
            if (RowIndex == -1)
                return;
            
            SetValue(RowIndex, count);

            // The page count goes to the bound item, not the cell, and only when the item
            // implements IPageCount.
            var pc = DataGridView.Rows[RowIndex].DataBoundItem as IPageCount;
            if (pc != null)
            {
                pc.PageCount = pageCount;
            }
        }
    }
}
