/*
 * Grid text cell that edits a string property of a row's StateEntity through a
 * VKDeclensionCaseTableItemTextBox. When editing starts, the editor gets the column's adapter, the
 * entity's type name, column name, id or guid, and the current property text read by reflection.
 * While this cell is being edited, its displayed value comes from the editor's text instead of the
 * stored value.
 */
using System;
using System.Windows.Forms;

using TelreDor.UI.Core.Controls.Base.Case;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using System.Reflection;

namespace TelreDor.UI.Core.Controls.Columns.CaseColumn
{
    public class VKDeclensionCaseTableItemTextBoxCell : DataGridViewTextBoxCell
    {
        private object _formattedValue;

        public override Type EditType
        {
            get
            {
                return typeof(VKDeclensionCaseTableItemTextBoxEditingControl);
            }
        }

        /// <summary>
        /// Runs after the grid has created the editing control for this cell. Binds that control to
        /// the row's entity so it can work with the column's adapter for that exact row.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            var control = this.DataGridView.EditingControl as VKDeclensionCaseTableItemTextBox;
            var column = this.OwningColumn as VKDeclensionCaseTableItemTextBoxColumn;

            if (control == null) return;

            //
            // first refresh
            //
            if (control != null)
            {
                control.SetAdapter(column.Adapter);
                StateEntity entity = DataGridView.Rows[rowIndex].DataBoundItem as StateEntity;
                control.BindingTableName = entity.GetType().Name;
                control.BindingColumnName = column.DataPropertyName;
                // An integer id is set only for entities whose id is an int; others get null here
                // and are identified by BindingRowGid.
                control.BindingRowId = entity.IsIntId() ? entity.GetIdObject<int?>() : null;
                control.BindingRowGid = entity.GetGuidId();
                // The property is found by exact name and read directly, so the editor starts from
                // the entity's current value rather than the grid's formatted value.
                control.Text = (string)FindProperty(entity.GetType(), column.DataPropertyName).GetValue(entity, null);

                control.RefreshStateEntity(entity);
            }
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>
        /// Shows the editor's live text only when all of these hold: the grid is in edit mode, the
        /// current cell is this column and row, and the text is non-empty. For example, clearing
        /// the editor to an empty string makes the cell display the stored value again. In every
        /// other case the stored value is formatted as usual.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            VKDeclensionCaseTableItemTextBox control = this.DataGridView.EditingControl as VKDeclensionCaseTableItemTextBox;

            if ((control != null) && this.DataGridView.IsCurrentCellInEditMode
                && (this.DataGridView.CurrentCellAddress.X == this.ColumnIndex)
                && (this.DataGridView.CurrentCellAddress.Y == rowIndex)
                && (string.IsNullOrEmpty(control.Text) == false))
                _formattedValue = control.Text;
            else
                _formattedValue = value;

            return base.GetFormattedValue(_formattedValue, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);     
        }

        /// <summary>
        /// Linear, case-sensitive scan of public properties; returns the first match, or null when
        /// no property has that name.
        /// </summary>
        private PropertyInfo FindProperty(Type type, string propertyName)
        {
            foreach (PropertyInfo info in type.GetProperties())
                if (info.Name == propertyName) return info;

            return null;
        }
    }
}
