/*
 * Edits one T_TypeBuildingObjects record in a card. The header fields are bound to the text boxes
 * and date pickers. There are two child lists: schema rows in dgvItems, kept as a coded tree by a
 * TreeCodeListController, and project links in dgvProjects. LoadData builds the tree controller,
 * and CreateNew, DeletedAllow, OnDeleteComplete and the four arrow buttons rely on it, so they
 * only work after LoadData has run. Changes to schema row dates pass through OnModifiedChange and
 * widen or narrow the header DateFrom/DateTo. Saving sends the whole parent entity through
 * DataAccess and swaps in the entity it returns.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;

#endregion

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    [EditForm("Карточка проекта")]
    [FormKey("Карточка схемы подряда объекта выполнения работ")]
    public partial class FRMTypeBuildingObjectsCard : ParentBindingForm
    {
        /// <summary>
        /// Assigned in LoadData and replaced on every reload; while it is null, DeletedAllow
        /// refuses deletion of schema rows.
        /// </summary>
        private TreeCodeListController<T_TypeBuildingObjectsSchema> _treeController;

        #region Свойства

        /// <summary>
        /// Reads the Id of the current parent entity and throws NullReferenceException when no
        /// parent is loaded; the setter discards any value, so the property is effectively
        /// read-only.
        /// </summary>
        private int _objectId
        {
            get
            {
                var parentEntity = GetParentEntity<T_TypeBuildingObjects>();
                if (parentEntity == null)
                {
                    throw new NullReferenceException();
                }
                return parentEntity.Id;
            }
            set { }
        }

        /// <summary>
        /// Resolved through GetDataAccess on each access; this class keeps no reference of its own.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion

        public FRMTypeBuildingObjectsCard()
        {
            InitializeComponent();
        }

        #region Реализация абстрактных методов FormBase

        public override StateEntity CreateNew()
        {
            return new T_TypeBuildingObjects();
        }

        /// <summary>
        /// Creates rows for the two child lists by their data source name; any other name falls
        /// through to the base implementation.
        /// </summary>
        public override StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_TypeBuildingObjectsSchema":
                    {
                        // Both dates start at the same moment, so a fresh row passes the DateTo <
                        // DateFrom check in OnEntityValidate.
                        var schema = new T_TypeBuildingObjectsSchema { DateFrom = DateTime.Now, DateTo = DateTime.Now };
                        // The instance returned by AfterCreateNew replaces the local one. Its
                        // LevelId is then copied to ContractLevelId, so the read-only contract
                        // level column matches the row's nesting depth.
                        schema = _treeController.AfterCreateNew(schema);
                        schema.ContractLevelId = schema.LevelId;
                        return schema;
                    }
                case "T_TypeBuildingObjectsToProjects":
                    {
                        // Links the new project row to the parent's Id; this throws if no parent
                        // entity is loaded.
                        var schemaProject = new T_TypeBuildingObjectsToProjects { ObjectId = _objectId };
                        return schemaProject;
                    }
            }
            return base.CreateNew(dataSourceName);
        }

        public override StateEntity GetById(int id)
        {
            return DataAccess.GetTypeBuildingObjectsById(id);
        }

        /// <summary>
        /// The data source names passed to InitDataSource are the same strings matched in every
        /// switch below; renaming one means changing all of them.
        /// </summary>
        public override void InitBindings()
        {
            AddParentBinding("Name", vtbName);
            AddParentBinding("Code", vtbCode);
            AddParentBinding("Address", vtbAddress);
            AddParentBinding("ShortName", vtbShortName);
            AddParentBinding("DateFrom", vkdtDateFrom);
            AddParentBinding("DateTo", vkdtDateTo);
            InitDataSource<T_TypeBuildingObjectsSchema>("T_TypeBuildingObjectsSchema", dgvItems, dtSchemaToolbar);
            InitDataSource<T_TypeBuildingObjectsToProjects>("T_TypeBuildingObjectsToProjects", dgvProjects, dtProjects);
        }

        /// <summary>
        /// Reacts only to DateFrom/DateTo edits on schema rows. It recomputes the header span from
        /// all schema rows, not just the edited one.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
            switch (e.DataSourceName)
            {
                case "T_TypeBuildingObjectsSchema":
                    {
                        switch (e.Name)
                        {
                            case "DateFrom":
                                {
                                    var item = (T_TypeBuildingObjectsSchema)e.ChangedValue;

                                    // A row with an inverted range is left alone here;
                                    // OnEntityValidate marks it as an error instead.
                                    if (item.DateTo < item.DateFrom)
                                    {
                                        return;
                                    }

                                    var parentEntity = GetParentEntity<T_TypeBuildingObjects>();
                                    if (parentEntity == null)
                                    {
                                        throw new NullReferenceException();
                                    }
                                    // The header start becomes the earliest row start. Example:
                                    // rows starting on day 5 and day 2 give minDate = day 2; if
                                    // the header end is day 1, the error is shown and the header
                                    // is not changed.
                                    var minDate = parentEntity.T_TypeBuildingObjectsSchema.Min(p => p.DateFrom);
                                    if (parentEntity.DateTo < minDate)
                                    {
                                        ProvideMessageHelper().Error("Дата окончания договора должна быть позже даты начала договора.");
                                        return;
                                    }
                                    // The entity and the picker are both set because the pickers
                                    // are disabled in the designer, so the user cannot edit the
                                    // header span directly; it follows the schema rows from here.
                                    parentEntity.DateFrom = minDate;
                                    vkdtDateFrom.Value = minDate;
                                }
                                break;

                            case "DateTo":
                                {
                                    var item = (T_TypeBuildingObjectsSchema)e.ChangedValue;
                                    if (item == null)
                                    {
                                        return;
                                    }
                                    if (item.DateTo < item.DateFrom)
                                    {
                                        return;
                                    }

                                    var parentEntity = GetParentEntity<T_TypeBuildingObjects>();
                                    if (parentEntity == null)
                                    {
                                        throw new NullReferenceException();
                                    }

                                    // Mirror of the DateFrom case: the header end becomes the
                                    // latest row end, unless that would fall before the header
                                    // start.
                                    var maxDate = parentEntity.T_TypeBuildingObjectsSchema.Max(p => p.DateTo);
                                    if (maxDate < parentEntity.DateFrom)
                                    {
                                        ProvideMessageHelper().Error("Дата окончания договора должна быть позже даты начала договора.");
                                        return;
                                    }
                                    parentEntity.DateTo = maxDate;
                                    vkdtDateTo.Value = maxDate;
                                }
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Any exception from the save call is swallowed and reported only as false. On success the
        /// entity returned by DataAccess replaces the form's parent entity.
        /// </summary>
        public override bool Save()
        {
            try
            {
                var parentEntity = GetParentEntity<T_TypeBuildingObjects>();
                ReloadParentEntity(DataAccess.SaveTypeBuildingObjectsEditCard(parentEntity));
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override void OnAddComplete(string dataSourcename, int index, StateEntity addedItem)
        {
            switch (dataSourcename)
            {
                // After a schema row is added, the list is sorted by Code ascending so the new row
                // appears in its tree position rather than at the end.
                case "T_TypeBuildingObjectsSchema":
                    {
                        ParentContentAdapter.ListContentAdapter.Sort(dataSourcename, "Code", System.ComponentModel.ListSortDirection.Ascending);
                    }
                    break;
            }

            base.OnAddComplete(dataSourcename, index, addedItem);
        }

        public override void OnDeleteComplete(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_TypeBuildingObjectsSchema":
                    {
                        // Lets the tree controller recalculate codes once the selected rows are
                        // gone.
                        _treeController.CodeRecalculate();
                    }
                    break;
            }

            base.OnDeleteComplete(dataSourceName);
        }

        /// <summary>
        /// Collects every header error instead of stopping at the first. An empty Name, an empty
        /// Code and an inverted date span each add their own message.
        /// </summary>
        public override ValidateResult IsValidating(string editEntityName)
        {
            var result = new ValidateResult();
            var parentEntity = GetParentEntity<T_TypeBuildingObjects>();
            if (parentEntity == null)
            {
                throw new NullReferenceException();
            }

            if (string.IsNullOrEmpty(parentEntity.Name))
            {
                result.AddErrorResult("Поле \"Наименование\" не может быть пустым.");
            }
            if (string.IsNullOrEmpty(parentEntity.Code))
            {
                result.AddErrorResult("Поле \"Код\" не может быть пустым.");
            }
            if (parentEntity.DateTo < parentEntity.DateFrom)
            {
                result.AddErrorResult("Дата окончания договора должна быть позже даты начала договора");
            }
            return result;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
            switch (e.DataSourceName)
            {
                case "T_TypeBuildingObjectsSchema":
                    {
                        var curEntity = e.StateEntity as T_TypeBuildingObjectsSchema;
                        if (curEntity == null)
                        {
                            return;
                        }

                        if (curEntity.DateTo < curEntity.DateFrom)
                        {
                            // Both date cells are flagged so the error shows on whichever cell the
                            // user looks at.
                            curEntity.SetError("DateFrom", "Дата окончания договора должна быть позже даты начала договора");
                            curEntity.SetError("DateTo", "Дата окончания договора должна быть позже даты начала договора");
                            e.AddErrorResult();
                        }
                    }
                    break;

                case "T_TypeBuildingObjectsToProjects":
                    {
                        var curLink = e.StateEntity as T_TypeBuildingObjectsToProjects;
                        if (curLink == null)
                        {
                            return;
                        }

                        // ProjectId 0 stands for no project picked in the lookup column.
                        if (curLink.ProjectId == 0)
                        {
                            curLink.SetError("ProjectId", "Поле \"Проект\" не может быть пустым.");
                            e.AddErrorResult();
                        }

                        var count = 0;
                        // The count includes the row being validated, so only a value above 1 is a
                        // duplicate. Example: two rows with ProjectId 7 give count 2 and both are
                        // flagged as each is validated.
                        count = GetCurrentList<T_TypeBuildingObjectsToProjects>("T_TypeBuildingObjectsToProjects").Count(p => p.ProjectId == curLink.ProjectId);
                        if (count > 1)
                        {
                            curLink.SetError("ProjectId", "Нельзя добавлять один и тот же проект больше одного раза.");
                            e.AddErrorResult();
                        }
                    }
                    break;
            }
        }

        #endregion

        public override void LoadData()
        {
            // The base load runs first so that ParentContentAdapter.ListContentAdapter holds the
            // loaded lists before the controller wraps them.
            base.LoadData();
            _treeController = new TreeCodeListController<T_TypeBuildingObjectsSchema>(ParentContentAdapter.ListContentAdapter, "T_TypeBuildingObjectsSchema");
            // Removing the handler before adding it keeps exactly one OnMove subscription on the
            // controller.
            _treeController.OnMove -= _treeController_OnMove;
            _treeController.OnMove += _treeController_OnMove;
        }

        /// <summary>
        /// A move can change a row's nesting level, so ContractLevelId is re-synced. The grid is
        /// invalidated because the value was set on the entity directly.
        /// </summary>
        private void _treeController_OnMove(object sender, MoveEventArgs e)
        {
            var schema = e.Item as T_TypeBuildingObjectsSchema;
            if (schema != null)
            {
                schema.ContractLevelId = schema.LevelId;
                dgvItems.Invalidate();
            }
        }

        /// <summary>
        /// For schema rows this returns false while the controller is missing or the list is empty.
        /// If any selected row has sub-items, the user must answer Yes to proceed. The selection is
        /// handed to SelectDeletedItems before true is returned.
        /// </summary>
        public override bool DeletedAllow(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_TypeBuildingObjectsSchema":
                    {
                        if (_treeController != null)
                        {
                            if (GetCurrentList<T_TypeBuildingObjectsSchema>("T_TypeBuildingObjectsSchema").Count > 0)
                            {
                                var items = GetCurrentItems<T_TypeBuildingObjectsSchema>("T_TypeBuildingObjectsSchema");
                                if (_treeController.HasSubItems(items))
                                {
                                    var result = ProvidePresenter().ProvideSingleService<MessageHelper>().Question("Выделенные записи содержат подпункты, которые также будут удалены. Продолжить?");
                                    if (result != DialogResult.Yes)
                                    {
                                        return false;
                                    }
                                }
                                _treeController.SelectDeletedItems(items);
                                return true;
                            }
                            return false;
                        }
                        return false;
                    }

                default:
                    return base.DeletedAllow(dataSourceName);
            }
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_TypeBuildingObjectsSchema":
                    return true;

                case "T_TypeBuildingObjectsToProjects":
                    return true;
            }
            return base.AddingNewAllow(dataSourceName);
        }

        /// <summary>
        /// Returns true for the schema list and false for project links; other names defer to the
        /// base.
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_TypeBuildingObjectsSchema":
                    return true;

                case "T_TypeBuildingObjectsToProjects":
                    return false;
            }
            return base.SimpleJournal(dataSourceName);
        }

        public override bool EditAllow(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_TypeBuildingObjectsSchema":
                    return true;

                case "T_TypeBuildingObjectsToProjects":
                    return true;
            }
            return base.EditAllow(dataSourceName);
        }

        #region Обработчики событий контролов

        #region Обработка событий панели инструментов

        /// <summary>
        /// The dialog closes with Yes only when SaveChanged reports Yes; otherwise the card stays
        /// open with its edits.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SaveChanged(false) == DialogResult.Yes)
            {
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            // A failed move shows the controller's ErrorLog only when it has text; a failure with
            // an empty log is silent.
            if (!_treeController.VerticalMove(ECodeMoveDirection.Up))
            {
                if (!string.IsNullOrEmpty(_treeController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(_treeController.ErrorLog);
                }
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            if (!_treeController.VerticalMove(ECodeMoveDirection.Down))
            {
                if (!string.IsNullOrEmpty(_treeController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(_treeController.ErrorLog);
                }
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            var entity = GetCurrentItem<T_TypeBuildingObjectsSchema>("T_TypeBuildingObjectsSchema");
            if (entity == null)
            {
                throw new NullReferenceException();
            }

            // The level limit is queried from DataAccess on each click. Example: with a count of
            // 3, a row at LevelId 3 is refused and no move is tried. The check is equality, so
            // only a row exactly at the limit is blocked.
            var maxContractLevelCount = DataAccess.GetContractLevelCount();

            if (entity.LevelId == maxContractLevelCount)
            {
                ProvideMessageHelper().Error(string.Format("Допустимо только {0} уровней подряда", maxContractLevelCount));
                return;
            }

            if (!_treeController.HorizontalMove(ECodeMoveDirection.Right))
            {
                if (!string.IsNullOrEmpty(_treeController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(_treeController.ErrorLog);
                }
            }
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Unlike the right move, the form applies no level check of its own here; any refusal
            // comes from the controller and its ErrorLog.
            if (!_treeController.HorizontalMove(ECodeMoveDirection.Left))
            {
                if (!string.IsNullOrEmpty(_treeController.ErrorLog))
                {
                    ProvideMessageHelper().Warning(_treeController.ErrorLog);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveChanged(false) == DialogResult.Yes)
            {
                // After a successful save the parent is fetched again by Id, so the card shows the
                // stored state rather than the edited copy.
                ReloadParentEntity(DataAccess.GetTypeBuildingObjectsById(GetParentEntity<T_TypeBuildingObjects>().Id));
            }
        }

        private void btnShowProject_Click(object sender, EventArgs e)
        {
            // Throws when no project link row is current.
            var link = GetCurrentItem<T_TypeBuildingObjectsToProjects>("T_TypeBuildingObjectsToProjects");
            if (link == null)
            {
                throw new NullReferenceException();
            }

            // Opens the project card as a modal dialog in edit mode for the link's ProjectId; a
            // row whose project is still unset passes 0.
            var parameters = new FormParameterList {new Parameter { Name = "FormKey", Value = "Карточка проекта" }};
            parameters.Add(new Parameter { Name = "Action", Value = ParameterActionEnum.Edit });
            parameters.Add(new Parameter { Name = "Id", Value = link.ProjectId });
            ProvidePresenter().ShowDialog(parameters);
        }

        #endregion
        #endregion
    }
}
