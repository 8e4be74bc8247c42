using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using WCFInstance;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.IncomingDocumentsVerificationNote
{
    /// <summary>
    /// Справочник типовых значений недостатков
    /// </summary>
    [FormKey(key: "Справочник типовые значений недостатков")]
    public partial class FRMIncomingDocumentsVerificationNoteList : ListBindingForm
    {
        /// <summary>
        /// Доступ к данным
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Значение фильтра
        /// </summary>
        private string FilterValue
        {
            get { return vtbValue.Text; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public FRMIncomingDocumentsVerificationNoteList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Обновление представления
        /// </summary>
        public override void RefreshView()
        {
            if (!Visible)
                return;

            try
            {
                List<T_SYS_IncomingDocumentsVerificationNote> data = this.DataAccess.LoadIncomingDocumentsVerificationNoteByFilter(this.FilterValue);
                this.ReloadDataSource(data);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Создание новой записи
        /// </summary>
        /// <returns>Новая запись или  null</returns>
        public override StateEntity CreateNew()
        {
            return new T_SYS_IncomingDocumentsVerificationNote();
        }

        /// <summary>
        /// Загрузка данных
        /// </summary>
        public override void LoadData()
        {
            this.InitDataSource<T_SYS_IncomingDocumentsVerificationNote>();
        }

        /// <summary>
        /// Сохранение
        /// </summary>
        /// <returns>Все было сохранено</returns>
        public override bool Save()
        {
            try
            {
                this.DataAccess.SaveIncomingDocumentsVerificationNoteLists(this.TruncateDataSources<T_SYS_IncomingDocumentsVerificationNote>());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Проверка при сохранении
        /// </summary>
        /// <param name="e">Данные события</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        /// <summary>
        /// Необъодимость сохранения
        /// </summary>
        /// <param name="dataSourceName">Источник данных</param>
        /// <returns>Необходимость сохранения</returns>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Простой журнал
        /// </summary>
        /// <param name="dataSourceName">Источник данных</param>
        /// <returns>Простой журнал</returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Возможность добавления
        /// </summary>
        /// <param name="dataSourceName">Источник данных</param>
        /// <returns>Возможность добавления</returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }


        /// <summary>
        /// Возможность редактирования
        /// </summary>
        /// <param name="dataSourceName">Источник данных</param>
        /// <returns>Возможность редактирования</returns>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Возможность копирования
        /// </summary>
        /// <param name="dataSourceName">Источник данных</param>
        /// <returns>Возможность копирования</returns>
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Возможность удаления
        /// </summary>
        /// <param name="dataSourceName">Источник данных</param>
        /// <returns>Возможность удаления</returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }
    }
}
