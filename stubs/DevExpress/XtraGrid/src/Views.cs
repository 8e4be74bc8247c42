/*
 * Stand-in for the DevExpress.XtraGrid views, written from the callers in this project. A view is
 * the layout of one level of data in a GridControl (columns, bands, options) plus the events through
 * which a form styles rows and cells, picks cell editors and changes the text shown in a cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        /// <summary>For a detail view: the parent row whose child list it shows.</summary>
        public object SourceRow { get; internal set; }

        public event MouseEventHandler MouseDown;

        /// <summary>The data item shown in the given row, when this view is the one on screen.</summary>
        public object GetRow(int rowHandle)
        {
            return GridControl == null ? null : GridControl.GetRow(this, rowHandle);
        }

        /// <summary>
        /// BeginInit does nothing in this stub, so nothing is held back until EndInit, unlike
        /// DevExpress, where BeginInit suspends the view's layout updates until EndInit is called.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            LayoutChanged(true);
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            if (MouseDown != null) MouseDown(this, e);
        }

        internal void LayoutChanged(bool structure)
        {
            if (GridControl != null && GridControl.DefaultView == this) GridControl.ViewChanged(structure);
        }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int rowHandle, object value, string displayText)
        {
            Column = column;
            RowHandle = rowHandle;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; private set; }
        public int RowHandle { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class ColumnView : BaseView
    {
        public ColumnView()
        {
            Columns = new GridColumnCollection();
            Columns.Attach = c => c.View = this;
            Columns.Changed = () => LayoutChanged(true);
        }

        public GridColumnCollection Columns { get; private set; }

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        internal bool HasCustomColumnDisplayText
        {
            get { return CustomColumnDisplayText != null; }
        }

        internal string RaiseCustomColumnDisplayText(GridColumn column, int rowHandle, object value, string displayText)
        {
            if (CustomColumnDisplayText == null) return displayText;
            var e = new CustomColumnDisplayTextEventArgs(column, rowHandle, value, displayText);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum DetailExpandButtonMode
    {
        Default,
        CheckAllDetails
    }

    public enum DrawFocusRectStyle
    {
        CellFocus,
        RowFocus
    }

    public class GridOptionsDetail
    {
        public bool AutoZoomDetail { get; set; }
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }

    public class GridOptionsView
    {
        public GridOptionsView()
        {
            ShowGroupPanel = true;
        }

        public bool ShowGroupPanel { get; set; }
        public bool ShowFooter { get; set; }
    }

    public class GridOptionsSelection
    {
        public GridOptionsSelection()
        {
            EnableAppearanceFocusedCell = true;
        }

        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class GridOptionsBehavior
    {
        public GridOptionsBehavior()
        {
            Editable = true;
        }

        public bool Editable { get; set; }
    }

    public class GridOptionsCustomization
    {
        public GridOptionsCustomization()
        {
            AllowQuickHideColumns = true;
            AllowColumnMoving = true;
        }

        public bool AllowQuickHideColumns { get; set; }
        public bool AllowColumnMoving { get; set; }
    }

    public class RowStyleEventArgs : EventArgs
    {
        internal RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        internal RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) : base(rowHandle, appearance)
        {
            Column = column;
        }

        public GridColumn Column { get; private set; }
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        internal CustomRowCellEditEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsDetail = new GridOptionsDetail();
            OptionsView = new GridOptionsView();
            OptionsSelection = new GridOptionsSelection();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsCustomization = new GridOptionsCustomization();
            GroupSummary = new List<GridSummaryItem>();
        }

        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        /// <summary>Summaries for group rows; this stand-in does not group rows.</summary>
        public List<GridSummaryItem> GroupSummary { get; private set; }

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;

        internal bool HasStyleEvents
        {
            get { return RowStyle != null || RowCellStyle != null; }
        }

        internal bool HasCellEditEvents
        {
            get { return CustomRowCellEdit != null || CustomRowCellEditForEditing != null; }
        }

        /// <summary>Writes the rows on screen, as the grid shows them, to an Excel workbook.</summary>
        public void ExportToXlsx(string filePath)
        {
            if (GridControl != null) GridControl.ExportToXlsx(this, filePath);
        }

        internal void RaiseStyle(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(rowHandle, appearance));
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, appearance));
        }

        /// <summary>The editor a form picks for a cell: the one for editing wins over the one for display.</summary>
        internal RepositoryItem RaiseCustomRowCellEdit(int rowHandle, GridColumn column)
        {
            var shown = new CustomRowCellEditEventArgs(rowHandle, column);
            if (CustomRowCellEdit != null) CustomRowCellEdit(this, shown);
            var editing = new CustomRowCellEditEventArgs(rowHandle, column) { RepositoryItem = shown.RepositoryItem };
            if (CustomRowCellEditForEditing != null) CustomRowCellEditForEditing(this, editing);
            return editing.RepositoryItem;
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using System.Linq;
    using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid;

    public class BandedGridColumn : GridColumn
    {
    }

    public class GridBand
    {
        private bool _visible = true;
        private BandedGridView _view;

        public GridBand()
        {
            AppearanceHeader = new AppearanceObject();
            Columns = new OwnedCollection<BandedGridColumn>();
            Columns.Attach = c => c.OwnerBand = this;
            Columns.Changed = Changed;
            Children = new GridBandCollection();
            Children.Attach = b => b.ParentBand = this;
            Children.Changed = Changed;
        }

        public string Caption { get; set; }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public OwnedCollection<BandedGridColumn> Columns { get; private set; }
        public GridBandCollection Children { get; private set; }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Changed(); }
        }

        public GridBand ParentBand { get; private set; }

        internal BandedGridView View
        {
            get { return _view ?? (ParentBand == null ? null : ParentBand.View); }
            set { _view = value; }
        }

        /// <summary>Shown when it and every band above it are visible.</summary>
        internal bool ShownWithParents
        {
            get { return _visible && (ParentBand == null || ParentBand.ShownWithParents); }
        }

        private void Changed()
        {
            if (View != null) View.LayoutChanged(false);
        }
    }

    public class GridBandCollection : OwnedCollection<GridBand>
    {
    }

    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection();
            Bands.Attach = b => b.View = this;
            Bands.Changed = () => LayoutChanged(false);
        }

        public GridBandCollection Bands { get; private set; }

        /// <summary>What lies at a point given in the grid control's client coordinates.</summary>
        public BandedGridHitInfo CalcHitInfo(Point pt)
        {
            // Only Band and InBandPanel are filled in by this stub, whereas the DevExpress hit
            // info also reports the column, the row handle and the kind of element found at the
            // point.
            var info = new BandedGridHitInfo();
            if (GridControl != null) info.Band = GridControl.BandAt(pt, out info.inBandPanel);
            return info;
        }

        /// <summary>The columns in band order: each band's own columns, then those of its child bands.</summary>
        internal IEnumerable<BandedGridColumn> ColumnsInBandOrder()
        {
            return Bands.SelectMany(ColumnsOf);
        }

        private static IEnumerable<BandedGridColumn> ColumnsOf(GridBand band)
        {
            return band.Columns.OrderBy(c => c.VisibleIndex).Concat(band.Children.SelectMany(ColumnsOf));
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    public class BandedGridHitInfo
    {
        internal bool inBandPanel;

        public bool InBandPanel
        {
            get { return inBandPanel; }
        }

        public GridBand Band { get; internal set; }
    }
}
