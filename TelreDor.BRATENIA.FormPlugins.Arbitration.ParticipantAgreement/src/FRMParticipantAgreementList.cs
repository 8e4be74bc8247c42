using System;



using System.Windows.Forms;



using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;



using TelreDor.WCFServer.DAL;



using TelreDor.UI.Core.Attributes;






namespace TelreDor.BRATENIA.FormPlugins.Arbitration.ParticipantAgreement
{
    /// <summary>

    /// Класс формы работы с журналом Лист участников соглашения

    /// </summary>

    [EditForm("Карточка участников соглашения")]

    [FormKey("Журнал участников соглашения")]

    public partial class FRMParticipantAgreementList : UI.Core.Forms.WinForm.JournalBindingForm

    {

        /// <summary>

        /// Доступ к данным

        /// </summary>

        private DataAccess DataAccess

        {

            get { return GetDataAccess<DataAccess>(); }

        }



        /// <summary>

        /// Фильтр СРО

        /// </summary>

        private int? FilterSROMemberForm

        {

            get { return (int?)lluSROMemberForm.SelectedValue; }            

        }



        /// <summary>
        /// Фильтр Компании
        /// </summary>
        private int? FilterCompany
        {
            get { return null; }
        }

        /// <summary>

        /// Фильтр Дата подписания от

        /// </summary>

        private DateTime? FilterBeginDateSign

        {

            get { return ndtpBeginDateSign.NullableValue; }

        }



        /// <summary>

        /// Фильтр Дата подписания до

        /// </summary>

        private DateTime? FilterEndDateSign

        {

            get { return ndtpEndDateSign.NullableValue; }

        }



        public FRMParticipantAgreementList()

        {

            InitializeComponent();

        }



        /// <summary>

        /// Разрешить перейти в карточку записи по идентификатору

        /// </summary>

        /// <param name="datasourceName">Имя источника данных</param>

        /// <returns>Да/Нет</returns>

        public override bool EditById(string datasourceName)

        {

            return true;//по умолчанию все ок

        }



        /// <summary>

        /// Обновить данные (при изменении фильтров)

        /// </summary>

        public override void RefreshView()

        {

            if (!Visible)

            {

                return;

            }



            try

            {

                ReloadDataSource(

                    DataAccess.LoadParticipantAgreementByFilter(

                        FilterSROMemberForm,

                        FilterCompany,

                        FilterBeginDateSign,

                        FilterEndDateSign));

            }

            catch (Exception)

            {

            } 

        }



        /// <summary>

        /// Загрузка данных

        /// </summary>

        public override void LoadData()

        {
            colFirmTypeId.DataSource = DataAccess.GetFirmTypeDictionary();
            colFirmTypeId.DisplayMember = "Value";
            colFirmTypeId.ValueMember = "Id";
            InitDataSource<T_ParticipantAgreement>();

        }



        /// <summary>

        /// Сохранить форму журнала

        /// </summary>

        /// <returns>true, если успешно</returns>

        public override bool Save()

        {

            try

            {

                DataAccess.SaveParticipantAgreementLists(TruncateDataSources<T_ParticipantAgreement>());

            }

            catch (Exception )

            {

                return false;

            }



            return true;

        }



        /// <summary>

        /// Проверка введенных данных

        /// </summary>

        /// <param name="e">Параметры события валидации</param>

        public override void OnEntityValidate(UI.Core.Events.ValidateEventArgs e)

        {

        }



        /// <summary>

        /// Разрешить сохранять данные в журнале

        /// </summary>

        /// <param name="dataSourceName">Имя источника данных</param>

        /// <returns>Да/Нет</returns>

        public override bool Saveable(string dataSourceName)

        {

            return true; //по умолчанию все ок

        }



        /// <summary>

        /// Является ли журнал простым

        /// </summary>

        /// <param name="dataSourceName">Имя источника данных</param>

        /// <returns>Да/Нет</returns>

        public override bool SimpleJournal(string dataSourceName)

        {

            return false;//по умолчанию все ок

        }



        /// <summary>

        /// Разрешить создавать новую запись в журнале

        /// </summary>

        /// <param name="dataSourceName">Имя источника данных</param>

        /// <returns>Да/Нет</returns>

        public override bool AddingNewAllow(string dataSourceName)

        {

            return true;//по умолчанию все ок

        }



        /// <summary>

        /// Разрешить редактировать запись в журнале

        /// </summary>

        /// <param name="dataSourceName">Имя источника данных</param>

        /// <returns>Да/Нет</returns>

        public override bool EditAllow(string dataSourceName)

        {

            return true;//по умолчанию все ок

        }



        /// <summary>

        /// Разрешить копировать запись в журнале

        /// </summary>

        /// <param name="dataSourceName">Имя источника данных</param>

        /// <returns>Да/Нет</returns>

        public override bool CopyAllow(string dataSourceName)

        {

            return true;//по умолчанию все ок

        }



        /// <summary>

        /// Разрешить удалять записи в журнале

        /// </summary>

        /// <param name="dataSourceName">Имя источника данных</param>

        /// <returns>Да/Нет</returns>

        public override bool DeletedAllow(string dataSourceName)

        {

            return true;//по умолчанию все ок

        }



    }

}
