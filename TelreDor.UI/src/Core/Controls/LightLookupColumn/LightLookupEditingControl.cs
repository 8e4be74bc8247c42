/*
 * Hosts the lookup control as a DataGridView cell editor. Its formatted value is the text the
 * lookup shows. Each selection change sets EditingControlValueChanged and marks the grid's current
 * cell dirty, so the grid knows the cell was edited. The other interface members return fixed
 * answers or do nothing.
 */
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Controls.LightLookupColumn
{
    public class LightLookupEditingControl : LightLookUp, IDataGridViewEditingControl
    {
        private DataGridView _dataGridView;
        #region Implementation of IDataGridViewEditingControl

        public DataGridView EditingControlDataGridView
        {
            get { return _dataGridView; }
            set { _dataGridView = value; }
        }

        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set { Text = value.ToString(); }
        }

        public int EditingControlRowIndex
        {
            get;
            set;
        }

        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }
     
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        /// <summary>
        /// Returning false for every key leaves key handling to the grid.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            return false;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return SelectedText;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        #endregion

        protected override void OnSelectedChanged()
        {
            base.OnSelectedChanged();
            NotifyDataGridViewOfValueChange();
        }

        /// <summary>
        /// The changed flag is set even when the control is not attached to a grid; only the grid
        /// notification is skipped then.
        /// </summary>
        private void NotifyDataGridViewOfValueChange()
        {
            EditingControlValueChanged = true;
            if (_dataGridView != null)
                _dataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
