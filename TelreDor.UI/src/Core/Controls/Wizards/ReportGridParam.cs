using System.Data;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.UI.Core.Controls.Wizards
{
    /// <summary>
    /// Построение таблицы табличного блока по параметрам конструктора гриды
    /// </summary>
    public static class ReportGridParam
    {
        /// <summary>
        /// Привязывает к гриду новую таблицу: колонки по NameList (ColCount штук), RowCount пустых строк.
        /// Без параметров (отмена диалога) грид не меняется.
        /// </summary>
        public static void ApplyParametersToGrid(CoreDataGridView grid, S_ReportGridParam param)
        {
            if (param == null)
                return;

            var table = new DataTable(string.IsNullOrEmpty(param.GridName) ? "ReportGrid" : param.GridName);
            for (int i = 0; i < param.ColCount; i++)
            {
                string name = param.NameList != null && i < param.NameList.Count ? param.NameList[i].Name : null;
                if (string.IsNullOrEmpty(name) || table.Columns.Contains(name))
                    name = string.Format("Колонка {0}", i + 1);
                table.Columns.Add(name, typeof(string));
            }
            for (int i = 0; i < param.RowCount; i++)
            {
                table.Rows.Add(table.NewRow());
            }

            grid.AutoGenerateColumns = true;
            grid.DataSource = table;
        }
    }
}
