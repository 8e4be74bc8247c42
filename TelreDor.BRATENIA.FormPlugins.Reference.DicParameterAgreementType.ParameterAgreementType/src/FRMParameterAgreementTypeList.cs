using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Reference.DicParameterAgreementType.ParameterAgreementType
{
    /// <summary>
    /// Форма списка классифкатора параметров согласования
    /// </summary>
    [FormKey("Классификатор параметров согласования")]
    public partial class FRMParameterAgreementTypeList : ListBindingForm
    {
        /// <summary>
        /// Идентификатор выбранной СРО
        /// </summary>
        private int? SROId
        {
            get
            {
                return (int?)lluSROId.SelectedValue;
            }
        }

        /// <summary>
        /// Слой взаимодействия с базой данных
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        #region Инициализация

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public FRMParameterAgreementTypeList()
        {
            InitializeComponent();
        }
        #endregion

        #region Свойства и методы для работы с плагином поиска/журнала

        /// <summary>
        /// Показывает, используется ли редактор для журнала
        /// </summary>
        /// <returns>True</returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Получает разрешение на добаление новго параметра
        /// </summary>
        /// <param name="dataSourceName">Название БД</param>
        /// <returns>Разрешение</returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Создает новую сущность
        /// </summary>
        /// <returns>Новый параметр согласования</returns>
        public override StateEntity CreateNew()
        {
            return new T_ParameterAgreementType
                {
                    IsMandatory = true,
                    IsRequiredDocument = false,
                    UserId = DataAccess.GetUsersDictionary().First().Id,
                    SROId = SROId
                };
        }

        /// <summary>
        /// Выполняет проверку валидности сущности
        /// </summary>
        /// <param name="e">Параметры события проверки валидности сущности</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            base.OnEntityValidate(e);

            var entity = e.StateEntity as T_ParameterAgreementType;

            if (String.IsNullOrEmpty(entity.Name))
            {
                entity.SetError("Name", "Название незаполнен!");
                e.AddErrorResult(String.Empty);
            }
        }

        /// <summary>
        /// Загружает данные в грид
        /// </summary>
        public override void LoadData()
        {
            //Тип заявки
            colEntryApplicationTypeId.DataSource = DataAccess.GetEntryApplicationTypeDictionary().AddNullable("Все");
            colEntryApplicationTypeId.DisplayMember = "Value";
            colEntryApplicationTypeId.ValueMember = "NullableId";

            InitDataSource<T_ParameterAgreementType>();
        }

        /// <summary>
        /// Сохраняет параметры согласования
        /// </summary>
        /// <returns>True - успешное окончание операции; <para/>False - неуспешная операция</returns>
        public override bool Save()
        {
            try
            {
                DataAccess.SaveParameterAgreementTypeLists(GetAddedList<T_ParameterAgreementType>(),
                        GetUpdatedList<T_ParameterAgreementType>(), GetDeletedList<T_ParameterAgreementType>());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Обновляет данные в списке в соответствии с выбранной СРО
        /// </summary>
        public override void RefreshView()
        {
            if (!this.Visible)
                return;
            try
            {
                ReloadDataSource(DataAccess.LoadParameterAgreementTypeByFilter().Where(p => p.SROId == SROId));
            }
            catch (Exception)
            {
            }
        }
    }
    
}
