/*
 * Shows a read-only journal of T_AuditLog records. The constructor hides the toolbar's editing
 * buttons. LoadData binds the user and action-type dictionaries to both the filter combo boxes and
 * the grid's lookup columns, then calls InitDataSource. RefreshView queries the log using the
 * current filter controls. Each filter property reads a nullable control value, so an unset picker
 * or combo box passes null to the query.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.LORREVIA.FormPlugins.Core.Permissions.HistoryAudit;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.HistoryAudit
{
    [FormKey("Журнал действий пользователя")]
    public partial class FRMAuditList : AdvancedJournalForm
    {
        private DateTime? FilterDateFrom
        {
            get { return ndtpDateFrom.NullableValue; }
        }

        private DateTime? FilterDateTo
        {
            get { return ndtpDateTo.NullableValue; }
        }

        private int? FilterUserId
        {
            get { return ncbUserId.NullableSelectedValue; }
        }

        private int? ActionType
        {
            get { return ncbActionType.NullableSelectedValue; }
        }

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>( ); }
        }

        public FRMAuditList()
        {
            InitializeComponent( );

            dataToolbar.SaveVisible = false;
            dataToolbar.EditVisible = false;
            dataToolbar.AddVisible = false;
            dataToolbar.CopyVisible = false;
            dataToolbar.DeleteVisible = false;
            dataToolbar.EnterOnBasisVisible = false;
            dataToolbar.Size = new System.Drawing.Size( 42, 42 );
        }

        public override void LoadData( )
        {
            //Инициировать выгрузку словарей
            ncbUserId.DataSource =
                DataAccess.GetUsersDictionary( ).OrderBy(p => p.Value).ToList().AddNullable( "Все" );
            ncbUserId.DisplayMember = "Value";
            ncbUserId.ValueMember = "NullableId";
            ncbActionType.DataSource = DataAccess.GetAuditTypes( );
            ncbActionType.DisplayMember = "Value";
            ncbActionType.ValueMember = "NullableId";


            // These combo columns take AuditActionTypeId and UserId from each row and look up the
            // matching Value in these lists to show a name.
            colAuditLogAuditActionTypeName.DataSource = DataAccess.GetAuditTypes( );
            colAuditLogAuditActionTypeName.DisplayMember = "Value";
            colAuditLogAuditActionTypeName.ValueMember = "NullableId";

            colAuditLogUserName.DataSource = DataAccess.GetUsersDictionary( );
            colAuditLogUserName.DisplayMember = "Value";
            colAuditLogUserName.ValueMember = "NullableId";

            InitDataSource<T_AuditLog>( );
        }

        public override void RefreshView( )
        {
            // No query runs while the form is hidden.
            if(!Visible) return;
            try
            {
                ReloadDataSource( DataAccess.LoadAuditLogByFilter(FilterDateFrom,  FilterDateTo, FilterUserId, ActionType));
            }
            catch(Exception )
            {
            }
        }
    }
}
