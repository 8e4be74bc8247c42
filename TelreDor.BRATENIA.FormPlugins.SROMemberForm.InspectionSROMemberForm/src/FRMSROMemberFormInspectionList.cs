/*
 * Shows a journal of SRO member inspections. It turns the filter controls into a named parameter
 * list, loads the matching records through DataAccess, and writes grid edits back through Save.
 * LoadData defaults the plan-date range to the current calendar year and fills the status filter
 * with a leading "Все" entry; OnShown later unchecks both date pickers. The toolbar handlers all
 * start from the grid's current inspection. They either change its status through a dialog and
 * then save and reload, pass it to the controller to show a document, or fetch its last attached
 * history document of a given type. Cell formatting colours planned inspections that are due
 * within 30 or 7 days.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Columns.Adapters;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Exceptions;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Dialog;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    [FormKey("Журнал проверок")]
    [EditForm("Карточка проверки")]
    public partial class FRMSROMemberFormInspectionList : AdvancedJournalForm
    {
        /// <summary>
        /// Resolved through the base form on every access; nothing is cached in this class.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Casting the object SelectedValue to int? gives null when nothing is selected and the
        /// number for a boxed int; any other boxed type throws InvalidCastException.
        /// </summary>
        private int? FilterRegion
        {
            get { return (int?)lluRegion.SelectedValue; }
        }

        private int? FilterCity
        {
            get { return (int?)lluCity.SelectedValue; }
        }

        private string FilterSROMemberForm
        {
            get { return vktbCompany.Text; }
        }

        private DateTime? FilterDatePlanBegin
        {
            get { return ndtpDatePlanBegin.NullableValue; }
        }

        private DateTime? FilterDatePlanEnd
        {
            get { return ndtpDatePlanEnd.NullableValue; }
        }

        private int? FilterBuildingObject
        {
            get { return (int?)lluBuildingObject.SelectedValue; }
        }

        /// <summary>
        /// LoadData binds ValueMember to NullableId and puts a null-id "Все" entry first, so that
        /// entry stands for "no status filter".
        /// </summary>
        private int? FilterInspectionStatus
        {
            get { return chbInspectionStatus.NullableSelectedValue; }
        }

        private bool FilterShowOnlyAutoloaded
        {
            get { return chbOnlyAutoLoaded.Checked; }
        }

        private int? FilterSROId => (int?)lluSROId.SelectedValue;
        private int? FilterTypeId => (int?)lluInspectionType.SelectedValue;
        /// <summary>
        /// Null unless the year checkbox is ticked. When ticked, it is the year of
        /// ndtpDatePlanEnd.Value, read even if the picker is unchecked and NullableValue is null.
        /// </summary>
        private int? FilterYearOnly => !cbYearOnly.Checked ? (int?) null : ndtpDatePlanEnd.Value.Year;

        public FRMSROMemberFormInspectionList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tells the base form which controller type to create; the Controller property below
        /// obtains that instance with ProvideController.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get { return typeof (SROInspectionListController); }
        }

        private SROInspectionListController Controller
        {
            get { return ProvideController<SROInspectionListController>(); }
        }

        public override bool EditById(string datasourceName)
        {
            return true;
        }

        /// <summary>
        /// Does nothing while the form is hidden, so filter changes before the form is shown
        /// trigger no service call.
        /// </summary>
        public override void RefreshView()
        {
            if (!Visible)
                return;

            try
            {
                // Filters travel as string-keyed parameters, so the loader matches them by these
                // exact names; a renamed key stops that filter from being applied.
                var p = new FormParameterList(new[]
                {
                    new Parameter {Name = "Region", Value = FilterRegion},
                    new Parameter {Name = "City", Value = FilterCity},
                    new Parameter {Name = "SROMemberForm", Value = FilterSROMemberForm},
                    new Parameter {Name = "DatePlanBegin", Value = FilterDatePlanBegin},
                    new Parameter {Name = "DatePlanEnd", Value = FilterDatePlanEnd},
                    new Parameter {Name = "BuildingObject", Value = FilterBuildingObject},
                    new Parameter {Name = "InspectionStatus", Value = FilterInspectionStatus},
                    new Parameter {Name = "ShowOnlyAutoloaded", Value = FilterShowOnlyAutoloaded},
                    new Parameter{Name = "SROId", Value = FilterSROId},
                    new Parameter{Name = "TypeId", Value = FilterTypeId},
                    new Parameter{Name = "YearOnly", Value = FilterYearOnly}
                });
                ReloadDataSource(DataAccess.LoadSROMemberFormInspectionByFilter(p));
            }
            catch (Exception ex)
            {
                // A ServiceException gets no message at this level. Any other exception is shown
                // with its text. In both cases the grid keeps its previous data.
                if (!(ex is ServiceException))
                    ProvideMessageHelper().Error(string.Format("При загрузке данных произошла ошибка: {0}", ex.Message));
            }
        }

        public override StateEntity CreateNew()
        {
            // The new record takes the Id of the first status returned; First throws
            // InvalidOperationException if the status list is empty.
            int statusCode = DataAccess.GetSROCheckStatus().First().Id;

            return new T_SROMemberFormInspection
            {
                StatusId = statusCode
            };
        }

        public override void LoadData()
        {
            // Default range is 1 January to 31 December of the current year; OnShown runs after
            // this and unchecks both pickers.
            ndtpDatePlanBegin.NullableValue = new DateTime(DateTime.Today.Year, 1, 1);
            ndtpDatePlanEnd.NullableValue = new DateTime(DateTime.Today.Year, 12, 31);
            // The returned list is changed in place by the Insert below, so the entry that means
            // "all statuses" exists only in this bound copy.
            var statusList = DataAccess.GetSROCheckStatus();
            //Добавляем пустое значение в список для фильтра
            statusList.Insert(0, new DictionaryProperty {NullableId = null, Value = "Все"});
            chbInspectionStatus.DataSource = statusList;
            chbInspectionStatus.DisplayMember = "Value";
            chbInspectionStatus.ValueMember = "NullableId";

            // Binds the grid to inspection entities after the filter controls are set up.
            InitDataSource<T_SROMemberFormInspection>();
        }

        protected override void OnShown(EventArgs e)
        {
            // Done before base.OnShown so the pickers are already unchecked when the base form
            // finishes showing.
            ndtpDatePlanBegin.Checked = false;
            ndtpDatePlanEnd.Checked = false;

            base.OnShown(e);
        }

        /// <summary>
        /// Returns false on any exception, including a silent ServiceException. This lets callers
        /// such as baseButton2_Click skip the reload after a failed save.
        /// </summary>
        public override bool Save()
        {
            try
            {
                DataAccess.SaveSROMemberFormInspectionLists(
                    TruncateDataSources<T_SROMemberFormInspection>());
            }
            catch (Exception ex)
            {
                if (!(ex is ServiceException))
                    ProvideMessageHelper().Error(string.Format("При сохранении данных произошла ошибка: {0}", ex.Message));
                return false;
            }
            return true;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        /// <summary>
        /// The following overrides return constants, so every data source is saveable, non-simple,
        /// and allows add, edit, copy and delete.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        private MainFileController ProvideMainFileController()
        {
            return ProvidePresenter().ProvideSingleService<MainFileController>();
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Sets the result of a planned inspection. Any other status is rejected with a message.
        /// Only a Yes answer from FRMInspectorResult goes on to change anything.
        /// </summary>
        private void baseButton2_Click(object sender, EventArgs e)
        {
            var inspection = GetCurrentItem<T_SROMemberFormInspection>();
            if (inspection == null)
                return;

            if (inspection.StatusId != (int)EInspectionStatus.Plan)
            {
                ProvideMessageHelper().Error("Только для проверок  в статусе \"Запланировано\" ");
                return;
            }

            var parameters = new FormParameterList();
            var responseParameters =
                ProvidePresenter().ShowDialog<FRMInspectorResult>(parameters);
            // The dialog reports through its response parameters: "DialogResult", then
            // "DateActual" and "SROCheckStatusId", which are read only after Yes.
            var result = (DialogResult) responseParameters["DialogResult"].Value;
            if (result != DialogResult.Yes)
                return;

            var executionDateActual = responseParameters["DateActual"].Parse<DateTime>();
            var statusId = responseParameters["SROCheckStatusId"].Parse<int>();

            // Only the in-memory grid item is changed; Save then sends all data sources.
            // RefreshView runs only if that save succeeded, otherwise the edited values stay in
            // the grid.
            inspection.StatusId = statusId;
            inspection.DateReal = executionDateActual;
            if (!Save())
                return;
            RefreshView();
        }

        #region SROIndividualProgram Click

        private void btnOrder_Click(object sender, EventArgs e)
        {
            var inspection = GetCurrentItem<T_SROMemberFormInspection>();
            if (inspection == null)
                return;

            Controller.ShowInspectionOrder(inspection);
        }

        private void btnNotification_Click(object sender, EventArgs e)
        {
            var inspection = GetCurrentItem<T_SROMemberFormInspection>();
            if (inspection == null)
                return;

            Controller.ShowInspectionNotification(inspection);
        }

        private void btnIndividualProgram_Click(object sender, EventArgs e)
        {
            var inspection = GetCurrentItem<T_SROMemberFormInspection>();
            if (inspection == null)
                return;

            Controller.ShowInspectionIndividualProgram(inspection);
        }

        private void btnAct_Click(object sender, EventArgs e)
        {
            var inspection = GetCurrentItem<T_SROMemberFormInspection>();

            if (inspection == null)
                return;

            // The act can be shown only when the inspection has at least one
            // T_SROMFIAViolationRule record; an empty collection gets a message instead.
            if (inspection.T_SROMFIAViolationRule.Count == 0)
            {
                ProvideMessageHelper().Error("Акт не заполнен.");
                return;
            }

            Controller.ShowInspectionAct(inspection);
        }

        private void btnDirection_Click(object sender, EventArgs e)
        {
            var inspection = GetCurrentItem<T_SROMemberFormInspection>();
            if (inspection == null)
                return;

            // The direction likewise requires at least one T_SROMemberFormOrder record.
            if (inspection.T_SROMemberFormOrder.Count == 0)
            {
                ProvideMessageHelper().Error("Предписание не заполнено.");
                return;
            }

            Controller.ShowInspectionDirection(inspection);
        }

        private void btnConclusion_Click(object sender, EventArgs e)
        {
            PrintLastAttachedDocument(EInspectionDocType.Conclusion);
        }

        private void btnWarning_Click(object sender, EventArgs e)
        {
            PrintLastAttachedDocument(EInspectionDocType.Warning);

        }

        /// <summary>
        /// Shared by the conclusion, warning, exclusion-order and stop-notification buttons, which
        /// differ only in docType. It asks the service for the latest attached history document of
        /// that type for the current inspection.
        /// </summary>
        private void PrintLastAttachedDocument(EInspectionDocType docType)
        {
            var inspection = GetCurrentItem<T_SROMemberFormInspection>();
            if (inspection == null)
                return;

            var history = DataAccess.GetLastAttachedInspectionHistoryDocument(inspection.Id, docType);
            // A null result means no matching document is attached, so the user gets a message and
            // nothing is passed to the controller.
            if (history == null)
            {
                ProvideMessageHelper().Error("Подходящего документа по этой проверке не найдено.");
                return;
            }

            var stereotype = DocumentStereotypes.InspectionDocuments;

            Controller.PrintLastAttachedDocument(history, stereotype);
        }

        private void btnExclusionOrder_Click(object sender, EventArgs e)
        {
            PrintLastAttachedDocument(EInspectionDocType.ExclusionOrder);
        }
        
        private void btnSoDStopNotification_Click(object sender, EventArgs e)
        {
            PrintLastAttachedDocument(EInspectionDocType.SoDStopNotification);
        }

        #endregion

        private void btnCompanyFilter_ButtonClick(object sender, EventArgs e)
        {
            var inspection = GetCurrentItem<T_SROMemberFormInspection>();
            if (inspection == null)
                return;

            // Narrows the journal to the current row's company by copying its ShortName into the
            // company filter, which RefreshView sends as "SROMemberForm".
            vktbCompany.Text = inspection.ShortName;
            RefreshView();
        }

        private void btnCopy_ButtonClick(object sender, EventArgs e)
        {
            var inspection = GetCurrentItem<T_SROMemberFormInspection>();
            if (inspection == null)
                return;

            // An Id of 0 marks a row with no server id yet, so there is nothing for
            // AddInspectionCopy to copy from.
            if (inspection.Id == 0)
                return;

            // The copy is made by the service; RefreshView reloads so the new record appears in
            // the grid.
            DataAccess.AddInspectionCopy(inspection.Id);

            RefreshView();
        }

        private void chbInspectionStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex -1 is the header row, which has no bound item.
            if (e.RowIndex == -1)
                return;
            var inspection = dgvItems.Rows[e.RowIndex].DataBoundItem as T_SROMemberFormInspection;
            if (inspection == null)
                return;
            // Если проверка запланированна
            if (inspection.StatusId == (int) EInspectionStatus.Plan)
            {
                // и до неё осталось месяц, то закрашиваем ячейку жёлтым
                if (!inspection.DatePlanned.HasValue)
                    return;
                // Measured from DateTime.Now, so the time of day counts. A plan date 20 days ahead
                // gives Yellow. One 5 days ahead first gets Yellow and is then overwritten with
                // LightPink. A plan date at today's midnight is already in the past and is not
                // coloured.
                var span = inspection.DatePlanned.Value - DateTime.Now;
                if (span.TotalDays >= 0 && span.TotalDays <= 30)
                {
                    // No column check is made, so every cell of a matching row is coloured.
                    e.CellStyle.BackColor = System.Drawing.Color.Yellow;
                }
                // и до неё осталось неделя, то закрашиваем ячейку розовым
                if (span.TotalDays >= 0 && span.TotalDays <= 7)
                {
                    e.CellStyle.BackColor = System.Drawing.Color.LightPink;
                }
            }
        }
        
    }
}
