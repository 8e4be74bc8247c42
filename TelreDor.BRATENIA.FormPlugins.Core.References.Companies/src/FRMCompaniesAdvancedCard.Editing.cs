/*
 * Drives the company card's editing side. A tree of companies selects one company, which is loaded
 * as the form's parent entity, validated field by field and saved through DataAccess. Selecting a
 * node first goes through SaveChanged. Then OnCompanyChanged reloads the entity, rebuilds the
 * general-value list and the service-category filter, enables tabs from the current user's company
 * and refreshes the open tab. Users move between an all-users list (CompanyFromUserList) and the
 * company's T_UserCompany list, and FilterFromCompanies hides users who are already linked. The
 * fee period size grid gets one extra column per fee period interval, rebuilt on each
 * T_FeePeriodSize reload, and each column asks column_NeedRegistrate for a new interval value when
 * a row lacks one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Dotnetrix.Controls;

using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Columns;
using TelreDor.UI.Core.Controls.LightLookupColumn;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Controllers;
using TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightView;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.UI.Core.Forms.ContentAdapters;

namespace TelreDor.BRATENIA.FormPlugins.Core.References.Companies
{
    /// <summary>
    /// Класс предназначен для отображения расширенной карточки компаний.
    /// </summary>
    public partial class FRMCompaniesAdvancedCard : ParentBindingForm, ICompaniesAdvancedCard
    {
        #region Public & protected methods


        /// <summary>
        /// Only a change of BIK does real work here. Every other name, listed or not, breaks out to
        /// the save-button update at the end.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
            switch (e.Name)
            {
                case "Code":
                case "ShortName":
                case "FullName":
                case "LeaderName":
                case "BookkeeperName":
                case "JuridicalAddress":
                case "PostAddress":
                case "Phone":
                case "Email":
                case "Web":
                case "INN":
                case "KPP":
                case "OGRN":
                case "OKPO":
                {
                    break;
                }

                // A blank BIK, or one with no matching lookup item, empties Bank and
                // CorrespondingAccount so they never describe another bank. Otherwise both are
                // copied from the selected lookup item.
                case "BIK":
                {
                    var company = GetParentEntity<T_Company>();

                    if (String.IsNullOrEmpty(company.BIK) || lluBIK.SelectedItem == null)
                    {
                        company.Bank = String.Empty;
                        company.CorrespondingAccount = String.Empty;
                    }
                    else
                    {
                        // The selected item is cast to BankLookUpItem. Bank takes its FullName and
                        // CorrespondingAccount its CorrAccount, so both fields follow the chosen
                        // BIK.
                        company.Bank = ((BankLookUpItem)((TelreDor.UI.Core.Controls.Base.LightLookUp)lluBIK).SelectedItem).FullName;
                        company.CorrespondingAccount = ((BankLookUpItem)((TelreDor.UI.Core.Controls.Base.LightLookUp)lluBIK).SelectedItem).CorrAccount;
                    }

                    break;
                }

                case "Bank":
                case "CorrespondingAccount":
                case "SettlementAccount":
                {
                    break;
                }

                default:
                {
                    break;
                }
            }

            // Re-evaluated after every field change, whatever its name, so the save button follows
            // IsUpdated.
            dataToolbar1.SaveEnabled = this.IsUpdated();
        }

        /// <summary>
        /// Returns false on any exception thrown while saving or reloading, and true otherwise.
        /// </summary>
        public override Boolean Save()
        {
            try
            {
                // The form is reloaded from the item DataAccess returns, not from the edited
                // entity, so values set by the save show up on the card.
                var item = DataAccess.SaveCompany(GetParentEntity<T_Company>());
                // The returned item gets the full user list before the reload, because the left
                // user grid and FilterFromCompanies read CompanyFromUserList from the parent
                // entity.
                item.CompanyFromUserList = DataAccess.GetAllUsers();

                ReloadParentEntity(item);
                // Reloads data for the open tab: users on the users tab, or fee periods and both
                // fee grids on the services and taxes tab.
                RefreshOnCurrentTab(vkTabControl1.SelectedTab);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fee period operations are saved through the controller first. The base save then runs
        /// for every data source name, this one included.
        /// </summary>
        public override Boolean Save(String dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_FeePeriodOperation":
                    {
                        Controller.SaveFeePeriodOperations();

                        break;
                    }

                default:
                {
                    break;
                }
            }

            return base.Save(dataSourceName);
        }

        /// <summary>
        /// The tree is filled first so SelectedCompanyId has a value. The form is then put into
        /// edit mode on that company before the base class reads the parameters.
        /// </summary>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            RefreshCompaniesTreeView();

            parameterList["Action"].Value = ParameterActionEnum.Edit;
            parameterList["EditEntity"].Value = DataAccess.GetCompanyById(SelectedCompanyId);
            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure, so all bad fields are marked
        /// at once. Each failure adds one entry with an empty message to the result.
        /// </summary>
        public override ValidateResult IsValidating(String editEntityName)
        {
            var res = new ValidateResult();
            // Old marks are cleared first so fields fixed since the last run lose their errors.
            ClearAllErrors();
            var company = GetParentEntity<T_Company>();

            // A company with IsRoute set returns the empty result, so it passes with no field
            // checks.
            if (company.IsRoute)
                return res;

            if (company.Code.IsTrimmedNullOrEmpty())
            {
                SetError("Code", "Укажите код компании");
                res.AddErrorResult(String.Empty);
            }
            else
                if (DataAccess.IsUniqueCode(company.Id, company.Code) == false)
                {
                    // Reached only for a non-blank code that DataAccess reports as not unique for
                    // this company Id, so blank codes never reach the server check.
                    SetError("Code", "Код компании должен быть уникальным");
                    res.AddErrorResult(String.Empty);
                }

            if (company.ShortName.IsTrimmedNullOrEmpty())
            {
                SetError("ShortName", "Укажите краткое наименование компании");
                res.AddErrorResult(String.Empty);
            }

            if (company.FullName.IsTrimmedNullOrEmpty())
            {
                SetError("FullName", "Укажите полное наименование компании");
                res.AddErrorResult(String.Empty);
            }

            if (company.LeaderName.IsTrimmedNullOrEmpty())
            {
                SetError("LeaderName", "Укажите руководителя компании");
                res.AddErrorResult(String.Empty);
            }

            if (company.JuridicalAddress.IsTrimmedNullOrEmpty())
            {
                SetError("JuridicalAddress", "Укажите юридический адрес компании");
                res.AddErrorResult(String.Empty);
            }

            if (company.JuridicalAddress.IsTrimmedNullOrEmpty())
            {
                SetError("JuridicalAddress", "Укажите юридический адрес компании");
                res.AddErrorResult(String.Empty);
            }

            if (company.PostAddress.IsTrimmedNullOrEmpty())
            {
                SetError("PostAddress", "Укажите почтовый адрес компании");
                res.AddErrorResult(String.Empty);
            }

            if (company.INN.IsTrimmedNullOrEmpty())
            {
                SetError("INN", "Укажите ИНН компании");
                res.AddErrorResult(String.Empty);
            }
            else
                if (company.INN.IsContainsChars())
                {
                    // IsContainsChars flags a value with other characters, as the message says
                    // only digits are allowed. A blank value gets the missing-value message
                    // instead, so one field never gets both; the same pattern holds for KPP, OGRN,
                    // OKPO and BIK.
                    SetError("INN", "ИНН компании должен содержать только цифры");
                    res.AddErrorResult(String.Empty);
                }

            if (company.KPP.IsTrimmedNullOrEmpty())
            {
                SetError("KPP", "Укажите КПП компании");
                res.AddErrorResult(String.Empty);
            }
            else
                if (company.KPP.IsContainsChars())
                {
                    SetError("KPP", "КПП компании должен содержать только цифры");
                    res.AddErrorResult(String.Empty);
                }

            if (company.OGRN.IsTrimmedNullOrEmpty())
            {
                SetError("OGRN", "Укажите ОГРН компании");
                res.AddErrorResult(String.Empty);
            }
            else
                if (company.OGRN.IsContainsChars())
                {
                    SetError("OGRN", "ОГРН компании должен содержать только цифры");
                    res.AddErrorResult(String.Empty);
                }

            if (company.OKPO.IsTrimmedNullOrEmpty())
            {
                SetError("OKPO", "Укажите ОКПО компании");
                res.AddErrorResult(String.Empty);
            }
            else
                if (company.OKPO.IsContainsChars())
                {
                    SetError("OKPO", "ОКПО компании должен содержать только цифры");
                    res.AddErrorResult(String.Empty);
                }

            if (company.BIK.IsTrimmedNullOrEmpty())
            {
                // Bank and CorrespondingAccount are checked separately below, although
                // OnModifiedChange fills them from the BIK lookup.
                SetError("BIK", "Укажите БИК компании");
                res.AddErrorResult(String.Empty);
            }
            else
                if (company.BIK.IsContainsChars())
                {
                    SetError("BIK", "БИК компании должен содержать только цифры");
                    res.AddErrorResult(String.Empty);
                }

            if (company.Bank.IsTrimmedNullOrEmpty())
            {
                SetError("Bank", "Укажите Банк компании");
                res.AddErrorResult(String.Empty);
            }

            if (company.CorrespondingAccount.IsTrimmedNullOrEmpty())
            {
                SetError("CorrespondingAccount", "Укажите корреспондирующий счёт компании");
                res.AddErrorResult(String.Empty);
            }

            if (company.SettlementAccount.IsTrimmedNullOrEmpty())
            {
                SetError("SettlementAccount", "Укажите расчётный счёт компании");
                res.AddErrorResult(String.Empty);
            }

            if (company.PurposeCompensation.IsTrimmedNullOrEmpty())
            {
                SetError("PurposeCompensation", "Укажите назначение платежа");
                res.AddErrorResult(String.Empty);
            }

            if (company.PurposeTax.IsTrimmedNullOrEmpty())
            {
                SetError("PurposeTax", "Укажите назначение платежа");
                res.AddErrorResult(String.Empty);
            }

            // Null amounts pass, because null < 0 is false for a nullable. Only a set negative
            // value such as -0.01 fails; zero passes.
            if ((company.CompensationAmount < 0) && (company.CompensationAmount != null))
            {
                SetError("CompensationAmount", "Сумма счёта компенсационного фонда не может быть меньше нуля");
                res.AddErrorResult(String.Empty);
            }

            if ((company.TaxAmount < 0) && (company.TaxAmount != null))
            {
                SetError("TaxAmount", "Сумма счёта членских взносов не может быть меньше нуля");
                res.AddErrorResult(String.Empty);
            }

            // Zero is allowed; only a negative current number fails.
            if (company.NumberCurrentValue < 0)
            {
                SetError("NumberCurrentValue", "Номер счёта не может быть меньше нуля");
                res.AddErrorResult(String.Empty);
            }

            return res;
        }

        /// <summary>
        /// Dispatches on the name of the control whose filter changed. Each branch returns, so at
        /// most one refresh runs.
        /// </summary>
        public override void OnFilterValueChange(FilterEventArgs e)
        {
            if (e.FilterName == vcbGeneralValueId.Name)
            {
                // A general-value change refreshes the member fee tab only while the member fee
                // type is current; for other fee types it does nothing.
                if (CurrentFeeType == FeeType.MemberFee)
                {
                    Controller.RefreshCurrentMemberFeeTab();
                }

                return;
            }

            if (e.FilterName == vcbInsuranceTypeId.Name)
            {
                Controller.RefreshCurrentFeeTab();

                return;
            }

            if (e.FilterName == vtbFromUser.Name)
            {
                // Re-applies FilterFromCompanies to the all-users list, then returns focus to the
                // filter box.
                Filter<T_User>("CompanyFromUserList", FilterFromCompanies);
                vtbFromUser.Focus();

                return;
            }

            if (e.FilterName == vtbToUser.Name)
            {
                // Filters the company's own user list by FilterToUsers and refocuses its filter
                // box.
                Filter<T_UserCompany>("T_UserCompany", FilterToUsers);
                vtbToUser.Focus();
            }
        }

        /// <summary>
        /// The base reload runs first so the grid holds fresh rows before the interval columns are
        /// rebuilt.
        /// </summary>
        public override void OnReload(String dataSourceName)
        {
            base.OnReload(dataSourceName);
            
            switch (dataSourceName)
            {
                case "T_FeePeriodSize" :
                    {
                        Controller.RefreshCurrentMemberFeeTab();

                        // Old interval columns are removed before new ones are added, so reloads
                        // do not stack duplicate columns.
                        ClearFeePeriodSizeAdditionalColumns();

                        switch (CurrentFeeType)
                        {
                            case FeeType.CompensationFee:
                            case FeeType.MemberFee:
                            case FeeType.InsuranceFee:
                                {
                                    dgvChildFeePeriodSize.Columns.AddRange(CreateFeePeriodSizeAdditionalPropertyColumns());

                                    break;
                                }

                            default:
                            {
                                // For the entry fee the interval columns stay removed and nothing
                                // else runs.
                                return;
                            }

                        }

                        break;
                    }

                default:
                {
                    break;
                }
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Метод инициализирует список компаний.
        /// </summary>
        private void RefreshCompaniesTreeView()
        {
            // Keeps the current node across the rebind. On the first fill, or while the unsaved
            // placeholder (Id 0) is selected, it falls back to the root company.
            var curId = (stvCompanies.DataSource == null || SelectedCompanyId == 0 ? RouteCompanyId : SelectedCompanyId);
            stvCompanies.IdMember = "Id";
            stvCompanies.ParentMember = "ParentCompanyId";
            stvCompanies.DisplayMember = "Name";
            stvCompanies.ValueMember = "Id";

            // If loading throws, the previous data source stays bound and the saved Id is still
            // reselected.
            try
            {
                stvCompanies.DataSource = DataAccess.GetCompaniesLV(true);
            }
            catch
            {
            }

            SelectedCompanyId = curId;
        }

        /// <summary>
        /// Rebinds to DataAccess.Companies so that a node AddItem put into that list appears in the
        /// tree.
        /// </summary>
        private void ReloadCompaniesTreeView()
        {
            stvCompanies.DataSource = DataAccess.Companies;
        }

        /// <summary>
        /// Adds a placeholder node with Id 0 under the selected company and selects it. It is named
        /// as a new company when the root is selected, or as a new branch otherwise.
        /// OnCompanyChanged treats Id 0 as a new entity.
        /// </summary>
        private void AddItem()
        {
            DataAccess.Companies.Add(new LightCompanyView { Id = 0, Name = (SelectedCompanyId == RouteCompanyId ? "Новая компания" : "Новый филиал"), ParentCompanyId = SelectedCompanyId });

            ReloadCompaniesTreeView();

            stvCompanies.SelectedValue = 0;
        }

        private void DeleteItem()
        {
            // The placeholder (Id 0) has nothing on the server to delete, so only the tree is
            // rebuilt.
            if (SelectedCompanyId == 0)
            {
                RefreshCompaniesTreeView();

                return;
            }

            if (SelectedCompanyId == RouteCompanyId)
            {
                ProvideMessageHelper().Warning("Вы не можете удалить корневую компанию");

                return;
            }

            // Deletes the company on the server, then rebuilds the tree from DataAccess; the
            // refresh falls back to the root if no node stays selected.
            DataAccess.DeleteCompany(SelectedCompanyId);
            RefreshCompaniesTreeView();
        }

        public override DialogResult ShowSaveQuestionMessage()
        {
            // Replaces the base save prompt with a yes/no/cancel-style question from the message
            // helper.
            return ProvideMessageHelper().Question("Сохранить изменения?");
        }


        /// <summary>
        /// Loads the selected company and resets everything on the form that depends on it: entity,
        /// general-value list, service-category filter, tab access and user lists.
        /// </summary>
        private void OnCompanyChanged()
        {
            if (SelectedCompanyId == 0)
            {
                // For the placeholder a fresh entity is created only if none is loaded or the
                // loaded one is already saved, so a new company being edited is not replaced.
                if (GetParentEntity<T_Company>() == null || !(GetParentEntity<T_Company>().IsNew()))
                {
                    ReloadParentEntity(CreateNew());
                }
            }
            else
            {
                // Any other Id loads that company from DataAccess, replacing whatever was on the
                // form.
                var loadedItem = DataAccess.GetCompanyById(SelectedCompanyId);

                ReloadParentEntity(loadedItem);
            }

            //- обновили список типов сдачи взносов у компании
            vcbGeneralValueId.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetGeneralValueDictionary(SelectedCompanyId), "-");
            // The list gets an extra "-" entry from AddNullable, and NullableId is the value
            // member, so the choice can be empty.
            vcbGeneralValueId.DisplayMember = "Value";
            vcbGeneralValueId.ValueMember = "NullableId";

            if (SelectedCompanyId == RouteCompanyId)
            {
                //Услуга и категория
                colChildFeePeriodSizeServiceCategoryId.ReloadFilter(new FormParameterList { new Parameter { Name = "CompanyId", Value = null } });
            }
            else if (ParentCompanyId == RouteCompanyId)
            {
                // The service-category filter gets CompanyId null for the root company, the
                // company's own Id when its parent is the root, and the parent's Id for deeper
                // branches. For example, a branch under company 5 filters by 5.
                colChildFeePeriodSizeServiceCategoryId.ReloadFilter(new FormParameterList { new Parameter { Name = "CompanyId", Value = SelectedCompanyId } });
            }
            else
            {
                colChildFeePeriodSizeServiceCategoryId.ReloadFilter(new FormParameterList { new Parameter { Name = "CompanyId", Value = ParentCompanyId } });
            }

            // The company data, additional and SMTP tabs are enabled only for a non-root company.
            // The user also needs the edit-all-companies right, or must belong to the selected
            // company or its parent.
            _tpCompanyData.Enabled = SelectedCompanyId != RouteCompanyId && (IsRightEditAllCompanies || ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.CompanyId == SelectedCompanyId || ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.CompanyId == ParentCompanyId);
            _tpAdditional.Enabled = SelectedCompanyId != RouteCompanyId && (IsRightEditAllCompanies || ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.CompanyId == SelectedCompanyId || ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.CompanyId == ParentCompanyId);
            // The users tab uses the same test without the non-root condition, so it can stay
            // enabled on the root.
            _tpCompanyUsers.Enabled = IsRightEditAllCompanies || ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.CompanyId == SelectedCompanyId || ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.CompanyId == ParentCompanyId;
            _tpSMTPConfig.Enabled = SelectedCompanyId != RouteCompanyId && (IsRightEditAllCompanies || ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.CompanyId == SelectedCompanyId || ProvideController<BaseContentAdapter>().ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.CompanyId == ParentCompanyId);
            
            // If the open tab is not a VKTabPage or was just disabled, the users tab is selected
            // instead.
            if (!(vkTabControl1.SelectedTab is VKTabPage) || !((vkTabControl1.SelectedTab as VKTabPage).Enabled))
            {
                vkTabControl1.SelectedTab = _tpCompanyUsers;
            }

            //LazyLoad
            GetParentEntity<T_Company>().CompanyFromUserList = DataAccess.GetAllUsers();
            // The entity gets the full user list before CompanyFromUserList is reloaded, so the
            // left grid binds to fresh users for this company.
            ReloadDataSource("CompanyFromUserList");
            RefreshOnCurrentTab(vkTabControl1.SelectedTab as VKTabPage);

            //Тупо от балды фильтр (обновление грида)
            Filter<T_User>("CompanyFromUserList", FilterFromCompanies);
        }


        /// <summary>
        /// Keeps a company user whose FIO or login contains FilterToUser. String.Contains is
        /// ordinal and case-sensitive, and an empty filter keeps everyone.
        /// </summary>
        private Boolean FilterToUsers(T_UserCompany userCompany)
        {
            return userCompany.FIO.Contains(FilterToUser) || userCompany.Login.Contains(FilterToUser);
        }

        /// <summary>
        /// Shows a user on the left only if no T_UserCompany row links that user yet and the user's
        /// FIO or login contains FilterFromUser. Moving a user right therefore hides them on the
        /// left after the next filter pass.
        /// </summary>
        private Boolean  FilterFromCompanies(T_User user)
        {
            return (GetCurrentList<T_UserCompany>("T_UserCompany").FirstOrDefault(p => p.UserId == user.Id) == null && (user.FIO.Contains(FilterFromUser) || user.Login.Contains(FilterFromUser)));
        }

        /// <summary>
        /// Adds one T_UserCompany row per given user, tied to the selected company. Returns false
        /// for an empty list so callers skip the re-filter.
        /// </summary>
        private bool CopyListToRightUserGrid(List<T_User> currentList)
        {
            if (currentList.Count == 0)
                return false;

            foreach (var canceledEntity in currentList)
            {
                Add("T_UserCompany", new T_UserCompany { CompanyId = SelectedCompanyId, FIO = canceledEntity.FIO, Login = canceledEntity.Login, UserId = canceledEntity.Id });
            }

            return true;
        }

        /// <summary>
        /// Removes the given links through DeleteItemsSilent. Returns false for an empty list so
        /// callers skip the re-filter.
        /// </summary>
        private bool CopyListToLeftUserGrid(List<T_UserCompany> currentList)
        {
            if (currentList.Count == 0)
                return false;

            DeleteItemsSilent("T_UserCompany", currentList);

            return true;
        }

        /// <summary>
        /// Метод обновляет данные на текущей вкладке если это необходимо владке.
        /// </summary>
        /// <param name="currentTab">Текущая вкладка.</param>
        private void RefreshOnCurrentTab(TabPage currentTab)
        {
            // Only the users tab and the services and taxes tab load data here; null and any other
            // tab do nothing.
            if (currentTab == null)
                return;

            if (ReferenceEquals(currentTab, _tpCompanyUsers))
            {
                Controller.LazyLoadUsers();

                return;
            }

            if (ReferenceEquals(currentTab, _tpServicesTaxes))
            {
                Controller.LazyLoadFeePeriods();
                Controller.RefreshCurrentFeeTab();
                Controller.RefreshCurrentMemberFeeTab();
            }
        }

        /// <summary>
        /// Метод очищает грид дополнительных свойств интервалов взносов.
        /// </summary>
        private void ClearFeePeriodSizeAdditionalColumns()
        {
            // Walks backwards so removing a column does not shift the index of columns not yet
            // visited.
            for (int i = dgvChildFeePeriodSize.Columns.Count - 1; i >= 0; i--)
            {
                var column = dgvChildFeePeriodSize.Columns[i];

                if (column is TelreDor.UI.Core.Controls.Columns.AdditionalPropertyColumn)
                {
                    dgvChildFeePeriodSize.Columns.Remove(column);
                }
            }
        }

        /// <summary>
        /// Метод создаёт столбцы для дополнительных свойств интервалов взносов.
        /// </summary>
        /// <returns>Возвращает ссылку на массив созданных столбцов.</returns>
        private DataGridViewColumn[] CreateFeePeriodSizeAdditionalPropertyColumns()
        {
            // Builds one column per interval from the controller. No intervals give an empty
            // array, so the grid gets no extra columns.
            var intervals = Controller.GetFeePeriodIntervals();

            if (intervals == null)
                return new DataGridViewColumn[] { };

            var columns = new List<DataGridViewColumn>();

            foreach (var interval in intervals)
            {
                // The interval's ToString is both header and key, matching the
                // AdditionalPropertyKey that column_NeedRegistrate gives new values. The interval
                // itself rides in AdditionalTag.
                columns.Add(new AdditionalPropertyColumn
                {
                    AdditionalContainerPropertyName = "T_FeePeriodIntervalValue",
                    AdditionalPropertyName = "Value",
                    HeaderText = interval.ToString(),
                    AdditionalPropertyKey = interval.ToString(),
                    Visible = true,
                    AdditionalTag = interval
                });
            }

            foreach (AdditionalPropertyColumn column in columns)
            {
                // Removing before adding keeps at most one handler on each column.
                column.NeedRegistrate -= new AdditionalPropertyEventHandler(column_NeedRegistrate);
                column.NeedRegistrate += new AdditionalPropertyEventHandler(column_NeedRegistrate);
            }

            return columns.ToArray();
        }

        /// <summary>
        /// Creates the interval value a fee period size row lacks for this column. It copies both
        /// bounds and both inclusion flags from the interval in the column's tag, and links the
        /// value to the row by Id and reference.
        /// </summary>
        private void column_NeedRegistrate(Object sender, AdditionalPropertyEventArgs e)
        {
            var parentObject = e.ParentObject as T_FeePeriodSize;
            var interval = e.Column.AdditionalTag as T_FeePeriodInterval;

            // A column without an interval tag stops here with an exception, before any value is
            // built.
            if (interval == null)
            {
                throw new NullReferenceException();
            }

            e.AdditionalPropertyObject = new T_FeePeriodIntervalValue
            {
                AdditionalPropertyKey = interval.ToString(),
                PeriodSizeId = parentObject.Id,
                T_FeePeriodSize = parentObject,
                IsFromInclude = interval.IsFromInclude,
                IsToInclude = interval.IsToInclude,
                SizeFrom = interval.SizeFrom,
                SizeTo = interval.SizeTo
            };
            e.IsRegistrateObject = true;
        }
        #endregion

        #region Events handlers

        private void dataToolbar1_AddClick(Object sender, EventArgs e)
        {
            // Adding is refused unless the selected company's parent is the root company; AddItem
            // puts the new node under the selected company.
            if (ParentCompanyId != RouteCompanyId)
            {
                ProvideMessageHelper().Warning("Вы не можете добавить компанию в филиал");
                return;
            }

            AddItem();
        }

        private void dataToolbar1_DeleteClick(Object sender, EventArgs e)
        {
            // Any exception raised during the root check, the confirmation or the deletion is
            // swallowed, leaving the tree as it was at that point.
            try
            {
                if (SelectedCompanyId == RouteCompanyId)
                {
                    ProvideMessageHelper().Warning("Вы не можете удалить корневую компанию");
                    return;
                }

                // The confirmation names the company by ShortName, and any answer other than Yes
                // cancels.
                if (ProvideMessageHelper().Question(String.Format("Вы действительно хотите удалить компанию '{0}'?", GetParentEntity<T_Company>().ShortName)) != DialogResult.Yes)
                    return;

                DeleteItem();
            }
            catch
            {
            }
        }

        private void dataToolbar1_RefreshClick(Object sender, EventArgs e)
        {
            // Cancel in the save prompt aborts the refresh; Yes or No lets the tree rebuild.
            if (SaveChanged(true) == DialogResult.Cancel)
                return;

            RefreshCompaniesTreeView();
        }

        private void dataToolbar1_SaveClick(Object sender, EventArgs e)
        {
            try
            {
                if (SaveChanged(false) != DialogResult.Cancel)
                {
                    // The saved entity's Id is selected before the rebuild, so a new company saved
                    // from the placeholder (Id 0) comes back selected under its real Id.
                    SelectedCompanyId = GetParentEntity<T_Company>().Id;

                    RefreshCompaniesTreeView();
                }
            }
            catch
            {
            }
        }

        private void commonToolbar1_ExitClick(Object sender, EventArgs e)
        {
            Close();
        }

        private void stvCompanies_AfterSelect(Object sender, TreeViewEventArgs e)
        {
            // The user is offered a save before the new company loads; Cancel skips loading it.
            if (SaveChanged(true) != DialogResult.Cancel)
                OnCompanyChanged();
        }

        private void btnToRight_Click(Object sender, EventArgs e)
        {
            // Links the selected left rows to the company, then re-filters so those users leave
            // the left grid.
            if (CopyListToRightUserGrid(GetCurrentItems<T_User>("CompanyFromUserList")))
                Filter<T_User>("CompanyFromUserList", FilterFromCompanies);
        }

        private void btnToRightAll_Click(Object sender, EventArgs e)
        {
            // Does the same for every row that currently passes the left grid's filter.
            if (CopyListToRightUserGrid(GetFilteredCurrentList<T_User>("CompanyFromUserList")))
                Filter<T_User>("CompanyFromUserList", FilterFromCompanies);
        }

        #endregion
    }
}
