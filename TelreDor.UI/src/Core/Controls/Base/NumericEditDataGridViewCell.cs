/*
 * Grid cell that stores decimals rounded to DecimalLength places, shows them with exactly that
 * many decimals or as the null value when zero is hidden, and hosts a
 * NumericEditDataGridViewEditingControl while editing. Each property setter writes its field
 * through an internal Set/Enable method, which also copies the value onto the live editing control
 * when that control is editing this cell's row. NumericEditDataGridViewColumn calls the same
 * internal methods for each row, passing the row index itself. OnCommonChange then asks the owning
 * grid to redraw the cell or the whole column.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls.Base
{
    /// <summary>
    /// Class defines a custom DataGridViewCell type that hosts one or more numeric editing controls.
    /// </summary>
    public class NumericEditDataGridViewCell : DataGridViewTextBoxCell
    {
        #region Fields
        /// <summary>
        /// Returned by EditType, so the grid creates this editing control type when a cell of this
        /// kind enters edit mode.
        /// </summary>
        private static readonly Type defaultEditType = typeof(NumericEditDataGridViewEditingControl);
        /// <summary>
        /// ValueType falls back to decimal only when the base cell reports no value type.
        /// </summary>
        private static readonly Type defaultValueType = typeof(decimal);


        /// <summary>
        /// Used both for rounding in SetValue and for the "F" format in GetFormattedValue, so
        /// stored and shown values keep the same number of decimals.
        /// </summary>
        private int m_decimalLength = 0;
        private bool m_allowNegative = true;
        private bool m_showNullWhenZero = false;
        #endregion


        #region Constructors
        public NumericEditDataGridViewCell()
            : base()
        {
        }
        #endregion


        #region Properties
        [DefaultValue(0)]
        public int DecimalLength
        {
            get { return m_decimalLength; }
            set
            {
                if (this.m_decimalLength != value)
                {
                    SetDecimalLength(this.RowIndex, value);
                    OnCommonChange();
                }
            }
        }
        [DefaultValue(true)]
        public bool AllowNegative
        {
            get { return m_allowNegative; }
            set
            {
                if (this.m_allowNegative != value)
                {
                    // Unlike the other two setters, no redraw is requested here; the change
                    // reaches only the field and a live editing control.
                    EnableNegative(this.RowIndex, value);
                }
            }
        }
        [DefaultValue(false)]
        public bool ShowNullWhenZero
        {
            get { return m_showNullWhenZero; }
            set
            {
                if (this.m_showNullWhenZero != value)
                {
                    EnableShowNullWhenZero(this.RowIndex, value);
                    OnCommonChange();
                }
            }
        }
        /// <summary>
        /// Null when the grid's current editing control is of another type; callers check
        /// OwnsEditingControl before using it.
        /// </summary>
        private NumericEditDataGridViewEditingControl EditingTNumericEditBox
        {
            get { return this.DataGridView.EditingControl as NumericEditDataGridViewEditingControl; }
        }
        public override Type EditType
        {
            get { return NumericEditDataGridViewCell.defaultEditType; }
        }
        public override Type ValueType
        {
            get
            {
                Type valueType = base.ValueType;
                if (valueType != null)
                    return valueType;

                return NumericEditDataGridViewCell.defaultValueType;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Values are rounded with Math.Round's default to-even rule, so with DecimalLength 2 the
        /// value 2.345 is stored as 2.34. Null converts to 0, and any value that fails to convert
        /// is swallowed, so 0 is stored.
        /// </summary>
        protected override bool SetValue(int rowIndex, object value)
        {
            decimal convertedValue = 0.0M;
            try
            {
                convertedValue = Math.Round(Convert.ToDecimal(value), this.m_decimalLength);
            }
            catch
            {
            }
            return base.SetValue(rowIndex, convertedValue);
        }
        public override object Clone()
        {
            // The clone has no grid and no row, so its property setters only copy the fields;
            // nothing is pushed to an editing control or redrawn.
            NumericEditDataGridViewCell cell = base.Clone() as NumericEditDataGridViewCell;
            if (cell != null)
            {
                cell.DecimalLength = this.DecimalLength;
                cell.AllowNegative = this.AllowNegative;
                cell.ShowNullWhenZero = this.ShowNullWhenZero;
            }
            return cell;
        }
        /// <summary>
        /// The edit box is made borderless to fit inside the cell, takes the cell's decimal and
        /// sign rules, and shows "0" instead of an empty string.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            NumericEditBox editBox = this.DataGridView.EditingControl as NumericEditBox;
            if (editBox != null)
            {
                editBox.BorderStyle = BorderStyle.None;
                editBox.DecimalLength = this.DecimalLength;
                editBox.AllowNegative = this.AllowNegative;
                string valString = initialFormattedValue as string;
                if (string.IsNullOrEmpty(valString))
                {
                    editBox.Text = "0";
                }
                else
                {
                    editBox.Text = valString;
                }
            }
        }
        /// <summary>
        /// Clears the edit box's undo history before the grid detaches it, so undo steps from one
        /// cell do not carry over to the next edit.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override void DetachEditingControl()
        {
            DataGridView dataGridView = this.DataGridView;
            if (dataGridView == null || dataGridView.EditingControl == null)
                throw new InvalidOperationException("Cell is detached or its grid has no editing control.");

            NumericEditBox editBox = dataGridView.EditingControl as NumericEditBox;
            if (editBox != null)
            {
                editBox.ClearUndo();
            }

            base.DetachEditingControl();
        }
        /// <summary>
        /// Formatting trace: value 0 with ShowNullWhenZero gives the base formatting of null. Value
        /// 3.5 whose base text "3.5" parses, in the current culture, to the same number becomes
        /// "3.50" when DecimalLength is 2. If the parsed text differs from the value, the base text
        /// is returned unchanged.
        /// </summary>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            object fmtVal = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            string formattedString = fmtVal as string;
            if (value == null || string.IsNullOrEmpty(formattedString))
                return fmtVal;

            decimal valueDecimal = Convert.ToDecimal(value);
            decimal fmtValDecimal = Convert.ToDecimal(formattedString);
            if (valueDecimal == 0.0M && this.m_showNullWhenZero)
            {
                return base.GetFormattedValue(null, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }
            else if (valueDecimal == fmtValDecimal)
            {
                return fmtValDecimal.ToString("F" + this.m_decimalLength.ToString());
            }
            else
            {
                return formattedString;
            }
        }

        /// <summary>
        /// Does nothing when the cell has no grid or the grid is being disposed. Row index -1 marks
        /// a shared or template cell, so the whole column is invalidated; otherwise only this cell
        /// is refreshed.
        /// </summary>
        private void OnCommonChange()
        {
            if (this.DataGridView != null && !this.DataGridView.IsDisposed && !this.DataGridView.Disposing)
            {
                if (this.RowIndex == -1)
                {
                    this.DataGridView.InvalidateColumn(this.ColumnIndex);
                }
                else
                {
                    this.DataGridView.UpdateCellValue(this.ColumnIndex, this.RowIndex);
                }
            }
        }

        /// <summary>
        /// True only when the grid's editing control is a NumericEditDataGridViewEditingControl and
        /// it is editing the given row; row -1 never owns it.
        /// </summary>
        private bool OwnsEditingControl(int rowIndex)
        {
            if (rowIndex == -1)
                return false;

            if (this.DataGridView == null)
                return false;

            NumericEditDataGridViewEditingControl TNumericEditControl = this.DataGridView.EditingControl as NumericEditDataGridViewEditingControl;

            return TNumericEditControl != null && rowIndex == TNumericEditControl.EditingControlRowIndex;
        }

        internal void SetDecimalLength(int rowIndex, int value)
        {
            m_decimalLength = value;
            if (OwnsEditingControl(rowIndex))
            {
                this.EditingTNumericEditBox.DecimalLength = value;
            }
        }
        internal void EnableNegative(int rowIndex, bool value)
        {
            m_allowNegative = value;
            if (OwnsEditingControl(rowIndex))
            {
                this.EditingTNumericEditBox.AllowNegative = value;
            }
        }
        /// <summary>
        /// Only the flag is stored, because it changes formatting and not how the editing control
        /// behaves.
        /// </summary>
        internal void EnableShowNullWhenZero(int rowIndex, bool value)
        {
            m_showNullWhenZero = value;
        }
        public override string ToString()
        {
            return "NumericEditDataGridViewCell { ColIndex=" + this.ColumnIndex.ToString(CultureInfo.CurrentCulture) + ", RowIndex=" + this.RowIndex.ToString(CultureInfo.CurrentCulture) + " }";
        }
        #endregion
    }
}
