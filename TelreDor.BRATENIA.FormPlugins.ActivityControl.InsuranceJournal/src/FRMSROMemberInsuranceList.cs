/*
 * Shows a filterable journal of members' insurance records as V_SROMemberInsurance rows in a grid.
 * LoadData fills the two combo boxes and sets up the data source. RefreshView then reads every
 * filter control through the Filter properties, loads matching rows through DataAccess and
 * validates them. OnEntityValidate flags rows whose insurance is missing or expired, or whose
 * linked SOD is absent or differs from the last one. Save writes rows back, and the permission
 * overrides allow only editing and saving.
 */
namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.InsuranceJournal
{
    using System;
    using UI.Core.Attributes;
    using UI.Core.Events;
    using UI.Core.Forms.WinForm;
    using WCFServer.DataContracts.Base;
    using WCFServer.DataContracts;
    using System.Windows.Forms;
    using TelreDor.BRATENIA.FormPlugins.ActivityControl.InsuranceJournal.Controllers;
    [FormKey("Журнал страхования")]
    [EditForm("Информация о члене СРО")]
    public partial class FRMSROMemberInsuranceList : AdvancedJournalForm
    {
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// The lookups start with SelectedValue null, so an untouched lookup yields a null filter.
        /// </summary>
        private int? FilterInsuranceCompanyId { get { return (int?)lluInsuranceCompanyId.SelectedValue; } }
        private int? FilterOrganizationId { get { return (int?)lluOrganizationId.SelectedValue; } }
        /// <summary>
        /// An empty box gives null rather than an empty string, so blank text fields pass null to
        /// the query.
        /// </summary>
        private string FilterDirectorName { get { return String.IsNullOrEmpty(vtbDirectorName.Text) ? null : vtbDirectorName.Text; } }
        private string FilterRepresentativeName { get { return String.IsNullOrEmpty(vtbRepresentativeName.Text) ? null : vtbRepresentativeName.Text; } }
        private string FilterINN { get { return String.IsNullOrEmpty(vtbINN.Text) ? null : vtbINN.Text; } }
        private string FilterInsuranceNumber { get { return String.IsNullOrEmpty(vtbInsuranceNumber.Text) ? null : vtbInsuranceNumber.Text; } }
        private int? FilterSROId { get { return (int?)lluSROId.SelectedValue; } }
        private int? FilterRegionId { get { return (int?)lluRegionId.SelectedValue; } }
        private int? FilterInsuranceTypeId { get { return vcbInsuranceTypeId.NullableSelectedValue; } }
        private bool FilterIsOnlyErrorInsuranceAmount { get { return vchkOnlyErrorInsuranceAmount.Checked; } }
        private bool? FilterDZO
        {
            get
            {
                // Maps the DZO dictionary id to a tri-state filter: 1 gives true, 2 gives false,
                // and any other id gives null, meaning no DZO filter.
                switch ((int)vcbMemberDZO.SelectedValue)
                {
                    case 1:
                        return true;
                    case 2:
                        return false;
                    default:
                        return null;
                }
            }
        }
        private DateTime? FilterStartDate { get { return ndtpStartDate.NullableValue; } }
        private DateTime? FilterEndDate { get { return ndtpEndDate.NullableValue; } }

        public FRMSROMemberInsuranceList()
        {
            InitializeComponent();
        }

        protected override Type ContentAdapterType
        {
            get { return typeof(SROMemberInsuranceListController); }
        }

        public new SROMemberInsuranceListController Controller
        {
            get { return ProvideController<SROMemberInsuranceListController>(); }
        }

        public override bool EditById(string datasourceName)
        {
            return true;
        }

        public override void RefreshView()
        {
            // A hidden form does not query the server at all.
            if (!Visible)
            {
                return;
            }
            try
            {
                ReloadDataSource(DataAccess.LoadSROMemberInsuranceByFilter(FilterInsuranceCompanyId, FilterOrganizationId, FilterSROId, FilterDirectorName,
                    FilterRepresentativeName, FilterINN, FilterInsuranceNumber, FilterRegionId, FilterInsuranceTypeId, FilterIsOnlyErrorInsuranceAmount,
                    FilterDZO, FilterStartDate, FilterEndDate));
                // This runs after ReloadDataSource so that validation sees the rows just loaded.
                // Exceptions from loading or validation are caught and dropped without any
                // message.
                Controller.ValidateAll();
            }
            catch (Exception)
            {
            }
        }

        public override StateEntity CreateNew()
        {
            // Creating rows is refused, in line with AddingNewAllow returning false.
            throw new NotSupportedException();
        }

        public override void LoadData()
        {
            // Display and value members are set before DataSource, and FilterInsuranceTypeId reads
            // the chosen id through NullableSelectedValue.
            vcbInsuranceTypeId.DisplayMember = "Value";
            vcbInsuranceTypeId.ValueMember = "NullableId";
            vcbInsuranceTypeId.DataSource = DataAccess.GetInsuranceTypes().AddNullable("Все");
            vcbMemberDZO.DataSource = DataAccess.GetDZODictionary();
            vcbMemberDZO.DisplayMember = "Value";
            vcbMemberDZO.ValueMember = "Id";

            // This runs after both combo boxes are filled.
            InitDataSource<V_SROMemberInsurance>();
        }

        public override bool Save()
        {
            try
            {
                // Any exception turns into a false result instead of propagating.
                DataAccess.SaveSROMemberInsuranceLists(TruncateDataSources<V_SROMemberInsurance>());
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
            base.OnEntityValidate(e);

            var entity = e.StateEntity as V_SROMemberInsurance;

            // An InsuranceId of null or 0 counts as no insurance data. Only existing insurance is
            // checked for expiry, and an EndDate equal to today is not yet expired.
            if (entity.InsuranceId == null || (entity.InsuranceId != null && entity.InsuranceId == 0))
            {
                entity.SetError("InsuranceCompanyName", "Нет данных о страховании");
            }
            else
            {
                if (entity.EndDate != null)
                {
                    if (entity.EndDate.Value < DateTime.Today)
                    {
                        entity.SetError("EndDate", "Действие страховки истекло");
                    }
                }
            }

            // A missing link returns early, so the mismatch check below never adds a second error
            // to the same column.
            if (entity.LinkedSODId == null)
            {
                entity.SetError("LastSODName", "Страховка не прикреплена ни к одному СОД");
                return;
            }

            // For example, LinkedSODId 5 with LastSODId 7 marks LastSODName as bound to an
            // outdated SOD.
            if (entity.LinkedSODId != entity.LastSODId)
            {
                entity.SetError("LastSODName",
                    "Текущее СОД и СОД, к которому привязана страховка не совпадают. Страховка привязана к устаревшему СОД");
            }
        }

        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            // Adding, copying and deleting are refused, while editing and saving stay allowed. In
            // the grid, only the two remark columns are not read-only.
            return false;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }
    }
}
