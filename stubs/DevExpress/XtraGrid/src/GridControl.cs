/*
 * Stand-in for DevExpress.XtraGrid.GridControl, written from the callers in this project and built
 * on the WinForms DataGridView. It shows the rows of its DataSource through the current view: the
 * view's columns (or, for a view without columns, one per browsable field), their order, widths,
 * edit rights and appearance; band headers above the columns of a banded view; a footer with the
 * column summaries; an optional navigator bar. A row that holds a child list (a relation of the
 * level tree) gets a "+" button that zooms the grid into a detail view of that list, with a bar to
 * go back; DefaultViewChanged tells the form each time the view on screen changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class NavigatorButton
    {
        private readonly ToolStripItem _item;

        internal NavigatorButton(ToolStripItem item)
        {
            _item = item;
        }

        public bool Visible
        {
            get { return _item.Available; }
            set { _item.Available = value; }
        }
    }

    /// <summary>
    /// Only five buttons can be reached here; the library's navigator also exposes First, Prev,
    /// Next, Last, PrevPage and NextPage.
    /// </summary>
    public class NavigatorButtons
    {
        public NavigatorButton Append { get; internal set; }
        public NavigatorButton Remove { get; internal set; }
        public NavigatorButton Edit { get; internal set; }
        public NavigatorButton EndEdit { get; internal set; }
        public NavigatorButton CancelEdit { get; internal set; }
    }

    public class GridEmbeddedNavigator
    {
        internal GridEmbeddedNavigator()
        {
            Buttons = new NavigatorButtons();
        }

        public NavigatorButtons Buttons { get; private set; }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        private class Level
        {
            public GridView View;
            public object Data;
            public GridLevelNode Node;
            public string Caption;
        }

        private class PaintStrip : Control
        {
            public PaintStrip()
            {
                DoubleBuffered = true;
                SetStyle(ControlStyles.ResizeRedraw, true);
            }
        }

        private readonly DataGridView _grid = new DataGridView();
        private readonly PaintStrip _bandPanel = new PaintStrip { Dock = DockStyle.Top, Visible = false };
        private readonly PaintStrip _footer = new PaintStrip { Dock = DockStyle.Bottom, Visible = false };
        private readonly Panel _zoomBar = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
        private readonly Label _zoomCaption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolStrip _navigator = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        private readonly List<Level> _levels = new List<Level>();
        private readonly Dictionary<DataGridViewColumn, GridColumn> _columns = new Dictionary<DataGridViewColumn, GridColumn>();
        private readonly Dictionary<GridColumn, DataGridViewColumn> _gridColumns = new Dictionary<GridColumn, DataGridViewColumn>();
        private readonly Dictionary<GridColumn, PropertyDescriptor> _fields = new Dictionary<GridColumn, PropertyDescriptor>();
        private Dictionary<GridColumn, string> _summaries;
        private DataGridViewButtonColumn _detailColumn;
        private PropertyDescriptor _relation;
        private object _dataSource;
        private BaseView _mainView;
        private bool _initializing, _binding, _applying, _posted, _structureDirty, _layoutDirty, _editorsDirty;

        public GridControl()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.AutoGenerateColumns = false;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.BackgroundColor = SystemColors.Window;
            _grid.RowHeadersWidth = 24;
            _grid.CellFormatting += OnCellFormatting;
            _grid.CellContentClick += (s, e) =>
            {
                if (_detailColumn != null && e.ColumnIndex == _detailColumn.Index && e.RowIndex >= 0) ZoomIn(e.RowIndex);
            };
            _grid.DataBindingComplete += (s, e) => RowsChanged();
            _grid.RowsAdded += (s, e) => RowsChanged();
            _grid.RowsRemoved += (s, e) => RowsChanged();
            _grid.CellValueChanged += (s, e) => { _summaries = null; _footer.Invalidate(); };
            _grid.ColumnWidthChanged += OnColumnWidthChanged;
            _grid.ColumnDisplayIndexChanged += (s, e) => InvalidateStrips();
            _grid.Scroll += (s, e) => InvalidateStrips();
            _grid.DataError += (s, e) => e.ThrowException = false;
            _grid.MouseDown += (s, e) => RaiseMouseDown(_grid, e);
            _bandPanel.MouseDown += (s, e) => RaiseMouseDown(_bandPanel, e);
            _bandPanel.Paint += PaintBands;
            _footer.Paint += PaintFooter;

            var back = new Button { Dock = DockStyle.Left, Width = 32, Text = "◄" };
            back.Click += (s, e) => ZoomOut();
            _zoomBar.Controls.Add(_zoomCaption);
            _zoomBar.Controls.Add(back);

            EmbeddedNavigator = new GridEmbeddedNavigator();
            NavigatorButtons buttons = EmbeddedNavigator.Buttons;
            AddNavigatorItem("|◄", cm => cm.Position = 0);
            AddNavigatorItem("◄", cm => cm.Position--);
            AddNavigatorItem("►", cm => cm.Position++);
            AddNavigatorItem("►|", cm => cm.Position = cm.Count - 1);
            buttons.Append = AddNavigatorItem("+", cm => cm.AddNew());
            buttons.Remove = AddNavigatorItem("−", cm => { if (cm.Count > 0) cm.RemoveAt(cm.Position); });
            buttons.Edit = AddNavigatorItem("✎", cm => _grid.BeginEdit(true));
            buttons.EndEdit = AddNavigatorItem("✓", cm => { _grid.EndEdit(); cm.EndCurrentEdit(); });
            buttons.CancelEdit = AddNavigatorItem("✗", cm => { _grid.CancelEdit(); cm.CancelCurrentEdit(); });

            Controls.AddRange(new Control[] { _grid, _bandPanel, _zoomBar, _footer, _navigator });
            LevelTree = new GridLevelNode();
            RepositoryItems = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
            ViewCollection = new List<BaseView>();
        }

        public event EventHandler DefaultViewChanged;

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                _levels.Clear();
                Bind();
            }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null) value.GridControl = this;
                _levels.Clear();
                Bind();
            }
        }

        /// <summary>The view on screen: the main view, or the detail view the grid is zoomed into.</summary>
        public BaseView DefaultView
        {
            get { return _levels.Count > 0 ? _levels[_levels.Count - 1].View : _mainView; }
        }

        public GridLevelNode LevelTree { get; private set; }

        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; private set; }

        public List<BaseView> ViewCollection { get; private set; }

        public GridEmbeddedNavigator EmbeddedNavigator { get; private set; }

        public bool UseEmbeddedNavigator
        {
            get { return _navigator.Visible; }
            set { _navigator.Visible = value; }
        }

        private object CurrentData
        {
            get { return _levels.Count > 0 ? _levels[_levels.Count - 1].Data : _dataSource; }
        }

        private GridLevelNode CurrentNode
        {
            get { return _levels.Count > 0 ? _levels[_levels.Count - 1].Node : LevelTree; }
        }

        private int StripRowHeight
        {
            get { return Font.Height + 8; }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            Bind();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Flush();
        }

        internal void ViewChanged(bool structure)
        {
            if (_binding) return;
            if (structure) _structureDirty = true;
            else _layoutDirty = true;
            Post();
        }

        internal object GetRow(BaseView view, int rowHandle)
        {
            var list = ListBindingHelper.GetList(CurrentData) as IList;
            if (view != DefaultView || list == null || rowHandle < 0 || rowHandle >= list.Count) return null;
            return list[rowHandle];
        }

        private NavigatorButton AddNavigatorItem(string text, Action<CurrencyManager> action)
        {
            var item = new ToolStripButton(text);
            item.Click += (s, e) =>
            {
                var manager = _grid.DataSource == null ? null : _grid.BindingContext[_grid.DataSource] as CurrencyManager;
                if (manager != null) action(manager);
            };
            _navigator.Items.Add(item);
            return new NavigatorButton(item);
        }

        private void Post()
        {
            if (_posted || !IsHandleCreated) return;
            _posted = true;
            BeginInvoke(new MethodInvoker(Flush));
        }

        private void Flush()
        {
            _posted = false;
            if (_initializing) return;
            if (_structureDirty) Bind();
            else if (_layoutDirty) ApplyLayout();
            if (_editorsDirty) ApplyEditors();
            _footer.Invalidate();
        }

        private void RowsChanged()
        {
            _summaries = null;
            _editorsDirty = true;
            Post();
        }

        private static bool IsList(PropertyDescriptor property)
        {
            return typeof(IList).IsAssignableFrom(property.PropertyType) && !property.PropertyType.IsArray;
        }

        /// <summary>Rebuilds the grid's columns for the view on screen and binds it to the current data.</summary>
        private void Bind()
        {
            if (_initializing) return;
            _structureDirty = false;
            _binding = true;
            try
            {
                _grid.DataSource = null;
                _grid.Columns.Clear();
                _columns.Clear();
                _gridColumns.Clear();
                _fields.Clear();
                _detailColumn = null;
                var view = DefaultView as ColumnView;
                object data = CurrentData;
                PropertyDescriptorCollection properties = data == null ? null : ListBindingHelper.GetListItemProperties(data);
                var fields = properties == null ? new List<PropertyDescriptor>() : properties.Cast<PropertyDescriptor>().ToList();
                if (view == null) return;

                if (view.Columns.Count == 0)
                    foreach (PropertyDescriptor field in fields.Where(p => p.IsBrowsable && !IsList(p)))
                        view.Columns.Add(new GridColumn { FieldName = field.Name, Caption = field.DisplayName, Visible = true });

                List<string> relations = CurrentNode.Nodes.Select(n => n.RelationName).ToList();
                // Only the first matching list property becomes a detail; the library's grid
                // offers a separate detail tab for each relation a row has.
                _relation = fields.FirstOrDefault(p => p.IsBrowsable && IsList(p) && (relations.Count == 0 || relations.Contains(p.Name)));
                if (_relation != null)
                {
                    _detailColumn = new DataGridViewButtonColumn { Text = "+", UseColumnTextForButtonValue = true, HeaderText = string.Empty, Width = 24, Resizable = DataGridViewTriState.False };
                    _grid.Columns.Add(_detailColumn);
                }

                foreach (GridColumn column in view.Columns)
                {
                    PropertyDescriptor field = fields.FirstOrDefault(p => p.Name == column.FieldName);
                    Type type = field == null ? null : field.PropertyType;
                    DataGridViewColumn gridColumn = type == typeof(bool) || type == typeof(bool?)
                        ? new DataGridViewCheckBoxColumn(type == typeof(bool?))
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    gridColumn.Name = column.Name;
                    gridColumn.DataPropertyName = column.FieldName ?? string.Empty;
                    _grid.Columns.Add(gridColumn);
                    _columns[gridColumn] = column;
                    _gridColumns[column] = gridColumn;
                    if (field != null) _fields[column] = field;
                }

                _grid.DataSource = data;
                ApplyLayout();
            }
            finally
            {
                _binding = false;
            }
            RowsChanged();
        }

        /// <summary>Applies the view's options and its columns' places, sizes, rights and looks to the grid.</summary>
        private void ApplyLayout()
        {
            _layoutDirty = false;
            var view = DefaultView as GridView;
            if (view == null) return;
            _applying = true;
            try
            {
                var banded = view as BandedGridView;
                _grid.ReadOnly = !view.OptionsBehavior.Editable;
                _grid.AllowUserToOrderColumns = view.OptionsCustomization.AllowColumnMoving && banded == null;
                _grid.SelectionMode = view.FocusRectStyle == DrawFocusRectStyle.RowFocus || !view.OptionsSelection.EnableAppearanceFocusedCell
                    ? DataGridViewSelectionMode.FullRowSelect
                    : DataGridViewSelectionMode.CellSelect;

                IEnumerable<GridColumn> order = banded != null
                    ? banded.ColumnsInBandOrder().Cast<GridColumn>()
                    : view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
                int displayIndex = 0;
                if (_detailColumn != null) _detailColumn.DisplayIndex = displayIndex++;
                foreach (GridColumn column in order.Distinct())
                {
                    DataGridViewColumn gridColumn;
                    if (_gridColumns.TryGetValue(column, out gridColumn)) gridColumn.DisplayIndex = displayIndex++;
                }

                foreach (KeyValuePair<DataGridViewColumn, GridColumn> pair in _columns)
                {
                    DataGridViewColumn gridColumn = pair.Key;
                    GridColumn column = pair.Value;
                    PropertyDescriptor field;
                    _fields.TryGetValue(column, out field);
                    gridColumn.Visible = column.Visible && (banded == null || (column.OwnerBand != null && column.OwnerBand.ShownWithParents));
                    gridColumn.HeaderText = column.Caption ?? (field == null ? column.FieldName : field.DisplayName);
                    gridColumn.MinimumWidth = Math.Max(2, column.MinWidth);
                    gridColumn.Width = Math.Max(gridColumn.MinimumWidth, column.MaxWidth > 0 ? Math.Min(column.Width, column.MaxWidth) : column.Width);
                    gridColumn.ReadOnly = column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit || (field != null && field.IsReadOnly);
                    gridColumn.DefaultCellStyle = new DataGridViewCellStyle();
                    AppearanceHelper.ApplyTo(column.AppearanceCell, gridColumn.DefaultCellStyle);
                    gridColumn.HeaderCell.Style = new DataGridViewCellStyle();
                    AppearanceHelper.ApplyTo(column.AppearanceHeader, gridColumn.HeaderCell.Style);
                }

                _bandPanel.Visible = banded != null;
                if (banded != null) _bandPanel.Height = Math.Max(1, Depth(banded.Bands)) * StripRowHeight;
                _footer.Visible = view.OptionsView.ShowFooter;
                _footer.Height = StripRowHeight;
            }
            finally
            {
                _applying = false;
            }
            _summaries = null;
            InvalidateStrips();
        }

        /// <summary>Gives each cell the editor the form picks for it through CustomRowCellEdit(ForEditing).</summary>
        private void ApplyEditors()
        {
            _editorsDirty = false;
            var view = DefaultView as GridView;
            if (view == null || !view.HasCellEditEvents) return;
            foreach (DataGridViewRow row in _grid.Rows)
                foreach (KeyValuePair<DataGridViewColumn, GridColumn> pair in _columns)
                {
                    if (!pair.Key.Visible || (_grid.IsCurrentCellInEditMode && _grid.CurrentCell.OwningRow == row && _grid.CurrentCell.OwningColumn == pair.Key)) continue;
                    var item = view.RaiseCustomRowCellEdit(row.Index, pair.Value);
                    if (item == null) continue;
                    PropertyDescriptor field;
                    _fields.TryGetValue(pair.Value, out field);
                    row.Cells[pair.Key.Index] = item.CreateCell(field == null ? null : field.PropertyType);
                }
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column;
            var view = DefaultView as GridView;
            if (e.RowIndex < 0 || view == null || !_columns.TryGetValue(_grid.Columns[e.ColumnIndex], out column)) return;
            if (view.HasStyleEvents)
            {
                var appearance = new AppearanceObject(e.CellStyle.Font ?? _grid.Font);
                view.RaiseStyle(e.RowIndex, column, appearance);
                AppearanceHelper.ApplyTo(appearance, e.CellStyle);
            }
            if (e.DesiredType != typeof(string) || (column.DisplayFormat.FormatType == FormatType.None && !view.HasCustomColumnDisplayText)) return;
            if (view.HasCellEditEvents && _grid[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell) return;
            e.Value = view.RaiseCustomColumnDisplayText(column, e.RowIndex, e.Value, column.DisplayFormat.GetDisplayText(e.Value));
            e.FormattingApplied = true;
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            GridColumn column;
            if (!_applying && _columns.TryGetValue(e.Column, out column))
            {
                if (column.MaxWidth > 0 && e.Column.Width > column.MaxWidth) e.Column.Width = column.MaxWidth;
                column.SetWidth(e.Column.Width);
            }
            InvalidateStrips();
        }

        private void InvalidateStrips()
        {
            _bandPanel.Invalidate();
            _footer.Invalidate();
        }

        private void RaiseMouseDown(Control source, MouseEventArgs e)
        {
            if (DefaultView != null)
                DefaultView.RaiseMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + source.Left, e.Y + source.Top, e.Delta));
        }

        #region Detail levels

        /// <summary>
        /// The library's grid opens a detail view inline under its master row; here pressing "+"
        /// replaces the whole grid with the detail view, and the back button returns to the master.
        /// </summary>
        private void ZoomIn(int rowIndex)
        {
            object row = GetRow(DefaultView, rowIndex);
            if (row == null || _relation == null) return;
            GridLevelNode node = CurrentNode.Nodes.FirstOrDefault(n => n.RelationName == _relation.Name)
                                 ?? new GridLevelNode { RelationName = _relation.Name };
            var view = new GridView { SourceRow = row, GridControl = this };
            _levels.Add(new Level { View = view, Data = _relation.GetValue(row), Node = node, Caption = _relation.DisplayName });
            LevelChanged();
        }

        private void ZoomOut()
        {
            if (_levels.Count == 0) return;
            _levels.RemoveAt(_levels.Count - 1);
            LevelChanged();
        }

        private void LevelChanged()
        {
            Bind();
            _zoomBar.Visible = _levels.Count > 0;
            _zoomCaption.Text = string.Join(" / ", _levels.Select(l => l.Caption));
            if (DefaultViewChanged != null) DefaultViewChanged(this, EventArgs.Empty);
            ApplyEditors();
            _grid.Invalidate();
        }

        #endregion

        #region Bands and footer

        private static int Depth(IEnumerable<GridBand> bands)
        {
            return bands.Where(b => b.Visible).Select(b => 1 + Depth(b.Children)).DefaultIfEmpty(0).Max();
        }

        private Rectangle ColumnBounds(GridColumn column)
        {
            DataGridViewColumn gridColumn;
            return !_gridColumns.TryGetValue(column, out gridColumn) || !gridColumn.Visible ? Rectangle.Empty
                : Rectangle.Intersect(_grid.GetColumnDisplayRectangle(gridColumn.Index, false), _grid.ClientRectangle);
        }

        /// <summary>The horizontal extent of a band on screen: that of its own and its child bands' shown columns.</summary>
        private Rectangle BandSpan(GridBand band)
        {
            return band.Columns.Select(ColumnBounds)
                .Concat(band.Children.Where(b => b.Visible).Select(BandSpan))
                .Where(r => !r.IsEmpty)
                .Aggregate(Rectangle.Empty, (a, r) => a.IsEmpty ? r : Rectangle.Union(a, r));
        }

        /// <summary>Band header rectangles in the band panel, parents before their children.</summary>
        private List<KeyValuePair<GridBand, Rectangle>> BandLayout()
        {
            var layout = new List<KeyValuePair<GridBand, Rectangle>>();
            var banded = DefaultView as BandedGridView;
            if (banded == null) return layout;
            int depth = Depth(banded.Bands);
            Action<GridBand, int> place = null;
            place = (band, level) =>
            {
                Rectangle span = BandSpan(band);
                if (!band.Visible || span.IsEmpty) return;
                bool hasChildren = band.Children.Any(b => b.Visible && !BandSpan(b).IsEmpty);
                layout.Add(new KeyValuePair<GridBand, Rectangle>(band,
                    new Rectangle(span.X, level * StripRowHeight, span.Width, (hasChildren ? 1 : depth - level) * StripRowHeight)));
                foreach (GridBand child in band.Children) place(child, level + 1);
            };
            foreach (GridBand band in banded.Bands) place(band, 0);
            return layout;
        }

        internal GridBand BandAt(Point point, out bool inBandPanel)
        {
            inBandPanel = _bandPanel.Visible && _bandPanel.Bounds.Contains(point);
            if (!inBandPanel) return null;
            var local = new Point(point.X - _bandPanel.Left, point.Y - _bandPanel.Top);
            return BandLayout().Where(p => p.Value.Contains(local)).Select(p => p.Key).LastOrDefault();
        }

        private void PaintBands(object sender, PaintEventArgs e)
        {
            foreach (KeyValuePair<GridBand, Rectangle> pair in BandLayout())
            {
                AppearanceObject appearance = pair.Key.AppearanceHeader;
                Rectangle rect = pair.Value;
                e.Graphics.FillRectangle(SystemBrushes.Control, rect);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                TextFormatFlags align = !appearance.Options.UseTextOptions ? TextFormatFlags.HorizontalCenter
                    : appearance.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right
                    : appearance.TextOptions.HAlignment == HorzAlignment.Near ? TextFormatFlags.Left
                    : TextFormatFlags.HorizontalCenter;
                TextRenderer.DrawText(e.Graphics, pair.Key.Caption, appearance.Options.UseFont && appearance.Font != null ? appearance.Font : Font,
                    rect, SystemColors.ControlText, align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        private void PaintFooter(object sender, PaintEventArgs e)
        {
            if (_summaries == null) _summaries = ComputeSummaries();
            foreach (KeyValuePair<GridColumn, string> pair in _summaries)
            {
                Rectangle bounds = ColumnBounds(pair.Key);
                if (bounds.IsEmpty) continue;
                var rect = new Rectangle(bounds.X, 0, bounds.Width, _footer.Height - 1);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, rect);
                TextRenderer.DrawText(e.Graphics, pair.Value, Font, rect, SystemColors.ControlText,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>Footer text per column: the row count, or the sum of the column's field over all rows.</summary>
        private Dictionary<GridColumn, string> ComputeSummaries()
        {
            var result = new Dictionary<GridColumn, string>();
            var list = ListBindingHelper.GetList(CurrentData) as IList;
            PropertyDescriptorCollection properties = CurrentData == null ? null : ListBindingHelper.GetListItemProperties(CurrentData);
            foreach (GridColumn column in _columns.Values)
            {
                GridColumnSummaryItem item = column.Summary.OfType<GridColumnSummaryItem>().FirstOrDefault();
                if (item == null || item.SummaryType == SummaryItemType.None) continue;
                int count = list == null ? 0 : list.Count;
                if (item.SummaryType == SummaryItemType.Count)
                {
                    result[column] = item.GetDisplayText(count);
                    continue;
                }
                PropertyDescriptor field = properties == null ? null : properties.Find(item.FieldName ?? column.FieldName, false);
                decimal sum = 0;
                for (int i = 0; i < count && field != null; i++)
                {
                    object value = field.GetValue(list[i]);
                    if (value != null && value != DBNull.Value) sum += Convert.ToDecimal(value);
                }
                result[column] = item.GetDisplayText(sum);
            }
            return result;
        }

        #endregion

        #region Export

        /// <summary>Writes the shown columns (captions, then one row per grid row) to a one-sheet .xlsx workbook.</summary>
        internal void ExportToXlsx(GridView view, string filePath)
        {
            // The sheet holds only plain numbers and text, with no fonts, colours or number
            // formats; the library's export keeps the grid's appearance and display formats.
            List<DataGridViewColumn> columns = view != DefaultView ? new List<DataGridViewColumn>()
                : _columns.Keys.Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            Action<IEnumerable<object>> writeRow = values =>
            {
                sheet.Append("<row>");
                foreach (object value in values)
                {
                    if (value is decimal || value is double || value is float || value is int || value is long || value is short)
                        sheet.Append("<c><v>").Append(Convert.ToString(value, CultureInfo.InvariantCulture)).Append("</v></c>");
                    else
                        sheet.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(Convert.ToString(value))).Append("</t></is></c>");
                }
                sheet.Append("</row>");
            };
            writeRow(columns.Select(c => (object)c.HeaderText));
            if (columns.Count > 0)
                foreach (DataGridViewRow row in _grid.Rows)
                    writeRow(columns.Select(c =>
                    {
                        object value = row.Cells[c.Index].Value;
                        return value is decimal || value is double || value is int || value is long ? value : row.Cells[c.Index].FormattedValue as string;
                    }));
            sheet.Append("</sheetData></worksheet>");

            const string rels = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            var parts = new Dictionary<string, string>
            {
                { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                { "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"" + rels + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + rels + "\">" +
                    "<sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"" + rels + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                { "xl/worksheets/sheet1.xml", sheet.ToString() }
            };
            using (var archive = new ZipArchive(File.Create(filePath), ZipArchiveMode.Create))
                foreach (KeyValuePair<string, string> part in parts)
                    using (var writer = new StreamWriter(archive.CreateEntry(part.Key).Open(), new UTF8Encoding(false)))
                        writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + part.Value);
        }

        #endregion
    }
}
