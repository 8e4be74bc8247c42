/*
 * The editing control that the grid hosts for a MaskedTextBoxCell. The grid sets
 * EditingControlDataGridView, the row index and the style before editing. The control then returns
 * its Text as the cell's formatted value and flags the cell dirty on the first change the user
 * makes. _valueChanged stays true until EditingControlValueChanged is set back to false, so
 * NotifyCurrentCellDirty is called once per edit and not once per keystroke.
 */
using System;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls
{
    /// <summary>
    /// Редактирующий элемент ячейки с маской ввода
    /// </summary>
    public class MaskedTextBoxEditingControl : MaskedTextBox, IDataGridViewEditingControl
    {
        private DataGridView _dataGridView;
        private int _rowIndex;
        private bool _valueChanged;

        public MaskedTextBoxEditingControl()
        {
            // Keeps the hosted control out of the form's tab order, so Tab stays with the grid.
            TabStop = false;
        }

        public DataGridView EditingControlDataGridView
        {
            get { return _dataGridView; }
            set { _dataGridView = value; }
        }

        public object EditingControlFormattedValue
        {
            // Reading the value and GetEditingControlFormattedValue give the same Text.
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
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
            get { return Cursors.IBeam; }
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            Font = dataGridViewCellStyle.Font;
            ForeColor = dataGridViewCellStyle.ForeColor;
            // Windows Forms text boxes reject a background colour that is not fully opaque, so the
            // cell's alpha is forced to 255. For example, red at alpha 128 becomes solid red.
            BackColor = dataGridViewCellStyle.BackColor.A < 255
                ? System.Drawing.Color.FromArgb(255, dataGridViewCellStyle.BackColor)
                : dataGridViewCellStyle.BackColor;
            // Only MiddleRight maps to right alignment. TopRight, BottomRight and every centred
            // alignment show left-aligned while editing.
            TextAlign = dataGridViewCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight
                ? HorizontalAlignment.Right
                : HorizontalAlignment.Left;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Masking with Keys.KeyCode drops the modifiers, so Shift+Left or Ctrl+End are kept by
            // the control too.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.Delete:
                    return true;
                default:
                    // Up, Down, Tab, Enter and the rest go to the grid whenever it asks for them.
                    return !dataGridViewWantsInputKey;
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // MaskedTextBox.Text follows TextMaskFormat, which the cell set from
            // IncludePrompt/IncludeLiterals, so the committed value carries prompts and literals
            // only as the column allows.
            return Text;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            // Without select-all, the caret goes to the end of the text.
            if (selectAll)
                SelectAll();
            else
                SelectionStart = Text.Length;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The Focused check skips text set in code, such as the initial value the cell assigns
            // before the control has focus, so only user edits mark the cell dirty.
            if (Focused && !_valueChanged)
            {
                _valueChanged = true;
                _dataGridView.NotifyCurrentCellDirty(true);
            }
        }
    }
}
