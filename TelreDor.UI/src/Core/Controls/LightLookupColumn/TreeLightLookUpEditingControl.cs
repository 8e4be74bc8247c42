/*
 * Lets a TreeLookup act as a DataGridView cell editor. Each selection change marks the value as
 * changed and tells the owning grid that the current cell is dirty, so the grid commits the edit.
 * The text shown in the cell is the lookup's SelectedText. The grid assigns
 * EditingControlDataGridView before editing; until then only the changed flag is set.
 */
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.TreeLookup;

namespace TelreDor.UI.Core.Controls.LightLookupColumn
{

    public class TreeLightLookUpEditingControl : TreeLookup.TreeLookup, IDataGridViewEditingControl
    {
        private DataGridView _dataGridView;

        protected override void OnSelectedChanged()
        {
            base.OnSelectedChanged();
            NotifyDataGridViewOfValueChange();
        }

        private void NotifyDataGridViewOfValueChange()
        {
            EditingControlValueChanged = true;
            if (_dataGridView != null)
                _dataGridView.NotifyCurrentCellDirty(true);
        }

        #region IDataGridViewEditingControl Members

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Returning false lets the grid handle navigation keys itself instead of passing them
            // to the lookup.
            return false;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return SelectedText;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }        

        public DataGridView EditingControlDataGridView
        {
            get { return _dataGridView; }
            set { _dataGridView = value; }
        }

        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            // A null value throws NullReferenceException when ToString is called.
            set { Text = value.ToString(); }
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        #endregion
    }
}
