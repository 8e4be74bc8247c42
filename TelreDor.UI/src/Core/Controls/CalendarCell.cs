/*
 * A grid cell that edits dates through CalendarEditingControl, shows short dates and defaults new
 * rows to the current time. When editing starts it copies the column's check-box and time settings
 * to the editing control and loads a usable date into it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls
{
    public class CalendarCell : DataGridViewTextBoxCell
    {

        public CalendarCell() : base()
        {
            this.Style.Format = "d";
        }

        public override Type EditType
        {
            get
            {
                return typeof(CalendarEditingControl);
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                return DateTime.Now;
            }
        }


        public override object ParseFormattedValue(object formattedValue,
            DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter,
            TypeConverter valueTypeConverter)
        {
            // A null formatted value, which the editing control reports when its check box is
            // cleared, is stored as null instead of going through the base parser.
            if (formattedValue == null)
                return null;
            return base.ParseFormattedValue(formattedValue, cellStyle,
                formattedValueTypeConverter, valueTypeConverter);
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            CalendarEditingControl ctl =
                DataGridView.EditingControl as CalendarEditingControl;
            if (ctl == null)
                return;

            ctl.ShowCheckBox = ValueType.IsGenericType;

            ctl.ShowCheckBox = (this.DataGridView.Columns[this.ColumnIndex] as CalendarColumn).ShowCheckBox;
                
            // Any value that is null, unparsable or not later than DateTime.MinValue is replaced
            // by today's date. For example, a stored MinValue parses but fails the comparison, so
            // the picker opens on today.
            DateTime value = DateTime.Now.Date;
            try
            {
                if (this.Value != null && DateTime.TryParse(this.Value.ToString(), out value))
                {
                    if (value > DateTime.MinValue)
                        ctl.Value = value;
                    else
                        ctl.Value = DateTime.Now.Date;
                }
                else
                    ctl.Value = DateTime.Now.Date;
            }
            catch
            {
                ctl.Value = DateTime.Now.Date;
            }

            // The owning column must be a CalendarColumn, or the cast throws.
            ctl.UseTime = ((CalendarColumn)OwningColumn).UseTime;
        }
    }
}
