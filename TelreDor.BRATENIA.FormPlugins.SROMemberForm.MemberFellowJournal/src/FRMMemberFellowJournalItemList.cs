/*
 * Shows the member journal as a filtered grid and prints letters for the selected rows.
 * RefreshView calls CreateFilterParameterList, which reads every Filter property into named
 * parameters for DataAccess.LoadMemberFellowJournalItemByFilter. Two checkboxes gate parts of the
 * filter: vchkAdditional controls the responsible-person and director-name values, and
 * vchkGainFind controls the revenue values; a gated value goes out as null. The three lookups form
 * a cascade. Changing the SRO or the period clears the chosen work categories, and changing the
 * categories clears the chosen works. Each lookup's BeforeLookUpFilter passes the upstream
 * selection on. Save only deletes the removed fellows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using TelreDor.Common;
using TelreDor.UI.Core.Components.Events;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Enums;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.UI.Reports.Word;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal.Controllers;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal
{
    [FormKey("Журнал членов СРО")]
    [EditForm("Информация о члене СРО")]
    public partial class FRMMemberFellowJournalItemList : AdvancedJournalForm
    {
        #region Properties

        private DataAccess DataAccess
        {
            // Resolved through the base form on each access rather than cached in a field.
            get { return GetDataAccess<DataAccess>(); }
        }

        protected override Type ContentAdapterType
        {
            // Names the same controller type that the Controller property below asks
            // ProvideController for.
            get { return typeof (MemberFellowJournalItemListController); }
        }

        private MemberFellowJournalItemListController Controller
        {
            get { return ProvideController<MemberFellowJournalItemListController>(); }
        }
        #endregion

        #region Фильтры
        private int? FilterSROId
        {
            // A cast of a null SelectedValue gives a null int?, which means no SRO is chosen.
            get { return (int?)lluSROId.SelectedValue; }
        }

        private int? FilterStatusId
        {
            // Always null, so the StatusId parameter never narrows the query.
            get { return default(int?); }
        }

        private string FilterShortName
        {
            get { return vtbShortName.Text; }
        }

        private string FilterINN
        {
            get { return vtbINN.Text; }
        }

        private int? FilterGainTypeId
        {
            get
            {
                // With revenue search off, no gain type is sent, even if the combo still shows a
                // value.
                if (!IsGainFind)
                {
                    return null;
                }

                // The combo's ValueMember is NullableId, set in LoadData, so SelectedValue can be
                // null as well as an int.
                return (int?) vcbGainTypeId.SelectedValue;
            }
        }

        private DateTime? FilterDecisionDateFrom
        {
            get
            {
                // Only the date part is kept, so a lower bound starts at midnight of the chosen
                // day.
                return ndtpDecisionDateFrom.NullableValue.HasValue
                           ? (DateTime?) ndtpDecisionDateFrom.NullableValue.Value.Date
                           : default(DateTime?);

            }
        }

        private DateTime? FilterDecisionDateTo
        {
            get
            {
                // Moves the upper bound to the last second of the chosen day. For example, day D
                // picked at 14:30 becomes D 23:59:59, so records stamped at any time on D still
                // match.
                return ndtpDecisionDateTo.NullableValue.HasValue
                           ? (DateTime?) ndtpDecisionDateTo.NullableValue.Value.Date.AddDays(1).AddSeconds(-1)
                           : default(DateTime?);

            }
        }

        private DateTime? FilterRegistrationDateFrom
        {
            get
            {
                return ndtpRegistrationDateFrom.NullableValue.HasValue
                           ? (DateTime?) ndtpRegistrationDateFrom.NullableValue.Value.Date
                           : default(DateTime?);

            }
        }

        private DateTime? FilterRegistrationDateTo
        {
            get
            {
                return ndtpRegistrationDateTo.NullableValue.HasValue
                           ? (DateTime?) ndtpRegistrationDateTo.NullableValue.Value.Date.AddDays(1).AddSeconds(-1)
                           : default(DateTime?);

            }
        }

        private DateTime? FilterCertificateDateFrom
        {
            get
            {
                return ndtpCertificateDateFrom.NullableValue.HasValue
                           ? (DateTime?) ndtpCertificateDateFrom.NullableValue.Value.Date
                           : default(DateTime?);

            }
        }

        private DateTime? FilterCertificateDateTo
        {
            get
            {
                return ndtpCertificateDateTo.NullableValue.HasValue
                           ? (DateTime?) ndtpCertificateDateTo.NullableValue.Value.Date.AddDays(1).AddSeconds(-1)
                           : default(DateTime?);

            }
        }

        private int? FilterGaintYear
        {
            get
            {
                // Returns null while revenue search is off. When it is on, the year comes from the
                // spinner, which ranges from 2008 to 2050.
                if (!IsGainFind)
                {
                    return null;
                }

                return vnudGaintYear.IntValue;
            }
        }

        private decimal? FilterGainFrom
        {
            get
            {
                if (!IsGainFind)
                {
                    return null;
                }

                var tempValue = 0m;

                // The getter has a side effect. Text that does not parse, including empty text, is
                // wiped from the box and gives no lower bound. Typing "abc" therefore clears the
                // field the moment the filter is built.
                if(!decimal.TryParse(vtbGainFrom.Text, out tempValue))
                {
                    vtbGainFrom.Text = string.Empty;
                    return null;
                }

                return tempValue;
            }
        }

        private decimal? FilterGainTo
        {
            get
            {
                if (!IsGainFind)
                {
                    return null;
                }

                var tempValue = 0m;

                // Works the same way as FilterGainFrom: text that does not parse is cleared and
                // gives no upper bound.
                if (!decimal.TryParse(vtbGainTo.Text, out tempValue))
                {
                    vtbGainTo.Text = string.Empty;
                    return null;
                }

                return tempValue;
            }
        }

        #region Выборка по расширенным параметрам

        private int? FilterResponsibleDirectorId
        {
            get
            {
                // Sends no responsible director while extended search is off, even though the
                // hidden lookup may still hold a choice.
                if (!IsAdditionalFind)
                {
                    return null;
                }

                return (int?) lluResponsibleDirectorId.SelectedValue;
            }
        }

        private int? FilterResponsibleUserId
        {
            get
            {
                if (!IsAdditionalFind)
                {
                    return null;
                }

                return (int?) lluResponsibleUserId.SelectedValue;
            }
        }

        private string FilterDirectorName
        {
            get
            {
                // With extended search off, null is sent instead of the box's text. When it is on,
                // an empty box sends an empty string.
                if (!IsAdditionalFind)
                {
                    return null;
                }

                return vtbDirectorName.Text;
            }
        }

        private bool FilterIsEnterFeeDebt
        {
            get
            {
                // Not gated by IsAdditionalFind. The three debt checkboxes sit in the main filter
                // table and always count.
                return vchkIsEnterDebt.Checked;
            }
        }

        private bool FilterIsCompensationFondFeeDebt
        {
            get
            {
                return vchkIsCompensationFondDebt.Checked;
            }
        }

        private bool FilterIsMemberFeeDebt
        {
            get
            {
                return vchkIsMemberFeeDebt.Checked;
            }
        }
        #endregion

        private bool IsAdditionalFind
        {
            get { return vchkAdditional.Checked; }
        }

        private bool IsGainFind
        {
            get { return vchkGainFind.Checked; }
        }

        private string FilterRegionName
        {
            get
            {
                // The lookup shows NullableValueString when nothing is picked. That placeholder is
                // turned into an empty string so it is never sent as a region name.
                return lluRegionName.SelectedText == lluRegionName.NullableValueString ? string.Empty : lluRegionName.SelectedText;
            }
        }

        private List<int> FilterServiceCategoryIdList
        {
            get
            {
                // A null selection becomes an empty list. OfType drops any item that is not a
                // BaseLookUpItem, so only real lookup items give ids.
                List<BaseLookUpItem> listSelectedValue = lluServiceCategories.SelectedItems == null
                                                          ? new List<BaseLookUpItem>()
                                                          : lluServiceCategories.SelectedItems.OfType
                                                                <BaseLookUpItem>().ToList();

                // The result may be empty but is never null. It feeds both the CategoryId query
                // parameter and the services lookup filter.
                return listSelectedValue.Select(p => p.Id).ToList();
            }
        }

        private List<int> FilterServiceIdList
        {
            get
            {
                // Uses the same null-to-empty handling as the category list, applied to the
                // selected works.
                List<BaseLookUpItem> listSelectedValue = lluServices.SelectedItems == null
                                                          ? new List<BaseLookUpItem>()
                                                          : lluServices.SelectedItems.OfType
                                                                <BaseLookUpItem>().ToList();

                return listSelectedValue.Select(p => p.Id).ToList();
            }
        }

        private int? FilterServiceCategoryPeriodId
        {
            get
            {
                // Not gated by IsAdditionalFind. It also feeds the category lookup's filter
                // through BeforeLookUpFilter.
                return (int?)lluServiceCategoryPeriod.SelectedValue;
            }
        }

        private string FilterArchieveFileNumber
        {
            get
            {
                return vtbArchieveFileNumber.Text;
            }
        }

        private string FilterCertificateNumber
        {
            get
            {
                return vtbCertificateNumber.Text;
            }
        }

        private string FilterOrderNumber
        {
            get
            {
                return vtbOrderNumber.Text;
            }
        }

        private bool? FilterDZO
        {
            get
            {
                // The combo is bound to the DZO dictionary in LoadData with ValueMember Id, so
                // SelectedValue is unboxed straight to int.
                var value = (int)vcbDZO.SelectedValue;

                switch (value)
                {
                    // Id 1 selects only DZO members, id 2 selects only non-members, and any other
                    // id sends null, which applies no DZO condition.
                    case 1:
                        return true;
                    case 2:
                        return false;
                    default:
                        return null;
                }
            }
        }

        private bool FilterAllService
        {
            get
            {
                return vkchAllServices.Checked;
            }
        }
        #endregion

        #region Construct

        public FRMMemberFellowJournalItemList()
        {
            InitializeComponent();

            // The additional panel starts hidden in the designer, so the filter area begins
            // auto-sized to the main table alone. SetAdditionalFindPanelVisible later toggles
            // this.
            plFilters.AutoSize = true;
        }

        public override bool EditById(string datasourceName)
        {
            // Reports true for every data source name.
            return true;
        }

        public override FormParameterList GetEditParametrList()
        {
            // Takes the grid's current row to find which SRO the edit form should open with.
            V_MemberFellowJournalItem currentItem = GetCurrentItem<V_MemberFellowJournalItem>();

            FormParameterList result = base.GetEditParametrList();

            // The base list may be null, so a new list is created before the SROId parameter is
            // appended.
            if (result == null)
            {
                result = new FormParameterList();
            }

            result.AddRange(new[] { new Parameter { Name = "SROId", Value = currentItem.SROId } });

            return result;
        }
        #endregion

        #region Methods
        public override void RefreshView()
        {
            // A hidden form does not query at all, so refreshes requested while it is not shown
            // are skipped.
            if (!Visible)
            {
                return;
            }

            try
            {
                // Builds the filter first. Building it can clear invalid revenue text boxes as a
                // side effect.
                var parameterList = CreateFilterParameterList();

                // An exception from building the filter, loading, or rebinding is caught and
                // discarded here, so no error reaches the caller.
                ReloadDataSource(DataAccess.LoadMemberFellowJournalItemByFilter(parameterList));
            }
            catch (Exception)
            {
            }
        }

        public override void LoadData()
        {
            // For the DZO combo, DataSource is assigned before DisplayMember and ValueMember.
            // FilterDZO reads SelectedValue as the Id field.
            vcbDZO.DataSource = DataAccess.GetDZODictionary();
            vcbDZO.DisplayMember = "Value";
            vcbDZO.ValueMember = "Id";

            // For the gain types combo, the members are set before DataSource, so the first
            // binding already uses Value and NullableId.
            vcbGainTypeId.DisplayMember = "Value";
            vcbGainTypeId.ValueMember = "NullableId";
            vcbGainTypeId.DataSource = DataAccess.GetGainTypes();

            #region Инициализация Dataсource
            // Prepares the grid's data source for V_MemberFellowJournalItem. RefreshView later
            // fills it through ReloadDataSource.
            InitDataSource<V_MemberFellowJournalItem>();
            #endregion
        }

        public override bool Save()
        {
            try
            {
                // Rows removed from the grid are mapped to their MemberFellowId, with null
                // becoming 0, and every id that is not positive is dropped. Rows without a stored
                // fellow id are therefore never sent for deletion.
                DataAccess.DeleteFellows(GetDeletedList<V_MemberFellowJournalItem>().Select(p => p.MemberFellowId ?? 0).Where(p => p > 0).ToList());
                return true;
            }
            catch
            {
                // Any failure in deleting makes Save report false instead of throwing.
                return false;
            }
        }

        public override void ApplyPermissions(string keyValue)
        {
            base.ApplyPermissions(keyValue);

            // Delete is enabled only when the user's "Право на удаление членов" business
            // permission equals FullAccess. Any lesser value disables it. DeletedAllow applies the
            // same check.
            dataToolbar.DeleteEnabled = (ProvidePresenter().ProvideSingleService<UserContextService>().GetBusinessPermission("Право на удаление членов") == PermissionValue.FullAccess);

            // Called after the toolbar flag is changed, following the base ApplyPermissions call.
            dataToolbar.EndInit();
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {

        }

        public override bool Saveable(string dataSourceName)
        {
            // Reports true for every data source name. SimpleJournal through CopyAllow below
            // likewise return fixed values whatever the name.
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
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
            // Uses the same permission check as ApplyPermissions, so the toolbar and this answer
            // always agree.
            return ProvidePresenter().ProvideSingleService<UserContextService>().GetBusinessPermission("Право на удаление членов") == PermissionValue.FullAccess;
        }

        /// <summary>
        /// Показать панель расширенного фильтра
        /// </summary>
        private void SetAdditionalFindPanelVisible()
        {
            // Driven by the extended search checkbox. The extended filter properties read the same
            // checkbox, so what is sent matches what is shown.
            pnlAdditionalFind.Visible = IsAdditionalFind;
            // With the extended panel shown, auto-size is turned off and the filter area keeps its
            // fixed height. With it hidden, the area shrinks back to the main table.
            plFilters.AutoSize = !IsAdditionalFind;
        }

        /// <summary>
        /// Включить панель выручки
        /// </summary>
        private void SetGainPanelEnabled()
        {
            // The revenue group starts disabled in the designer and is enabled only while revenue
            // search is checked.
            gbGain.Enabled = IsGainFind;
        }

        private FormParameterList CreateFilterParameterList()
        {
            // Parameter names are matched by the data access side. Renaming any of them changes
            // what the query receives. The gated properties contribute null instead of being left
            // out, so the list always has the same set of names.
            FormParameterList resultList = new FormParameterList(new[]
            {
                new Parameter { Name = "SROId", Value = FilterSROId },
                new Parameter { Name = "StatusId", Value = FilterStatusId },
                new Parameter { Name = "ShortName", Value = FilterShortName },
                new Parameter { Name = "INN", Value = FilterINN },
                new Parameter { Name = "GainTypeId", Value = FilterGainTypeId },
                new Parameter {Name = "DecisionDateFrom", Value = FilterDecisionDateFrom},
                new Parameter {Name = "DecisionDateTo", Value = FilterDecisionDateTo},
                new Parameter {Name = "RegistrationDateFrom", Value = FilterRegistrationDateFrom},
                new Parameter {Name = "RegistrationDateTo", Value = FilterRegistrationDateTo},
                new Parameter {Name = "CertificateDateFrom", Value = FilterCertificateDateFrom},
                new Parameter {Name = "CertificateDateTo", Value = FilterCertificateDateTo},
                new Parameter {Name = "Year", Value = FilterGaintYear},
                new Parameter {Name = "DimensionGainFrom", Value = FilterGainFrom},
                new Parameter {Name = "DimensionGainTo", Value = FilterGainTo},
                // Выборка по расширенным фильтрам
                new Parameter {Name = "ResponsibleDirectorId", Value = FilterResponsibleDirectorId},
                new Parameter {Name = "ResponsibleUserId", Value = FilterResponsibleUserId},
                new Parameter {Name = "DirectorName", Value = FilterDirectorName},
                new Parameter {Name = "FRMMemberFellowJournalItemList_IsEnterFeeDebt", Value = FilterIsEnterFeeDebt},
                new Parameter {Name = "FRMMemberFellowJournalItemList_IsCompensationFondFeeDebt", Value = FilterIsCompensationFondFeeDebt},
                new Parameter {Name = "FRMMemberFellowJournalItemList_IsMemberFeeDebt", Value = FilterIsMemberFeeDebt},
                new Parameter {Name = "RegionName", Value = FilterRegionName},
                new Parameter {Name = "CategoryId", Value = FilterServiceCategoryIdList},
                new Parameter {Name = "ServiceId", Value = FilterServiceIdList},
                new Parameter {Name = "ArchieveFileNumber", Value = FilterArchieveFileNumber},
                new Parameter {Name = "OrderNumber", Value = FilterOrderNumber},
                new Parameter {Name = "CertificateNumber", Value = FilterCertificateNumber},
                new Parameter {Name = "PeriodId", Value = FilterServiceCategoryPeriodId},
                new Parameter {Name = "DZO", Value = FilterDZO},
                new Parameter {Name = "IsAllService", Value = FilterAllService}
            });

            // A new list is built on each call, and no filter state is kept between refreshes.
            return resultList;
        }
        #endregion

        #region Event Handlers

        private void vchkAdditional_CheckedChanged(object sender, EventArgs e)
        {
            SetAdditionalFindPanelVisible();
        }

        private void vchkGainFind_CheckedChanged(object sender, EventArgs e)
        {
            SetGainPanelEnabled();
        }

        private void btnPrintRegisterAppendix_Click(object sender, EventArgs e)
        {
            // Both a missing SRO and an id of 0 count as no selection, and the report is not
            // opened.
            if (!FilterSROId.HasValue || FilterSROId.Value == 0)
            {
                ProvideController<ListContentAdapter>().ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Необходимо выбрать СРО");
                return;
            }

            var reportEngine = ProvidePresenter().ProvideSingleService<WordReportEngine>();

            // Opens the roster extract Word report for the chosen SRO only. No grid rows are
            // involved.
            reportEngine.OpenWordReport(InfoPathTypes.RosterExtract, new FormParameterList(new List<Parameter>
                                                                                              {
                                                                                                  new Parameter
                                                                                                  {
                                                                                                      Name = "SROId",
                                                                                                      Value = FilterSROId
                                                                                                  }
                                                                                              }));
        }

        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Index -1 means a header cell, which has no bound item to colour.
            if ((e.RowIndex == -1) || (e.ColumnIndex == -1))
            {
                return;
            }

            // A row whose bound item is not a V_MemberFellowJournalItem is left with its current
            // style.
            V_MemberFellowJournalItem currObj = dgvItems.Rows[e.RowIndex].DataBoundItem as V_MemberFellowJournalItem;

            if (currObj != null)
            {
                // Colours the row by SROCount: 3 gives light sea green, 2 gives light blue, and
                // every other count, such as 1 or 0, is set back to the grid's default background.
                if (currObj.SROCount == 3)
                {
                    e.CellStyle.BackColor = Color.LightSeaGreen;
                }
                else if(currObj.SROCount == 2)
                {
                    e.CellStyle.BackColor = Color.LightBlue;
                }
                else
                {
                    e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
                }
            }
        }

        /// <summary>
        /// Применение фильтра для справочника LookUp
        /// </summary>
        private void lluServiceCategories_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // The category lookup is limited to the chosen SRO and period. Either value may be
            // null when it is not chosen.
            if (e.FormParametrList != null)
            {
                e.FormParametrList.AddRange(new[]
                                                {
                                                    new Parameter {Name = "CompanyId", Value = FilterSROId},
                                                    new Parameter {Name = "PeriodId", Value = FilterServiceCategoryPeriodId}
                                                });
            }
        }

        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            // A new SRO can make chosen categories invalid, so the cached filter and the selection
            // are cleared. Clearing the selection can in turn fire the category handler below,
            // which clears the works.
            lluServiceCategories.ClearFilter();
            lluServiceCategories.SelectItem(null);
        }

        private void lluServiceCategoryPeriod_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the period invalidates the category choice for the same reason a new SRO
            // does.
            lluServiceCategories.ClearFilter();
            lluServiceCategories.SelectItem(null);
        }

        private void lluServiceCategories_SelectedValueChanged(object sender, EventArgs e)
        {
            // Works depend on the chosen categories, so any change of category resets the works
            // lookup.
            lluServices.ClearFilter();
            lluServices.SelectItem(null);
        }

        private void lluServices_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            if(e.FormParametrList != null)
            {
                // The works lookup is limited to the currently selected categories. An empty list
                // is sent when none are chosen.
                e.FormParametrList.AddRange(new[]
                                            {
                                                new Parameter {Name = "ServiceCategoryIdsListField", Value = FilterServiceCategoryIdList}
                                            });
            }
        }

        private void btnPresidentDecision_Click(object sender, EventArgs e)
        {
            // The SRO id is passed as is, so it may be null. The controller decides what to do
            // without an SRO.
            Controller.PrintPresidentDecision(FilterSROId);
        }

        private void btnGeneralMeetingImplementationDecision_Click(object sender, EventArgs e)
        {
            List<V_MemberFellowJournalItem> memberFellowJournalItemList = GetCurrentItems<V_MemberFellowJournalItem>();

            // Both a null and an empty selection stop the action with a warning before the
            // controller is called.
            if (memberFellowJournalItemList == null || memberFellowJournalItemList.Count == 0)
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Необходимы выделить одну или несколько записей");
                return;
            }

            // The selected rows and the constant 15 are passed straight to the controller.
            Controller.PrintGeneralMeetingImplementationDecisionStroy(memberFellowJournalItemList, 15);
        }

        private void btnInvitationPriceCommittee_Click(object sender, EventArgs e)
        {
            List<V_MemberFellowJournalItem> memberFellowJournalItemList = GetCurrentItems<V_MemberFellowJournalItem>();

            // Uses the same selection guard as the general meeting letter.
            if (memberFellowJournalItemList == null || memberFellowJournalItemList.Count == 0)
            {
                ProvidePresenter().ProvideSingleService<MessageHelper>().Warning("Необходимы выделить одну или несколько записей");
                return;
            }

            // Like the general meeting letter, this passes the selection and the constant 15
            // unchanged to its own controller method.
            Controller.PrintInvitationPriceCommittee(memberFellowJournalItemList, 15);
        }
        #endregion
    }
}
