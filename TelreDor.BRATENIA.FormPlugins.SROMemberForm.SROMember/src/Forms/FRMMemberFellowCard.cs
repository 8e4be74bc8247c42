/*
 * Edits the exclusion fields of a T_MemberFellow entity: date, protocol number, excluding user and
 * grounds. CreateNew or GetById supplies the entity, and InitBindings ties four of its properties
 * to controls. OnLoad fills a missing date and user with defaults. The OK button validates, marks
 * the entity as excluded, saves it through DataAccess and closes the form with DialogResult.Yes.
 * Cancel closes it with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DAL;
using TelreDor.Common;
using TelreDor.UI.Core.Events;
using TelreDor.Common.Core.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    /// <summary>
    /// Класс формы исключения чеовека из СРО
    /// </summary>
    [FormKey("Карточка исключения из СРО")]
    public partial class FRMMemberFellowCard : TelreDor.UI.Core.Forms.WinForm.EditForm
    {
        /// <summary>
        /// Даннные текучей карточки
        /// </summary>
        DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        /// <summary>
        /// Конструктор
        /// </summary>
        public FRMMemberFellowCard() : base()
        {            
            // Builds the picker, text boxes, user lookup and buttons, and attaches btnOk_Click and
            // btnCancel_Click to the buttons' Click events.
            InitializeComponent();
        }

        /// <summary>
        /// Создание новой сущности
        /// </summary>
        /// <returns></returns>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew()
        {            
            // A new card starts empty; OnLoad then supplies the current time and the current user
            // as defaults.
            return new T_MemberFellow();
        }

        /// <summary>
        /// Найти сущность по идентификатору
        /// </summary>
        /// <param name="id">Идентификатор</param>
        /// <returns></returns>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity GetById(int id)
        {            
            // The DataAccess property calls GetDataAccess on every use, so this fetch goes through
            // whatever instance the base form provides.
            return DataAccess.GetMemberFellowById(id);
        }

        /// <summary>
        /// Метод привязки формы к родительской сущности
        /// </summary>
        public override void InitBindings()
        {
            // Each string must name a T_MemberFellow property. IsExclude and DecisionTypeId have
            // no control; only btnOk_Click sets them.
            AddParentBinding("ExcludeDate", ndtpExcludeDate);
            AddParentBinding("ExcludeNumber", vtbExcludeNumber);
            AddParentBinding("ExcludeUserId", lluExcludeUserId);
            AddParentBinding("ExcludeDesc", vtbExcludeDesc);
        }

        /// <summary>
        /// Событие формы - Загрузка
        /// </summary>
        /// <param name="e">Пустой аргумент</param>
        protected override void OnLoad(EventArgs e)
        {
            // Defaults are applied only to null fields, so an existing card keeps its stored date
            // and user.
            base.OnLoad(e);
            T_MemberFellow memberFellowCard = GetParentEntity<T_MemberFellow>();

            if (memberFellowCard.ExcludeDate == null) memberFellowCard.ExcludeDate = DateTime.Now;

            if (memberFellowCard.ExcludeUserId == null)
            {
                // The current user's id comes from UserContextService, reached by casting the
                // presenter to IProvider.
                UserContext userContext = ((TelreDor.Common.Core.Interfaces.IProvider)ProvidePresenter()).ProvideSingleService<TelreDor.Common.UserContextService>().UserContext;
                memberFellowCard.ExcludeUserId = userContext.UserId;
            }
            
        }



        /// <summary>
        /// Событие сущности при изменении
        /// </summary>
        /// <param name="e">Аргумент события</param>
        public override void OnModifiedChange(StateEventArgs e)
        {
            // Every listed case only breaks, so no field change triggers extra work here.
            switch (e.Name)
            {                
                case "ExcludeDate":
                    break;
                case "ExcludeNumber":
                    break;
                case "ExcludeUserId":
                    break;
                case "ExcludeDesc":
                    break;
                case "IsExclude":                    
                    break;
            }
        }

        /// <summary>
        /// Метод Сохранения данных
        /// </summary>
        /// <returns>Результат выполнения</returns>
        public override bool Save()
        {
            try
            {
                T_MemberFellow memberFellowCard = GetParentEntity<T_MemberFellow>();

                // The entity returned by SaveMemberFellowEditCard replaces the parent entity, so
                // the form then shows what the save call returned.
                ReloadParentEntity(DataAccess.SaveMemberFellowEditCard(memberFellowCard));
                return true;
            }
            catch (Exception)
            {
                // Any exception turns into false, which leaves the form open in btnOk_Click.
                return false;
            }
        }

        /// <summary>
        /// Проверка введенных данных
        /// </summary>
        /// <param name="editEntityName">Имя сущности</param>
        /// <returns>Результат проверки</returns>
        public override TelreDor.Common.ValidateResult IsValidating(string editEntityName)
        {
            // Card-level checks run only for an empty entity name. For example, a card with no
            // date and blank grounds gets two errors on top of the base result. The number and
            // user are not checked.
            ValidateResult result = base.IsValidating(editEntityName);

            T_MemberFellow tMemberFellow = GetParentEntity<T_MemberFellow>();
            switch (editEntityName)
            {
                case "": // для карточки
                    if (tMemberFellow != null)
                    {
                        if (tMemberFellow.ExcludeDate == null)
                            result.AddErrorResult(string.Format("Поле \"{0}\" должно быть заполнено!", "Дата исключения"));
                        if (string.IsNullOrEmpty(tMemberFellow.ExcludeDesc))
                            result.AddErrorResult(string.Format("Поле \"{0}\" должно быть заполнено!", "Основание для исключения"));
                    }                    
                    break;
            }
            return result;
        }


        /// <summary>
        /// Действие при нажатии на кнопку ОК
        /// </summary>
        /// <param name="sender">Объект обработчика</param>
        /// <param name="e">Аргумент вызова</param>
        private void btnOk_Click(object sender, EventArgs e)
        {            
            ValidateResult result = IsValidating(string.Empty);

            if (result.Result != ValidateType.Success)
            {
                // Errors do not block on their own; the user can still go ahead by answering Yes.
                if (ShowValidateErrorQuestion(result) != DialogResult.Yes)
                    return;               
            }

            // Both flags are set after validation and before Save. If Save fails, they stay set on
            // the in-memory entity.
            GetParentEntity<T_MemberFellow>().IsExclude = true;
            GetParentEntity<T_MemberFellow>().DecisionTypeId = (int)WCFServer.DAL.Enums.DecisionType.Excluded;
            if (Save())
            {
                // DialogResult.Yes, not OK, tells the caller that the exclusion was saved.
                DialogResult = DialogResult.Yes;
                Close();
            }         
        

        }

        /// <summary>
        /// Действие при нажатии на кнопку Отмена
        /// </summary>
        /// <param name="sender">Объект обработчика</param>
        /// <param name="e">Аргумент вызова</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; edits stay only on the in-memory entity.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
