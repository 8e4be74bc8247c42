/*
 * A grid image cell that always paints the enabled document image with the row's stored document
 * count written over it. Clicking the cell opens the row's attached documents through the owning
 * FileCountColumnMultiStereo. The column is given SetDocumentCount as a callback, which stores the
 * new count in the cell and passes the page count on to the bound item.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;
using TelreDor.Common;
using System.Drawing;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Consts;

namespace TelreDor.UI.Core.Controls.Columns
{
    /// <summary>
    /// Кнопка загрузки документов
    /// </summary>
    public class FileCountCellMultiStereo : DataGridViewImageCell
    {
        #region Properties

        private Image ImageEnabled
        {
            get
            {
                return Properties.Resources.binded_doc_col1;
            }
        }

        private Image ImageDisabled
        {
            get
            {
                return Properties.Resources.binded_doc_col0;

            }
        }
        
        /// <summary>
        /// Null when the cell sits in any other column type, so OnContentClick would then throw;
        /// the cell must be used inside a FileCountColumnMultiStereo.
        /// </summary>
        private FileCountColumnMultiStereo FileCountColumnMultiStereo
        {
            get
            {
                return OwningColumn as FileCountColumnMultiStereo;
            }
        }

        #endregion

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            base.OnContentClick(e);
            // Row -1 is the header row. The index check limits the action to clicks inside the
            // owning column.
            if (e.RowIndex != -1 && e.ColumnIndex == FileCountColumnMultiStereo.Index)
            {
                //Для работы с таблицами заголовков.
                Guid headerGuid = Guid.Empty;

                //для работы с таблицами
                StateEntity state = DataGridView.Rows[e.RowIndex].DataBoundItem as StateEntity;
                // Rows whose bound item is not a StateEntity are ignored, even if they implement
                // IBindingDocumentEntityCustom.
                if (state == null) return;

                IBindingDocumentEntityCustom bindingCustomEntity = DataGridView.Rows[e.RowIndex].DataBoundItem as IBindingDocumentEntityCustom;

                // For rows that implement IBindingDocumentEntityCustom, RowId is used as the
                // header key. Other rows use the entity's own Guid from GetGuidId.
                if (bindingCustomEntity != null)
                {
                    headerGuid = bindingCustomEntity.RowId;
                }
                else
                {
                    StateEntity bindingEntity = DataGridView.Rows[e.RowIndex].DataBoundItem as StateEntity;
                    if (bindingEntity != null)
                    {
                        headerGuid = bindingEntity.GetGuidId();
                    }
                    else
                    {
                        return;
                    }
                }


                // SetDocumentCount is passed as a callback that takes (headerId, rowId, count,
                // pageCount).
                FileCountColumnMultiStereo.OnBindingDocumentClick(headerGuid, SetDocumentCount);
            }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            // base.GetValue reads the stored cell value, which is the count set by
            // SetDocumentCount, not the image returned by the override below. The text is drawn in
            // a 10-point bold serif font, starting at the horizontal centre and 9 pixels above the
            // vertical middle.
            using (Font font = new Font(FontFamily.GenericSerif, 10f, FontStyle.Bold))
            {
                graphics.DrawString(Convert.ToString(base.GetValue(rowIndex)), font, Brushes.DodgerBlue, cellBounds.X + cellBounds.Width / 2, (cellBounds.Y + cellBounds.Height / 2) - 9);
            }
        }

        protected override object GetValue(int rowIndex)
        {
            object dataBoundItem = DataGridView.Rows[rowIndex].DataBoundItem;

            // The value is the same image for every row, whatever the bound item is.
            return ImageEnabled;
        }

        public void SetDocumentCount(Guid? headerId, Guid rowId, int count, int pageCount)
        {
            // A shared or template cell has RowIndex -1 and has no row to update, so the call does
            // nothing.
            if (RowIndex == -1) return;
            SetValue(RowIndex, count);
            IPageCount entity = DataGridView.Rows[RowIndex].DataBoundItem as IPageCount;
            // The page count is written only when the bound item implements IPageCount.
            if (entity != null) entity.PageCount = pageCount;
        }
    }
}
