/*
 * Stand-in for DevExpress.XtraGrid columns, summaries and level nodes, written from the callers in
 * this project. A column names the data field it shows, its caption, place, width limits, edit
 * rights, appearance, display format and footer summary; every change re-lays out the grid that
 * shows its view.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new List<GridLevelNode>();
        }

        public string RelationName { get; set; }

        public List<GridLevelNode> Nodes { get; private set; }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem()
        {
        }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }

        public string GetDisplayText(object value)
        {
            return string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(value) : string.Format(DisplayFormat, value);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem()
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType) : this(summaryType, null, null)
        {
        }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
        }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, Columns.GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInGroupColumnFooter;
        }

        /// <summary>
        /// Only the constructor can set this group summary's footer column in this stub, unlike
        /// DevExpress, where ShowInGroupColumnFooter can also be set afterwards.
        /// </summary>
        public Columns.GridColumn ShowInGroupColumnFooter { get; private set; }
    }

    /// <summary>A list that tells its owner when items come or go.</summary>
    public class OwnedCollection<T> : Collection<T>
    {
        internal Action<T> Attach = delegate { };
        internal Action Changed = delegate { };

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Attach(item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private readonly GridColumn _column;
        private bool _allowEdit = true, _readOnly;

        internal OptionsColumn(GridColumn column)
        {
            _column = column;
        }

        public bool AllowEdit
        {
            get { return _allowEdit; }
            set { _allowEdit = value; _column.Changed(); }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; _column.Changed(); }
        }
    }

    public class GridColumn
    {
        private string _caption, _fieldName;
        private int _visibleIndex = -1, _width = 75, _minWidth = 20, _maxWidth;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            AppearanceHeader = new AppearanceObject();
            AppearanceCell = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            Summary = new List<GridSummaryItem>();
        }

        public ColumnView View { get; internal set; }

        public string Name { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; Changed(); }
        }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value; Changed(); }
        }

        /// <summary>A visible column has a VisibleIndex of 0 or more; showing one without an index puts it last.</summary>
        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = value ? (View == null ? 0 : View.Columns.Count(c => c.Visible)) : -1;
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set { _visibleIndex = value; Changed(); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        public int MinWidth
        {
            get { return _minWidth; }
            set { _minWidth = value; Changed(); }
        }

        /// <summary>0 means no limit.</summary>
        public int MaxWidth
        {
            get { return _maxWidth; }
            set { _maxWidth = value; Changed(); }
        }

        public OptionsColumn OptionsColumn { get; private set; }

        public AppearanceObject AppearanceHeader { get; private set; }

        public AppearanceObject AppearanceCell { get; private set; }

        public FormatInfo DisplayFormat { get; private set; }

        public List<GridSummaryItem> Summary { get; private set; }

        /// <summary>The footer summary: the first column summary in Summary, added when first asked for.</summary>
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                var item = Summary.OfType<GridColumnSummaryItem>().FirstOrDefault();
                if (item == null) Summary.Add(item = new GridColumnSummaryItem());
                return item;
            }
        }

        /// <summary>The band this column sits in, for a banded view.</summary>
        internal GridBand OwnerBand { get; set; }

        internal void SetWidth(int width)
        {
            _width = width;
        }

        internal void Changed()
        {
            if (View != null) View.LayoutChanged(false);
        }
    }

    public class GridColumnCollection : OwnedCollection<GridColumn>
    {
        /// <summary>The column showing the given field (or, failing that, named so); null when there is none.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); }
        }
    }
}
