/*
 * The selection dialog of ReferenceLookUp: a read-only grid with one column per configured Column
 * (header Caption, value read from the item's DisplayMember property) and one row per item of the
 * data source. OK or a double-click on a row closes with DialogResult.OK and SelectedValue set to
 * the item of the current row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.UI.Core.Dialogs
{
    public class ReferenceSelect : Form
    {
        private DataGridView dgvItems;
        private BaseButton btnOK;
        private BaseButton btnCancel;

        /// <summary>
        /// Grid columns are named by DisplayMember. Cell values are read through TypeDescriptor, so
        /// any object exposing those properties can be shown, and a property missing on an item
        /// leaves that cell empty. A null dataSource gives a grid with headers and no rows.
        /// </summary>
        public ReferenceSelect(List<ReferenceLookUp.Column> columns, IEnumerable dataSource)
        {
            InitializeComponent();
            foreach (ReferenceLookUp.Column column in columns)
            {
                dgvItems.Columns.Add(column.DisplayMember, column.Caption);
            }
            if (dataSource == null)
                return;
            foreach (object item in dataSource)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                var values = new object[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                {
                    PropertyDescriptor property = properties.Find(columns[i].DisplayMember, false);
                    values[i] = property != null ? property.GetValue(item) : null;
                }
                int index = dgvItems.Rows.Add(values);
                // The row keeps the item itself, and SelectCurrent returns it as SelectedValue.
                dgvItems.Rows[index].Tag = item;
            }
        }

        /// <summary>
        /// Выбранная запись
        /// </summary>
        public object SelectedValue { get; private set; }

        /// <summary>
        /// btnCancel closes the form through its own DialogResult and leaves SelectedValue null.
        /// AcceptButton and CancelButton map Enter and Escape to the two buttons.
        /// </summary>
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
            this.dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.Location = new System.Drawing.Point(8, 8);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new System.Drawing.Size(464, 300);
            this.dgvItems.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(316, 316);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Отмена";
            // 
            // ReferenceSelect
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 347);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "ReferenceSelect";
            this.StartPosition = FormStartPosition.CenterParent;
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
        }

        private void SelectCurrent()
        {
            // With no current row, as in an empty grid, OK does nothing and the dialog stays open.
            if (dgvItems.CurrentRow == null)
                return;
            SelectedValue = dgvItems.CurrentRow.Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectCurrent();
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a column header arrives with RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
                SelectCurrent();
        }
    }
}
