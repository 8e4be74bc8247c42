/*
 * Makes ServiceControl usable as a grid cell editor. Its formatted value is always the control's
 * Key, and incoming formatted values are ignored. A changed selection marks the control as changed
 * and the grid's current cell as dirty, so the grid commits the edit through
 * ServiceColumnCell.ParseFormattedValue.
 */
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls.Columns
{
    public class ServiceEditingControl : ServiceControl, IDataGridViewEditingControl
    {
        private DataGridView _dataGridView;

        #region IDataGridViewEditingControl Members

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return _dataGridView;
            }

            set
            {
                _dataGridView = value;
            }
        }

        public object EditingControlFormattedValue
        {
            get
            {
                return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting);
            }

            // Ignored, because the value comes from the selection and not from the grid.
            set
            {
            }
        }

        public int EditingControlRowIndex { get; set; }

        public bool EditingControlValueChanged { get; set; }

        /// <summary>
        /// Returning false leaves every key to the grid's own handling.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            return false;
        }

        public Cursor EditingPanelCursor
        {
            get 
            {
                return Cursors.IBeam;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Key;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        #endregion

        protected override void OnSelectedValueChanged()
        {
            NotifyDataGridViewOfValueChange();
        }

        private void NotifyDataGridViewOfValueChange()
        {
            EditingControlValueChanged = true;
            // Before a grid has been assigned, only the flag is set.
            if (_dataGridView != null)
            {
                _dataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
