/*
 * Shows a read-only journal of education-member records that the user narrows with the controls on
 * the top panel. RefreshView reads every Filter property and passes them to
 * DataAccess.LoadEducationMemberByFilter, then hands the result to ReloadDataSource. LoadData must
 * fill the combo boxes before InitDataSource, because the filter properties read their
 * SelectedValue. Three buttons act on the rows from GetCurrentItems: set an end date, set a begin
 * date, or put the rows in a new group. Each asks for confirmation, swallows exceptions and
 * refreshes the list. Adding, copying and deleting are refused, and Save throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMember.SROMemberEducationJournal
{
    [FormKey("Журнал обучения")]
    public partial class FRMEducationMemberList : AdvancedJournalForm
    {
        /// <summary>
        /// Label for the "no restriction" entry. It heads the education type and position lists and
        /// is passed to the group number source; FilterPosition turns it back into null.
        /// </summary>
        private const string allname = "Все";

        #region свойства

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        private int? FilterSROMemberForm
        {
            // The cast yields null when no organization is picked.
            get { return (int?)lluSROMemberForm.SelectedValue; }
        }

        private string FilterProfession
        {
            get { return (string)lluProfession.SelectedValue; }
        }

        private int? FilterEducationType
        {
            // The "all" entry in this list has Id 0, so choosing it yields 0 here, not null.
            get { return (int?)vcbEducationType.SelectedValue; }
        }

        private string FilterPosition
        {
            get
            {
                string position = (string)ncbPosition.SelectedValue;
                // Positions are plain strings, so the "all" entry is found by comparing text and
                // sent to the query as null.
                return position == allname ? null : position;
            }
        }

        private int? FilterGroupNumber
        {
            get { return (int?)ncbGroupNumber.SelectedValue; }
        }

        private int? FilterSROMemberCategory
        {
            get
            {
                return (int?)vcbMemberCategory.SelectedValue;
            }
        }

        private decimal FilterExperience
        {
            get 
            {
                // Text that does not parse, including an empty box, gives 0 because TryParse sets
                // the result to 0 on failure; parsing follows the current culture.
                decimal result = 0;
                decimal.TryParse(vtbExperience.Text, out result);
                return result;
            }
        }

        private int? FilterClusterId
        {
            get { return (int?)lluClusterId.SelectedValue; }
        }

        private int? FilterEducationalOrganizationId
        {
            get { return (int?)lluEducationalOrganizationId.SelectedValue; }
        }

        private DateTime? FilterEducationDateFrom
        {
            // An unchecked picker gives null, so that side of the date range is left open.
            get { return dtpEducationDateFrom.Checked ? (DateTime?)dtpEducationDateFrom.Value : null; }
        }

        private DateTime? FilterEducationDateTo
        {
            get { return dtpEducationDateTo.Checked ? (DateTime?)dtpEducationDateTo.Value : null; }
        }

        private bool FilterShowEducated
        {
            get { return vchkShowEducated.Checked; }
        }

        #endregion

        #region конструкторы

        public FRMEducationMemberList()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        #region реализация абстрактных методов и свойств

        public override void OnInitializeParams(TelreDor.Common.Core.Parameters.FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);

            // The end date picker cannot go past the moment the form got its parameters.
            vkDateEnd.MaxDate = DateTime.Now;
        }

        public override void RefreshView()
        {
            // A hidden form does not query the server; it loads when RefreshView runs while
            // visible.
            if (!Visible)
                return;

            try
            {
                ReloadDataSource(
                    DataAccess.LoadEducationMemberByFilter(FilterSROMemberForm, FilterProfession, FilterEducationType, 
                                                           FilterPosition, FilterSROMemberCategory, FilterExperience, 
                                                           FilterGroupNumber, FilterClusterId, FilterEducationalOrganizationId,
                                                           FilterEducationDateFrom, FilterEducationDateTo, FilterShowEducated));
            }
            catch (Exception)
            {
                // On any failure ReloadDataSource is never called, so the grid is not rebound.
                return;
            }
        }

        public override StateEntity CreateNew()
        {
            return new T_EducationMember
            {
            };
        }

        public override void LoadData()
        {
            var list = new List<DictionaryProperty>();
            // First entry Id 0 stands for "all"; the server dictionary follows it.
            list.Add(new DictionaryProperty() { Id = 0, NullableId = null, Value = allname });
            list.AddRange(DataAccess.GetEducationTypeDictionary());
            vcbEducationType.DataSource = list;
            vcbEducationType.DisplayMember = "Value";
            vcbEducationType.ValueMember = "Id";

            // No "all" entry is added here, so the category filter always carries a dictionary Id.
            vcbMemberCategory.DataSource = DataAccess.GetMemberWorkerCategoryDictionary();
            vcbMemberCategory.DisplayMember = "Value";
            vcbMemberCategory.ValueMember = "Id";

            var positions = DataAccess.GetPositionStrings();
            positions.Insert(0, allname);
            // Only the data source is set, so each item shows and returns the position string
            // itself.
            ncbPosition.DataSource = positions;
            // DisplayMember and ValueMember are set before RefreshFilterGroupNumberSource binds
            // the list, so the selected value is the NullableId of an entry.
            ncbGroupNumber.DisplayMember = "Value";
            ncbGroupNumber.ValueMember = "NullableId";
            RefreshFilterGroupNumberSource();

            // Runs last, after every filter control has its source.
            InitDataSource<T_EducationMember>();
        }

        public override bool Save()
        {
            throw new NotSupportedException();
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {

        }

        #endregion

        #region разрешения

        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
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

        #endregion

        #region методы

        /// <summary>
        /// Rebinds the group number filter from the server dictionary, wrapped by
        /// DictionaryPropertyHelper with a "members of groups" label and the "all" label. It is
        /// called again after a group is formed so the new number can be chosen.
        /// </summary>
        private void RefreshFilterGroupNumberSource()
        {
            ncbGroupNumber.DataSource = DictionaryPropertyHelper.AddNullable(
                DictionaryPropertyHelper.AddZero(DataAccess.GetGroupNumberDictionary(), "Состоящие в группах"),
                allname);
        }
        #endregion

        private void btnChangeEndDate_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses the whole batch if any current row already has an end date. An empty
                // selection gives 0 here and falls through to the empty check below.
                int existsEndDateCount = GetCurrentItems<T_EducationMember>().Count(p => p.EndDate != null); ;
                if (existsEndDateCount > 0)
                {
                    ProvideMessageHelper().Warning("Для некоторых сотрудников уже введена дата окончания обучения");
                    // Returns inside the try skip the RefreshView at the end, so the grid is only
                    // refreshed when the selection was valid.
                    return;
                }
                var ids = GetCurrentItems<T_EducationMember>().Select(p => p.Id).ToList();
                if (ids.Count == 0)
                {
                    ProvideMessageHelper().Warning("Укажите сотрудников.");
                    return;
                }
                if (ProvideMessageHelper().Question(
                    string.Format("Сменить дату окончания обучения у выделенных сотрудников на {0}?",
                    vkDateEnd.Value.ToShortDateString())) == DialogResult.Yes)
                {
                    // Only the date part of the picker value is sent.
                    DataAccess.ChangeEducationEndDate(ids, vkDateEnd.Value.Date);
                }
            }
            catch
            {
            }
            // Reached after the dialog, whatever the answer, and after an exception caught above.
            RefreshView();
        }

        private void btnChangeDateBegin_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the end date action, rows that already have a begin date are not
                // rejected.
                var ids = GetCurrentItems<T_EducationMember>().Select(p => p.Id).ToList();
                if (ids.Count == 0)
                {
                    ProvideMessageHelper().Error("Укажите сотрудников.");
                    return;
                }
                if (ProvideMessageHelper().Question(
                    string.Format("Сменить дату начала обучения у выделенных сотрудников и их групп на {0}?",
                    vkDateBegin.Value.ToShortDateString())) == DialogResult.Yes)
                {
                    // Changes the begin date for the chosen rows and their groups, time part
                    // dropped.
                    DataAccess.ChangeEducationBeginDate(ids, vkDateBegin.Value.Date);
                }
            }
            catch
            {
            }
            RefreshView();
        }

        private void btnCreateGroup_Click(object sender, EventArgs e)
        {
            try
            {
                var ids = GetCurrentItems<T_EducationMember>().Select(p => p.Id).ToList();
                if (ids.Count == 0)
                {
                    ProvideMessageHelper().Error("Укажите сотрудников.");
                    return;
                }
                if (ProvideMessageHelper().Question(
                    "Сформировать выделенных сотрудников в группу?") == DialogResult.Yes)
                {
                    // A new group number is requested only after the user confirms, then assigned
                    // to all chosen ids.
                    DataAccess.SetGroupNumber(ids, DataAccess.GetNextGroupNumber());
                }
                // The filter list is rebuilt even when the user declined.
                RefreshFilterGroupNumberSource();
            }
            catch
            {
            }
            RefreshView();
        }
    }
}
