/*
 * Edits the six case forms of one value in place: a grid of the case rows (case name and value)
 * with OK and Cancel. The rows are the T_CasePropertyItem rows of the T_Case passed as EditEntity
 * whose PropertyName matches the PropertyName parameter. OK closes with DialogResult.Yes; Cancel
 * restores the values the rows had when the dialog opened.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;

namespace TelreDor.UI.Core.Controls.Base.Case
{
    public class DeclensionCaseLookUpDialog : BaseForm
    {
        /// <summary>
        /// Display names indexed by case type minus one: CaseTypeId 1 shows the first name and 6
        /// the last, while any other id keeps its plain numeric text in the grid.
        /// </summary>
        private static readonly string[] CaseNames = { "Именительный", "Родительный", "Дательный", "Винительный", "Творительный", "Предложный" };

        private DataGridView dgvItems;
        private BaseButton btnOK;
        private BaseButton btnCancel;
        /// <summary>
        /// _items is the bound row list, and _values holds each row's Value from when the dialog
        /// opened, at the same index, so Cancel can write them back.
        /// </summary>
        private IList _items;
        private readonly List<object> _values = new List<object>();

        public DeclensionCaseLookUpDialog()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvItems = new DataGridView();
            this.btnOK = new BaseButton();
            this.btnCancel = new BaseButton();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AutoGenerateColumns = false;
            this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.Columns.Add(new DataGridViewTextBoxColumn { Name = "colCaseTypeId", DataPropertyName = "CaseTypeId", HeaderText = "Падеж", ReadOnly = true });
            this.dgvItems.Columns.Add(new DataGridViewTextBoxColumn { Name = "colValue", DataPropertyName = "Value", HeaderText = "Значение" });
            this.dgvItems.Location = new System.Drawing.Point(8, 8);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.Size = new System.Drawing.Size(424, 170);
            this.dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvItems.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(276, 186);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(357, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // DeclensionCaseLookUpDialog
            // 
            this.ClientSize = new System.Drawing.Size(440, 217);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "DeclensionCaseLookUpDialog";
            this.Text = "Склонение по падежам";
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rows are read once and each Value is saved before binding, so the grid has not touched
        /// them yet. Every item must expose a Value property; if it does not, the property lookup
        /// yields null and GetValue throws.
        /// </summary>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);
            _items = GetCaseItems(parameterList);
            foreach (object item in _items)
            {
                _values.Add(TypeDescriptor.GetProperties(item)["Value"].GetValue(item));
            }
            dgvItems.DataSource = _items;
        }

        /// <summary>
        /// Строки падежей, упорядоченные по падежу
        /// </summary>
        protected virtual IList GetCaseItems(FormParameterList parameterList)
        {
            // Both parameters must be present. Rows for other properties are left out, and sorting
            // by CaseTypeId puts the rows in CaseNames order.
            T_Case caseTable = parameterList["EditEntity"].Parse<T_Case>();
            string propertyName = parameterList["PropertyName"].Parse<string>();
            return caseTable.T_CasePropertyItem.Where(p => p.PropertyName == propertyName).OrderBy(p => p.CaseTypeId).ToList();
        }

        public override FormParameterList ResultParams
        {
            // Only the dialog result is passed back: Yes comes from OK and Cancel from the restore
            // path.
            get { return new FormParameterList { new Parameter("DialogResult", DialogResult) }; }
        }

        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the first column, the case type, is translated, and only when the cell holds an
            // int. For example, value 3 is shown as CaseNames[2].
            if (e.ColumnIndex != 0 || !(e.Value is int))
                return;
            int caseType = (int)e.Value;
            if (caseType >= 1 && caseType <= CaseNames.Length)
            {
                e.Value = CaseNames[caseType - 1];
                e.FormattingApplied = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell that is still being edited, so the last typed text reaches
            // its row before the dialog closes.
            dgvItems.EndEdit();
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The pending cell edit is dropped first. Then every row's Value is reset from _values
            // by index, which relies on _items keeping the order it had when the dialog opened.
            dgvItems.CancelEdit();
            for (int i = 0; i < _values.Count; i++)
            {
                TypeDescriptor.GetProperties(_items[i])["Value"].SetValue(_items[i], _values[i]);
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }

    /// <summary>
    /// Диалог падежных форм значения таблицы (V_CaseTableItemGroup в EditEntity)
    /// </summary>
    public class DeclensionCaseTableItemLookUpDialog : DeclensionCaseLookUpDialog
    {
        protected override IList GetCaseItems(FormParameterList parameterList)
        {
            return parameterList["EditEntity"].Parse<V_CaseTableItemGroup>().CaseTableItemList.OrderBy(p => p.CaseTypeId).ToList();
        }
    }
}
