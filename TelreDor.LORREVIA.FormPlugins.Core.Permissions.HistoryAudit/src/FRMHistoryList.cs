/*
 * Shows a read-only journal of recorded changes for one history table at a time, filtered by a
 * date range and a user. LoadData fills the user and table pickers. RefreshView runs from InitData
 * and from the toolbar's refresh button: it asks DataAccess.LoadHistoryByFilter for the rows and
 * lets the grid build its columns from them. While the grid paints, dgvItems_CellFormatting finds
 * the earlier version of each row's record (same id, next lower hid) and colours each data cell
 * red where its value differs from that version and white where it matches. Column finds grid
 * columns ignoring case and serves both methods.
 */
namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.HistoryAudit
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    using TelreDor.UI.Core.Forms.WinForm;
    using TelreDor.UI.Core.Controls;
    using TelreDor.WCFServer.DAL;
    using TelreDor.UI.Core.Attributes;
    using TelreDor.UI.Core.Components;

    [FormKey("Журнал изменений")]
    public partial class FRMHistoryList : AdvancedJournalForm
    {
        /// <summary>
        /// Null when no start date is set in the picker.
        /// </summary>
        private DateTime? FilterDateFrom
        {
            get
            {
                return ndtpDateFrom.NullableValue;
            }
        }

        private DateTime? FilterDateTo
        {
            get
            {
                return ndtpDateTo.NullableValue;
            }
        }

        /// <summary>
        /// Null when no user is chosen; the value comes from the "NullableId" member set as
        /// ValueMember in LoadData.
        /// </summary>
        private int? FilterUserId
        {
            get
            {
                return this.ncbUserId.NullableSelectedValue;
            }
        }

        /// <summary>
        /// Null when nothing is selected or the selected item is not a string.
        /// </summary>
        private string HistoryTableName
        {
            get
            {
                return this.vcbHistoryTable.SelectedItem as string;   
            }
        }
        
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        public FRMHistoryList()
        {
            InitializeComponent();

            // Hides every toolbar action that would change data; refresh stays, since the journal
            // only views and reloads.
            dataToolbar.SaveVisible = false;
            dataToolbar.EditVisible = false;
            dataToolbar.AddVisible = false;
            dataToolbar.CopyVisible = false;
            dataToolbar.DeleteVisible = false;
            dataToolbar.EnterOnBasisVisible = false;
            dataToolbar.Size = new Size(42, 42);
        }

        #region Overriddens
        /// <summary>
        /// These overrides refuse edit, delete and copy for every data source, in line with the
        /// hidden buttons.
        /// </summary>
        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override void LoadData()
        {
            this.ncbUserId.DataSource = this.DataAccess.GetUsersDictionary();
            this.ncbUserId.DisplayMember = "Value";
            this.ncbUserId.ValueMember = "NullableId";

            this.vcbHistoryTable.DataSource = this.DataAccess.GetHistoryTables();
            // Selecting the first table gives RefreshView a table name to load; with an empty list
            // HistoryTableName stays null.
            if (this.vcbHistoryTable.Items.Count > 0)
            {
                this.vcbHistoryTable.SelectedIndex = 0;
            }   
        }

        public override void InitData()
        {
            RefreshView();
        }

        public override void RefreshView()
        {
            // A call made before the form is shown does nothing; the data loads on a later call or
            // through the refresh button.
            if (!this.Visible)
            {
                return;
            }

            try
            {
                // AutoGenerateColumns builds the columns from whatever table comes back, so each
                // history table can bring its own set.
                this.dgvItems.AutoGenerateColumns = true;
                this.dgvItems.DataSource = this.DataAccess.LoadHistoryByFilter(this.HistoryTableName, this.FilterDateFrom, this.FilterDateTo, this.FilterUserId);

                // HID and TransactionTypeId are only hidden: they stay in the DataTable, where the
                // cell formatting reads the hid.
                Column("HID").Visible = false;
                Column("TransactionTypeId").Visible = false;
                if (Column("Timestamp") != null) // under Mono the grid makes no column of a byte[]
                    Column("Timestamp").Visible = false;

                foreach (DataGridViewColumn col in dgvItems.Columns)
                {
                    //формат для даты
                    if (col.ValueType == typeof(DateTime))
                    {
                        // "G" is the general date with long time in the current culture.
                        col.DefaultCellStyle.Format = "G";
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Change user and change date belong to the version itself, so these two columns are
            // never coloured.
            if (e.ColumnIndex == Column("ChangeUserId").Index || e.ColumnIndex == Column("ChangeDate").Index)
                return;

            //пропускаем строки заголовков
            if (e.RowIndex == -1)
            {
                return;
            }

            DataGridViewRow currentRow = this.dgvItems.Rows[e.RowIndex];

            if (currentRow == null)
            {
                return;
            }

            DataTable dataSource = this.dgvItems.DataSource as DataTable;

            if (dataSource == null)
            {
                return;
            }

            DataRowView currentRowView = currentRow.DataBoundItem as DataRowView;

            if (currentRowView == null)
            {
                return;
            }

            // Example: rows with id 12 and hid 3, 5 and 8; for the row with hid 8 the query keeps
            // hids 3 and 5 and picks 5, the highest below 8, as its previous version.
            int currentId = (int) currentRowView["id"];
            int currentHID = (int) currentRowView["hid"];

            DataRow prevRow = dataSource.Rows.OfType<DataRow>()
                .Where(p => (int)p["Id"] == currentId && (int)p["hid"] < currentHID)
                .OrderByDescending(p => (int)p["hid"])
                .FirstOrDefault();

            // The first version of a record has nothing to compare with and keeps its default
            // colour.
            if (prevRow == null)
            {
                return;
            }

            // by name: the grid's columns need not be the table's, one for one (under Mono none for the byte[] timestamp)
            string columnName = dgvItems.Columns[e.ColumnIndex].DataPropertyName;
            // The audit columns are left uncoloured; every other column is compared with the
            // previous version as text.
            if (columnName.ToLower() != "changeuserid" &&
                columnName.ToLower() != "changedate" &&
                columnName.ToLower() != "transactiontypeid" &&
                columnName.ToLower() != "timestamp")
            {
                if (Convert.ToString(prevRow[columnName]) != Convert.ToString(currentRowView[columnName]))
                {
                    e.CellStyle.BackColor = Color.Red;
                }
                else
                {
                    // A matching value is painted white, so only the changed fields stand out in
                    // the row.
                    e.CellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// The grid's column of that name in any case: the database gives the names of "select *" in lower case, and under
        /// Mono the grid's own lookup by name tells case apart.
        /// </summary>
        private DataGridViewColumn Column(string name)
        {
            // Returns null when no column has that name.
            return dgvItems.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        private void dataToolbar_RefreshClick(object sender, EventArgs e)
        {
            RefreshView();
        }
    }
}
