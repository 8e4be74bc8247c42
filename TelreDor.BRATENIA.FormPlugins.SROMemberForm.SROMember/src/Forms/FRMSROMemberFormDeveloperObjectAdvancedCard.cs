/*
 * Edits a developer-object entity held by the parent binding form, binding its fields to the
 * card's controls and listing its service categories in a grid that can be narrowed by period and
 * SRO. InitBindings fills the city and period lists, reloads the service-category rows while
 * keeping their checked state, then binds fields and the grid. Changing the region rebuilds the
 * city list, changing the SRO refilters and unchecks every category, and changing the period
 * refilters. Nothing is persisted from this card: IsSaveable and Saveable return false and Save
 * throws, so OK only validates and closes with DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    [FormKey("Карточка информации об объектах")]
    public partial class FRMSROMemberFormDeveloperObjectAdvancedCard : ParentBindingForm
    {
        private DataAccess DataAccess
        {
            get { return this.GetDataAccess<DataAccess>(); }
        }

        private TelreDor.UI.DataAccess UIDataAccess
        {
            get { return this.GetDataAccess<TelreDor.UI.DataAccess>(); }
        }

        public override bool IsSaveable
        {
            get { return false; }
        }

        /// <summary>
        /// Null means no period restriction in FilterServices; otherwise only rows with this
        /// PeriodId stay visible.
        /// </summary>
        private int? FilterPeriodId
        {
            get { return ncbPeriodId.NullableSelectedValue; }
        }

        /// <summary>
        /// Cast of the lookup's selected value; null leaves rows of every SRO visible.
        /// </summary>
        private int? FilterSROId
        {
            get { return (int?)lluSRO.SelectedValue; }
        }

        /// <summary>
        /// Starts as an empty list so CreateNew still works if called before OnInitializeParams
        /// replaces it.
        /// </summary>
        private TelreDor.Common.Core.Parameters.FormParameterList _parameterList = new TelreDor.Common.Core.Parameters.FormParameterList();
        private List<int> _serviceCategoryIds = new List<int>();

        public FRMSROMemberFormDeveloperObjectAdvancedCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// New entities take SROMemberFormId and SROId from the form parameters when present,
        /// otherwise 0 and 15 respectively.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew()
        {
            return new WCFServer.DAL.T_SROMemberFormDeveloperObject()
            {
                SROMemberFormId = _parameterList.HasValue("SROMemberFormId") ? _parameterList["SROMemberFormId"].Parse<int>() : 0,
                SROId = _parameterList.HasValue("SROId") ? _parameterList["SROId"].Parse<int>() : 15
            };
        }

        /// <summary>
        /// Only the service-category grid source can create rows; any other source name throws
        /// NotImplementedException.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_SROMemberFormDeveloperObjectServiceCategory":
                    return new WCFServer.DAL.T_SROMemberFormDeveloperObjectServiceCategory();
                default:
                    throw new NotImplementedException();
            }
        }

        public override TelreDor.WCFServer.DataContracts.Base.StateEntity GetById(int id)
        {
            return DataAccess.GetSROMemberFormDeveloperObjectById(id);
        }

        /// <summary>
        /// The city and period lists get their data sources before AddParentBinding and AddFilter
        /// attach to those combos, and LoadServices runs before InitDataSource so the grid is built
        /// over the freshly reloaded rows.
        /// </summary>
        public override void InitBindings()
        {
            ncbCityId.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetCityDictionary(GetParentEntity<WCFServer.DAL.T_SROMemberFormDeveloperObject>().RegionId), "-");
            ncbCityId.DisplayMember = "Value";
            ncbCityId.ValueMember = "NullableId";
            ncbPeriodId.DataSource = DictionaryPropertyHelper.AddNullable(UIDataAccess.GetDictionary().ServicePeriodDictionary, "Все");
            ncbPeriodId.DisplayMember = "Value";
            ncbPeriodId.ValueMember = "NullableId";

            var entity = GetParentEntity<WCFServer.DAL.T_SROMemberFormDeveloperObject>();

            LoadServices();

            AddParentBinding("RegionId", lluRegion);
            AddParentBinding("Name", vtbName);
            AddParentBinding("CityId", ncbCityId);
            AddParentBinding("DateStart", ndtpDateStart);
            AddParentBinding("DateEnd", ndtpDateEnd);
            AddParentBinding("Description", vtbDescription);
            AddParentBinding("SROId", lluSRO);
            AddParentBinding("GeneralINN", vtbGeneralINN);
            AddParentBinding("GeneralName", vtbGeneralName);
            AddParentBinding("AggreementInfo", vtbAggreementInfo);

            InitDataSource<WCFServer.DAL.T_SROMemberFormDeveloperObjectServiceCategory>("T_SROMemberFormDeveloperObjectServiceCategory", dgvChildSROMemberFormDeveloperObjectServiceCategory);

            AddFilter<ComboBoxFilter>(ncbPeriodId.Name, ncbPeriodId);

            // Selects the last period entry after the filter is registered; the count check skips
            // this when the list is empty.
            if (ncbPeriodId.Items.Count > 0)
            {
                ncbPeriodId.SelectedIndex = ncbPeriodId.Items.Count - 1;
            }

            FilterEnabled = true;
        }

        /// <summary>
        /// Parameters are stored first so CreateNew can read them; the service filter is applied
        /// after the base call using whatever period and SRO are selected at that point.
        /// </summary>
        public override void OnInitializeParams(Common.Core.Parameters.FormParameterList parameterList)
        {
            _parameterList = parameterList;
            if (parameterList.HasValue("ServiceCategoryIds"))
            {
                _serviceCategoryIds = parameterList["ServiceCategoryIds"].Parse<List<int>>();
            }
            base.OnInitializeParams(parameterList);
            FilterServices();
        }

        /// <summary>
        /// Reacts to bound-field changes by property name; a new RegionId rebuilds the city list
        /// for that region, and a new SROId refilters the grid and clears Applicated on all rows,
        /// including rows hidden by the filter.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
            switch (e.Name)
            {
                case "RegionId":
                    ncbCityId.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetCityDictionary(GetParentEntity<WCFServer.DAL.T_SROMemberFormDeveloperObject>().RegionId), "-");
                    break;
                case "Name":
                case "CityId":
                case "DateStart":
                case "DateEnd":
                case "GeneralDeveloper":
                case "Description":
                    break;
                case "SROId":
                    FilterServices();
                    UnCheckServiceCategories();
                    break;
                case "AmountOfWorks":
                case "AggreementInfo":
                default: break;
            }
        }

        /// <summary>
        /// Base handling runs first; only a change of the period combo triggers a refilter.
        /// </summary>
        public override void OnFilterValueChange(FilterEventArgs e)
        {
            base.OnFilterValueChange(e);
            if (e.FilterName == ncbPeriodId.Name)
            {
                FilterServices();
            }
        }

        /// <summary>
        /// Never used for persistence here because the card reports itself as not saveable.
        /// </summary>
        public override bool Save()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Checks every rule instead of stopping at the first: empty Name, RegionId of 0 and SROId
        /// of 0 each mark their control and add one error result; a missing parent entity throws.
        /// </summary>
        public override TelreDor.Common.ValidateResult IsValidating(string editEntityName)
        {
            var result = new TelreDor.Common.ValidateResult();
            var entity = GetParentEntity<WCFServer.DAL.T_SROMemberFormDeveloperObject>();
            if (entity == null)
                throw new NullReferenceException();

            if (string.IsNullOrEmpty(entity.Name))
            {
                SetError(vtbName, "Укажите наименование");
                result.AddErrorResult();
            }

            if (entity.RegionId == 0)
            {
                SetError(lluRegion, "Укажите регион");
                result.AddErrorResult();
            }

            if (entity.SROId == 0)
            {
                SetError(lluSRO, "Укажите СРО");
                result.AddErrorResult();
            }

            return result;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
            switch (e.DataSourceName)
            {
                case "T_SROMemberFormDeveloperObjectServiceCategory":
                    break;
            }
        }

        public override bool Saveable(string dataSourceName)
        {
            return false;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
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

        #region Методы
        #region Work

        /// <summary>
        /// A row stays visible when it matches each filter that is set; for example, period 3 with
        /// no SRO keeps every row whose PeriodId is 3, whatever its SROId.
        /// </summary>
        private void FilterServices()
        {
            Filter<WCFServer.DAL.T_SROMemberFormDeveloperObjectServiceCategory>("T_SROMemberFormDeveloperObjectServiceCategory",
                p =>
                {
                    if (FilterPeriodId != null && p.PeriodId != FilterPeriodId)
                        return false;
                    if (FilterSROId != null && p.SROId != FilterSROId)
                        return false;
                    return true;
                });
        }

        /// <summary>
        /// Does nothing when the category collection is null or empty; otherwise clears Applicated
        /// on every row, visible or not.
        /// </summary>
        private void UnCheckServiceCategories()
        {
            var entity = GetParentEntity<WCFServer.DAL.T_SROMemberFormDeveloperObject>();
            if (entity.T_SROMemberFormDeveloperObjectServiceCategory != null && entity.T_SROMemberFormDeveloperObjectServiceCategory.Count > 0)
            {
                foreach (var item in entity.T_SROMemberFormDeveloperObjectServiceCategory)
                {
                    item.Applicated = false;
                }
            }
        }

        /// <summary>
        /// Replaces the category rows with those fetched for entity.Id while keeping the user's
        /// checks by ServiceCategoryId: if rows 5 and 9 were checked and the fetch returns 4, 5 and
        /// 7, only 5 ends up checked and 9 is dropped. ServiceLazyLoaded is set once the collection
        /// holds the fetched rows.
        /// </summary>
        private void LoadServices()
        {
            var entity = GetParentEntity<WCFServer.DAL.T_SROMemberFormDeveloperObject>();

            // Collects the ids before Clear, because clearing discards the rows that carry the
            // Applicated flags.
            var checkedServiceIds = new List<int>();
            if (entity.T_SROMemberFormDeveloperObjectServiceCategory != null
                && entity.T_SROMemberFormDeveloperObjectServiceCategory.Count > 0)
            {
                checkedServiceIds = entity.T_SROMemberFormDeveloperObjectServiceCategory.Where(
                    p => p.Applicated).Select(s => s.ServiceCategoryId).ToList();
            }

            entity.T_SROMemberFormDeveloperObjectServiceCategory.Clear();
            entity.T_SROMemberFormDeveloperObjectServiceCategory.AddRange(
                DataAccess.GetSROMemberFormDeveloperObjectServiceCategories(entity.Id));
            if (checkedServiceIds != null)
            {
                // ToList takes a snapshot of the matching rows before setting their flags.
                foreach (var item in entity.T_SROMemberFormDeveloperObjectServiceCategory.Where(p => checkedServiceIds.Contains(p.ServiceCategoryId)).ToList())
                {
                    item.Applicated = true;
                }
            }
            entity.ServiceLazyLoaded = true;
        }

        #endregion
        #region Обработчики

        /// <summary>
        /// On success the form closes at once; otherwise the user is asked about the errors, and
        /// only a Yes answer closes the form with DialogResult.Yes, any other answer leaves it
        /// open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            var result = IsValidating(string.Empty);
            if (result.Result == Common.Core.Enums.ValidateType.Success
                || ShowValidateErrorQuestion(result) == DialogResult.Yes)
            {
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        /// <summary>
        /// Closes with DialogResult.Cancel without validating.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion
        #endregion
    }
}
