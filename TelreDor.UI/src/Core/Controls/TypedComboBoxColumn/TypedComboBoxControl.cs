/*
 * Combo box that a DataGridView hosts as a cell's editing control. The grid assigns
 * EditingControlDataGridView. Each selection change marks the value as changed and flags the
 * grid's current cell dirty, so the grid treats the cell as edited. The value read back is the
 * displayed Text.
 */
using System;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls.TypedComboBoxColumn
{
    public partial class TypedComboBoxControl : WELVIZAComboBox, IDataGridViewEditingControl
    {

        public TypedComboBoxControl()
        {
            InitializeComponent();
        }

        #region IDataGridViewEditingControl Members


        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
        }

        /// <summary>
        /// Returning false leaves input keys such as arrows to the grid's own handling rather than
        /// the combo box.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            return false;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Text;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        private DataGridView _dataGridView;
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
                // The formatted value is the current Text whatever the context passed.
                return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting);
            }
            set
            {
                this.Text = value.ToString();
            }
        }

        public int EditingControlRowIndex
        {
            get;
            set;
        }

        public bool EditingControlValueChanged
        {
            get;
            set;
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.IBeam; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        #endregion

        #region Contorl

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            NotifyDataGridViewOfValueChange();
        }

        /// <summary>
        /// The flag is set before the grid is notified so the grid sees a changed value; with no
        /// grid attached, only the flag is set.
        /// </summary>
        private void NotifyDataGridViewOfValueChange()
        {
            EditingControlValueChanged = true;
            if (_dataGridView != null)
            {
                _dataGridView.NotifyCurrentCellDirty(true);
            }
        }

        #endregion
    }
}
