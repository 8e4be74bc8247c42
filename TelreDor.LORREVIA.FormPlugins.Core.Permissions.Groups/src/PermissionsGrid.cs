/*
 * Shows permission rows as two combo columns, the permission and its value, with a toolbar above
 * them, and checks rows for missing or repeated permissions. InitColumns fills the choice lists of
 * both columns, and the host form binds its rows to Grid and Toolbar. ComboBoxMemberCell maps
 * between the stored Id and the shown name by searching the column's DataSource.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DAL;

namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups
{
    /// <summary>
    /// Права: строка на объект прав (T_SYS_Permissions) с его значением (T_SYS_PermissionValue).
    /// Права группы в карточке группы и права пользователя в карточке "Доступы пользователя" (068)
    /// </summary>
    public class PermissionsGrid : UserControl
    {
        private DataGridViewComboBoxColumn colPermissionId;
        private DataGridViewComboBoxColumn colPermissionValueId;

        public PermissionsGrid()
        {
            InitializeComponent();
        }

        public DataToolbar Toolbar { get; private set; }

        public CoreDataGridView Grid { get; private set; }

        public void InitColumns(List<T_SYS_Permissions> permissions, List<T_SYS_PermissionValue> permissionValues)
        {
            colPermissionId.DisplayMember = "PermissionName";
            colPermissionId.ValueMember = "Id";
            // Permissions are offered sorted by name, while values keep the order they arrive in.
            colPermissionId.DataSource = permissions.OrderBy(p => p.PermissionName).ToList();
            colPermissionValueId.DisplayMember = "ValueName";
            colPermissionValueId.ValueMember = "Id";
            colPermissionValueId.DataSource = permissionValues;
        }

        /// <summary>
        /// Строка списка: доступ указан один раз, значение указано
        /// </summary>
        public static void Validate(ValidateEventArgs e, IEnumerable<int> permissionIds, int permissionId, int? permissionValueId)
        {
            // A row without a permission (0) skips the duplicate check. Otherwise, ids [5, 5, 7]
            // checked for 5 give a count of 2 and an error.
            if (permissionId == 0)
                e.AddErrorResult($"Для строки № {e.Index} не указан доступ");
            else if (permissionIds.Count(p => p == permissionId) > 1)
                e.AddErrorResult($"Доступ строки № {e.Index} указан в нескольких строках");
            // This check runs independently of the first, so one row can collect two errors; null
            // and 0 both count as missing.
            if (permissionValueId.GetValueOrDefault() == 0)
                e.AddErrorResult($"Для строки № {e.Index} не указано значение доступа");
        }

        /// <summary>
        /// Grid is added before Toolbar, so under WinForms docking order the toolbar takes the top
        /// first and the grid fills the space left below it.
        /// </summary>
        private void InitializeComponent()
        {
            Toolbar = new DataToolbar { Dock = DockStyle.Top, Name = "dataToolbar", CopyVisible = false, EditVisible = false, UndeleteVisible = false,
                SaveVisible = false, RefreshVisible = false, EnterOnBasisVisible = false, DocumentBindingAutoVisibility = false, DocumentBindingVisible = false };
            colPermissionId = new DataGridViewComboBoxColumn { CellTemplate = new ComboBoxMemberCell(), DataPropertyName = "PermissionId", HeaderText = "Доступ", Name = "colPermissionId", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
            colPermissionValueId = new DataGridViewComboBoxColumn { CellTemplate = new ComboBoxMemberCell(), DataPropertyName = "PermissionValueId", HeaderText = "Значение", Name = "colPermissionValueId", MinimumWidth = 150 };
            Grid = new CoreDataGridView { Dock = DockStyle.Fill, Name = "dgvPermissions", SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            Grid.Columns.AddRange(new DataGridViewColumn[] { colPermissionId, colPermissionValueId });
            SuspendLayout();
            Controls.Add(Grid);
            Controls.Add(Toolbar);
            Name = "PermissionsGrid";
            Size = new System.Drawing.Size(600, 300);
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Ячейка выбора из DataSource колонки: показывает DisplayMember элемента, значение которого хранит, и хранит ValueMember
    /// выбранного (ячейка DataGridViewComboBoxCell под Mono показывает и пишет в значение сам текст)
    /// </summary>
    public class ComboBoxMemberCell : DataGridViewComboBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter,
            TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // With Id 3 stored and an item whose Id is 3, that item's DisplayMember text is shown.
            // With no match, the base formatting is used.
            object item = Find(ValueMember, value);
            return item == null ? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context)
                : Convert.ToString(TypeDescriptor.GetProperties(item)[DisplayMember].GetValue(item));
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter,
            TypeConverter valueTypeConverter)
        {
            // This is the reverse of the formatting: the shown text is matched on DisplayMember,
            // and that item's ValueMember is stored.
            object item = Find(DisplayMember, formattedValue);
            return item == null ? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter)
                : TypeDescriptor.GetProperties(item)[ValueMember].GetValue(item);
        }

        private object Find(string member, object value)
        {
            var items = DataSource as IEnumerable;
            // Null, which leads to the base behaviour, is returned when there is no enumerable
            // DataSource, no value or no member name.
            if (items == null || value == null || string.IsNullOrEmpty(member))
                return null;
            // The comparison uses object.Equals, so the types must match: a boxed long 3 does not
            // equal an int 3. The first match wins.
            return items.Cast<object>().FirstOrDefault(item => Equals(TypeDescriptor.GetProperties(item)[member].GetValue(item), value));
        }
    }
}
