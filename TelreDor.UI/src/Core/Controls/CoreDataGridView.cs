/*
 * Extends a data grid with application behaviour: manual columns, numbered row headers, a context
 * menu for saving the layout, resizing columns and exporting to Excel, and optional
 * column-visibility toggles. DisableRender and EnableRender form a pair that suspends layout,
 * column auto-sizing and selection events around bulk changes. FindNext and FindPrevious tint
 * matched cells gray; those cells are kept in _cellList and restored on the next selection change.
 * GetColumnSettings and SetColumnSettings move column state to and from GridStateHelper, together
 * with a set of column names chosen for export. SetAdapter supplies the adapter that data-error
 * messages and Excel export go through.
 */
namespace TelreDor.UI.Core.Controls
{   
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using TelreDor.Common.Core.Interfaces;
    using TelreDor.UI.Config;
    using TelreDor.UI.Core.Controls.Base;
    using TelreDor.UI.Core.Controls.Interfaces;
    using TelreDor.UI.Helpers;
    using TelreDor.WCFServer.DataContracts.Base;

    /// <summary>
    /// Грид.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ControlDesigner, System.Design")]
    public class CoreDataGridView : ElvaDexGridView, IGridView, IAdapted
    {
        /// <summary>
        /// While true, OnSelectionChanged returns at once, so neither the base event nor
        /// GridViewSelectedIndexChanged is raised.
        /// </summary>
        private bool _renderDisabled;
        private bool _isAllowChangeColumnsVisible;
        private bool _isRowHeaderLineCountDraw = true;
        /// <summary>
        /// The current row index captured by DisableRender, or -1 when there was no current row.
        /// EnableRender compares it with the row that is current when it runs.
        /// </summary>
        private int _currentIndex;
        private string _dataSourceName;
        private ContextMenuStrip cmsConfig;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem cmiSaveConfig;
        private ToolStripMenuItem cmiRestoreDefaultConfig;
        private GridStateHelper _gridStateHelper;
        private bool _configCustomizationEnabled = true;
        private string _name;
        private bool _contextMenuInitialized;
        /// <summary>
        /// Cells tinted gray by FindNext or FindPrevious. OnSelectionChanged restores their
        /// selection colour and empties this list.
        /// </summary>
        private List<DataGridViewCell> _cellList = new List<DataGridViewCell>();
        /// <summary>
        /// The auto-size mode in force before DisableRender set it to None. EnableRender puts it
        /// back.
        /// </summary>
        private DataGridViewAutoSizeColumnsMode _lastColumnMode;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmiExportToExcellAll;
        private IAdapter _adapter;
        private StringFormat _stringFormat;

        /// <summary>
        /// Holds column names, not header texts, for the columns chosen for Excel export.
        /// </summary>
        private HashSet<string> _selectedForExportToExcelColumns = new HashSet<string>();

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CoreDataGridView()
        {
            // Columns come from code or the designer, since AutoGenerateColumns is off. Users may
            // reorder columns but cannot add, delete or resize rows.
            InitializeComponent();
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = true;
        }

        public string DataSourceName
        {
            get { return _dataSourceName; }
            set { _dataSourceName = value; }
        }

        public string Caption
        {
            get { return _name; }
            set { _name = value; }
        }

        public Color DefaultCellBackgroundColor
        {
            // Matches the back colour given to DefaultCellStyle and RowsDefaultCellStyle in
            // InitializeComponent.
            get { return Color.AliceBlue; }
        }

        [Description("Позволяет/запрещает сохранение состояния грида в файле конфигурации."), Category("Behavior"), DefaultValue(true)]
        public bool ConfigCustomizationEnabled
        {
            get { return _configCustomizationEnabled; }
            set
            {
                _configCustomizationEnabled = value;
                // Disables the whole context menu, not just the config items. The click handlers
                // also check the flag again.
                cmsConfig.Enabled = value;
            }
        }

        [DefaultValue(false)]
        public bool IsAllowChangeColumnsVisible
        {
            get { return _isAllowChangeColumnsVisible; }
            set { _isAllowChangeColumnsVisible = value; }
        }

        [DefaultValue(true)]
        public bool IsRowHeaderLineCountDraw
        {
            get { return _isRowHeaderLineCountDraw; }
            set { _isRowHeaderLineCountDraw = value; }
        }

        private GridStateHelper GridStateHelper
        {
            get
            {
                // Created on first use and bound to this grid, so every save goes through the same
                // helper.
                if (_gridStateHelper == null)
                    _gridStateHelper = new GridStateHelper(this);
                return _gridStateHelper;
            }
        }

        public void RefreshDataSource()
        {
            // Does nothing until both a data source and a binding context exist. Otherwise the
            // CurrencyManager for the source reloads the bound rows.
            if (DataSource == null || BindingContext == null) return;
            ((CurrencyManager)BindingContext[DataSource]).Refresh();
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);

            // Row -1 is the header row and gets no number. Numbers are drawn only while row
            // headers are visible.
            if (IsRowHeaderLineCountDraw && e.RowIndex != -1 && this.RowHeadersVisible == true)
            {
                if (_stringFormat == null)
                {
                    _stringFormat = new StringFormat();
                    _stringFormat.Alignment = StringAlignment.Center;
                    _stringFormat.LineAlignment = StringAlignment.Center;
                }
                // Numbers are 1-based. For the current row the text box starts 12 pixels in. With
                // RowHeadersWidth 41, row index 4 draws "5" centred between x 12 and 41 instead of
                // 0 and 41.
                if (CurrentCell != null && e.RowIndex == CurrentCell.RowIndex)
                    e.Graphics.DrawString(
                        (e.RowIndex + 1).ToString(),
                        Font,
                        Brushes.Black,
                        new RectangleF(12, e.RowBounds.Y, RowHeadersWidth - 12, e.RowBounds.Height),
                        _stringFormat);
                else
                    e.Graphics.DrawString(
                        (e.RowIndex + 1).ToString(),
                        Font,
                        Brushes.Black,
                        new RectangleF(0, e.RowBounds.Y, RowHeadersWidth, e.RowBounds.Height),
                        _stringFormat);
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (GridViewCellFormatting != null)
                GridViewCellFormatting(this, e);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            // A double-click on the column header row (index -1) does not raise OpenOnEdit.
            if (e.RowIndex == -1)
                return;
            if (OpenOnEdit != null)
                OpenOnEdit(this, EventArgs.Empty);
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            if (_renderDisabled)
                return;

            base.OnSelectionChanged(e);


            // Restores the standard highlight on cells that a search tinted gray, then forgets
            // them, so only the latest match stays gray.
            if (_cellList.Count > 0)
            {
                foreach (DataGridViewCell _cell in _cellList)
                {
                    _cell.Style.SelectionBackColor = SystemColors.Highlight;
                }
                _cellList.Clear();
            }

            // Subscribers are notified only once the grid is placed on a form.
            if (FindForm() != null && GridViewSelectedIndexChanged != null)
                GridViewSelectedIndexChanged(this, e);
        }

        /// <summary>
        /// Обрабатывает ошибку при работе с данными.
        /// </summary>
        /// <param name="displayErrorDialogIfNoHandler">Если ошибка имеет объект <see cref="T:System.Exception"/>, значение true отображает окно сообщения, в котором выводится информация об исключении; значение false выбрасывает ошибку в вызывающий код.</param>
        /// <param name="e">Объект типа <see cref="DataGridViewDataErrorEventArgs"/>, содержащий информацию об ошибке.</param>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // The base class is not called, so the grid's own error dialog never appears. The
            // message goes through the adapter's MessageHelper, which needs SetAdapter to have
            // run.
            if (e.Exception != null)
            {
                _adapter.ProvidePresenter().ProvideSingleService<MessageHelper>().Warning(e.Exception.Message);
            }
            else
            {
                _adapter.ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Неизвестная ошибка!");
            }
        }

        protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
        {
            try
            {
                base.OnCellMouseEnter(e);
            }
            catch
            {
            }
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // Editing is cancelled for rows bound to a read-only StateEntity. The base method
            // still runs, with Cancel already set.
            if (Rows != null && this.Rows[e.RowIndex].DataBoundItem is StateEntity && (Rows[e.RowIndex].DataBoundItem as StateEntity).ReadOnly)
            {
                e.Cancel = true;
            }
            
            base.OnCellBeginEdit(e);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.cmsConfig = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiSaveConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiRestoreDefaultConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExportToExcellAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsConfig
            // 
            this.cmsConfig.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiSaveConfig,
            this.cmiRestoreDefaultConfig,
            this.toolStripSeparator1,
            this.tsmiExportToExcellAll});
            this.cmsConfig.Name = "cmsConfig";
            this.cmsConfig.Size = new System.Drawing.Size(354, 98);
            // 
            // cmiSaveConfig
            // 
            this.cmiSaveConfig.Name = "cmiSaveConfig";
            this.cmiSaveConfig.Size = new System.Drawing.Size(353, 22);
            this.cmiSaveConfig.Text = "Сохранить конфигурацию таблицы";
            this.cmiSaveConfig.Click += new System.EventHandler(this.cmiSaveConfig_Click);
            // 
            // cmiRestoreDefaultConfig
            // 
            this.cmiRestoreDefaultConfig.Name = "cmiRestoreDefaultConfig";
            this.cmiRestoreDefaultConfig.Size = new System.Drawing.Size(353, 22);
            this.cmiRestoreDefaultConfig.Text = "Восстановить стандартную конфигурацию таблицы";
            this.cmiRestoreDefaultConfig.Click += new System.EventHandler(this.cmiRestoreDefaultConfig_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(350, 6);
            // 
            // tsmiExportToExcellAll
            // 
            this.tsmiExportToExcellAll.Name = "tsmiExportToExcellAll";
            this.tsmiExportToExcellAll.Size = new System.Drawing.Size(353, 22);
            this.tsmiExportToExcellAll.Text = "Выгрузить всё в Excel";
            this.tsmiExportToExcellAll.Click += new System.EventHandler(this.tsmiExportToExcellAll_Click);
            // 
            // ElvaDexGridView
            // 
            this.BackgroundColor = System.Drawing.Color.LightGray;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ContextMenuStrip = this.cmsConfig;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle2;
            this.EnableHeadersVisualStyles = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.cmsConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Checks the Excel export permission through the adapter. Without it, the user gets an
        /// information message instead of an export.
        /// </summary>
        private void tsmiExportToExcellAll_Click(object sender, EventArgs e)
        {
            if (ExcelHelper.ExportToExcelPErmissionAllowed(_adapter))
            {
                _adapter.ProvidePresenter().ProvideSingleService<ExcelHelper>().ExportToExcel(this);
            }
            else
            {
                _adapter.ProvidePresenter().ProvideSingleService<MessageHelper>().Information(String.Format("Отсутствует право на экспорт данных в Excel"));
            }
        }

        private void cmiSaveConfig_Click(object sender, EventArgs e)
        {
            // Saves the layout under the control's Name, not under Caption.
            if (_configCustomizationEnabled)
                GridStateHelper.SaveLayOut((IGridView)this, Name);
        }

        private void cmiRestoreDefaultConfig_Click(object sender, EventArgs e)
        {
            // Only auto-sizes the columns to their content. Visibility and column order stay as
            // they are.
            if (_configCustomizationEnabled)
                AutoResizeColumns();
        }

        private void item_CheckedChanged(object sender, EventArgs e)
        {
            // Each visibility item made by ContextMenuInitialize carries its column in Tag. The
            // column's visibility follows the item's check state.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
                throw new NullReferenceException();
            DataGridViewColumn column = item.Tag as DataGridViewColumn;
            if (column == null)
                throw new NullReferenceException();

            column.Visible = item.Checked;
        }

        public event EventHandler OpenOnEdit;

        public event EventHandler GridViewSelectedIndexChanged;

        public event EventHandler GridViewCellFormatting;

        public void InitDataSource(string dataSourceName)
        {
            DataSourceName = dataSourceName;
        }

        public void ContextMenuInitialize()
        {
            // Runs at most once, and only when column toggling is allowed. The flag is set before
            // the menu check, so a grid without a menu is not tried again.
            if (!IsAllowChangeColumnsVisible)
                return;

            if (_contextMenuInitialized)
                return;

            _contextMenuInitialized = true;

            ContextMenuStrip cms = ContextMenuStrip;
            if (cms == null)
                return;
            // A separator is added only if the last item isn't one already, which keeps the column
            // list apart from the save, restore and export items.
            if (cms.Items.Count > 0 && cms.Items[cms.Items.Count - 1].GetType() != typeof(ToolStripSeparator))
                cms.Items.Add(new ToolStripSeparator());
            foreach (DataGridViewColumn column in Columns)
            {
                // Columns with an empty header get no toggle, since the menu item would have no
                // text.
                if (string.IsNullOrEmpty(column.HeaderText))
                    continue;
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.CheckOnClick = true;
                item.Checked = column.Visible;
                item.Text = column.HeaderText;
                item.Tag = column;
                item.CheckedChanged += item_CheckedChanged;
                cms.Items.Add(item);
            }
        }

        public IList GetSelectedRows()
        {
            // When no whole rows are selected, the row of the current cell is returned as a
            // one-item list. Otherwise the bound items of the selected rows are returned.
            if (SelectedRows.Count == 0 && CurrentCell != null)
            {
                return new List<object>(new object[] { Rows[CurrentCell.RowIndex].DataBoundItem });
            }
            return SelectedRows.OfType<DataGridViewRow>().Select(p => p.DataBoundItem).ToList();
        }

        public void DisableRender()
        {
            // Calls do not nest: a second DisableRender does nothing, and a single EnableRender
            // turns rendering back on.
            if (!_renderDisabled)
            {
                _currentIndex = CurrentRow == null ? -1 : CurrentRow.Index;
                _renderDisabled = true;
                SuspendLayout();
                //дабы не перевычислялись размеры колонок
                _lastColumnMode = AutoSizeColumnsMode;
                // Set to None so column widths are not recalculated while rendering is off.
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
        }
        public void EnableRender()
        {
            if (_renderDisabled)
            {
                _renderDisabled = false;
                AutoSizeColumnsMode = _lastColumnMode;
                ResumeLayout();
                // A selection change is raised only if the current row moved while rendering was
                // off. For example, captured row 3 and now row 0 raises it, while no current row
                // before and after does not.
                if(_currentIndex != (CurrentRow == null ? -1 : CurrentRow.Index))
                    OnSelectionChanged(EventArgs.Empty);
            }
        }

        public void ResetDataSource()
        {
            DataSource = null;
        }

        public void ReloadDataSource(object dataSource)
        {
            DataSource = dataSource;
        }

        public void FindPrevious(String that)
        {
            if (SelectedCells.Count == 0) return;
            // The search starts on the row above the first selected cell. It moves upward and
            // scans columns left to right, and with row 0 selected it stops at once.
            Int32 rowIndex = SelectedCells[0].RowIndex - 1;
            if (rowIndex == -1) return;
            for (Int32 i = rowIndex; i > -1; i--)
            {
                for (Int32 j = 0; j < Columns.Count; j++)
                {
                    String value = Convert.ToString(this[j, i].Value);
                    if (value == null) value = String.Empty;
                    // Matching is a case-insensitive substring test done by lowering both strings.
                    // Null cell values count as empty text.
                    if (value.ToLower().Contains(that.ToLower()))
                    {
                        // The selection change raised by setting CurrentCell normally restores the
                        // earlier gray cells first. The new match is then tinted and recorded.
                        CurrentCell = this[j, i];
                        CurrentCell.Style.SelectionBackColor = Color.Gray;
                        _cellList.Add(CurrentCell);
                        return;
                    }
                }
            }
        }

        public void FindNext(String that)
        {
            // With nothing selected the search starts at row 0. Otherwise it starts one row below.
            // With RowCount 10 and row 9 selected, rowIndex becomes 10 and the method returns.
            Int32 rowIndex = 0;
            if (SelectedCells.Count > 0)
            {
                rowIndex = SelectedCells[0].RowIndex + 1;
                if (rowIndex == RowCount) return;
            }
            for (Int32 i = rowIndex; i < RowCount; i++)
            {
                for (Int32 j = 0; j < Columns.Count; j++)
                {
                    String value = Convert.ToString(this[j, i].Value);
                    if (value == null)
                        value = String.Empty;
                    if (value.ToLower().Contains(that.ToLower()))
                    {
                        CurrentCell = this[j, i];
                        CurrentCell.Style.SelectionBackColor = Color.Gray;
                        _cellList.Add(CurrentCell);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Возвращает элемент по его индексу.
        /// </summary>
        /// <param name="index">Индекс.</param>
        /// <returns></returns>
        public object GetRowItem(int index)
        {
            // Indexes at or past the row count give null instead of throwing.
            if (Rows.Count <= index)
                return null;
            return Rows[index].DataBoundItem;
        }

        public void SelectFirst()
        {
            var row = Rows;

            //Выделяется первая строка-дефолт для новых объектов
            if (row.Count > 0)
            {
                // Without a displayed cell there is no column to put the current cell in, so the
                // method returns without focusing the grid.
                if (FirstDisplayedCell == null)
                    return;

                // The first row becomes current in the column of the first displayed cell, so a
                // horizontally scrolled grid keeps its scroll position.
                CurrentCell = Rows[0].Cells[FirstDisplayedCell.ColumnIndex];
                if (GridViewSelectedIndexChanged != null)
                    GridViewSelectedIndexChanged(this, EventArgs.Empty);
            }

            // Focus is taken even when the grid has no rows.
            Focus();
        }

        public int RowsCount
        {
            get { return Rows.Count; }
        }

        public object GetCellValue(int rowIndex, int columnIndex)
        {
            return Rows[rowIndex].Cells[columnIndex].Value;
        }

        public object GetCellFormattedValue(int rowIndex, int columnIndex)
        {
            return Rows[rowIndex].Cells[columnIndex].FormattedValue;
        }

        public IGridColumnSettings GetColumnSettings(int columnIndex)
        {
            DataGridViewColumn column = Columns[columnIndex];
            // Takes a snapshot of the column's layout. The export flag comes from membership of
            // the column name in the export set.
            return new GridColumnSettings(column.Name)
            {
                Index = column.Index,
                DataPropertyName = column.DataPropertyName,
                Visible = column.Visible,
                Width = column.Width,
                DisplayIndex = column.DisplayIndex,
                FillWeight = column.FillWeight,
                HeaderText = column.HeaderText,
                IsSelectedForExportToExcel = _selectedForExportToExcelColumns.Contains(column.Name)
            };
        }

        public IGridColumnSettings GetColumnSettings(string columnName)
        {
            DataGridViewColumn column = Columns[columnName];
            return GetColumnSettings(column.Index);
        }

        public void SetColumnSettings(IGridColumnSettings columnSettings)
        {
            // Columns are matched by name. DisplayIndex is applied in the order the settings
            // arrive.
            DataGridViewColumn column = Columns[columnSettings.Name];

            column.DataPropertyName = columnSettings.DataPropertyName;
            column.Visible = columnSettings.Visible;
            column.Width = columnSettings.Width;
            column.DisplayIndex = columnSettings.DisplayIndex;

            // A negative FillWeight in the settings leaves the column's current weight in place.
            if (columnSettings.FillWeight >= 0)
                column.FillWeight = columnSettings.FillWeight;
            column.HeaderText = columnSettings.HeaderText;

            // The export set is only added to here. It is cleared only in
            // SaveSelectedForExportToExcelColumns.
            if (columnSettings.IsSelectedForExportToExcel)
            {
                _selectedForExportToExcelColumns.Add(columnSettings.Name);
            }
        }

        public void SaveSelectedForExportToExcelColumns(List<KeyValuePair<string, string>> selectedColumns)
        {
            // The set is replaced by the Values of the pairs, which are column names. It is then
            // persisted under the control's Name.
            _selectedForExportToExcelColumns.Clear();
            foreach (var pair in selectedColumns)
            {
                _selectedForExportToExcelColumns.Add(pair.Value);
            }

            GridStateHelper.SaveSelectedForExportToExcelColumns(this, Name);
        }

        public int GetRowIndex(object item)
        {
            for (int index = 0; index < Rows.Count; ++index)
            {
                var row = Rows[index];
                // Matches with Equals on the bound item, whereas SetCurrentRow compares
                // references. Returns -1 when no row matches.
                if (row.DataBoundItem.Equals(item))
                {
                    return index;
                }
            }

            return -1;
        }

        public void SetSelectedItem(object item, bool selected)
        {
            var index = GetRowIndex(item);
            if (index >= 0 && index < Rows.Count)
            {
                SetSelectedRowCore(index, selected);
            }
        }

        public void SetCurrentRow(object dataBoundItem)
        {
            if (dataBoundItem != null)
            {                
                foreach (DataGridViewRow row in Rows)
                {
                    // Reference comparison: a different object that is equal to the bound item is
                    // not found.
                    if (row.DataBoundItem == dataBoundItem)
                    {
                        if (row.Cells.Count <= 0)
                            break;

                        if (FirstDisplayedCell == null)
                            break;

                        // As in SelectFirst, the column of the first displayed cell becomes
                        // current, and listeners are notified directly.
                        CurrentCell = row.Cells[FirstDisplayedCell.ColumnIndex];
                        if (GridViewSelectedIndexChanged != null)
                            GridViewSelectedIndexChanged(this, EventArgs.Empty);
                        break;
                    }
                }
            }
            Focus();
        }

        int IGridView.ColumnCount
        {
            get
            {
                return ColumnCount;
            }
        }

        int IGridView.ColumnHeadersHeight
        {
            get
            {
                return ColumnHeadersHeight;
            }
            set
            {
                ColumnHeadersHeight = value;
            }
        }

        public void SetAdapter(IAdapter adapter)
        {
            _adapter = adapter;
            // Columns that accept an adapter get the same one, so cell-level code shares the
            // grid's presenter.
            IEnumerable<IAdapted> items = Columns.OfType<IAdapted>();

            foreach (IAdapted item in items)
            {
                item.SetAdapter(adapter);
            }
        }

        public void Repaint()
        {
            Invalidate();
        }

        /// <summary>
        /// True between ExportToExcelBegin and ExportToExcelEnd. Nothing in this class reads it.
        /// </summary>
        public bool IsExportToExcelProgress { get; private set; }

        public void ExportToExcelBegin()
        {
            IsExportToExcelProgress = true;
        }

        public void ExportToExcelEnd()
        {
            IsExportToExcelProgress = false;
        }

        private class ExportGridToExcelHepler
        {
            public ExportGridToExcelHepler(IGridView gridView)
            {

            }

            public void ExportToExcel()
            {

            }
        }
    }
}
