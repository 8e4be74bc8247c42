/*
 * Abstracts a data grid so content code can drive it without touching the grid control. It raises
 * events for opening a row for editing, for selection changes and for cell formatting. It also
 * binds data by source name, moves the selection and the current row, searches text backward or
 * forward, and exposes per-column settings and Excel export state. Rendering and export each have
 * a start member and an end member, but the interface itself does not force callers to use them in
 * pairs.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace TelreDor.UI.Core.Controls.Interfaces
{
    public interface IGridView
    {
        event EventHandler OpenOnEdit;

        event EventHandler GridViewSelectedIndexChanged;

        event EventHandler GridViewCellFormatting;

        void InitDataSource(string dataSourceName);

        #region ToolMenu

        void ContextMenuInitialize();

        #endregion

        void SelectFirst();

        IList GetSelectedRows();

        object GetRowItem(int index);

        void Repaint();

        void SetCurrentRow(object dataBoundItem);

        void ReloadDataSource(object dataSource);

        void RefreshDataSource();

        void DisableRender();

        void EnableRender();

        void ResetDataSource();

        void FindPrevious(string that);

        void FindNext(string that);

        int RowsCount { get; }
        int ColumnCount { get; }
        int ColumnHeadersHeight { get; set; }

        bool IsExportToExcelProgress { get; }

        void ExportToExcelBegin();

        void ExportToExcelEnd();

        string Caption { get; }

        /// <summary>
        /// Признак того, что можно менять настройки гридов\журналов
        /// </summary>
        bool ConfigCustomizationEnabled { get; }

        /// <summary>
        /// Получить отформатированное значение для ячейки вместо форматирования через CellFormatting из GridView
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="columnIndex"></param>
        /// <returns></returns>
        object GetCellFormattedValue(int rowIndex, int columnIndex);
        
        /// <summary>
        /// Column settings can be fetched by position or by name, and SetColumnSettings takes the
        /// same settings type back.
        /// </summary>
        IGridColumnSettings GetColumnSettings(int columnIndex);

        IGridColumnSettings GetColumnSettings(string columnName);

        void SetColumnSettings(IGridColumnSettings columnSettings);

        void SaveSelectedForExportToExcelColumns(List<KeyValuePair<string, string>> columns);

        void SetSelectedItem(object item, bool selected);
    }
}
