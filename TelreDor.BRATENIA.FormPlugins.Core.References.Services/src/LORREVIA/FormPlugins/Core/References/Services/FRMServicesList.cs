/*
 * Edits a reference of service categories, their services and two kinds of detail rows, filtered
 * by the company and period chosen on the form. LoadData binds the period selector and registers
 * four data sources on four grids, with the category source at the root. It then shows or hides
 * flag columns and detail panels according to ClientSettings.NPCase. RefreshView reloads
 * categories for the current filters and sorts every source by Range, and OnReload narrows the
 * detail grids to the selected service or to rows with no service. CreateNew, OnEntityValidate and
 * the up/down buttons branch on data source name, and Save sends the category source's changes
 * through DataAccess.
 */
namespace TelreDor.LORREVIA.FormPlugins.Core.References.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    using TelreDor.UI.Core.Attributes;
    using TelreDor.UI.Core.Forms.WinForm;
    using TelreDor.UI.Core.Events;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DAL.Interfaces;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.Common.Consts;
    using TelreDor.UI.Managers;
    using TelreDor.WCFServer.DAL.Enums;

    [FormKeyAttribute("Классификатор работ и услуг")]
    public partial class FRMServicesList : ListBindingForm
    {
        /// <summary>
        /// Name of the root data source; it is passed as the parent name when the other three
        /// sources are registered, and categories are addressed by it in every Sort, Save and
        /// CreateNew call.
        /// </summary>
        private const string T_ServiceCategoryField = "T_ServiceCategory";

        private bool isDataSourceInit;

        /// <summary>
        /// Конструктор
        /// </summary>
        public FRMServicesList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// IOC: фильтр по компании.
        /// </summary>
        private int? FilterCompanyId
        {
            get
            {
                // A null SelectedValue casts to a null int?, so no selection gives null; a non-int
                // value makes the cast throw.
                return (int?)this.llpCompany.SelectedValue;
            }
        }

        /// <summary>
        /// IOC: фильтр по периоду.
        /// </summary>
        private int? FilterPeriodId
        {
            get
            {
                // An empty or unselected combo gives null; otherwise the selected Id is unboxed as
                // int.
                if (this.vcbPeriodId.Items.Count == 0 || this.vcbPeriodId.SelectedIndex == -1)
                {
                    return null;
                }

                return (int)this.vcbPeriodId.SelectedValue;
            }
        }

        /// <summary>
        /// IOC: компонент доступа к данным.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return this.GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Reload data
        /// </summary>
        public override void LoadData()
        {
            try
            {
                this.isDataSourceInit = true;

                // The combo shows each entry's Value and returns its Id, which FilterPeriodId
                // reads.
                this.vcbPeriodId.DataSource = this.DataAccess.GetServicePeriodDictionary();
                this.vcbPeriodId.DisplayMember = "Value";
                this.vcbPeriodId.ValueMember = "Id";

                // The category grid is registered first, and the other three are registered under
                // the category source name with their own names. Those names are the ones
                // CreateNew, OnReload, Sort and validation switch on.
                this.InitDataSource<T_ServiceCategory>(dgvItems, this.categoriesToolbar, T_ServiceCategoryField, string.Empty);
                this.InitDataSource<T_Service>(this.dgvServices, this.servicesToolbar, T_ServiceCategoryField, "T_Service", string.Empty);
                this.InitDataSource<T_ServiceDetail>(this.dgvServiceDetail, this.serviceDetailToolbar, T_ServiceCategoryField, "ServiceDetail", string.Empty);
                this.InitDataSource<T_ServiceDetail>(this.dgvCategoryDetail, this.categoryDetailToolbar, T_ServiceCategoryField, "CategoryDetail", string.Empty);

                // Column and panel layout is set last, after every grid has its data source.
                this.CheckNPCase();
            }
            finally
            {
                this.isDataSourceInit = false;
            }
        }

        /// <summary>
        /// Настройка видимости колонок и детализации в зависимости от режима НП.
        /// </summary>
        private void CheckNPCase()
        {
            // Every flag column is made visible first, so the mode switch below only has to hide
            // columns, whatever an earlier call left behind.
            colIsSimple.Visible = colIsDangerous.Visible = colIsUnique.Visible = colIsAtom.Visible = this.colCategoryIsSimple.Visible = this.colCategoryIsDangerous.Visible = this.colCategoryIsUnique.Visible = this.colCategoryIsAtom.Visible = true;

            // The category grid is placed in Panel1 of the second split container and filled
            // before the detail panels are collapsed or shown.
            this.splitContainer2.Panel1.Controls.Add(this.dgvItems);
            this.dgvItems.Dock = DockStyle.Fill;

            // Syneria and Aliance keep only the Dangerous flag of the four and hide the detail
            // area. ATOM keeps all columns and shows the detail area. Any other mode throws, so
            // LoadData fails for it.
            switch ((NPCaseEnum)ClientSettings.NPCase)
            {
                case NPCaseEnum.Syneria:
                case NPCaseEnum.Aliance:
                    colCategoryIsSimple.Visible = false;
                    colCategoryIsUnique.Visible = false;
                    colCategoryIsAtom.Visible = false;

                    colIsSimple.Visible = false;
                    colIsUnique.Visible = false;
                    colIsAtom.Visible = false;

                    this.ServiceDetailControlsShow(false);
                    break;
                case NPCaseEnum.ATOM:
                    this.ServiceDetailControlsShow(true);
                    break;
                default:
                    throw new NotImplementedException("ClientSettings.NPCase");
            }
        }

        private void ServiceDetailControlsShow(bool isShow)
        {
            // Collapsing the second panel of both split containers and hiding both detail toolbars
            // turns the detail area on or off as one unit.
            this.splitContainer1.Panel2Collapsed = !isShow;
            this.splitContainer2.Panel2Collapsed = !isShow;

            this.serviceDetailToolbar.Visible = isShow;
            this.categoryDetailToolbar.Visible = isShow;
        }

        /// <summary>
        /// Returns {TRUE} если доступно сохранение.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Performs save data processing.
        /// </summary>
        public override bool Save()
        {
            try
            {
                // Only the category source's changes, as gathered by TruncateDataSources, are
                // sent; the service's boolean answer is returned, and an exception is reported as
                // false.
                return this.DataAccess.SaveServiceCategory(this.TruncateDataSources<T_ServiceCategory>(T_ServiceCategoryField));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Performs refresh process.
        /// </summary>
        public override void RefreshView()
        {
            // Reloads the category source for the current company and period filters.
            this.ReloadDataSource(T_ServiceCategoryField, this.DataAccess.LoadServiceCategoryByFilter(this.FilterCompanyId, this.FilterPeriodId));

            // Selects the first service row, when there is one, before sorting.
            if (this.dgvServices.Rows.Count > 0)
            {
                this.dgvServices.Rows[0].Selected = true;
            }

            // Each source is sorted by Range ascending, the order the up/down buttons maintain.
            this.Sort(T_ServiceCategoryField, "Range", ListSortDirection.Ascending);
            this.Sort("T_Service", "Range", ListSortDirection.Ascending);
            this.Sort("ServiceDetail", "Range", ListSortDirection.Ascending);
            this.Sort("CategoryDetail", "Range", ListSortDirection.Ascending);

            // The OS/OSR column headers are recomputed for the selected company on every refresh.
            this.OSOSRHeadersChange();
        }

        /// <summary>
        /// Получить признак простого журнала (RefreshByFilter, без RefreshByTimer).
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Create new item.
        /// </summary>
        /// <param name="dataSourceName">DataSource item.</param>
        /// <returns>New item to add.</returns>
        public override StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case T_ServiceCategoryField:
                    // A new category takes the selected period (or 1 when none is selected), the
                    // selected company, an empty Guid and the next Range. Max over nullable ranges
                    // returns null for an empty list, so the first category gets 0 + 1 = 1; with
                    // ranges 1, 2 and 5 the next is 6.
                    return new T_ServiceCategory
                    {
                        PeriodId = this.FilterPeriodId ?? 1,
                        Guid = Guid.Empty,
                        CompanyId = (int)this.llpCompany.SelectedValue,
                        Range = (this.GetCurrentList<T_ServiceCategory>(T_ServiceCategoryField).Max(p => p.Range) ?? 0) + 1
                    };
                case "T_Service":
                    // A service needs a current category; without one a NullReferenceException is
                    // thrown.
                    T_ServiceCategory category = this.GetCurrentItem<T_ServiceCategory>(T_ServiceCategoryField);
                    if (category == null)
                    {
                        throw new NullReferenceException();
                    }

                    T_Service newService = new T_Service
                    {
                        CompanyId = (int)this.llpCompany.SelectedValue,
                        Range = (this.GetCurrentList<T_Service>("T_Service").Max(p => p.Range) ?? 0) + 1
                    };

                    // Only a category that is still new is linked through ParentCategoryGuid; for
                    // an existing category no link is set on the service here.
                    if (category.IsNew())
                    {
                        newService.ParentCategoryGuid = category.Guid;
                    }

                    return newService;

                case "ServiceDetail":
                    // A service detail copies the current service's category id and id. Its Range
                    // is one more than the highest among details with the same pair, so numbering
                    // restarts per service.
                    T_Service service = this.GetCurrentItem<T_Service>("T_Service");
                    if (service == null)
                    {
                        throw new NullReferenceException();
                    }

                    return new T_ServiceDetail
                    {
                        ServiceCategoryId = service.ServiceCategoryId,
                        ServiceId = service.Id,
                        Range = (this.GetCurrentList<T_ServiceDetail>("ServiceDetail").Where(q => q.ServiceCategoryId == service.ServiceCategoryId && service.Id == q.ServiceId).Max(p => p.Range) ?? 0) + 1
                    };
                case "CategoryDetail":
                    // A category detail has ServiceId null and is ranked among the current
                    // category's detail rows that have no service.
                    T_ServiceCategory serviceCategory = this.GetCurrentItem<T_ServiceCategory>(T_ServiceCategoryField);
                    if (serviceCategory == null)
                    {
                        throw new NullReferenceException();
                    }

                    return new T_ServiceDetail()
                    {
                        ServiceCategoryId = serviceCategory.Id,
                        ServiceId = null,
                        Range = (this.GetCurrentList<T_ServiceDetail>("CategoryDetail").Where(q => q.ServiceCategoryId == serviceCategory.Id && !q.ServiceId.HasValue).Max(p => p.Range) ?? 0) + 1
                    };
                    
                default:
                    return base.CreateNew(dataSourceName);
            }
        }

        /// <summary>
        /// Process entity validation.
        /// </summary>
        /// <param name="e">Аргументы проверки.</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            base.OnEntityValidate(e);

            // Messages for one entity are collected first and reported as a single error headed by
            // a code.
            StringBuilder result = new StringBuilder();

            switch (e.DataSourceName)
            {
                case T_ServiceCategoryField:
                    T_ServiceCategory category = e.StateEntity as T_ServiceCategory;

                    if (string.IsNullOrEmpty(category.Code))
                    {
                        result.AppendLine("Поле 'Код' не может буть пустым");
                    }

                    if (string.IsNullOrEmpty(category.FullName))
                    {
                        result.AppendLine("Поле 'Наименование' не может буть пустым");
                    }

                    // Services nested in the category are checked too, numbered from 1, so an
                    // empty name on the third service is reported as row 3.
                    for (int i = 0; i < category.T_Service.Count; i++)
                    {
                        T_Service categoryService = category.T_Service[i];
                        if (string.IsNullOrEmpty(categoryService.FullName))
                        {
                            result.AppendLine("Строка услуг №" + (i + 1) + ": поле 'Наименование' не может буть пустым");
                        }
                    }

                    if (!string.IsNullOrEmpty(result.ToString()))
                    {
                        e.AddErrorResult(string.Format("Ошибка в категории услуг с кодом '{0}':\r\n{1}", category.Code, result.ToString()));
                    }

                    break;
                case "CategoryDetail":

                    // Category details need both Code and FullName; the error is headed by the
                    // owning category's code.
                    T_ServiceDetail categoryItem = e.StateEntity as T_ServiceDetail;

                    if (string.IsNullOrEmpty(categoryItem.Code))
                    {
                        result.AppendLine("В детализации категории поле 'Код' не может буть пустым");
                    }

                    if (string.IsNullOrEmpty(categoryItem.FullName))
                    {
                        result.AppendLine("В детализации категории поле 'Наименование' не может буть пустым");
                    }

                    if (!string.IsNullOrEmpty(result.ToString()))
                    {
                        e.AddErrorResult(string.Format("Ошибка в детализации категории услуг с кодом '{0}':\r\n{1}", categoryItem.T_ServiceCategory.Code, result.ToString()));
                    }

                    break;

                case "ServiceDetail":

                    T_ServiceDetail detail = e.StateEntity as T_ServiceDetail;

                    if (string.IsNullOrEmpty(detail.Code))
                    {
                        result.AppendLine("В детализации услуги поле 'Код' не может буть пустым");
                    }

                    if (string.IsNullOrEmpty(detail.FullName))
                    {
                        result.AppendLine("В детализации услуги поле 'Наименование' не может буть пустым");
                    }

                    // The message names the currently selected service when it has a code, and
                    // falls back to a category-only message otherwise.
                    T_Service service = this.GetCurrentItem<T_Service>("T_Service");

                    if (!string.IsNullOrEmpty(result.ToString()))
                    {
                        if (service != null && !string.IsNullOrEmpty(service.Code))
                        {
                            e.AddErrorResult(string.Format("Ошибка в детализации услуги с кодом '{0}' (категория услуг с кодом '{1}'):\r\n{2}", service.Code, detail.T_ServiceCategory.Code, result.ToString()));
                        }
                        else
                        {
                            e.AddErrorResult(string.Format("Ошибка в детализации одной из услуг в категории услуг с кодом '{0}':\r\n{1}", detail.T_ServiceCategory.Code, result.ToString()));
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Обработка проверки возможности добавлять объекты.
        /// </summary>
        /// <returns>True если возможность имеется.</returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            // Adding is allowed in every source only while a non-zero company is selected, which
            // also keeps the (int) company casts in CreateNew from failing.
            return this.llpCompany.SelectedValue != null && (int)this.llpCompany.SelectedValue != 0;
        }

        /// <summary>
        /// Performs reload of source.
        /// </summary>
        /// <param name="sourceName">DataSource.</param>
        public override void OnReload(string sourceName)
        {
            // After the base reload, ServiceDetail is narrowed to the selected service and
            // CategoryDetail to rows without a service; other sources stay as loaded.
            base.OnReload(sourceName);

            switch (sourceName)
            {
                case "ServiceDetail":
                    this.Filter<T_ServiceDetail>(sourceName, this.FilterServiceDetail);
                    break;

                case "CategoryDetail":
                    this.Filter<T_ServiceDetail>(sourceName, this.FilterCategoryDetail);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Событие удаления элемента по кнопке.
        /// </summary>
        /// <param name="dataSource">Источник.</param>
        /// <param name="entity">Объект который будет удалён.</param>
        /// <remarks>
        /// Обработка не проводится.
        /// </remarks>
        public override void OnDeleteItem(string dataSource, StateEntity entity)
        {
            base.OnDeleteItem(dataSource, entity);
        }

        /// <summary>
        /// Обработка события удаления.
        /// </summary>
        /// <param name="dataSourceName">Источник данных.</param>
        public override void OnDeleteComplete(string dataSourceName)
        {
            base.OnDeleteComplete(dataSourceName);
        }

        /// <summary>
        /// Устанавливает поле Range равное индексу элемента в котлекии.
        /// </summary>
        /// <param name="rangeList">Коллекция элементов.</param>
        private void SetRange(List<IRangeEntity> rangeList)
        {
            // A list ranked 1, 2, 5 becomes 0, 1, 2, so ranks from CreateNew, which start at 1,
            // are rebased to 0 on the first move.
            for (int i = 0; i < rangeList.Count; ++i)
            {
                rangeList[i].Range = i;
            }
        }

        private void SetUpRange(List<IRangeEntity> categoryList, IRangeEntity category)
        {
            // Moves an item up by swapping Range with its predecessor after renumbering. For A 0,
            // B 1, C 2, moving C gives C 1 and B 2, and the caller's sort then shows A, C, B.
            // Lists of 0 or 1 items do not move, and neither does the first item, although
            // renumbering has already run in that case.
            if (categoryList.Count == 0 || categoryList.Count == 1)
            {
                return;
            }

            this.SetRange(categoryList);

            int index = categoryList.IndexOf(category);

            if (index == 0)
            {
                return;
            }

            IRangeEntity upCategory = categoryList[index - 1];

            category.Range = category.Range - 1;
            upCategory.Range = category.Range + 1;

            // Repaints the category grid; the service buttons also repaint their own grid after
            // sorting.
            this.dgvItems.Refresh();
        }

        private void SetDownRange(List<IRangeEntity> categoryList, IRangeEntity category)
        {
            // Mirror of the move up: for A 0, B 1, C 2, moving A gives A 1 and B 0, and the last
            // item does not move.
            if (categoryList.Count == 0 || categoryList.Count == 1)
            {
                return;
            }

            this.SetRange(categoryList);

            int index = categoryList.IndexOf(category);

            if (index == categoryList.Count - 1)
            {
                return;
            }

            IRangeEntity downCategory = categoryList[index + 1];

            category.Range = index + 1;
            downCategory.Range = category.Range - 1;
        }

        /// <summary>
        /// Фильтр детализации по текущей выбранной услуге.
        /// </summary>
        /// <param name="entry">Элемент детализации.</param>
        /// <returns>True, если элемент относится к текущей услуге.</returns>
        private bool FilterServiceDetail(T_ServiceDetail entry)
        {
            T_Service service = this.GetCurrentItem<T_Service>("T_Service");
            // An entry without ServiceId is excluded, and so is every entry when no service is
            // selected.
            return entry.ServiceId.HasValue && service != null && entry.ServiceId == service.Id;
        }

        private bool FilterCategoryDetail(T_ServiceDetail entry)
        {
            // Category-level details are those that have no service.
            return !entry.ServiceId.HasValue;
        }

        private void btnLUp_Click(object sender, EventArgs e)
        {
            // Reorders the selected category, re-sorts so the grid follows the new ranks, then
            // makes it current again.
            T_ServiceCategory current = this.GetCurrentItem<T_ServiceCategory>(T_ServiceCategoryField);

            if (current == null)
                return;

            this.SetUpRange(this.GetCurrentList<T_ServiceCategory>(T_ServiceCategoryField).OfType<IRangeEntity>().ToList(), current);
            this.Sort(T_ServiceCategoryField, "Range", ListSortDirection.Ascending);

            this.SetCurrentItem(T_ServiceCategoryField, current);
        }

        private void btnLDown_Click(object sender, EventArgs e)
        {
            T_ServiceCategory current = this.GetCurrentItem<T_ServiceCategory>(T_ServiceCategoryField);

            if (current == null)
                return;

            this.SetDownRange(this.GetCurrentList<T_ServiceCategory>(T_ServiceCategoryField).OfType<IRangeEntity>().ToList(), current);
            this.Sort(T_ServiceCategoryField, "Range", ListSortDirection.Ascending);

            this.SetCurrentItem(T_ServiceCategoryField, current);
        }

        private void btnRUp_Click(object sender, EventArgs e)
        {
            // Same as the category buttons but for the selected service, with an explicit repaint
            // of the service grid.
            T_Service current = this.GetCurrentItem<T_Service>("T_Service");

            if (current == null)
                return;

            this.SetUpRange(this.GetCurrentList<T_Service>("T_Service").OfType<IRangeEntity>().ToList(), current);
            this.Sort("T_Service", "Range", ListSortDirection.Ascending);
            this.dgvServices.Refresh();

            this.SetCurrentItem("T_Service", current);
        }

        private void btnRDown_Click(object sender, EventArgs e)
        {
            T_Service current = this.GetCurrentItem<T_Service>("T_Service");

            if (current == null)
                return;

            this.SetDownRange(this.GetCurrentList<T_Service>("T_Service").OfType<IRangeEntity>().ToList(), current);
            this.Sort("T_Service", "Range", ListSortDirection.Ascending);
            this.dgvServices.Refresh();

            this.SetCurrentItem("T_Service", current);
        }

        public override void OnModifiedChange(StateEventArgs e)
        {
            base.OnModifiedChange(e);

            // Save stays enabled only while the category source reports changes.
            this.dataToolbar.SaveEnabled = this.IsSourceModified(T_ServiceCategoryField);
        }

        private void dataToolbar_SaveClick(object sender, EventArgs e)
        {
            // A refresh follows only a save answered Yes; the service detail filter is reapplied
            // either way.
            if (this.SaveChanged(false) == DialogResult.Yes)
            {
                this.RefreshView();
            }
            this.OnReload("ServiceDetail");
        }

        private void dataToolbar_RefreshClick(object sender, EventArgs e)
        {
            this.RefreshView();
        }

        private void dgvServices_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // After a service cell edit, the current category row's flag columns are repainted;
            // nothing happens when the category grid has no current row.
            if (this.dgvItems.CurrentCell == null || this.dgvItems.CurrentCell.RowIndex == -1)
                return;

            this.dgvItems.InvalidateCell(this.colCategoryIsDangerous.Index, this.dgvItems.CurrentCell.RowIndex);
            this.dgvItems.InvalidateCell(this.colCategoryIsSimple.Index, this.dgvItems.CurrentCell.RowIndex);
            this.dgvItems.InvalidateCell(this.colCategoryIsUnique.Index, this.dgvItems.CurrentCell.RowIndex);
            this.dgvItems.InvalidateCell(this.colCategoryIsAtom.Index, this.dgvItems.CurrentCell.RowIndex);
            this.dgvItems.InvalidateCell(this.colCategoryIsGeneral.Index, this.dgvItems.CurrentCell.RowIndex);
            this.dgvItems.InvalidateCell(this.colCategoryIsAdvanced.Index, this.dgvItems.CurrentCell.RowIndex);
            this.dgvItems.InvalidateCell(this.colCategoryIsStructuralOSR.Index, this.dgvItems.CurrentCell.RowIndex);
            this.dgvItems.InvalidateCell(this.colCategoryIsBuildingOrganizeOS.Index, this.dgvItems.CurrentCell.RowIndex);
        }

        private void dgvItems_GridViewSelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvServices_GridViewSelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selected service re-filters the service detail grid to that service's
            // rows.
            this.OnReload("ServiceDetail");
        }

        private void OSOSRHeadersChange()
        {
            // ServiceHelper sets the OS/OSR column headers in both grids for the selected company;
            // the BuildingOrganizeOS and StructuralOSR calls differ only in the last flag.
            ServiceHelper.OSOSRHeaderChange(this.colCategoryIsBuildingOrganizeOS, this.FilterCompanyId, true, true);
            ServiceHelper.OSOSRHeaderChange(this.colCategoryIsStructuralOSR, this.FilterCompanyId, true, false);
            ServiceHelper.OSOSRHeaderChange(this.colServiceIsBuildingOrganizeOS, this.FilterCompanyId, true, true);
            ServiceHelper.OSOSRHeaderChange(this.colServiceIsStructuralOSR, this.FilterCompanyId, true, false);
        }

        private void llpCompany_SelectedValueChanged(object sender, EventArgs e)
        {
          
        }
    }
}
