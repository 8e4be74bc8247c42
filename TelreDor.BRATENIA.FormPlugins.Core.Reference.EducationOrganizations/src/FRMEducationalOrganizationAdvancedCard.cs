/*
 * Runs the edit card for one educational organization record and its three child lists: contacts,
 * professions and agreements. InitBindings ties the header controls to fields of the parent entity
 * and attaches each child grid and its toolbar to a named data source. The base binding form then
 * calls back into this class by those names to create rows, load by id, validate, save and turn
 * actions on or off. The type combo box is enabled only while the profession list is empty. This
 * is checked again after parameters load, after a profession is added or deleted, and when the
 * type changes. Save and Cancel close the form with a matching DialogResult.
 */
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations.Controllers;
using TelreDor.WCFServer.DAL;
using System;

using System.Linq;
using TelreDor.Common;
using TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations.Infrastructure;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations
{
    /// <summary>
    /// Карточка ВУЗа 
    /// </summary>
    [FormKey("Карточка ВУЗа")]
    public partial class FRMEducationalOrganizationAdvancedCard : ParentBindingForm
    {
        /// <summary>
        /// DataAccess
        /// </summary>
        private DataAccess DataAccess
        {
            // Fetched from the base form on every access rather than stored in a field.
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Возвращает тип обьекта бизнес логики
        /// </summary>
        protected override System.Type ContentAdapterType
        {
            get
            {
                // The base form uses this type to build the controller; the Controller property
                // below asks for the same type.
                return typeof(EducationalOrganizationAdvancedController);
            }
        }

        /// <summary>
        /// Контроллер
        /// </summary>
        private EducationalOrganizationAdvancedController Controller
        {
            get { return ProvideController<EducationalOrganizationAdvancedController>(); }
        }

        /// <summary>
        /// Код родительского города
        /// </summary>
        private int TownId
        {
            get { return (Int32)lluCityId.SelectedValue; }
        }

        /// <summary>
        /// Организация
        /// </summary>
        private T_EducationalOrganization EducationalOrganization
        {
            get { return GetParentEntity<T_EducationalOrganization>(); }
        }

        /// <summary>
        /// Код типа организации
        /// </summary>
        private int? EducationTypeId
        {
            get
            {
                // Treats a missing parent entity and a type id of 0 alike and returns null. For
                // example, an entity with EducationTypeId 0 makes GetProfessions and the
                // "EducationTypeId" parameter receive null, not 0.
                if (EducationalOrganization == null || EducationalOrganization.EducationTypeId == 0)
                {
                    return null;
                }

                return EducationalOrganization.EducationTypeId;
            }
        }

        /// <summary>
        /// Конструктор карточки 
        /// </summary>
        public FRMEducationalOrganizationAdvancedCard()
        {
            InitializeComponent();
        }

        public override FormParameterList GetEditParametrList()
        {
            FormParameterList parameterList = base.GetEditParametrList();

            // Passes the current type (null when unset) and the in-memory profession list, so rows
            // added but not yet saved are included.
            parameterList["EducationTypeId"].Value = EducationTypeId;
            parameterList["T_EducationProfession"].Value = GetCurrentList<T_EducationProfession>("T_EducationProfession");

            return parameterList;
        }

        /// <summary>
        /// Создать нового
        /// </summary>
        /// <returns>Новый</returns>
        public override StateEntity CreateNew()
        {
            // The new organization takes the type of the first profession GetProfessions returns
            // for the current type id. First() throws InvalidOperationException if that sequence
            // is empty.
            var newEducationalOrganization = new T_EducationalOrganization
                                           {
                                               EducationTypeId = DataAccess.GetProfessions(EducationTypeId).First().EducationTypeId,                                               
                                           };

            return newEducationalOrganization;
        }

        /// <summary>
        /// Создание сущности дочерних таблиц
        /// </summary>
        /// <param name="dataSourceName">DataSourceName связанных таблиц</param>
        /// <returns>Сущность дочерних таблиц</returns>
        public override StateEntity CreateNew(string dataSourceName)
        {
            // The names here match the data source names registered in InitBindings; a renamed
            // source must be changed in both places.
            switch (dataSourceName)
            {
                case "T_EducationOrganizationContact":
                    // Each new contact gets a freshly generated Guid as its Gid.
                    return new T_EducationOrganizationContact {Gid = Guid.NewGuid()};
                case "T_EducationProfession":
                    // A new profession row defaults to the first profession for the current type,
                    // under the same non-empty requirement as CreateNew().
                    return new T_EducationProfession {ProfessionId = DataAccess.GetProfessions(EducationTypeId).First().Id};
                case "T_EducationOrganizationAgreement":
                    return new T_EducationOrganizationAgreement{ SROId = 15};
            }

            // Any data source name not listed above is rejected with this exception.
            throw new ArgumentOutOfRangeException("dataSourceName");
        }

        /// <summary>
        /// Специальности, выбранные в диалоге выбора специальности, добавляются в список
        /// </summary>
        /// <param name="dataSourceName">DataSourceName связанных таблиц</param>
        /// <param name="editEntity">Организация с выбранными специальностями</param>
        /// <returns>null: специальности уже добавлены</returns>
        public override StateEntity ConvertFromEditEntity(string dataSourceName, StateEntity editEntity)
        {
            // The profession dialog returns a whole organization. Each profession on it is added
            // to the child list one at a time, and ToList() copies them before the loop starts.
            var chosen = editEntity as T_EducationalOrganization;
            if (dataSourceName == "T_EducationProfession" && chosen != null)
                foreach (var profession in chosen.T_EducationProfession.ToList())
                    Add(dataSourceName, profession);

            // Null is returned because the rows have already been added through Add.
            return null;
        }

        /// <summary>
        /// Загрузка сущности
        /// </summary>
        /// <param name="id">Идентификатор сущности</param>
        /// <returns>Загруженная сущность</returns>
        public override StateEntity GetById(int id)
        {
            return DataAccess.GetEducationalOrganizationById(id);
        }

        /// <summary>
        /// Инициализация присоединений
        /// </summary>
        public override void InitBindings()
        {
            // The item list and its Id/Value members are set before the binding, so the bound
            // EducationTypeId can be matched against each item's Id.
            vcbEducationTypeId.DataSource = DataAccess.GetEducationTypeDictionary();
            vcbEducationTypeId.DisplayMember = "Value";
            vcbEducationTypeId.ValueMember = "Id";

            AddParentBinding("EducationTypeId", vcbEducationTypeId);

            AddParentBinding("TownId", lluCityId);
            AddParentBinding("Name", vtbName);
            AddParentBinding("FullName", vtbFullName);
            AddParentBinding("Phone1", vtbPhone1);
            AddParentBinding("Phone2", vtbPhone2);
            AddParentBinding("Fax", vtbFax);
            AddParentBinding("Email", vtbEmail);
            AddParentBinding("Website", vtbWebsite);
            AddParentBinding("Address", vtbAddress);
            AddParentBinding("IsEducationalCenter", vkcbisEducationalCenter);

            // Only the profession source names an edit form ("Диалог выбора специальности"); its
            // result returns through ConvertFromEditEntity. The other two pass null.
            InitDataSource<T_EducationOrganizationContact>("T_EducationOrganizationContact", dgvChildEducationOrganizationContact, dataToolbar1, null);
            InitDataSource<T_EducationProfession>("T_EducationProfession", dgvChildEducationProfession, dataToolbar2,"Диалог выбора специальности");
            InitDataSource<T_EducationOrganizationAgreement>("T_EducationOrganizationAgreement", dgvChildOrganizationEducationAgreement, dataToolbar3, null);
        }

        /// <summary>
        /// Изменение свойств сущности
        /// </summary>
        /// <param name="e"></param>
        public override void OnModifiedChange(StateEventArgs e)
        {
            var educationalOrganization = GetParentEntity<T_EducationalOrganization>();

            // e.Name is the changed field. Only a type or town change does more than fall through.
            switch (e.Name)
            {
                case EducationalOrganizationDataFields.EducationTypeId:
                    SetEducationTypeState();
                    break;

                case EducationalOrganizationDataFields.TownId:

                    // The address is overwritten with the town text when it is empty, or when it
                    // still equals the previous city. Example: City "A", Address "A", new town "B"
                    // gives Address "B". Address "A, 5 Main St" stays as it is.
                    if (String.IsNullOrEmpty(educationalOrganization.Address) || (!String.IsNullOrEmpty(educationalOrganization.Address) && !String.IsNullOrEmpty(educationalOrganization.City) && educationalOrganization.Address == educationalOrganization.City))
                        educationalOrganization.Address = lluCityId.SelectedText;

                    // City is updated after the address check, so that check compares against the
                    // old city.
                    educationalOrganization.City = lluCityId.SelectedText;
                    break;

                case EducationalOrganizationDataFields.Name:
                case EducationalOrganizationDataFields.FullName:
                case EducationalOrganizationDataFields.Phone1:
                case EducationalOrganizationDataFields.Phone2:
                case EducationalOrganizationDataFields.Fax:
                case EducationalOrganizationDataFields.Email:
                case EducationalOrganizationDataFields.Website:
                    break;
            }
        }

        /// <summary>
        /// Сохранение в БД
        /// </summary>
        /// <returns>Результат сохранения</returns>
        public override bool Save()
        {
            try
            {
                var educationalOrganization = GetParentEntity<T_EducationalOrganization>();
                // The parent is reloaded from the object the save call returns. Any exception from
                // either call makes Save return false instead of propagating.
                ReloadParentEntity(DataAccess.SaveEducationalOrganizationSoursable(educationalOrganization));
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public override ValidateResult IsValidating(string editEntityName)
        {
            var result = new ValidateResult();

            // Only "ParentEntity" is checked; any other name returns an empty ValidateResult.
            switch (editEntityName)
            {
                case "ParentEntity":
                    result.AddResult(IsValidHeader());
                    break;
            }

            return result;
        }

        private ValidateResult IsValidHeader()
        {
            var validateResult = new ValidateResult();

            // Name and FullName are checked separately, so both errors can be set on the entity in
            // one pass.
            if (String.IsNullOrEmpty(EducationalOrganization.Name))
            {
                GetParentEntity<T_EducationalOrganization>().SetError("Name", "Укажите наименование");
                validateResult.AddErrorResult();
            }

            if (String.IsNullOrEmpty(EducationalOrganization.FullName))
            {
                GetParentEntity<T_EducationalOrganization>().SetError("FullName", "Укажите полное наименование");
                validateResult.AddErrorResult();
            }

            return validateResult;
        }

        /// <summary>
        /// Валидация на форме
        /// </summary>
        /// <param name="e"></param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            switch (e.DataSourceName)
            {
                case "T_EducationOrganizationContact":

                    // A contact with an empty or null FIO gets a field error on the entity and an
                    // error result on the event args.
                    T_EducationOrganizationContact contact = e.StateEntity as T_EducationOrganizationContact;

                    if (String.IsNullOrEmpty(contact.FIO))
                    {
                        contact.SetError("FIO", "Укажите ФИО");
                        e.AddErrorResult(string.Empty);
                    }

                    break;

                case "T_EducationProfession":
                    break;
            }
        }

        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            // Returns false for the profession list only, the same list that uses the selection
            // dialog; every other source returns true.
            if (dataSourceName == "T_EducationProfession")
                return false;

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

        public override void OnInitializeParams(FormParameterList parameterList)  
        {
            base.OnInitializeParams(parameterList);
            // The combo state is set once the base has applied the parameters, so the profession
            // list it counts is already present.
            SetEducationTypeState();
        }

        public override void OnAddComplete(string dataSourcename, int index, TelreDor.WCFServer.DataContracts.Base.StateEntity addedItem)
        {
            base.OnAddComplete(dataSourcename, index, addedItem);

            switch (dataSourcename)
            {
                // Adding a profession can lock the type combo, so its state is recomputed here.
                case "T_EducationProfession":
                    SetEducationTypeState();
                    break;
            }
        }

        public override void OnDeleteComplete(string dataSourceName)
        {
            base.OnDeleteComplete(dataSourceName);

            switch (dataSourceName)
            {
                // Deleting the last profession unlocks the type combo again.
                case "T_EducationProfession":
                    SetEducationTypeState();
                    break;
            }
        }

        /// <summary>
        /// Установить состоояние поля типа организации
        /// </summary>
        private void SetEducationTypeState()
        {
            // The combo is enabled only when the current profession list has zero rows. Any listed
            // profession therefore freezes the organization type.
            this.vcbEducationTypeId.Enabled = GetCurrentList<T_EducationProfession>("T_EducationProfession").Count == 0;
        }

        /// <summary>
        /// Событие нажатия кнопки сохранить
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The form closes with DialogResult.Yes only when SaveChanged(false) returns Yes; any
            // other answer leaves the card open.
            if (SaveChanged(false) == DialogResult.Yes)
            {                
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        /// <summary>
        /// Событие нажатия кнопки Отмена
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form closes with Cancel without saving; the designer also makes this button the
            // form's CancelButton.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
