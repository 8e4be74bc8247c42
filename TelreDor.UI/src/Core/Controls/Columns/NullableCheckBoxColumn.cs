/*
 * Shows a checkbox column whose cells turn light gray when their value is null, so a null value
 * can be told apart from an unchecked one. The column installs NullableCheckBoxCell as its
 * template, so every new row uses it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls.Columns
{
    public class NullableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public NullableCheckBoxColumn()
            : base()
        {
            CellTemplate = new NullableCheckBoxCell();
        }
    }
    public class NullableCheckBoxCell : DataGridViewCheckBoxCell
    {
        public override void InitializeEditingControl(int rowIndex, Object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The editing control is also shaded light gray, before the base class applies the
            // style.
            dataGridViewCellStyle.BackColor = Color.LightGray;
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
        }
        protected override object GetFormattedValue(object value, int rowIndex,
            ref DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter valueTypeConverter,
            System.ComponentModel.TypeConverter formattedValueTypeConverter,
            DataGridViewDataErrorContexts context)
        {

            if (value == null)
            {
                // Sets the normal and the selected background to the same gray, so a null cell
                // looks the same when it is selected; non-null values keep the style they were
                // given.
                cellStyle.BackColor = cellStyle.SelectionBackColor = Color.LightGray;
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        public override Type EditType
        {
            get
            {
                return base.EditType;
            }
        }
    }
}
