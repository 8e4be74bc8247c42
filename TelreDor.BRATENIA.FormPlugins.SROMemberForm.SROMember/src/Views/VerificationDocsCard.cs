/*
 * Edits one verification-documents record attached to an entry application. The record's own
 * fields are bound to controls, and its document notes are shown in two grids that share one
 * entity type and are split by IsRequired. OnInitializeParams must store the form parameters
 * before CreateNew reads EntryApplicationId. InitBindings loads the application, fills the SRO and
 * member-form lookups, and sets up the bindings, combo lists and grid sources. OnReload then
 * filters each grid's rows. The three lookups form a chain: SRO, then member form, then
 * application, where each choice filters the next lookup and clears the ones below it. The buttons
 * save the record and then print an act, hand the application to its enclosing entry view for a
 * decision, or open the history dialog.
 */
#region

using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Enums;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Controllers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    #pragma warning disable 1591
    public partial class VerificationDocsCard : ParentBindingView
    {
        #region Данные

        #region Контроллер

        /// <summary>
        /// Resolved through ProvideController on every access, using the same type that
        /// ContentAdapterType reports; btnPrintAct_Click calls PrintAct on it.
        /// </summary>
        public EntryApplicationVerificationDocsAdvancedCardController Controller
        {
            get { return ProvideController<EntryApplicationVerificationDocsAdvancedCardController>(); }
        }

        #endregion
         

        #region Источник

        /// <summary>
        /// Every load and save in this card goes through this accessor, which asks GetDataAccess on
        /// each get.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion


        #endregion

        #region Поля

        /// <summary>
        /// Starts as an empty list so ParameterList is never null; OnInitializeParams replaces it
        /// with the list the form was opened with.
        /// </summary>
        private FormParameterList _parameterList = new FormParameterList();

        #endregion

        #region Конструкторы

        public VerificationDocsCard()
        {
            InitializeComponent();
        }

        
        #endregion

        /// <summary>
        /// Фильтр списка обязательных документов по их типу
        /// </summary>
        private bool FilterRequiredDocuments(T_EntryApplicationIncomingDocumentsNotes entry)
        {
            // OnReload uses this to keep only required-document notes in the
            // RequiredDocumentsNotes grid; CreateNew sets IsRequired true for rows added there, so
            // new rows stay visible.
            return entry.IsRequired;
        }

        /// <summary>
        /// Фильтр списка не обязательных документов по их типу
        /// </summary>
        private bool FilterNotRequiredDocuments(T_EntryApplicationIncomingDocumentsNotes entry)
        {
            // Complement of FilterRequiredDocuments, applied to the NotRequiredDocumentsNotes
            // grid.
            return !entry.IsRequired;
        }

        #region Свойства

        /// <summary> 
        /// Параметры формы
        /// </summary> 
        private FormParameterList ParameterList
        {
            get { return _parameterList; }
        }

        /// <summary> 
        /// Идентификатор заявки
        /// </summary> 
        private int EntryApplicationId
        {
            // Parsed from the "EntryApplicationId" form parameter on every read, so it only has a
            // value once OnInitializeParams has stored the list.
            get { return ParameterList["EntryApplicationId"].Parse<int>(); }
        }

        #endregion

        #region Свойства/Создание и привязка(переопредиление)

        /// <summary> 
        /// Тип контроллера для работы с данными
        /// </summary> 
        protected override Type ContentAdapterType
        {
            // The base view creates the controller from this type; it has to match the generic
            // argument used by Controller.
            get { return typeof(EntryApplicationVerificationDocsAdvancedCardController); }
        }

        #endregion

        #region Методы(переопредиление)

        /// <summary>
        /// Builds a new parent record that is stamped with the current user and time and tied to
        /// the application id passed in the form parameters.
        /// </summary>
        public override StateEntity CreateNew()
        {
            // Obtains the user through the presenter's UserContextService, the same path
            // ManualSave uses.
            var userContext = ((IProvider)ProvidePresenter()).ProvideSingleService<UserContextService>().UserContext;

            return new T_EntryApplicationVerificationDocs
            {
                ChangeDate = DateTime.Now,
                ChangeUserId = userContext.UserId,
                Date = DateTime.Now,
                EntryApplicationId = EntryApplicationId
            };
        }

        /// <summary>
        /// Creates a note row for whichever grid asked. The IsRequired value set here is what the
        /// OnReload filters test, and any other data source name throws NotSupportedException.
        /// </summary>
        public override StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "RequiredDocumentsNotes":
                    return new T_EntryApplicationIncomingDocumentsNotes()
                    {
                        IsRequired = true
                    };
                case "NotRequiredDocumentsNotes":
                    return new T_EntryApplicationIncomingDocumentsNotes()
                    {
                        IsRequired = false
                    };
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Save uses this to re-read the record by the id that comes back from saving.
        /// </summary>
        public override StateEntity GetById(int id)
        {
            return DataAccess.GetEntryApplicationVerificationDocsById(id);
        }

        public override void InitBindings()
        {
            // Set before anything else; lluSROMemberFormId_BeforeLookUpFilter adds the SRO filter
            // only while this is true, and nothing sets it back to false.
            _init = true;

            var entry = GetParentEntity<T_EntryApplicationVerificationDocs>();
            // If the parent's application cannot be found, the else branch throws before any
            // binding is made.
            var entryApplication = DataAccess.GetEntryApplication(entry.EntryApplicationId);

            if (entryApplication != null)
            {
                // The SRO change handler clears the member-form and application lookups, so the
                // member form is assigned after the SRO, and the application lookup is bound
                // afterwards too.
                lluSROId.SelectedValue = entryApplication.SROId;
                lluSROMemberFormId.SelectedValue = entryApplication.SROMemberId;

                // A Confirmed status disables the decision button; every other status enables it.
                var status = (EntryApplicationStatus)entryApplication.StatusId;

                if (status == EntryApplicationStatus.Confirmed)
                {
                    btnSendToAggree.Enabled = false;
                }
                else
                {
                    btnSendToAggree.Enabled = true;
                }
            }

            else
            {
                throw new NullReferenceException();
            }

            // Each string is a property name on the parent entity. The P fields belong to the
            // phone-request group and the T fields to the telegram group.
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

            // Fills the document combo column with this application's required incoming documents,
            // plus a "-" entry added by AddNullable. Rows show Value and store Id, and the list is
            // filled before the grid's data source is initialized.
            colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId.DataSource =
                DictionaryPropertyHelper.AddNullable(DataAccess.GetIncomingDocuments(entryApplication.Id, true),
                    "-");
            colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId.DisplayMember = "Value";
            colEntryApplicationIncomingDocumentsNotesEntryApplicationIncomingDocumentId.ValueMember = "Id";

            // Same as above, but built from the documents with the required flag false, for the
            // second grid.
            colNotRequaredDocsEntryApplicationIncomingDocumentId.DataSource =
                DictionaryPropertyHelper.AddNullable(DataAccess.GetIncomingDocuments(entryApplication.Id, false),
                    "-");
            colNotRequaredDocsEntryApplicationIncomingDocumentId.DisplayMember = "Value";
            colNotRequaredDocsEntryApplicationIncomingDocumentId.ValueMember = "Id";

            // Both grids use the same entity type. Their data source names are the keys that
            // CreateNew, OnReload and OnEntityValidate switch on.
            InitDataSource<T_EntryApplicationIncomingDocumentsNotes>(dgvChildEntryApplicationIncomingDocumentsNotes,
                dtbRequiredDocs, "RequiredDocumentsNotes", string.Empty);

            InitDataSource<T_EntryApplicationIncomingDocumentsNotes>(dgvChildEntryApplicationIncomingDocumentsNotesAdd,
                dtbNotRequiredDocs, "NotRequiredDocumentsNotes", string.Empty);

        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Stored before calling base so that ParameterList, and therefore EntryApplicationId,
            // is available to anything base triggers.
            _parameterList = parameterList;
            base.OnInitializeParams(parameterList);
        }

        public override void OnReload(string dataSourceName)
        {
            // Base repopulates the source first, and the filter is applied afterwards so each grid
            // keeps only its half of the notes; other source names are left unfiltered.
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
        /// The case names match the bindings made in InitBindings; no case changes any other field.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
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
                var entry = GetParentEntity<T_EntryApplicationVerificationDocs>();
                // Saves the parent, takes the Id of the returned record and reloads it through
                // GetById, then replaces the parent with the reloaded record. An exception in any
                // of these steps makes Save return false.
                ReloadParentEntity(GetById(DataAccess.SaveEntryApplicationVerificationDocsSoursable(entry).Id));
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Проверка заполнения полей формы
        /// </summary>
        public override ValidateResult IsValidating(string editEntityName)
        {
            // A null entity name is treated as an empty string. The result is always what base
            // returns, because the notes case adds nothing.
            var errorResult = base.IsValidating(editEntityName);

            switch (editEntityName ?? "")
            {
                case "T_EntryApplicationIncomingDocumentsNotes":
                    break;
            }

            return errorResult;
        }

        /// <summary>
        /// Valide Entity 
        /// </summary>
        /// <param name="e"></param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            // Checks one note row at a time. For example, a required-notes row at index 2 with
            // empty NoteText adds "Недостатки в обязательных документах:", then "  Строка № 2:",
            // then "    Поле 'Недостаток' не может быть пустым", as one error.
            switch (e.DataSourceName)
            {
                case "RequiredDocumentsNotes":
                    {
                        var entity = e.ParseEntity<T_EntryApplicationIncomingDocumentsNotes>();

                        var sbErrorString = new StringBuilder();
                        var sbDetailsErrorString = new StringBuilder();

                        if (string.IsNullOrEmpty(entity.NoteText))
                        {
                            sbDetailsErrorString.AppendLine(string.Format("{1}Поле '{0}' не может быть пустым", "Недостаток", "    "));
                        }
                        
                        // The details text is non-empty only when a field check failed, so rows
                        // that pass add nothing.
                        if (!String.IsNullOrEmpty(sbDetailsErrorString.ToString()))
                        {
                            sbErrorString.AppendLine(
                                string.Format(
                                    "Недостатки в обязательных документах:\r\n{2}Строка № {0}:\r\n{1}", e.Index, sbDetailsErrorString, "  "));
                        }

                        if (!String.IsNullOrEmpty(sbErrorString.ToString()))
                        {
                            e.AddErrorResult(String.Format("{0}", sbErrorString));
                        }
                    }
                    break;
                // Same check as for required notes, but the error heading names the non-required
                // documents.
                case "NotRequiredDocumentsNotes":
                    {
                        var entity = e.ParseEntity<T_EntryApplicationIncomingDocumentsNotes>();

                        var sbErrorString = new StringBuilder();
                        var sbDetailsErrorString = new StringBuilder();

                        if (string.IsNullOrEmpty(entity.NoteText))
                        {
                            sbDetailsErrorString.AppendLine(string.Format("{1}Поле '{0}' не может быть пустым", "Недостаток", "    "));
                        }

                        if (!string.IsNullOrEmpty(sbDetailsErrorString.ToString()))
                        {
                            sbErrorString.AppendLine(
                                string.Format(
                                    "Недостатки в не обязательных документах:\r\n{2}Строка № {0}:\r\n{1}", e.Index, sbDetailsErrorString, "  "));
                        }

                        if (!String.IsNullOrEmpty(sbErrorString.ToString()))
                        {
                            e.AddErrorResult(String.Format("{0}", sbErrorString));
                        }
                    }
                    break;
            }
        }

        #region Доступы

        /// <summary>
        /// Every access check below returns true for any data source name.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        #endregion

        #endregion

        #region События

        private bool _init;

        private void lluSROMemberFormId_BeforeLookUpFilter(object sender, UI.Core.Components.Events.DictionaryEventArgs e)
        {
            // Limits the member-form list to the chosen SRO, but only once InitBindings has
            // started and an SRO is selected; the cast expects the selected value to be a boxed
            // int.
            if (_init && lluSROId.SelectedValue != null)
            {
                int sroId = (int)lluSROId.SelectedValue;
                e.FormParametrList.Add(new Parameter
                {
                    Name = "SROId",
                    Value = sroId
                });

            }
        }

        private void lluEntryApplicationId_BeforeLookUpFilter(object sender, UI.Core.Components.Events.DictionaryEventArgs e)
        {
            // Limits the application list to the chosen member form; the parameter name
            // "SROMemberFromId" is passed exactly as written.
            if (lluSROMemberFormId.SelectedValue != null)
            e.FormParametrList.Add(new Parameter
            {
                Name = "SROMemberFromId",
                Value = (int)lluSROMemberFormId.SelectedValue,
            });
        }

        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the SRO invalidates both lower levels of the chain, so their values and any
            // filters they hold are cleared.
            lluSROMemberFormId.SelectedValue = null;
            lluSROMemberFormId.ClearFilter();
            lluEntryApplicationId.SelectedValue = null;
            lluEntryApplicationId.ClearFilter();
        }

        private void lluSROMemberFormId_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the member form invalidates only the application lookup.
            lluEntryApplicationId.SelectedValue = null;
            lluEntryApplicationId.ClearFilter();
        }

        /// <summary>
        /// Нажатие кнопки Сохранить
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The card closes with Yes only when ManualSave reports a successful save; otherwise
            // it stays open.
            if (ManualSave() == DialogResult.Yes)
            {
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        private DialogResult ManualSave()
        {
            // The parent's change user and change date are stamped right before
            // SaveChanged(false), so they reflect this manual save.
            var account =
                ((IProvider)ProvidePresenter()).ProvideSingleService<UserContextService>().UserContext;
            GetParentEntity<T_EntryApplicationVerificationDocs>().ChangeUserId = account.UserId;
            GetParentEntity<T_EntryApplicationVerificationDocs>().ChangeDate = DateTime.Now;

            return SaveChanged(false);
        }

        /// <summary>
        /// Нажатие кнопки Отмена
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnPrintAct_Click(object sender, EventArgs e)
        {
            // The act is printed only after a successful save.
            if (ManualSave() == DialogResult.Yes)
            {
                Controller.PrintAct();
            }

        }

        private void btnSendToAggree_Click(object sender, EventArgs e)
        {
            ParentEntryView entryView = null;

            // Walks up the parent chain to the nearest ParentEntryView; if there is none, the
            // click does nothing.
            for (Control control = Parent; control != null; control = control.Parent)
            {
                if (control is ParentEntryView)
                {
                    entryView = control as ParentEntryView;
                    break;
                }
            }

            if (entryView != null)
            {
                #region Array

                // Loads the entry view's parameters and services and runs ApproveForAliance before
                // everything is saved through SaveAllAction.
                entryView.Controller.LazyLoadParametrs();
                entryView.Controller.LazyLoadServices();
                entryView.ApproveForAliance();

                SaveAllAction();

                bool needMeeting = entryView.IsPresidiumMeetingRequired;

                // When the NP case setting equals Array, the meeting is skipped. If a meeting is
                // needed, SendToAggree(-1) is called; otherwise services are approved and then
                // reloaded. A false result from either call ends the handler early.
                if (ClientSettings.NPCase == (int)NPCaseEnum.Array)
                    needMeeting = false;

                //если нужно отправить
                if (needMeeting)
                {
                    //если не прошло отправление
                    if (!entryView.Controller.SendToAggree(-1))
                        return;
                }
                else
                {
                    //производим подтверждение услуг
                    if (!entryView.Controller.ApproveServices())
                        return;

                    //обновляем содержимое
                    entryView.OnServicesReloaded();
                }


                #endregion
            }
        }

        public void SaveAllAction()
        {
            // Finds the enclosing FRMSROMemberCard and delegates the save to it; if the card is
            // not hosted inside one, this throws NullReferenceException, which also aborts
            // btnSendToAggree_Click.
            Control control = this.Parent;
            while( control != null && !( control is FRMSROMemberCard ) )
                control = control.Parent;
            if (control != null)
                (control as FRMSROMemberCard).SaveAllAction();
            else
                throw new NullReferenceException();
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            var doc = GetParentEntity<T_EntryApplicationVerificationDocs>();

            // History needs the parent record's Id, so a missing parent throws.
            if (doc == null)
            {
                throw new NullReferenceException();
            }

            // Opens the history form in Edit mode for this record's Id, with the FormKey text
            // passed as written.
            var parameterHistory = new FormParameterList(new[] {
                new Parameter { Name = "Id", Value = doc.Id}, 
                new Parameter{ Name = "Action", Value = ParameterActionEnum.Edit},
                new Parameter{ Name = "FormKey", Value = "История формирования актов проверки"},
                });

            ProvidePresenter().ShowDialog<FRMEntryApplicationVerificationDocsHistAdvancedCard>(parameterHistory);
        }

        #endregion
    }
    #pragma warning restore 1591
}
