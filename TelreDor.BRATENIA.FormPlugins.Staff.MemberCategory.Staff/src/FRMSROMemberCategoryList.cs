using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Filters;
using TelreDor.Common;
using TelreDor.UI.Core.Components;

namespace TelreDor.BRATENIA.FormPlugins.Staff.MemberCategory.Staff
{
    /// <summary>
    /// Справочник: Категории сотрудников.
    /// </summary>
    [FormKey("Категории сотрудников")]
    public partial class FRMSROMemberCategoryList : ListBindingForm
    {
        /// <summary>
        /// фильтрующая СРО
        /// </summary>
        private int FilterSROId
        {
            get
            {
                return (int)this.llpFilterSRO.SelectedValue;
            }
        }

        /// <summary>
        /// Доступ к методам работы с сервером.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return this.GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Простой журнал.
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешено добавлять записи.
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Создание нового объекта для добавления.
        /// </summary>
        /// <returns></returns>
        public override StateEntity CreateNew()
        {
            return new T_SROMemberCategory
            {
                SROId = this.FilterSROId
            };
        }

        /// <summary>
        /// Проверка ввода данных в справочнике
        /// </summary>
        /// <param name="e"></param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            base.OnEntityValidate(e);
            T_SROMemberCategory item = e.StateEntity as T_SROMemberCategory;

            if (string.IsNullOrEmpty(item.Category))
            {
                item.SetError("Category", "Укажите категорию");
                e.AddErrorResult(string.Empty);
            }

            if (string.IsNullOrEmpty(item.Description))
            {
                item.SetError("Description", "Укажите описание");
                e.AddErrorResult(string.Empty);
            }
        }

        public FRMSROMemberCategoryList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Загрузка данных с сервера.
        /// </summary>
        public override void LoadData()
        {
            AddFilter<LightLookUpFilter>(this.llpFilterSRO.Name, this.llpFilterSRO);
            this.InitDataSource<T_SROMemberCategory>();
        }

        /// <summary>
        /// Сохранение изменений
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            try
            {
                this.DataAccess.SaveSROMemberCategoryLists(this.GetAddedList<T_SROMemberCategory>(),
                                                           this.GetUpdatedList<T_SROMemberCategory>(),
                                                           this.GetDeletedList<T_SROMemberCategory>());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Обновление данных.
        /// </summary>
        public override void RefreshView()
        {
            // Загружать данные при обновлении только в том случае, если форма открыта на переднем плане, 
            // чтобы не вызывались события по обновлению интерфейса из фоновых потоков.
            if (!this.Visible)
            {
                return;
            }

            try
            {
                base.ReloadDataSource(this.DataAccess.LoadSROMemberCategoryByFilter());
                this.FilterBySROId();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// При изменении фильтра.
        /// </summary>
        /// <param name="e"></param>
        public override void OnFilterValueChange(FilterEventArgs e)
        {
            base.OnFilterValueChange(e);

            if (e.FilterName == this.llpFilterSRO.Name)
            {
                this.FilterBySROId();
            }
        }

        /// <summary>
        /// фильтр грида по СРО
        /// </summary>
        private void FilterBySROId()
        {
            this.Filter<T_SROMemberCategory>(p => p.SROId == this.FilterSROId);
        }
    }
}
