using System;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember
{
    /// <summary>
    /// Журнал Актов Проверки
    /// </summary>
    [FormKey("Журнал актов проверки")]
    public partial class FRMEntryApplicationVerificationDocsHistoryList : AdvancedJournalForm
    {
        #region Свойства
        /// <summary>
        /// Провайдер данных
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }
        #endregion


        #region Конструкторы
        /// <summary>
        /// Конструктор формы
        /// </summary>
        public FRMEntryApplicationVerificationDocsHistoryList()
        {
            InitializeComponent();
        }
        #endregion


        #region Методы
        /// <summary>
        /// Обновл. представления
        /// </summary>
        public override void RefreshView()
        {
            if (!Visible) return;
            try
            {
                ReloadDataSource(DataAccess.LoadEntryApplicationVerificationDocsHistoryByFilter()); 
            }
            catch (Exception) { /*тихо глотаем*/ }
        }

        /// <summary>
        /// Создание нового объекта
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_EntryApplicationVerificationDocsHistory();
        }

        /// <summary>
        /// Загрузка данных в коллекции
        /// </summary>
        public override void LoadData()
        {
            InitDataSource<T_EntryApplicationVerificationDocsHistory>();
        }

        /// <summary>
        /// Сохранение
        /// </summary>
        public override bool Save()
        {
            try
            {
                DataAccess.SaveEntryApplicationVerificationDocsHistoryLists(TruncateDataSources<T_EntryApplicationVerificationDocsHistory>());
            }
            catch (Exception)
            {
                //тихо глотает
                return false;
            }
            return true;
        }

        /// <summary>
        /// Валидация основной сущности
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }


        /// <summary>
        /// Разрешить сохранять?
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Это простой журнал?
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешить добавлять новые элементы?
        /// </summary>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Разрешить редактирование?
        /// </summary>
        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Разрешить копирование?
        /// </summary>
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Разрешить удалять?
        /// </summary>
        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }
        #endregion
    }
}
