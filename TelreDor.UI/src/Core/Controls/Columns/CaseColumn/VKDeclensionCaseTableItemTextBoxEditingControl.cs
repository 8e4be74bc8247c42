/*
 * The text box a grid shows while a case-forms cell is being edited, implementing
 * IDataGridViewEditingControl. The grid supplies the grid, row index and value, and reads Text
 * back as the formatted value. The first text change the user makes marks the grid's current cell
 * dirty.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base.Case;

namespace TelreDor.UI.Core.Controls.Columns.CaseColumn
{
    /// <summary>
    /// Редактирующий элемент ячейки падежных форм
    /// </summary>
    public class VKDeclensionCaseTableItemTextBoxEditingControl : VKDeclensionCaseTableItemTextBox, IDataGridViewEditingControl
    {
        private DataGridView _dataGridView;
        private int _rowIndex;
        /// <summary>
        /// Once set, _valueChanged stays true until the grid resets it through
        /// EditingControlValueChanged, so the grid is notified once per edit.
        /// </summary>
        private bool _valueChanged;

        public VKDeclensionCaseTableItemTextBoxEditingControl()
        {
            TextChanged += EditingControl_TextChanged;
        }

        public DataGridView EditingControlDataGridView
        {
            get { return _dataGridView; }
            set { _dataGridView = value; }
        }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public int EditingControlRowIndex
        {
            get { return _rowIndex; }
            set { _rowIndex = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return _valueChanged; }
            set { _valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return Cursors.Default; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Caret movement, Delete and F4 always stay with the text box. Any other key goes to
            // the grid whenever the grid wants it.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                case Keys.F4:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Text;
        }

        /// <summary>
        /// Nothing is prepared here, so the text is not selected even when selectAll is true.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        private void EditingControl_TextChanged(object sender, EventArgs e)
        {
            // The ContainsFocus check skips text set from code, such as the grid setting the
            // formatted value, so only user typing marks the cell dirty.
            if (ContainsFocus && !_valueChanged && _dataGridView != null)
            {
                _valueChanged = true;
                _dataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
