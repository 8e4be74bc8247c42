/*
 * Static helpers for WinForms data grids and bound date pickers. They move the grid's current cell
 * to its last row, and mark INotifyPropertyChanged items as updated by reflection whenever any
 * property changes. They hook Format and Parse on DateTimePicker bindings so a null source value
 * shows as an unchecked picker and an unchecked picker writes null back. They also copy one grid's
 * column layout into another grid as text-box columns, and turn a grid's DataTable into an XML
 * string and back again. A string produced by the serialize methods can be handed to the
 * deserialize methods to rebuild the table and bind it to a grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using TelreDor.UI.Core.Controls;

namespace TelreDor.UI.Helpers
{
    public static class UtlReference
    {
        /// <summary>
        /// Отменяет сортировку таблицы и переходит на новую строку
        /// </summary>
        /// <param name="grid"></param>
        public static void GoNewRow(DataGridView grid)
        {
            grid.Focus();
            // Focus comes first so that setting CurrentCell moves the grid's visible edit
            // position. The target is always column 0 of the last row, which on a grid that allows
            // adding rows is the new-row placeholder. For example, with 5 rows lastRow is 5 and
            // the cell chosen is Rows[4].Cells[0]. With no rows, Rows[-1] throws
            // ArgumentOutOfRangeException.
            int lastRow = grid.Rows.Count;
            grid.CurrentCell = grid.Rows[lastRow - 1].Cells[0];
        }

        /// <summary>
        /// Подсветка для Updated строки
        /// </summary>
        /// <param name="list"></param>
        public static void PerformUpdates<T>(List<T> list) where T : INotifyPropertyChanged
        {
            // Each item gets the same static handler. Items added to the list after this call are
            // not hooked, and calling it twice on one list subscribes each item twice.
            foreach (T ent in list)
            {
                ent.PropertyChanged += ItemPropertyChanged;
            }
        }

        public static void PerformUpdates<T>(BindingList<T> list) where T : INotifyPropertyChanged
        {
            foreach (T ent in list)
            {
                ent.PropertyChanged += ItemPropertyChanged;
            }
        }
        /// <summary>
        /// Looks up a public instance property named IsUpdated on the sender's runtime type and
        /// sets it to true whenever any property of the item changes. Types without that property
        /// are left untouched. SetValue throws if the property has no setter or does not accept a
        /// bool.
        /// </summary>
        static void ItemPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            var interInfo = (sender.GetType()).GetProperty("IsUpdated");

            if (interInfo != null)
                interInfo.SetValue(sender, true, null);
        }

        /// <summary>
        /// Проверяет привязанные к DatePicker поля
        /// </summary>
        /// <param name="group"></param>
        public static void DatePickerNull(Control.ControlCollection group)
        {
            // Only direct children of the collection are examined, so pickers nested inside panels
            // or group boxes are not reached. The wrapper is not stored anywhere, but it stays
            // reachable through the Format and Parse subscriptions it adds to the picker's
            // bindings.
            foreach (Control control in group)
            {
                if (control is DateTimePicker)
                {
                    var bindingDatePicker = new BindingDateTimePicker(control as DateTimePicker);
                }
            }

        }

        /// <summary>
        /// Hooks every binding already on the given picker so that a null source value shows as an
        /// unchecked picker and an unchecked picker parses back to null. Bindings added after
        /// construction are not hooked. The class derives from DateTimePicker, but its handlers act
        /// only on the wrapped picker.
        /// </summary>
        public class BindingDateTimePicker : DateTimePicker
        {
            private readonly DateTimePicker _dateTimePicker;

            public BindingDateTimePicker(DateTimePicker dateTimePicker)
            {
                _dateTimePicker = dateTimePicker;
                foreach (Binding dtp in _dateTimePicker.DataBindings)
                {
                    dtp.Format += BindingFormat;
                    dtp.Parse += BindingParse;
                }

            }

            /// <summary>
            /// Format runs when the source value is pushed to the control. A null value unchecks
            /// the picker and substitutes the picker's current Value, because Value is a
            /// non-nullable DateTime. Any other value checks the picker and passes through
            /// unchanged.
            /// </summary>
            void BindingFormat(object sender, ConvertEventArgs e)
            {
                if (e.Value == null)
                {
                    _dateTimePicker.Checked = false;
                    e.Value = _dateTimePicker.Value;
                }
                else
                {
                    _dateTimePicker.Checked = true;
                }
            }

            /// <summary>
            /// Parse runs when the control value is written back to the source. When the picker is
            /// unchecked, the date shown is discarded and null is written; otherwise the date
            /// passes through.
            /// </summary>
            void BindingParse(object sender, ConvertEventArgs e)
            {
                if (!_dateTimePicker.Checked)
                {
                    e.Value = null;
                }
            }
        }

        /// <summary>
        /// unbinding for date gourpbox property
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void DateTimePickerBinding_ParseShowingCheckBox(object sender, ConvertEventArgs e)
        {
            // Acts only when the sender is a Binding whose control is a DateTimePicker. For an
            // unchecked picker it makes the check box visible and keeps it unchecked.
            Binding binding = sender as Binding;
            if (binding != null)
            {
                DateTimePicker dtp = binding.Control as DateTimePicker;
                if (dtp != null)
                {
                    if (!dtp.Checked)
                    {
                        dtp.ShowCheckBox = true;
                        dtp.Checked = false;
                    }
                    else
                    {
                        Convert.ToDateTime(e.Value);
                    }
                }
            }
        }

        private static void DateTimePickerBinding_FormatShowingCheckBox(object sender, ConvertEventArgs e)
        {
            // Works like BindingFormat, but reads the picker from the Binding sender and turns on
            // ShowCheckBox in both branches. The check box is therefore visible whether or not the
            // source value is null.
            Binding binding = sender as Binding;
            if (binding != null)
            {
                DateTimePicker dtp = binding.Control as DateTimePicker;
                if (dtp != null)
                {
                    if (e.Value == null)
                    {
                        dtp.ShowCheckBox = true;
                        dtp.Checked = false;
                        e.Value = dtp.Value;
                    }
                    else
                    {
                        dtp.ShowCheckBox = true;
                        dtp.Checked = true;
                    }
                }
            }
        }

        private static void DateTimePickerBinding_Parse(object sender, ConvertEventArgs e)
        {
            // Writes null rather than DBNull for an unchecked picker. For a checked picker, or for
            // a control that is not a picker, the parsed value is left as it is.
            Binding binding = sender as Binding;
            if (binding != null)
            {
                DateTimePicker dtp = binding.Control as DateTimePicker;
                if (dtp != null && !(dtp.Checked))
                    e.Value = null; // Значения DBNull не рекомендуется использовать
            }
        }


        private static void DateTimePickerBinding_Format(object sender, ConvertEventArgs e)
        {
            // Works like DateTimePickerBinding_FormatShowingCheckBox but does not change ShowCheckBox, so the user only
            // sees the unchecked state if the picker already shows its check box.
            Binding binding = sender as Binding;
            if (binding != null)
            {
                DateTimePicker dtp = binding.Control as DateTimePicker;
                if (dtp != null)
                {
                    if (e.Value == null)
                    {
                        dtp.Checked = false;
                        e.Value = dtp.Value;
                    }
                    else
                    {
                        dtp.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces all of view2's columns with plain text-box columns. Each copies name, header,
        /// display index, width, bound property and visibility from the matching view1 column.
        /// Column types, styles and cell templates are not copied, so a combo or check column in
        /// view1 becomes a text column in view2.
        /// </summary>
        public static void CopyColumns(DataGridView view1, DataGridView view2)
        {
            view2.Columns.Clear();

            DataGridViewColumn col;

            foreach (DataGridViewColumn column in view1.Columns)
            {
                col = new DataGridViewTextBoxColumn();
                col.Name = column.Name;
                col.HeaderText = column.HeaderText;
                col.Width = column.Width;
                col.DataPropertyName = column.DataPropertyName;
                col.Visible = column.Visible;

                view2.Columns.Add(col);
            }

            DataGridViewColumn source = view1.Columns.GetFirstColumn(DataGridViewElementStates.None);
            while (source != null)
            {
                view2.Columns[source.Index].DisplayIndex = source.DisplayIndex;
                source = view1.Columns.GetNextColumn(source, DataGridViewElementStates.None, DataGridViewElementStates.None);
            }
        }


        /// <summary>
        /// Сериализация грида в строку для дальнейшего сохранения в базе в поле ntext
        /// </summary>
        /// <param name="grid">Сериализуемый объект</param>
        /// <returns>Сериализованая строка для сохранения в ntext</returns>

        public static string SerializeReportGridBlockToString(CoreDataGridView grid)
        {
            // Only a grid bound directly to a DataTable is serialized. A grid bound to a DataView,
            // a BindingSource or a list yields an empty string.
            if (grid.DataSource is DataTable)
                return SerializeReportGridBlockToString(grid.DataSource as DataTable);
            else
                return string.Empty;
        }


        /// <summary>
        /// XmlSerializer writes the table through its IXmlSerializable support, schema and data
        /// together, so the string alone can recreate the columns. A null table yields an empty
        /// string rather than null.
        /// </summary>
        public static string SerializeReportGridBlockToString(DataTable dt)
        {
            if (dt != null)
            {
                using (var sw = new StringWriter())
                {
                    var xs = new XmlSerializer(typeof(DataTable));
                    xs.Serialize(sw, dt);
                    return sw.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Десериализация строки в грид
        /// </summary>
        /// <param name="serializedObject">Строка полученая из базы (ntext)</param>
        /// 
        public static DataTable DeserializeReportGridBlockFromString(string serializedObject)
        {
            // Null and empty input both return null, which matches the empty string produced when
            // there was nothing to serialize. Malformed XML makes Deserialize throw
            // InvalidOperationException.
            if (string.IsNullOrEmpty(serializedObject))
                return null;

            DataTable dt = null;

            using (var sr = new StringReader(serializedObject))
            {
                var xs = new XmlSerializer(typeof(DataTable));
                dt = (DataTable)xs.Deserialize(sr);
            }
            return dt;
        }

        public static void DeserializeReportGridBlockFromString(CoreDataGridView grid, string serializedObject)
        {
            // AutoGenerateColumns is set before DataSource so the grid builds its columns from the
            // restored table's schema. An empty string binds the grid to null and leaves it
            // unbound.
            DataTable dt = DeserializeReportGridBlockFromString(serializedObject);
            grid.AutoGenerateColumns = true;
            grid.DataSource = dt;
        }
    }
}
