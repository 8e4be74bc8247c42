/*
 * A combo box grid cell that edits through a WELVIZAComboBox and turns stored values into display
 * text by asking the owning TypedComboBoxColumn's data access for the item with that Id. When
 * editing starts, the column's combo type, adapter and filters are copied into the editing
 * control. When editing ends, the selected item's ValueMember property becomes the cell value.
 * Each cell instance caches the last value and its text, so repainting the same value does not
 * query again.
 */
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using System.Reflection;
using System.Linq;

namespace TelreDor.UI.Core.Controls.TypedComboBoxColumn
{
    using global::System;
    using global::System.ComponentModel;
    public class TypedComboBoxCell : DataGridViewComboBoxCell
    {
        /// <summary>
        /// The last value looked up and the display text found for it; together they form a
        /// one-entry cache.
        /// </summary>
        private object _value;
        private object _formattedValue;

        public override Type EditType
        {
            get
            {
                return typeof(TypedComboBoxControl);
            }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            
            var combo = DataGridView.EditingControl as WELVIZAComboBox;
            var tcol = OwningColumn as TypedComboBoxColumn;

            if (combo == null)
                return;

            // Type, adapter and filters are set before SelectedValue, so the current value is
            // selected last, once the control is configured.
            combo.ComboBoxType = tcol.ComboBoxType;
            combo.SetAdapter(tcol.Adapter);
            combo.RefreshFilters(tcol.FilterList);
            combo.SelectedValue = Value;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            var combo = DataGridView.EditingControl as WELVIZAComboBox;
            if (combo == null)
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);

            // Clearing the selection stores null in the cell instead of parsing the text.
            if (combo.SelectedItem == null)
                return null;
            
            // The value is read by reflection from the selected item, using the property named by
            // the combo's ValueMember.
            var prop = FindProperty(combo.SelectedItem.GetType(), combo.ValueMember);

            if (prop == null)
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            
            return prop.GetValue(combo.SelectedItem, null);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            var tcol = OwningColumn as TypedComboBoxColumn;
            if (tcol != null)
            {
                // For example, painting value 7 twice queries the data access once; a change to 8
                // resets the text and queries again.
                if (!Equals(value, _value))
                {
                    _value = value;
                    _formattedValue = null;

                    if (value != null)
                    {
                        // The lookup passes the stored value as an "Id" parameter and takes the
                        // first matching item, whose DisplayMember property gives the text.
                        var formParams = new FormParameterList {
                                new Parameter
                                {
                                    Name = "Id",
                                    Value = value
                                }
                            };
                        
                        var item = tcol.DataAccess.GetTComboBoxSource(tcol.ComboBoxType, formParams).FirstOrDefault();
                        if (item != null)
                        {
                            _formattedValue = item.GetType().GetProperty(tcol.DisplayMember).GetValue(item, null);
                        }
                    }
                }

                // A null value, or a value with no matching item, shows the column's
                // NullableValueString.
                if (_formattedValue == null)
                    _formattedValue = tcol.NullableValueString;
            }

            // Without a TypedComboBoxColumn owner, whatever text is already cached is passed on
            // unchanged.
            return base.GetFormattedValue(_formattedValue, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        /// <summary>
        /// A linear search for an exact, case-sensitive name match over public properties; returns
        /// null when none matches.
        /// </summary>
        private PropertyInfo FindProperty(Type type, string propertyName)
        {
            PropertyInfo result = null;
            foreach (var prop in type.GetProperties())
            {
                if (prop.Name == propertyName)
                {
                    result = prop;
                    break;
                }
            }
            return result;
        }
    }
}
