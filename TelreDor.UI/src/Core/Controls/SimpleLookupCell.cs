/*
 * A text cell that swaps the grid's editing control for SimpleLookupControl. When editing starts,
 * the control takes the owning column's ReadOnly flag and the cell's current value as its text.
 */
using System;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls
{
    public class SimpleLookupCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get
            {
                // Return the type of the editing contol that SimpleLookupControl uses.
                return typeof(SimpleLookupControl);
            }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Set the value of the editing control to the current cell value.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            SimpleLookupControl ctl = DataGridView.EditingControl as SimpleLookupControl;
            
            DataGridViewColumn column = this.OwningColumn;
            // The ReadOnly flag is copied only when the owning column is a SimpleLookupColumn;
            // otherwise the control keeps its own setting.
            if (column is SimpleLookupColumn)
            {
                SimpleLookupColumn dataGridViewColumn = column as SimpleLookupColumn;
                ctl.ReadOnly = dataGridViewColumn.ReadOnly;
            }
            // A null cell value is passed as null; any other value is converted to its string form.
            ctl.InitText(this.Value == null ? null : Convert.ToString(this.Value));
        }
    }
}
