using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.BRATENIA.FormPlugins.MassMailing
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using TelreDor.UI.Config;
    using TelreDor.UI.Core.Controls.Base;
    using TelreDor.UI.Core.Enums;
    using TelreDor.UI.Core.Interfaces;
    using TelreDor.BRATENIA.FormPlugins.MassMailing.Classes;
    using TelreDor.BRATENIA.FormPlugins.MassMailing.Controllers;
    using TelreDor.BRATENIA.FormPlugins.MassMailing.Interfaces;
    using TelreDor.UI.Core.Attributes;
    using TelreDor.Common;
    using TelreDor.Common.Consts;
    using TelreDor.Common.Core.Enums;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL;
    using TelreDor.UI.Core;
    using TelreDor.UI.Core.Events;

    /// <summary>
    /// Карточка рассылки
    /// </summary>
    [DocumentStereotype(DocumentStereotypes.MassMailingDocuments)]
    [FormKey("Карточка рассылки")]
    public partial class FRMMassMailingAdvancedCard : ParentBindingForm, IMassMailingCard
    {
        /// <summary>
        /// Путь к fax-утилите
        /// </summary>
        public string FaxExecutablePath { get; set; }
        /// <summary>
        /// Параметры формы
        /// </summary>
        FormParameterList _parameterList;
        /// <summary>
        /// Контроллер с бизнес-логикой
        /// </summary>
        private MassMailingCardController Controller
        {
            get { return ProvideController<MassMailingCardController>(); }
        }

        /// <summary>
        /// Слой данных для доступа с серверу
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Идентификатор организации-адресата
        /// </summary>
        public int? RecipientSROId
        {
            get { return (int?)lluRecipientSROId.SelectedValue; }
        }
        /// <summary>
        /// Тип добавления адресатов
        /// </summary>
        public FillRecipientType RecipientType
        {
            get
            {
                return vcbRecipientFillType.SelectedIndex == -1 ? FillRecipientType.AppendRelative : (FillRecipientType)vcbRecipientFillType.SelectedValue;
            }
        }
        /// <summary>
        /// Признак добавления заголовка в факс
        /// </summary>
        private bool AppendFaxCover
        {
            get { return vchkIncludeHeaderIntoFax.Checked; }
        }
        /// <summary>
        /// Список параметров переданных в форму
        /// </summary>
        private FormParameterList ParameterList
        {
            get { return _parameterList; }
        }
        #region Overrides
        /// <summary>
        /// Тип контроллер
        /// </summary>
        protected override Type ContentAdapterType
        {
            get { return typeof(MassMailingCardController); }
        }

        public FRMMassMailingAdvancedCard()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Создание нового экземпляра рассылки
        /// </summary>
        /// <returns>Разрасшенная запись рассылки</returns>
        public override StateEntity CreateNew()
        {
            return new T_MassMailing()
            {
                CreationDate = ProvidePresenter().ProvideSingleService<UserContextService>().ServerDate,
                Number = DataAccess.GetNextIdentity("MassMailingIdentity").ToString(),
                StatusId = 1,
                CompanyId = ((int?)llpCompany.SelectedValue).GetValueOrDefault()
            };
        }
        /// <summary>
        /// Создание новой записи в таблице зависимостей
        /// </summary>
        /// <param name="dataSourceName">Имя таблицы для которой необходимо создать новую запись</param>
        /// <returns>Новый экземпляр записи</returns>
        public override StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_MassMailingRecipient":
                    return new T_MassMailingRecipient();
            }

            throw new NotImplementedException();
        }
        /// <summary>
        /// Получает список параметров для загрузки из журнала
        /// </summary>
        /// <returns>Список параметров для загрузки из журнала</returns>
        public override FormParameterList GetEditParametrList()
        {
            return new FormParameterList
            {
                new Common.Core.Parameters.Parameter("Action", ParameterActionEnum.Edit),
                new Common.Core.Parameters.Parameter("EditEntity", new FilteredDialogEntity()),
                new Common.Core.Parameters.Parameter("SROId", null),
                new Common.Core.Parameters.Parameter("FillRecipientType", FillRecipientType.Empty),
                new Common.Core.Parameters.Parameter("ExistingRecipientIds", GetCurrentList<T_MassMailingRecipient>("T_MassMailingRecipient").Select(p => p.SROMemberId).ToList())
            };
        }
        /// <summary>
        /// Обработка параметров
        /// </summary>
        /// <param name="parameterList">Список параметров для вызова формы</param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);

            _parameterList = parameterList;
        }
        /// <summary>
        /// Метод вызывается при загрузке формы
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            int? companyId = null;
            if (ParameterList.HasValue("SROId"))
            {
                companyId = ParameterList["SROId"].Parse<int>();
                llpCompany.SelectedValue = companyId;
            }

            if (ParameterList.HasValue("MailingHeader"))
                vtbName.Text = ParameterList["MailingHeader"].Parse<string>();

            if (ParameterList.HasValue("MailingType"))
            {
                var mailingType = ParameterList["MailingType"].Parse<MailingTypes>();
                switch (mailingType)
                {
                    case MailingTypes.None:
                        break;
                    case MailingTypes.EMail:
                        vchkSendByMail.Checked = true;
                        break;
                    case MailingTypes.Fax:
                        vchkSendByFax.Checked = true;
                        break;
                    case MailingTypes.Both:
                        vchkSendByMail.Checked = true;
                        vchkSendByFax.Checked = true;
                        break;
                    default:
                        break;
                }
            }
            if (ParameterList.HasValue("MemberDebtIds"))
            {
                Controller.FillRecipients(companyId, ParameterList["MemberDebtIds"].Parse<List<int>>());
            }
        }

        /// <summary>
        /// Обработка события оповещающего о сохранении новой записи
        /// </summary>
        /// <param name="dataSourcename">
        /// Имя источника данных
        /// </param>
        /// <param name="index">Индекс в списке</param>
        /// <param name="addedItem">Новое состояние</param>
        public override void OnAddComplete(string dataSourcename, int index, StateEntity addedItem)
        {
            base.OnAddComplete(dataSourcename, index, addedItem);

            switch (dataSourcename)
            {
                case "T_MassMailingRecipient":
                    //выставляем текущий список, указывающий на добавленный элемент
                    dgvChildMassMailingRecipient.SetCurrentRow(addedItem);
                    break;
            }
        }
        /// <summary>
        /// Обработка результата диалога выбора адресата: выбранные члены СРО добавляются в адресаты
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <param name="editEntity">Сущность, возвращённая формой редактирования</param>
        /// <returns>Запись для добавления в список (адресаты уже добавлены контроллером)</returns>
        public override StateEntity ConvertFromEditEntity(string dataSourceName, StateEntity editEntity)
        {
            switch (dataSourceName)
            {
                case "T_MassMailingRecipient":
                    var dialogEntity = editEntity as FilteredDialogEntity;
                    if (dialogEntity != null && dialogEntity.MemberIds != null)
                        Controller.FillRecipients(dialogEntity.SROId, dialogEntity.MemberIds);
                    break;
            }

            return null;
        }
        /// <summary>
        /// Получает запись из основного источника данных по его идентификатору
        /// </summary>
        /// <param name="id">Идентификатор сущности</param>
        /// <returns>Сущность соответствующая идентификатору</returns>
        public override StateEntity GetById(int id)
        {
            return DataAccess.GetMassMailingById(id);
        }

        /// <summary>
        /// Инициализация привязок
        /// </summary>
        public override void InitBindings()
        {
            AddParentBinding("CompanyId", llpCompany);
            AddParentBinding("Number", vtbNumber);
            AddParentBinding("CreationDate", vdtpCreationDate);
            AddParentBinding("Name", vtbName);
            AddParentBinding("MailSubject", vtbMailSubject);
            AddParentBinding("MailBody", vtbMailBody);
            AddParentBinding("AttachedTemplateId", vcbTemplates);
            AddParentBinding("SendByFax", vchkSendByFax);
            AddParentBinding("SendByMail", vchkSendByMail);
            AddParentBinding("AppendFaxCover", vchkIncludeHeaderIntoFax);

            vcbRecipientFillType.DataSource = DataAccess.GetRecipientFillTypeDictionary();
            vcbRecipientFillType.DisplayMember = "Value";
            vcbRecipientFillType.ValueMember = "Id";

            vcbTemplates.DataSource = DataAccess.GetTemplatesDictionary();
            vcbTemplates.DisplayMember = "Value";
            vcbTemplates.ValueMember = "NullableId";
            
            
            InitDataSource<T_MassMailingRecipient>("T_MassMailingRecipient", dgvChildMassMailingRecipient, dataToolbar, "Выбор адресата");
            llpCompany.Enabled = GetParentEntity<T_MassMailing>().IsNew();

            LoadConfig();
        }

        /// <summary>
        /// Вызывается когда состояние экземпляра записи изменилось
        /// </summary>
        /// <param name="e">Аргументы события</param>
        public override void OnModifiedChange(StateEventArgs e)
        {
            switch (e.DataSourceName)
            {
                case "T_MassMailingRecipient":
                    switch (e.Name)
                    {
                        case "SROMemberId":
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Метод сохранения сущности
        /// </summary>
        /// <returns>Успешно ли прошло сохранение</returns>
        public override bool Save()
        {
            try
            {
                var mailinEntity = GetParentEntity<T_MassMailing>();
                mailinEntity = DataAccess.SaveMassMailingSoursable(mailinEntity);
                mailinEntity.AppendFaxCover = AppendFaxCover;
                ReloadParentEntity(mailinEntity);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Проверка части полей
        /// </summary>
        /// <param name="editEntityName">Имя источника данных</param>
        /// <returns>Результаты проверки</returns>
        public override TelreDor.Common.ValidateResult IsValidating(string editEntityName)
        {
            ClearAllErrors();

            //результаты проверки
            var result = new TelreDor.Common.ValidateResult();

            T_MassMailing entity = GetParentEntity<T_MassMailing>();

            if (entity.CompanyId == 0)
            {
                result.AddErrorResult();
                SetError(llpCompany, "Данное поле не может быть пустым");
            }

            if (String.IsNullOrEmpty(entity.Name))
            {
                result.AddErrorResult();
                SetError(vtbName, "Данное поле не может быть пустым");
            }

            if (String.IsNullOrEmpty(entity.MailSubject) || entity.MailSubject.Trim() == String.Empty)
            {
                result.AddErrorResult();
                SetError(vtbMailSubject, "Данное поле не может быть пустым");
            }

            if (entity != null && entity.T_MassMailingRecipient.Count == 0)
            {
                result.AddErrorResult("Не указан ни один адресат");
            }
            return result;
        }

        /// <summary>
        /// Обработка события проверки записи
        /// </summary>
        /// <param name="e">Аргументы события</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            switch (e.DataSourceName)
            {
                case "T_MassMailingRecipient":
                    var entity = e.ParseEntity<T_MassMailingRecipient>();

                    if (entity.SROMemberId == 0)
                    {
                        entity.SetError("SROMemberId", "Данное поле не может быть пустым");
                        e.AddErrorResult();
                    }

                    var mailingEntity = GetParentEntity<T_MassMailing>();
                    if (mailingEntity.SendByMail && (entity.Email == null || entity.Email.Trim() == String.Empty))
                        entity.IsReadyForMailDelivery = false;
                    else
                        entity.IsReadyForMailDelivery = true;

                    decimal faxValue = new decimal();
                    if (mailingEntity.SendByFax && (String.IsNullOrEmpty(entity.Fax) || !decimal.TryParse(entity.Fax.Trim(), out faxValue)))
                        entity.IsReadyForFaxDelivery = false;
                    else
                        entity.IsReadyForFaxDelivery = true;
                    break;
                default:
                    break;
            }
        }

        #region Editable grid overrides

        /// <summary>
        /// Проверка возможности сохранения изменений в таблице зависимостей
        /// </summary>
        /// <param name="dataSourceName">Имя таблицы зависимостей</param>
        /// <returns>Признак возможности сохранения таблицы зависимостей</returns>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Проверка возможности редактирования записи в таблице зависимостей с помощью простого журнала
        /// </summary>
        /// <param name="dataSourceName">Источник данных для теглицы зависимостей</param>
        /// <returns>Признак возможности использования простого журнала</returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Проверка возможности добавления записей в таблицу зависимостей
        /// </summary>
        /// <param name="dataSourceName">Имя таблицы зависимостей</param>
        /// <returns>Признак возможности добавления записей в таблицу зависимостей</returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Проверка возможности редактирования записи в таблице зависимостей
        /// </summary>
        /// <param name="dataSourceName">Имя таблицы зависимостей</param>
        /// <returns>Признак возможности редактирования записи таблице зависимостей</returns>
        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Проверка возможности дублирования записей таблицы зависимостей
        /// </summary>
        /// <param name="dataSourceName">Имя таблицы зависимостей</param>
        /// <returns>Признак возможности дублирования записей таблицы зависимостей</returns>
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Проверка возможности удаления данных
        /// </summary>
        /// <param name="dataSourceName">Имя таблицы зависимостей</param>
        /// <returns>Признак возможности удаления данных таблицы зависимостей</returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }
        #endregion
        #endregion

        #region ButtonsClick
        #region Save

        /// <summary>
        /// Кнопка сохранения
        /// </summary>
        /// <param name="sender">Объект отправивший событие</param>
        /// <param name="e">Аргументы события</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            //сохранение при нажатии кнопки
            if (SaveChanged(false) == DialogResult.Cancel)
                return;

            //устанавливает результат диалога как Да
            DialogResult = DialogResult.Yes;
            //закрытие формы
            Close();
        }
        #endregion

        /// <summary>
        /// Обработка события нажатия на кнопку выхода
        /// </summary>
        /// <param name="sender">Объект отправивший событие</param>
        /// <param name="e">Аргументы события</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Обработка события нажатия на кнопки добавления шалона
        /// </summary>
        /// <param name="sender">Объект отправивший событие</param>
        /// <param name="e">Аргументы события</param>
        private void btnPasteTemplate_Click(object sender, EventArgs e)
        {
            if (llpMailTemplate.ShowDialog() == DialogResult.OK)
            {
                var item = llpMailTemplate.SelectedItem as MailTemplateLookupItem;
                if (item == null)
                    return;
                vtbMailBody.Paste(item.Tag);
                vtbMailBody.Focus();
            }
        }

        /// <summary>
        /// Обработка события получения ент редактирования ячейки зависимости
        /// </summary>
        /// <param name="sender">Отправивший событие объект</param>
        /// <param name="e">Аргументы события</param>
        private void dgvChildMassMailingRecipient_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == colMassMailingRecipientSROMemberId.Index)
            {
                T_MassMailingRecipient currentRecipient = dgvChildMassMailingRecipient.Rows[e.RowIndex].DataBoundItem as T_MassMailingRecipient;
                if (currentRecipient != null && currentRecipient.SROMemberId != 0)
                {
                    currentRecipient.Email = DataAccess.GetSROMemberEmail(currentRecipient.SROMemberId);
                }
            }
        }

        /// <summary>
        /// Обработка события нажатия на кнопку рассылки сообщений
        /// </summary>
        /// <param name="sender">Объект отправивший событие</param>
        /// <param name="e">Аргументы события</param>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            //выводим в статусовой строке сообщение
            Controller.ProvidePresenter().ShowProgress("Производится рассылка сообщений...");
            try
            {
                Controller.SendMessages();
            }
            finally
            {
                Controller.ProvidePresenter().HideProgress();
            }
        }

        /// <summary>
        /// Обработка события нажатия на кнопку заполнения табличной части
        /// </summary>
        /// <param name="sender">Объект отправивший событие</param>
        /// <param name="e">Аргументы события</param>
        private void btnFilRecipient_Click(object sender, EventArgs e)
        {
            Controller.FillRecipients();
        }
        #endregion

        /// <summary>
        /// Обработка события закрытия формы
        /// </summary>
        /// <param name="e">Аргументы события</param>
        protected override void OnClosing(CancelEventArgs e)
        {
            SaveConfig();
            base.OnClosing(e);
        }

        /// <summary>
        /// Сохранение конфигурации
        /// </summary>
        private void SaveConfig()
        {
            var configInfo = new ConfigInfo(GetType().GUID.ToString() + ".xml");

            configInfo["FaxServerName", "Text"] = FaxExecutablePath;
            configInfo.Save();
        }

        /// <summary>
        /// Загрузка конфигурации
        /// </summary>
        private void LoadConfig()
        {
            var configInfo = new ConfigInfo(GetType().GUID.ToString() + ".xml");

            FaxExecutablePath = Convert.ToString(configInfo["FaxServerName", "Text"]);
        }

        /// <summary>
        /// Выбор факс-принтера
        /// </summary>
        public bool SelectFax()
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                FaxExecutablePath = openFileDialog.FileName;
                return true;
            }
            FaxExecutablePath = TelreDor.Common.Consts.ClientSettings.FaxServerName;
            return false;
        }

    }
}
