/*
 * A grid image cell that shows the owning FileCountColumn's enabled or disabled image, chosen by
 * the column's ReadOnly, with the cell's stored document count drawn over it. A click passes the
 * row's StateEntity and SetDocumentCount to the column. The column uses SetDocumentCount to store
 * the new count back in the cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Controls.Columns
{
    using global::System.ComponentModel;
    using global::System;

    public class FileCountCell : DataGridViewImageCell
    {
        private FileCountColumn FileCountColumn
        {
            get { return OwningColumn as FileCountColumn; }
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            base.OnContentClick(e);

            // OwningColumn must be a FileCountColumn; in any other column the property is null and
            // this throws. Rows whose bound item is not a StateEntity are ignored.
            if (e.ColumnIndex == FileCountColumn.Index)
            {
                var entity = DataGridView.Rows[e.RowIndex].DataBoundItem as StateEntity;
                if (entity == null)
                    return;

                FileCountColumn.OnBindingDocumentClick(entity, SetDocumentCount);
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            // GetValue reads the stored count, while GetFormattedValue below supplies the image,
            // so the number and the picture come from separate sources.
            var text = Convert.ToString(GetValue(rowIndex));
            using (var font = new Font(FontFamily.GenericSerif, 10, FontStyle.Bold))
                graphics.DrawString(text, font, Brushes.DodgerBlue, cellBounds.X + cellBounds.Width / 2, cellBounds.Y + cellBounds.Height / 2 - 9);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            var obj = DataGridView.Rows[rowIndex].DataBoundItem;
            
            // The image depends only on the column's ReadOnly, never on the row.
            return FileCountColumn.ReadOnly
                ? FileCountColumn.ImageDisabled
                : FileCountColumn.ImageEnabled;
        }

        public void SetDocumentCount(int count)
        {
            SetValue(RowIndex, count);
        }
    }
}
