/*
 * Dialog that lists items in a one-column grid and hands back the chosen row's bound object
 * through Result. The caller sets DataSource, and DataPropertyName if the column should show a
 * property other than Name, then reads Result after OK.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.UI.Core.Dialogs
{
    public partial class AddFromGrid : DesignForm
    {
        public string DataPropertyName
        {
            get { return colName.DataPropertyName; }
            set { colName.DataPropertyName = value; }
        }

        public object DataSource
        {
            get { return dgvItems.DataSource; }
            set { dgvItems.DataSource = value; }
        }

        public object Result { get; set; }

        public AddFromGrid()
        {
            InitializeComponent();

            // Columns are not generated from the data, so only colName shows.
            dgvItems.AutoGenerateColumns = false;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // The OK button closes the dialog with OK by itself. When the selection is not exactly
            // one cell, DialogResult becomes Cancel and Result is left as it was.
            if ((dgvItems.SelectedCells.Count == 1))
            {
                Result = dgvItems.SelectedCells[0].OwningRow.DataBoundItem;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex != -1) && (e.RowIndex != -1))
            {
                Result = dgvItems.Rows[e.RowIndex].DataBoundItem;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
