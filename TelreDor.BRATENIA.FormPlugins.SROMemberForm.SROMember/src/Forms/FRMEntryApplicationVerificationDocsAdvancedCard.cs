/*
 * Card form for one document-verification record of an entry application, with two grids of notes
 * on that application's incoming documents. OnInitializeParams stores the parameter list, and
 * CreateNew reads EntryApplicationId from it when it builds a new root entity. InitBindings then
 * loads the entry application, fills the SRO and member-form lookups, binds the root fields, loads
 * the document lists for both grid combo columns and attaches the "RequiredDocumentsNotes" and
 * "NotRequiredDocumentsNotes" sources. Both sources hold the same note type and are split by
 * IsRequired in OnReload. The Save and Print buttons stamp the current user and time and then
 * save; Print also asks the controller for the act after a successful save.
 */
using System;
using System.Linq;
using System.Text;
using TelreDor.Common;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Controllers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using System.Windows.Forms;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{   
	/// <summary>
	/// Класс формы карточки "Проверка документов"
	/// </summary>
	[FormKey("Проверка документов")]
	public partial class FRMEntryApplicationVerificationDocsAdvancedCard : ParentBindingForm
	{
        /// <summary>
        /// Переменная для определения открытия формы
        /// </summary>
        private bool _init = false;

		#region Конструктор

        /// <summary>
        /// Starts as an empty list so ParameterList is not null before OnInitializeParams runs;
        /// OnInitializeParams replaces it with the list the form was opened with.
        /// </summary>
        private FormParameterList _parameterList = new FormParameterList();

		/// <summary>
		/// Конструктор
		/// </summary>
		public FRMEntryApplicationVerificationDocsAdvancedCard()
		{
			// The designer code creates the controls and subscribes the lookup and button handlers
			// in the event-handling region below; _init is still false at this point.
			InitializeComponent();
		}

		#endregion

		#region Свойства

        /// <summary>
        /// Контроллер формы, необходим для обработки событий на форме.
        /// </summary>
        private EntryApplicationVerificationDocsAdvancedCardController Controller
        {
            // Resolved on every access through ProvideController; the type is the same one
            // ContentAdapterType reports.
            get { return ProvideController<EntryApplicationVerificationDocsAdvancedCardController>(); }
        }

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion

        /// <summary>
        /// Фильтрация обязательных документнов
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        private bool FilterRequiredDocuments(T_EntryApplicationIncomingDocumentsNotes entry)
        {
            // Predicate that OnReload applies to "RequiredDocumentsNotes"; it keeps only the rows
            // flagged as required.
            return entry.IsRequired;
        }

        /// <summary>
        /// Фильтрация не обязательных документнов
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        private bool FilterNotRequiredDocuments(T_EntryApplicationIncomingDocumentsNotes entry)
        {
            // Exact complement of FilterRequiredDocuments, applied to "NotRequiredDocumentsNotes".
            // Every note row therefore shows in exactly one of the two grids.
            return !entry.IsRequired;
        }

        #region Параметры формы

        private FormParameterList ParameterList
        {
            get { return _parameterList; }
        }

        private int EntryApplicationId
        {
            // Parsed on each read from the "EntryApplicationId" parameter, so the caller must
            // supply it before CreateNew() runs.
            get { return ParameterList["EntryApplicationId"].Parse<int>(); }
        }

        #endregion

		#region IParentBindingForm Members

		/// <summary>
		/// Тип провайдера, используемого с данной формой
		/// </summary>
		protected override Type ContentAdapterType
		{
			// The base form uses this type to create the controller that Controller later returns.
			get { return typeof(EntryApplicationVerificationDocsAdvancedCardController); }
		}

		#endregion

		#region StandartForm Members

        /// <summary>
        /// Инициализация сущности "Проверка документов"
        /// при первоначальной загрузке бинд сущностей
        /// </summary>
        public override StateEntity CreateNew()
        {
            UserContext context = ProvidePresenter().ProvideSingleService<UserContextService>().UserContext;
            // New root entity: ChangeDate and Date are both set to the current time, ChangeUserId
            // to the logged-in user, and the entry application comes from the form parameters.
            return new T_EntryApplicationVerificationDocs
                       () { ChangeDate = DateTime.Now, ChangeUserId = context.UserId, Date = DateTime.Now, EntryApplicationId = EntryApplicationId};
        }

        /// <summary>
        /// Инициализация табличных частей
        /// при первоначальной и перезагрузке табличной части
        /// </summary>
        /// <param name="dataSourceName">Источник данных</param>
        /// <returns></returns>
        public override StateEntity CreateNew(string dataSourceName)
        {
            // Row factory for the grids. Each new row gets the IsRequired value of its source, so
            // it survives that source's filter in OnReload. For example, a row added in the
            // required grid has IsRequired = true and stays in that grid after a reload.
            switch (dataSourceName)
            {
                case "RequiredDocumentsNotes":
                    return new T_EntryApplicationIncomingDocumentsNotes() {IsRequired = true,};

                case "NotRequiredDocumentsNotes":
                    return new T_EntryApplicationIncomingDocumentsNotes() { IsRequired = false, };
            }
            // Only the two source names registered in InitBindings are valid; any other name
            // throws.
            throw new ArgumentOutOfRangeException("dataSourceName");
        }

        public override StateEntity GetById(int id)
        {
            // Also used by Save to re-read the stored record after saving.
            return DataAccess.GetEntryApplicationVerificationDocsById(id);
        }

		/// <summary>
		/// Настройка биндов для полей сущности "Проверка документов"
		/// </summary>
		public override void InitBindings()
		{
            // Setting this flag enables the SRO filter in lluSROMemberFormId_BeforeLookUpFilter
            // from this point on.
            _init = true;
			var rootEntity = GetParentEntity<T_EntryApplicationVerificationDocs>();

            // The entry application is required for the lookups and for both document lists. If it
            // is missing, the method throws, and no bindings or data sources are set up.
            T_EntryApplication entryApplication = DataAccess.GetEntryApplication(rootEntity.EntryApplicationId);
            if (entryApplication != null)
            {
                // SRO is set before the member form. If the lookup raises SelectedValueChanged
                // when its value is set in code, the SRO handler clears the member form and entry
                // application; setting the member form second keeps its value.
                lluSROId.SelectedValue = entryApplication.SROId;
                lluSROMemberFormId.SelectedValue = entryApplication.SROMemberId;
            }
            else
            {
                throw new NullReferenceException();
            }


            // Each call maps an entity property name to a control. The same names are the cases in
            // OnModifiedChange.
            AddParentBinding("ChangeUserId", lluChangeUserId);
            AddParentBinding("ChangeDate", vdtpChangeDate);
            AddParentBinding("EntryApplicationId", lluEntryApplicationId);
            AddParentBinding("Number", vtbNumber);
            AddParentBinding("Date", ndtpDate);
            AddParentBinding("RequiredDocumentsMatch", vchkRequiredDocumentsMatch);
            AddParentBinding("NotRequiredDocumentsMatch", vchkNotRequiredDocumentsMatch);
            AddParentBinding("PPhone", vtbPPhone);
            AddParentBinding("PDate", ndtpPDate);
            AddParentBinding("PExpertNote", vtbPExpertNote);
            AddParentBinding("PIsOk", vchkPIsOk);
            AddParentBinding("TDateSend", ndtpTDateSend);
            AddParentBinding("TDateReceipt", ndtpTDateReceipt);
            AddParentBinding("TExpertNote", vtbTExpertNote);
            AddParentBinding("TIsOk", vchkTIsOk);

            //загрузка справочника документов
            colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetIncomingDocuments(entryApplication.Id, true), "-");
            // Rows display Value and store Id into EntryApplicationIncomingDocumentId. The
            // required column's items come from GetIncomingDocuments(..., true) plus the "-" item
            // passed to AddNullable.
            colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId.DisplayMember = "Value";
            colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId.ValueMember = "Id";

            // Same setup for the voluntary grid, using GetIncomingDocuments(..., false), so each
            // grid offers only the documents of its own kind.
            colNotRequaredDocsEntryApplicationIncomingDocumentId.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetIncomingDocuments(entryApplication.Id, false), "-");
            colNotRequaredDocsEntryApplicationIncomingDocumentId.DisplayMember = "Value";
            colNotRequaredDocsEntryApplicationIncomingDocumentId.ValueMember = "Id";


            //Привязка
            InitDataSource<T_EntryApplicationIncomingDocumentsNotes>("RequiredDocumentsNotes", dgvChildEntryApplicationIncomingDocumentsNotes, dtbRequiredDocs);
            // Each call ties a source name to its grid and toolbar. The names must match the cases
            // in CreateNew(string), OnReload and OnEntityValidate.
            InitDataSource<T_EntryApplicationIncomingDocumentsNotes>("NotRequiredDocumentsNotes", dgvChildEntryApplicationIncomingDocumentsNotesAdd, dtbNotRequiredDocs);
		}

        /// <summary>
        /// Инициализация параметров. 
        /// </summary>
        /// <param name="parameterList">Список элементов хранящих параметры.</param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Stored before the base call so that EntryApplicationId reads these parameters from
            // then on.
            _parameterList = parameterList;
            base.OnInitializeParams(parameterList);
        }

        public override void OnReload(string dataSourceName)
        {
            // The base reload runs first, and only then is the matching IsRequired filter applied.
            // Source names other than the two listed are left unfiltered.
            base.OnReload(dataSourceName);
            switch (dataSourceName)
            {
                case "RequiredDocumentsNotes":
                    Filter<T_EntryApplicationIncomingDocumentsNotes>(dataSourceName, FilterRequiredDocuments);
                    break;

                case "NotRequiredDocumentsNotes":
                    Filter<T_EntryApplicationIncomingDocumentsNotes>(dataSourceName, FilterNotRequiredDocuments);
                    break;
            }
        }

        public override void LoadData()
        {
            base.LoadData();
        }

        /// <summary>
		/// Метод вызывается всякий раз, когда изменяется свойство в дочернем бинд объекте.
		/// </summary>
		/// <param name="e">Аргументы события.</param>
		public override void OnModifiedChange(StateEventArgs e)
		{
			// Every bound property has a case but none reacts yet; per-field logic goes under its
			// case.
			switch (e.Name)
			{
                case "ChangeUserId":
                break;
                case "ChangeDate":
                break;
                case "EntryApplicationId":
                break;
                case "Number":
                break;
                case "Date":
                break;
                case "RequiredDocumentsMatch":
                break;
                case "NotRequiredDocumentsMatch":
                break;
                case "PPhone":
                break;
                case "PDate":
                break;
                case "PExpertNote":
                break;
                case "PIsOk":
                break;
                case "TDateSend":
                break;
                case "TDateReceipt":
                break;
                case "TExpertNote":
                break;
                case "TIsOk":
                break;
			}
		}

        public override bool Save()
        {
            try
            {
                // The root entity is saved and the returned entity's Id is used to reload it
                // through GetById, so a newly created record gets its stored id on the form. Any
                // exception is swallowed and reported only as false.
                var verificationDocs = GetParentEntity<T_EntryApplicationVerificationDocs>();
                verificationDocs = DataAccess.SaveEntryApplicationVerificationDocsSoursable(verificationDocs);
                ReloadParentEntity(GetById(verificationDocs.Id));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

		#region IBindingForm Members

		/// <summary>
		/// Преобразование и вывод текста об ошибки при редактировании сущности
		/// </summary>
		/// <param name="editEntityName">Имя редактируемой сущности (основная сущность, табличная часть, поле для события проверки формата и т.д.).</param>
		/// <returns>Информация о правильности введенных данных</returns>
		public override ValidateResult IsValidating(string editEntityName)
		{
			// The base result is returned unchanged; the empty cases add no checks of their own.
			var result = base.IsValidating(editEntityName);

            switch (editEntityName)
			{
				case "":
				break;
                case "T_EntryApplicationIncomingDocumentsNotes":
                break;
            }

			return result;
		}

		/// <summary>
		/// Обработчик события, генерируемого элементом управления, bindingSource компонентом или EntityManager компонентом, 
		/// когда значение свойства сообщаемых об ошибках ошибок изменяется.
		/// </summary>
		/// <param name="e">Аргументы события.</param>
		public override void OnEntityValidate(ValidateEventArgs e)
		{
            // Each row of either grid is checked by the same rule: NoteText must not be null or
            // empty. For example, row 2 of the required grid with an empty note produces
            // "Недостатки в обязательных документах:", then "  Строка № 2:" and "    Поле
            // 'Недостаток' не может быть пустым".
            var bigErrorText = new StringBuilder();
            var notesErrorText = new StringBuilder();

		    T_EntryApplicationIncomingDocumentsNotes entry;
            
            switch (e.DataSourceName)
            {
                case "RequiredDocumentsNotes":
                    entry = e.ParseEntity<T_EntryApplicationIncomingDocumentsNotes>();
                    if (String.IsNullOrEmpty(entry.NoteText))
                    {
                        notesErrorText.AppendLine(String.Format("{1}Поле '{0}' не может быть пустым", "Недостаток", "    "));
                    }

                    if (!String.IsNullOrEmpty(notesErrorText.ToString()))
                    {
                        // In the format, {0} is e.Index, {1} the collected field errors and {2}
                        // the two-space indent of the row line.
                        bigErrorText.AppendLine(String.Format("Недостатки в обязательных документах:\r\n{2}Строка № {0}:\r\n{1}", e.Index, notesErrorText, "  "));
                    }
                    break;

                case "NotRequiredDocumentsNotes":
                    entry = e.ParseEntity<T_EntryApplicationIncomingDocumentsNotes>();
                    if (String.IsNullOrEmpty(entry.NoteText))
                    {
                        notesErrorText.AppendLine(String.Format("{1}Поле '{0}' не может быть пустым", "Недостаток", "    "));
                    }

                    if (!String.IsNullOrEmpty(notesErrorText.ToString()))
                    {
                        bigErrorText.AppendLine(String.Format("Недостатки в не обязательных документах:\r\n{2}Строка № {0}:\r\n{1}", e.Index, notesErrorText, "  "));
                    }
                    break;
            }

            // An error is added only when a row failed. Other source names leave bigErrorText
            // empty and add nothing.
            if (!String.IsNullOrEmpty(bigErrorText.ToString()))
            {
                e.AddErrorResult(String.Format("{0}", bigErrorText));
            }
		}

		#endregion

        #region Операции с данными

        /// <summary>
        /// Разрешены ли сохранения текущей сущности
        /// </summary>
        /// <returns>true - сохранение разрешено</returns>
        public override bool Saveable(string dataSourceName)
        {
            // This and the permission overrides that follow return true for every data source, so
            // the toolbars may save, add, edit, copy and delete rows of both grids.
            return true;
        }

        /// <summary>
        /// Используется ли для текущей сущности простой журнал
        /// </summary>
        /// <returns></returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешено ли добавление в текущей сущности
        /// </summary>
        /// <param name="dataSourceName">Идентификатор источника данных</param>
        /// <returns>true - добавление разрешено</returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешено ли редактирование в текущей сущности
        /// </summary>
        /// <param name="dataSourceName">Идентификатор источника данных</param>
        /// <returns>true - редактирование разрешено</returns>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешено ли копирование в текущей сущности
        /// </summary>
        /// <param name="dataSourceName">Идентификатор источника данных</param>
        /// <returns>true - копирование разрешено</returns>
        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешено ли удаление в текущей сущности
        /// </summary>
        /// <param name="dataSourceName">Идентификатор источника данных</param>
        /// <returns>true - удаление разрешено</returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        #endregion

        #region Обработка событий

        private void lluSROMemberFormId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // Before _init is set, or when no SRO is chosen, the member-form lookup opens
            // unfiltered; otherwise it receives the chosen SRO as parameter "SROId".
            if (_init && lluSROId.SelectedValue != null)
            {
                int id = (int)lluSROId.SelectedValue;

                e.FormParametrList.Add(new Parameter() { Name = "SROId", Value = id });    
            }
        }

        private void lluEntryApplicationId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // Unlike the member-form filter, this one is not gated by _init. It passes the chosen
            // member form under the name "SROMemberFromId".
            if (lluSROMemberFormId.SelectedValue != null)
            {
                e.FormParametrList.Add(new Parameter() { Name = "SROMemberFromId", Value = (int)lluSROMemberFormId.SelectedValue });    
            }
        }

        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the SRO empties both dependent lookups and drops their filters, so a stale
            // member form or application from another SRO cannot remain selected.
            lluSROMemberFormId.SelectedValue = null;
            lluSROMemberFormId.ClearFilter();
            lluEntryApplicationId.SelectedValue = null;
            lluEntryApplicationId.ClearFilter();
        }

        private void lluSROMemberFormId_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the member form only resets the entry application, which depends on it.
            lluEntryApplicationId.SelectedValue = null;
            lluEntryApplicationId.ClearFilter();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form closes with DialogResult.Yes only when SaveChanged reports Yes; otherwise
            // it stays open with the edits.
            if (ManualSave() == DialogResult.Yes)
            {
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        private DialogResult ManualSave()
        {
            UserContext context = ProvidePresenter().ProvideSingleService<UserContextService>().UserContext;

            // The change user and change time are stamped just before each manual save, so they
            // always reflect the last save made from this card.
            GetParentEntity<T_EntryApplicationVerificationDocs>().ChangeUserId = context.UserId;
            GetParentEntity<T_EntryApplicationVerificationDocs>().ChangeDate = DateTime.Now;
            return SaveChanged(false);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnPrintAct_Click(object sender, EventArgs e)
        {
            // The act is requested only after a successful save, so Controller.PrintAct runs
            // against the stored record.
            if (ManualSave() == DialogResult.Yes)
            {
                Controller.PrintAct();    
            }
            
        }
        #endregion
    }
}
