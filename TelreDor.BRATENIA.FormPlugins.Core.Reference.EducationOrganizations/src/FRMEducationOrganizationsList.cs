using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations
{
    [EditForm("Карточка ВУЗа")]
    [FormKey("Справочник ВУЗов")]
    public partial class FRMEducationOrganizationsList : ListBindingForm
    {
        ///<summary>
        ///Клиентское свойство. Возвращает id выбранного типа образовательного учреждения для фильтра. Nullable
        /// </summary>
        private int? FilterEducationTypeId
        {
            get
            {
                return (int?)vcbEducationTypeId.SelectedValue;
            }
        }

        ///<summary>
        ///Клиентское свойство. Возвращает Город выбранного типа образовательного учреждения для фильтра
        /// </summary>
        private string FilterCity
        {
            get
            {
                if (lluCity.SelectedValue == null)
                {
                    return null;
                }

                return (lluCity.SelectedItem as TownLookUpItem).Name;
            }
        }

        ///<summary>
        ///Клиентское свойство. Возвращает Название образовательного учреждения для фильтра
        /// </summary>
        private string FilterName
        {
            get
            {
                return vtbName.Text;
            }
        }

        ///<summary>
        ///Клиентское свойство. Возвращает Является ли образовательное учреждение учебным центром для фильтра
        /// </summary>
        private bool FilterIsEducationalCenter
        {
            get
            {
                return vkcbIseducationalCenter.Checked;
            }
        }

        ///<summary>
        ///Клиентское свойство. Возвращает DataAccess
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        ///<summary> 
        ///Конструктор для класса FRMEducationOrganizationsList. 
        ///</summary> 
        public FRMEducationOrganizationsList()
        {
            InitializeComponent();
        }

        ///<summary>
        ///Клиентское свойство. Данные выбранного образовательного учреждения
        /// </summary>
        private T_EducationalOrganization CurrentEducationalOrganization
        {
            get
            {
                return GetCurrentItem<T_EducationalOrganization>();
            }
        }


        ///<summary>
        ///Загружает начальные данные
        /// </summary>
        public override void LoadData()
        {
            vcbEducationTypeId.DataSource = DataAccess.GetEducationTypeDictionary().AddNullable("Все");
            vcbEducationTypeId.DisplayMember = "Value";
            vcbEducationTypeId.ValueMember = "NullableId";

            List<string> cityDictionary = DataAccess.GetEducationTypeCityDictionary();
            cityDictionary.Insert(0, "");

            colEducationalOrganizationEducationTypeId.DataSource = DataAccess.GetEducationTypeDictionary().AddNullable("");
            colEducationalOrganizationEducationTypeId.DisplayMember = "Value";
            colEducationalOrganizationEducationTypeId.ValueMember = "Id";
            
            InitDataSource<T_EducationalOrganization>();
        }

        ///<summary>
        ///Не выполняет действий, возвращает true
        /// </summary>
        /// <param name="datasourceName">Имя источника данных</param>
        public override bool EditById(string datasourceName)
        {
            return true;
        }

        ///<summary>
        ///Сохраняет изменения
        /// </summary>
        /// <returns>Ошибка или успех</returns>
        public override bool Save()
        {
            try
            {
                DataAccess.SaveEducationalOrganizationLists(GetAddedList<T_EducationalOrganization>(), GetUpdatedList<T_EducationalOrganization>(), 
                    GetDeletedList<T_EducationalOrganization>());
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;
        }
        ///<summary>
        ///Обновляет данные формы
        /// </summary>
        public override void RefreshView()
        {

            if (!this.Visible)
            {
                //  Обновляем вьюшку при отображении формы
                return;
            }

            try
            {
                ReloadDataSource(DataAccess.LoadEducationalOrganizationByFilter(
                    FilterEducationTypeId, FilterCity, FilterName, FilterIsEducationalCenter
                    ));
            }
            catch (Exception ex)
            {

            }

        }

        ///<summary>
        ///Окно выбора элементов не используется, возвращает false
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        ///<summary>
        ///Производит валидацию формы
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            base.OnEntityValidate(e);
            var entity = e.StateEntity as T_EducationalOrganization;
            StringBuilder error = new StringBuilder();

            if (string.IsNullOrEmpty(entity.Name))
            {
                error.AppendLine("Поле 'Наименование документа' не может быть пустым");
            }


            if (!String.IsNullOrEmpty(error.ToString()))
            {
                e.AddErrorResult(string.Format("Строка № {0}:\r\n{1}", e.Index, error.ToString()));
            }

        }


        ///<summary>
        ///Создает новый объект
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_EducationalOrganization();
        }
    }
}
