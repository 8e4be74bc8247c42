/*
 * Shows a list of objects in a read-only grid and lets the user pick one or several rows, which
 * ResultParams reports back. OnInitializeParams must run first: it wraps the supplied sequence in
 * _dataSource and stores the caption, the multi-select flag and the items to preselect. LoadData
 * then binds the grid to that list and registers the filter box. Each filter change either narrows
 * the list to matching items or, for lists over 600 items, only moves to the next matching row.
 * OnLoad marks the preselected rows, and OK, Enter or a double-click closes the dialog with
 * DialogResult.Yes once a row is selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ICSharpCode.SharpZipLib.Core;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Controls.Base
{
    public class LightLookUpDialog : BaseForm
    {
        #region Fields

        private IContainer components;
        private CoreDataGridView dgvItems;
        private BaseButton btnCancel;
        private BaseButton btnOK;
        private VKTextBox vtbFilter;
        private Label lblFind;

        /// <summary>
        /// Binding list built from whatever sequence was last assigned to DataSource; it is null
        /// until then, and both the grid binding and the filter read it.
        /// </summary>
        private ValueTypeBindingList<Object> _dataSource;

        /// <summary>
        /// Read live from the filter box each time, so FilterByColumns always compares against the
        /// text currently typed.
        /// </summary>
        protected string FilterString { get { return vtbFilter.Text; } }
        /// <summary>
        /// Chooses the search mode: 601 items gives find mode, where typing jumps between matches,
        /// and 600 gives filter mode. It reads _dataSource, so DataSource must be set first.
        /// </summary>
        protected bool IsFindRowInterface { get { return _dataSource.CountAll > 600; } }
        /// <summary>
        /// Holds only the item the caller wants preselected; the SelectedItem getter ignores it and
        /// reads the grid instead.
        /// </summary>
        private object _selectedItem;
        /// <summary>
        /// Items whose rows are preselected in multi-select mode; SetCurrentSelected matches them
        /// by hash code.
        /// </summary>
        private IList<object> _selectedValues;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightLookUpDialog));
            this.dgvItems = new CoreDataGridView();
            this.btnCancel = new BaseButton();
            this.btnOK = new BaseButton();
            this.vtbFilter = new VKTextBox();
            this.lblFind = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AllowUserToOrderColumns = true;
            this.dgvItems.AllowUserToResizeRows = false;
            this.dgvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItems.AutoGenerateColumns = false;
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItems.Caption = null;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.Color.PapayaWhip;
            columnHeadersStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            defaultStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.Color.AliceBlue;
            defaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            defaultStyle.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            defaultStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = defaultStyle;
            this.dgvItems.EnableHeadersVisualStyles = false;
            this.dgvItems.Location = new System.Drawing.Point(9, 69);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            rowHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.Color.PapayaWhip;
            rowHeadersStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            rowHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            rowHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.RowHeadersDefaultCellStyle = rowHeadersStyle;
            rowsStyle.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItems.RowsDefaultCellStyle = rowsStyle;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new System.Drawing.Size(517, 304);
            this.dgvItems.TabIndex = 1;
            this.dgvItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(452, 379);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(371, 379);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "ОК";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // vtbFilter
            // 
            this.vtbFilter.BackColor = System.Drawing.Color.White;
            this.vtbFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbFilter.Location = new System.Drawing.Point(9, 38);
            this.vtbFilter.Name = "vtbFilter";
            this.vtbFilter.Size = new System.Drawing.Size(518, 20);
            this.vtbFilter.TabIndex = 0;
            this.vtbFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vtbFilter_KeyDown);
            this.vtbFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.vtbFilter_KeyPress);
            // 
            // lblFind
            // 
            this.lblFind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFind.AutoSize = true;
            this.lblFind.Location = new System.Drawing.Point(6, 384);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(330, 13);
            this.lblFind.TabIndex = 4;
            this.lblFind.Text = "Используйте клавиши Влево и Вправо для поиска по значению";
            this.lblFind.Visible = false;
            // 
            // LightLookUpDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 428);
            this.Controls.Add(this.lblFind);
            this.Controls.Add(this.vtbFilter);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvItems);
            this.Name = "LightLookUpDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LightLookUpDialog";
            this.Controls.SetChildIndex(this.dgvItems, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.vtbFilter, 0);
            this.Controls.SetChildIndex(this.lblFind, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public LightLookUpDialog()
        {
            InitializeComponent();  
            // Overrides the designer setting so that binding creates a column per property of the
            // items; SetAutoSortedProperty relies on those columns existing after binding.
            dgvItems.AutoGenerateColumns = true;
        }

        #region Properties

        /// <summary>
        /// Passes straight through to the grid; in multi-select mode SetCurrentSelected preselects
        /// from SelectedValues rather than SelectedItem.
        /// </summary>
        public bool IsMultiSelect
        {
            get { return dgvItems.MultiSelect; }
            set { dgvItems.MultiSelect = value; }
        }


        public IEnumerable DataSource
        {
            // Returns the list contents as a new array rather than the live binding list.
            get { return _dataSource.ToArray(); }

            set
            {
                
                // Each assignment builds a new list, and LoadData binds whichever list is current
                // when it runs.
                _dataSource = new ValueTypeBindingList<object>(value);
                _dataSource.WatchEnabled = true;
                
            }
        }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Gets the bound object of the first selected grid row, or null when none is selected;
        /// setting it only records the item to preselect on load.
        /// </summary>
        public object SelectedItem
        {
            get
            {
                if (dgvItems.SelectedRows.Count == 0)
                    return null;

                return dgvItems.SelectedRows[0].DataBoundItem;
            }

            set { _selectedItem = value; }
        }

        /// <summary>
        /// Bound objects of all selected rows; this is null, not an empty list, when nothing is
        /// selected.
        /// </summary>
        public IList<object> SelectedItems
        {
            get
            {
                if (dgvItems.SelectedRows.Count == 0)
                    return null;

                return dgvItems.SelectedRows.OfType<DataGridViewRow>().Select(i => i.DataBoundItem).ToList();

            }
        }

        public IList<object> SelectedValues
        {
            get { return _selectedValues; }
            set { _selectedValues = value; }
        }

        /// <summary>
        /// Rebuilt on every read from the current DialogResult and grid selection, so it reflects
        /// the state at the moment it is read.
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                return new FormParameterList()
                {
                    new Parameter(){Name = "DialogResult", Value = DialogResult},
                    new Parameter(){Name = "SelectedItems", Value = SelectedItems},
                    new Parameter(){Name = "SelectedItem", Value = SelectedItem}
                };
            }
        }

        #endregion

        #region FormImplementation

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);
            DataSource = parameterList["DataSource"].Parse<IEnumerable>();
            IsMultiSelect = parameterList["IsMultiSelect"].Parse<bool>();
            Caption = parameterList["Caption"].Parse<string>();
            // SelectedItem is taken as the raw parameter value, while the other four entries are
            // converted with Parse.
            SelectedItem = parameterList["SelectedItem"].Value;
            SelectedValues = parameterList["SelectedValues"].Parse<IList<object>>();
        }

        public override void LoadData()
        {

            AddFilter<TextBoxFilter>(vtbFilter.Name, vtbFilter);

            // Columns are generated on binding, so this must come before SetAutoSortedProperty,
            // which makes every column sortable by header click.
            dgvItems.DataSource = _dataSource;

            SetAutoSortedProperty();
            FilterEnabled = true;
            base.LoadData();
            
            
            
        }

        public override void OnFilterValueChange(FilterEventArgs e)
        {
            if (_dataSource == null)
                throw new NullReferenceException("DataSource not found");
            // Only changes coming from the filter box are acted on; other filter names are
            // ignored.
            if (e.FilterName == vtbFilter.Name)
                if (IsFindRowInterface)
                {
                    // In find mode the list stays whole and the hint about Left and Right keys is
                    // shown. For example, typing a letter with 700 items jumps to the next row
                    // after the current one that contains it.
                    lblFind.Visible = true;
                    FindNextRow(vtbFilter.Text);
                }
                else
                {
                    Filter();
                }
        }

        /// <summary>
        /// Searches backwards, ignoring case, for a row with any cell containing the text, starting
        /// one row above the current selection and wrapping to the bottom. With 10 rows and row 3
        /// selected it scans 2, 1, 0, then 9 down to 3; with row 0 selected it starts at 9. Within
        /// a row the leftmost matching column wins, and nothing happens if no cell is selected.
        /// </summary>
        public void FindPrevious(string that)
        {
            if (dgvItems.SelectedCells.Count == 0) return;
            var selectedIndex = dgvItems.SelectedCells[0].RowIndex - 1;
            if (selectedIndex == -1) selectedIndex = dgvItems.Rows.Count - 1;

            for (int i = selectedIndex; i > -1; i--)
            {
                for (int j = 0; j < dgvItems.Columns.Count; j++)
                {
                    string cellValue = Convert.ToString(dgvItems[j, i].Value);
                    if (cellValue == null) cellValue = string.Empty;

                    if (cellValue.ToLower().Contains(that.ToLower()))
                    {
                        dgvItems.CurrentCell = dgvItems[j, i];
                        return;
                    }
                }

            }

            // Wrap-around pass: scans from the bottom row back up to the row that was selected
            // when the search began.
            for (int i = dgvItems.Rows.Count - 1; i > selectedIndex; i--)
            {
                for (int j = 0; j < dgvItems.Columns.Count; j++)
                {
                    string cellValue = Convert.ToString(dgvItems[j, i].Value);
                    if (cellValue == null) cellValue = string.Empty;

                    if (cellValue.ToLower().Contains(that.ToLower()))
                    {
                        dgvItems.CurrentCell = dgvItems[j, i];
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Forward counterpart of FindPrevious. It starts one row below the current selection, or
        /// at row 0 when nothing is selected or the last row is selected. With 10 rows and row 3
        /// selected it scans 4 to 9, then 0 to 3. An empty search text matches the first cell
        /// checked, so it just advances one row.
        /// </summary>
        public void FindNextRow(string that)
        {
            int selectedIndex = 0;
            if (dgvItems.SelectedCells.Count > 0)
            {
                selectedIndex = dgvItems.SelectedCells[0].RowIndex + 1;
                if (selectedIndex == dgvItems.Rows.Count) selectedIndex = 0;
            }
             
            for (int i = selectedIndex; i < dgvItems.Rows.Count; i++)
            {
                for (int j = 0; j < dgvItems.Columns.Count; j++)
                {
                    string cellValue = Convert.ToString(dgvItems[j, i].Value);
                    if (cellValue == null) cellValue = string.Empty;

                    if (cellValue.ToLower().Contains(that.ToLower()))
                    {
                        // The next search starts from this row, because it reads the position back
                        // through SelectedCells.
                        dgvItems.CurrentCell = dgvItems[j, i];
                        return;
                    }
                }

            }

            for (int i = 0; i < selectedIndex; i++)
            {
                for (int j = 0; j < dgvItems.Columns.Count; j++)
                {
                    string cellValue = Convert.ToString(dgvItems[j, i].Value);
                    if (cellValue == null) cellValue = string.Empty;

                    if (cellValue.ToLower().Contains(that.ToLower()))
                    {
                        dgvItems.CurrentCell = dgvItems[j, i];
                        return;
                    }
                }
            }
        }


        #endregion

        #region Overrides
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape closes with Cancel whichever control has focus, including the filter box.
            if (keyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
                return false;
            }
            else return base.ProcessDialogKey(keyData);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Preselection runs after the base load handling, because it needs the grid rows to
            // exist.
            SetCurrentSelected();
        }
        #endregion;

        #region Filters



        /// <summary>
        /// Rebuilds the visible rows: the grid is unbound, the list is filtered with
        /// FilterByColumns, then it is rebound. Meanwhile layout is suspended and column sizing is
        /// switched to ColumnHeader, then restored afterwards.
        /// </summary>
        private void Filter()
        {
            dgvItems.SuspendLayout();
            var lastSortMode = dgvItems.AutoSizeColumnsMode;
                dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            dgvItems.DataSource = null;
            
                _dataSource.Filter<object>(FilterByColumns<object>);
                
            dgvItems.DataSource = _dataSource;
            dgvItems.AutoSizeColumnsMode = lastSortMode;
            dgvItems.ResumeLayout();
        }
        #endregion

        #region Actions
        private void btnOK_Click(object sender, EventArgs e)
        {
           // Without a selection a warning is shown and the dialog stays open.
           if (dgvItems.SelectedRows.Count == 0)
          {
                ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Строки не выбраны");
                return;
          }
            // Confirmation is reported as DialogResult.Yes, not OK, so callers must check for Yes.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void vtbFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // Lets the user move through the grid while typing. Up and Down step the current row
            // by one, stop at the ends and always land on the first column. Left and Right search
            // only in find mode and are then marked handled; otherwise they move the caret as
            // usual.
            if (e.KeyCode == Keys.Down)
            {
                if (dgvItems.CurrentCell == null) return;
                if (dgvItems.CurrentCell.RowIndex != dgvItems.Rows.Count - 1)
                    dgvItems.CurrentCell = dgvItems.Rows[dgvItems.CurrentCell.RowIndex + 1].Cells[0];
            }
            else
            {
                if (e.KeyCode == Keys.Up)
                {
                    if (dgvItems.CurrentCell == null) return;
                    if (dgvItems.CurrentCell.RowIndex != 0)
                        dgvItems.CurrentCell = dgvItems.Rows[dgvItems.CurrentCell.RowIndex - 1].Cells[0];
                }
                else
                {
                    if (e.KeyCode == Keys.Left && IsFindRowInterface)
                    {
                        FindPrevious(vtbFilter.Text);
                        e.Handled = true;
                    }

                    else
                        if (e.KeyCode == Keys.Right && IsFindRowInterface)
                        {
                            FindNextRow(vtbFilter.Text);
                             e.Handled = true;
                        }
                }
              }
            
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are ignored; a double-click on a data cell acts
            // like OK.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
                btnOK_Click(null, null);
        }

        #endregion;



        
        private void vtbFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            // Enter in the filter box confirms, just like OK.
            if (e.KeyChar == '\r') btnOK_Click(null, null);
        }

        private void SetAutoSortedProperty()
        {
            // Only columns that already exist are changed, which is why LoadData calls this after
            // binding.
            foreach (DataGridViewColumn column in dgvItems.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.Automatic;
            }
        }

        private void SetCurrentSelected()
        {
            // In single-select mode with no preset item, nothing changes.
            if (_selectedItem==null  && !IsMultiSelect) return;
            if (IsMultiSelect)
            {
                // Multi-select: every row is deselected, then reselected if its bound item's hash
                // code equals that of any item in SelectedValues.
                foreach (DataGridViewRow row in dgvItems.Rows)
                {
                    row.Selected = false;
                    foreach (var item in SelectedValues)
                    {
                        if (row.DataBoundItem.GetHashCode() == item.GetHashCode())
                            row.Selected = true;
                    }
                }
                return;
            }

            // Single-select: the first row whose item Equals the preset item becomes current;
            // failing that, the first row with the same hash code.
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                if (Equals(row.DataBoundItem, _selectedItem))
                {
                    dgvItems.CurrentCell = row.Cells[0];
                    return;
                }
            }

            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                if (row.DataBoundItem.GetHashCode() == _selectedItem.GetHashCode())
                {
                    dgvItems.CurrentCell = row.Cells[0];
                    return;
                }
            }
        }


        /// <summary>
        /// Keeps an item when any browsable property, turned into text, contains the filter text
        /// ignoring case; for example, filter "ab" keeps an item whose Name is "Cabin". An empty
        /// filter keeps items with at least one browsable property, items without browsable
        /// properties are dropped, and null items throw.
        /// </summary>
        private bool FilterByColumns<TItem>(TItem value)
        {

            if (value == null)
                throw new NullReferenceException("Value can't found");

            foreach (var propertyDescriptor in TypeDescriptor.GetProperties(value))
            {

                if (((PropertyDescriptor)propertyDescriptor).IsBrowsable)
                {
                    var resultText = Convert.ToString(((PropertyDescriptor)propertyDescriptor).GetValue(value));
                    if (String.IsNullOrEmpty(resultText) && string.IsNullOrEmpty(this.FilterString)) return true;
                    if (resultText.ToLower().Contains(this.FilterString.ToLower())) return true;
                }
            }

            return false;
        }
    }
}
