/*
 * A dialog that lists every grid column as an item, checked according to the column's current
 * Visible state. Pressing OK writes each item's checked state back to its column's Visible, and
 * Cancel leaves the columns unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.UI.Core.Dialogs
{
    public partial class FrmSetColumnVisible : DesignForm
    {
        private List<ColumnItem> _columnItemList = new List<ColumnItem>();
        private FrmSetColumnVisible()
        {
            InitializeComponent();
        }

        public FrmSetColumnVisible(DataGridViewColumnCollection columns) : this()
        {
            chListBox.Items.Clear();

            int index = 0;
            foreach (DataGridViewColumn column in columns)
            {
                // Items are added in collection order, so item index i refers to the i-th column,
                // and btnOk_Click relies on this.
                index = chListBox.Items.Add(new ColumnItem(column));
                chListBox.SetItemChecked(index, column.Visible);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Visible is set directly on the grid's own columns, so the changes apply when OK is
            // clicked, before the dialog closes.
            for (int index = 0; index < chListBox.Items.Count; index++)
            {
                ((ColumnItem)chListBox.Items[index]).Column.Visible = chListBox.GetItemChecked(index);
            }
        }
    }
}
