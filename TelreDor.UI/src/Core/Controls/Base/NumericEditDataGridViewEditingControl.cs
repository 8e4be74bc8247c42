/*
 * Edit box the grid hosts while a numeric cell is in edit mode, joining NumericEditBox to the
 * IDataGridViewEditingControl contract. The grid sets the owning grid and row index; the cell
 * reads EditingControlRowIndex to decide whether to push setting changes onto this control. Typed
 * digits, separators or the sign, and any text change while focused, mark the grid's current cell
 * dirty through NotifyDataGridViewOfValueChange. This happens only once per edit, because
 * valueChanged stays true until the grid resets EditingControlValueChanged.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls.Base
{
    /// <summary>
    /// Class defines a custom control to host in a NumericEditDataGridViewCell cell.
    /// Derives from NumericEditBox and implements the IDataGridViewEditingControl interface.
    /// </summary>
    internal class NumericEditDataGridViewEditingControl : NumericEditBox, IDataGridViewEditingControl
    {
        #region Member Variables
        private DataGridView dataGridView;
        private int rowIndex;
        /// <summary>
        /// Guards NotifyDataGridViewOfValueChange so NotifyCurrentCellDirty is called only on the
        /// first change of an edit.
        /// </summary>
        private bool valueChanged;
        #endregion


        #region Constructors
        public NumericEditDataGridViewEditingControl()
            : base()
        {
            this.TabStop = false;
        }
        #endregion


        #region Methods
        public virtual void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            // A translucent cell back color is made opaque and also applied to the grid's editing
            // panel. This needs the grid to be assigned before the style is applied.
            if (dataGridViewCellStyle.BackColor.A < 255)
            {
                // The NumericEditDataGridViewEditingControl does not support alpha components in  
                // its BackColor. Using the same color with no alpha component instead.
                System.Drawing.Color opaqueColor = System.Drawing.Color.FromArgb(255, dataGridViewCellStyle.BackColor);
                this.BackColor = opaqueColor;
                this.dataGridView.EditingPanel.BackColor = opaqueColor;
            }
            else
            {
                this.BackColor = dataGridViewCellStyle.BackColor;
            }
            this.ForeColor = dataGridViewCellStyle.ForeColor;
        }

        /// <summary>
        /// The listed navigation and Delete keys always stay with the edit box. Any other key goes
        /// to the box only when the grid does not want it.
        /// </summary>
        public virtual bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            // Let the NumericEditDataGridViewEditingControl handle the leftArrow and 
            // rightArrow keys.
            // All other keys are handled by the base implementation.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                case Keys.Delete:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }
        /// <summary>
        /// Returns the raw text unchanged; conversion to a decimal is left to the cell when the
        /// value is committed.
        /// </summary>
        public virtual object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return this.Text;
        }
        public virtual void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll)
            {
                this.SelectAll();
            }
            else
            {
                // Do not select all the text, but
                // position the caret at the end of the text.
                this.SelectionStart = this.Text.Length;
            }
        }
        private void NotifyDataGridViewOfValueChange()
        {
            if (!this.valueChanged)
            {
                this.valueChanged = true;
                this.dataGridView.NotifyCurrentCellDirty(true);
            }
        }

        /// <summary>
        /// Separators and the sign come from the current culture and are compared only when they
        /// are a single character; multi-character symbols never mark the cell dirty on a key
        /// press.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            bool notifyValueChange = false;
            if (Char.IsDigit(e.KeyChar))
            {
                notifyValueChange = true;
            }
            else
            {
                NumberFormatInfo fi = CultureInfo.CurrentCulture.NumberFormat;
                string decimalSeparator = fi.NumberDecimalSeparator;
                string numberGroupSeparator = fi.NumberGroupSeparator;
                string negativeSign = fi.NegativeSign;
                if (!string.IsNullOrEmpty(decimalSeparator) && decimalSeparator.Length == 1)
                {
                    notifyValueChange = decimalSeparator[0] == e.KeyChar;
                }
                if (!notifyValueChange && !string.IsNullOrEmpty(numberGroupSeparator) && numberGroupSeparator.Length == 1)
                {
                    notifyValueChange = numberGroupSeparator[0] == e.KeyChar;
                }
                if (!notifyValueChange && !string.IsNullOrEmpty(negativeSign) && negativeSign.Length == 1)
                {
                    notifyValueChange = negativeSign[0] == e.KeyChar;
                }
            }
            if (notifyValueChange)
            {
                this.NotifyDataGridViewOfValueChange();
            }
        }
        /// <summary>
        /// Requiring focus keeps text set in code, such as the initial text set by
        /// InitializeEditingControl, from marking the cell dirty.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.Focused)
            {
                this.NotifyDataGridViewOfValueChange();
            }
        }
        #endregion


        #region Properties
        public virtual DataGridView EditingControlDataGridView
        {
            get { return this.dataGridView; }
            set { this.dataGridView = value; }
        }
        public virtual object EditingControlFormattedValue
        {
            get { return this.GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            // The value is cast directly, so a non-string value throws.
            set { this.Text = (string)value; }
        }
        public virtual int EditingControlRowIndex
        {
            get { return this.rowIndex; }
            set { this.rowIndex = value; }
        }
        public virtual bool EditingControlValueChanged
        {
            get { return this.valueChanged; }
            set { this.valueChanged = value; }
        }
        public virtual Cursor EditingPanelCursor
        {
            get { return Cursors.Default; }
        }
        /// <summary>
        /// The grid does not move or resize the control when its value changes.
        /// </summary>
        public virtual bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }
        #endregion

    }
}
