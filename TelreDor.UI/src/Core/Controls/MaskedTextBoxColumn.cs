/*
 * A grid column whose cells are edited through a MaskedTextBoxEditingControl. The column keeps the
 * mask settings (Mask, PromptChar, IncludePrompt, IncludeLiterals, ValidatingType) and hands them
 * to the editing control each time one of its cells starts editing. DecimalFormat is the display
 * format of the column's values, kept in DefaultCellStyle.Format.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelreDor.UI.Core.Controls
{
    public class MaskedTextBoxColumn : DataGridViewColumn, ISupportInitialize
    {
        public MaskedTextBoxColumn()
            : base(new MaskedTextBoxCell())
        {
        }

        public string Mask { get; set; }

        /// <summary>
        /// '\0' оставляет символ-приглашение элемента по умолчанию
        /// </summary>
        public char PromptChar { get; set; }

        public bool IncludePrompt { get; set; }

        public bool IncludeLiterals { get; set; }

        public Type ValidatingType { get; set; }

        [Category("Appearance")]
        public string DecimalFormat
        {
            get { return DefaultCellStyle.Format; }
            set { DefaultCellStyle.Format = value; }
        }

        /// <summary>
        /// Designers bracket the column's setup with BeginInit/EndInit; nothing is deferred
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        public override object Clone()
        {
            var column = (MaskedTextBoxColumn)base.Clone();
            column.Mask = Mask;
            column.PromptChar = PromptChar;
            column.IncludePrompt = IncludePrompt;
            column.IncludeLiterals = IncludeLiterals;
            column.ValidatingType = ValidatingType;
            return column;
        }
    }

    /// <summary>
    /// Ячейка колонки с маской ввода
    /// </summary>
    public class MaskedTextBoxCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get { return typeof(MaskedTextBoxEditingControl); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            var control = DataGridView.EditingControl as MaskedTextBoxEditingControl;
            if (control == null)
                return;

            var column = OwningColumn as MaskedTextBoxColumn;
            if (column != null)
            {
                control.Mask = column.Mask ?? string.Empty;
                if (column.PromptChar != '\0')
                    control.PromptChar = column.PromptChar;
                control.TextMaskFormat = column.IncludePrompt
                    ? (column.IncludeLiterals ? MaskFormat.IncludePromptAndLiterals : MaskFormat.IncludePrompt)
                    : (column.IncludeLiterals ? MaskFormat.IncludeLiterals : MaskFormat.ExcludePromptAndLiterals);
                control.ValidatingType = column.ValidatingType;
            }
            control.Text = Convert.ToString(initialFormattedValue);
        }
    }
}
