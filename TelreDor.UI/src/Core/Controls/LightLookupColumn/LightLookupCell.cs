/*
 * Grid cell that stores a lookup key and shows the matching item's display text, using a
 * LightLookUp control for editing. When editing starts, InitializeEditingControl copies the owning
 * LightLookupColumn's settings, adapter and filters onto the grid's editing control and hooks its
 * BeforeLookUpFilter event, which the cell forwards to the column. DetachEditingControl unhooks
 * that event again. ParseFormattedValue turns the control's selected item back into a key through
 * its ValueMember property, while GetFormattedValue resolves a key to display text through the
 * column's DataAccess and caches the last key and text in the cell's two fields.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Controls.LightLookupColumn
{
    public class LightLookupCell : System.Windows.Forms.DataGridViewTextBoxCell
    {
        /// <summary>
        /// Значение храницое в ячейке
        /// </summary>
        private object _value = null;

        /// <summary>
        /// Значение, используемое для отображения данных ячейки
        /// </summary>
        private object _formattedValue = null;

        /// <summary>
        /// Возвращает тип редактирующегося элемента
        /// </summary>
        public override Type EditType
        {
            get
            {
                System.Windows.Forms.DataGridViewColumn owningColumn = this.OwningColumn;
                LightLookupColumn col = owningColumn as LightLookupColumn;
                if (null == col)
                {
                    // virtual property, should never happen
                    return typeof(LightLookupEditingControl);
                }

                // Both branches return the same type, so a cell outside a LightLookupColumn still
                // edits with a LightLookupEditingControl.
                return typeof(LightLookupEditingControl);
            }
        }

        /// <summary>
        /// Инициализация элементов редактирования ячейки
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="initialFormattedValue"></param>
        /// <param name="dataGridViewCellStyle"></param>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Called by the DataGridView when the control enters editing mode.
            // You can use this method to customize the editing control before it is displayed.
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            // Get the grid's current editing control as a LightLookUp
            TelreDor.UI.Core.Controls.Base.LightLookUp control = this.DataGridView.EditingControl as TelreDor.UI.Core.Controls.Base.LightLookUp;
            // When the editing control is of another type, only the base text-box initialization
            // applies and no value is pushed.
            if (control == null)
            {
                return;
            }

            LightLookupColumn owningColumn = this.OwningColumn as LightLookupColumn;
            if (owningColumn != null)
            {
                // These settings are copied each time editing starts, so a changed column property
                // takes effect the next time a cell of that column is edited.
                control.IsClearable = owningColumn.IsClearable;
                control.IsMultiSelect = owningColumn.IsMultiSelect;
                control.MustHaveNullableValue = owningColumn.MustHaveNullableValue;
                control.NullableValueString = owningColumn.NullableValueString;
                control.NullableValueType = owningColumn.NullableValueType;
                control.NullableValueInt = owningColumn.NullableValueInt;

                control.LookUpType = owningColumn.LookUpType;

                control.SetAdapter(owningColumn.Adapter);

                // Removing the handler before adding it keeps a single subscription of this cell's
                // handler when the control is initialized again, so a filter request is not
                // forwarded to the column twice.
                control.BeforeLookUpFilter -= new DictionaryEventHandler(lookupControl_BeforeLookUpFilter);
                control.BeforeLookUpFilter += new DictionaryEventHandler(lookupControl_BeforeLookUpFilter);

                control.RefreshFilters(owningColumn.FilterList);
            }

            // The cell value is assigned after the column settings above, and also when the column
            // is not a LightLookupColumn.
            control.SelectedValue = this.Value;
        }

        /// <summary>
        /// Отключение элемента редактирования от ячейки
        /// </summary>
        public override void DetachEditingControl()
        {
            // DataGridView can be null at this point, so it is checked; the handler is removed
            // before the base detaches the control.
            TelreDor.UI.Core.Controls.Base.LightLookUp control = this.DataGridView == null ? null : this.DataGridView.EditingControl as TelreDor.UI.Core.Controls.Base.LightLookUp;
            if (control != null)
            {
                control.BeforeLookUpFilter -= new DictionaryEventHandler(lookupControl_BeforeLookUpFilter);
            }

            base.DetachEditingControl();
        }

        /// <summary>
        /// Парсит входные данные при выходе из состояния редактирования ячейки
        /// </summary>
        /// <param name="formattedValue"></param>
        /// <param name="cellStyle"></param>
        /// <param name="formattedValueTypeConverter"></param>
        /// <param name="valueTypeConverter"></param>
        /// <returns></returns>
        public override object ParseFormattedValue(object formattedValue, System.Windows.Forms.DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            TelreDor.UI.Core.Controls.Base.LightLookUp control = this.DataGridView.EditingControl as TelreDor.UI.Core.Controls.Base.LightLookUp;
            if (control == null)
            {
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
            // With nothing selected, the control's NullableValue becomes the cell value instead of
            // a parsed text.
            if (control.SelectedItem == null)
            {
                return control.NullableValue;
            }
            // The key is read by reflection from the selected item's property named by
            // ValueMember; e.g. ValueMember "Id" on an item whose Id is 7 gives 7. If no such
            // property exists, the base cell parses the text instead.
            PropertyInfo propInfo = FindProperty(control.SelectedItem.GetType(), control.ValueMember);
            if (propInfo == null)
            {
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
            return propInfo.GetValue(control.SelectedItem, null);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref System.Windows.Forms.DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, System.Windows.Forms.DataGridViewDataErrorContexts context)
        {
            LightLookupColumn owningColumn = this.OwningColumn as LightLookupColumn;
            if (owningColumn != null)
            {
                // The lookup runs only when the key differs from the cached one, so repeated
                // formatting of the same key reuses _formattedValue. A new key first clears the
                // cached text, so a failed lookup does not keep the previous item's text.
                if (!object.Equals(value, _value))
                {
                    _value = value;
                    _formattedValue = null;
                    if (value != null)
                    {
                        // Fetches items of the column's LookUpType filtered by one Id parameter
                        // equal to the key and takes the first; for key 5 this is the item with Id
                        // 5, or null if none matches.
                        object item = owningColumn.DataAccess.GetLookupItemsNew(owningColumn.LookUpType, new FormParameterList { new Parameter() { Name = "Id", Value = value } }).FirstOrDefault();
                        if (item != null)
                        {
                            /*
                             * Мотивировка применения GetType() и затем PropertyInfo.GetValue(object, Parameter)
                             * состоит в том, что с помощью Reflection отыскивается св-во из списка, соответствующее 
                             * отображаемому полю в пользовательском контроле LightLookup. После того, как это св-во выбрано,
                             * мы обращаемся к этому св-ву, как к элементу словаря с помощью объекта GetValue.
                             */
                            _formattedValue = item.GetType().GetProperty(owningColumn.DisplayMember).GetValue(item, null);
                        }
                    }
                }
                // A null key, an unmatched key or a null display property all fall back to the
                // column's NullableValueString.
                if (_formattedValue == null)
                {
                    _formattedValue = owningColumn.NullableValueString;
                }
            }
            // The base formatter receives the cached display text, not the raw key; outside a
            // LightLookupColumn this is whatever text was cached before, initially null.
            return base.GetFormattedValue(_formattedValue, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }

        /// <summary>
        /// Linear search over the type's public properties by exact, case-sensitive name; returns
        /// null when none matches.
        /// </summary>
        private PropertyInfo FindProperty(Type type, string propertyName)
        {
            foreach (PropertyInfo pi in type.GetProperties())
            {
                if (pi.Name == propertyName)
                    return pi;
            }

            return null;
        }

        /// <summary>
        /// Passes the editing control's filter request to the owning column, so handlers registered
        /// on the column can add filter parameters to the same event args; does nothing outside a
        /// LightLookupColumn.
        /// </summary>
        void lookupControl_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            LightLookupColumn owningColumn = this.OwningColumn as LightLookupColumn;
            if (owningColumn == null)
            {
                return;
            }

            owningColumn.RaiseBeforeLookUpClientFilter(e);
        }
    }
}
