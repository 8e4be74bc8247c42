/*
 * Edits one or more named StateEntity objects through EditBindingEntity wrappers that link each
 * entity to form controls. Each wrapper may name a parent wrapper, so they form a tree whose root
 * is "ParentEntity". OnInitializeParams creates, loads or copies the entity according to the form
 * action, registers the root, loads it and asks the content to build its bindings.
 * ReloadEditEntity walks the tree recursively, handing each child the object taken from its
 * parent. SaveChanged checks for changes, asks the user, validates, truncates the root data
 * sources and saves, then accepts or undoes every registered entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.ContentAdapters
{
    public class EditContentAdapter : BaseContentAdapter
    {
        /// <summary>
        /// Name of the root edit entity. The overloads without a name use it, and
        /// OnInitializeParams registers it with an empty parent name.
        /// </summary>
        public const string SimpleEditName = "ParentEntity";

        #region public properties

        public string[] EditEntityNames
        {
            get
            {
                if (_parentEntityList == null)
                    return new string[] { };

                return _parentEntityList.Select(p => p.Name).ToArray();
            }
        }

        /// <summary>
        /// Returns only entities whose ParentName equals string.Empty. An entity registered with a
        /// null parent name is not included. TruncateDataSources uses this list.
        /// </summary>
        public string[] FirstLeverEntityNames
        {
            get
            {
                if (_parentEntityList == null)
                    return new string[] { };

                return _parentEntityList.Where(p => p.ParentName == string.Empty).Select(p => p.Name).ToArray();
            }
        }

        public string DataSourceName
        {
            get
            {
                if (_parameterList == null)
                    return string.Empty;

                return _parameterList["DataSourceName"].Parse<string>();
            }
        }

        /// <summary>
        /// When the content sets SkipModifiedCheck, the entity always counts as modified, so
        /// SaveChanged goes on to the save path. Otherwise any registered entity with IsModified
        /// set is enough; IsModified is virtual and can be widened by derived adapters.
        /// </summary>
        public virtual bool IsEntityModified
        {
            get
            {
                if (EditContent.SkipModifiedCheck)
                    return true;

                return _parentEntityList.Any(current => IsModified(current.Name));
            }
        }

        #endregion

        #region public overrides

        protected override ParameterActionEnum DefaultAction
        {
            get { return ParameterActionEnum.New; }
        }

        #endregion

        #region private properties

        /// <summary>
        /// The cast yields null for content that is not IEditContent; InitializeContent rejects
        /// such content up front.
        /// </summary>
        private IEditContent EditContent
        {
            get { return _baseContent as IEditContent; }
        }

        /// <summary>
        /// Null until the first RegistrateEditEntity call. Names are kept unique by
        /// RegistrateEditEntity, and lookups are linear scans in registration order.
        /// </summary>
        protected internal List<EditBindingEntity> _parentEntityList; 

        #endregion

        #region public methods

        /// <summary>
        /// Returns Yes when there is nothing to save or the save and accept succeeded, and No when
        /// the user declined, in which case all changes are undone. Returns Cancel when the user
        /// cancelled, validation failed or Save returned false; in those cases nothing is accepted
        /// or undone.
        /// </summary>
        public virtual DialogResult SaveChanged(bool showQuestion)
        {
            if (EditContent == null)
                throw new NullReferenceException();

            var entity = GetParentEntity<StateEntity>(SimpleEditName);

            if (entity == null)
                throw new NullReferenceException();

            // Content that cannot be saved is treated as a successful close and leaves the
            // entities untouched.
            if (!EditContent.IsSaveable)
                return DialogResult.Yes;

            DialogResult result = DialogResult.Yes;

            if (!IsEntityModified)
                return result;

            // Without the question, result stays Yes, so the changes are saved directly.
            if (showQuestion)
                result = EditContent.ShowSaveQuestionMessage();

            if (result == DialogResult.Cancel)
                return result;

            if (result == DialogResult.Yes)
            {
                // Validation shows its messages as it runs. Any stops at the first entity still
                // reported as an error, so later entities are not checked in that pass.
                if (_parentEntityList.Any(current => IsValidating(current.Name).Result == ValidateType.Error))
                    return DialogResult.Cancel;

                TruncateDataSources();

                if (!EditContent.Save())
                    return DialogResult.Cancel;
            }

            // Here result is Yes or No unless the question returned some other value; in that case
            // neither accept nor undo runs.
            if (result == DialogResult.Yes)
                AcceptAll();
            else
                if (result == DialogResult.No)
                    UndoAll();

            return result;
        }

        public virtual void AddParentBinding(string editEntityName, string parentPropertyName, Control control,
                                             string controlProperty)
        {
            GetEntityByName(editEntityName).AddParentBinding(parentPropertyName, control, controlProperty);            
        }

        public virtual void RegistrateEditEntity(string editEntityName)
        {
            RegistrateEditEntity(editEntityName, SimpleEditName);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException for a name that is already used. The wrapper is added
        /// before its parent is looked up, so an unregistered parent name throws after the new
        /// entry is already in the list.
        /// </summary>
        public virtual void RegistrateEditEntity(string editEntityName, string parentEntityName)
        {
            if (_parentEntityList == null)
                _parentEntityList = new List<EditBindingEntity>();

            if (EntityListContains(editEntityName))
                throw new ArgumentOutOfRangeException();

            var entity = new EditBindingEntity(EditContent, editEntityName, parentEntityName);
            _parentEntityList.Add(entity);

            // Registering the root passes string.Empty, which skips the lookup. If the parent
            // already holds an object for this child, the child is loaded immediately.
            if (!String.IsNullOrEmpty(parentEntityName))
            {
                var parentEntity = GetEntityByName(parentEntityName);
                var childEntity = parentEntity.GetChildEntity(editEntityName);
                if (childEntity != null)
                    entity.ReloadParentEntity(childEntity);
            }
        }

        public virtual void WriteToControlBindings(string editEntityName)
        {
            GetEntityByName(editEntityName).WriteToControlBindings();
        }

        public virtual void ReloadParentEntity(StateEntity entity)
        {
            ReloadEditEntity(SimpleEditName, entity);
        }

        /// <summary>
        /// Reloads from the object the wrapper currently holds, so the bindings and all child
        /// entities are refreshed from it. Throws ArgumentNullException if nothing is loaded.
        /// </summary>
        public virtual void ReloadEditEntity(string editEntityName)
        {
            var entity = GetParentEntity<StateEntity>(editEntityName);
            if (entity == null)
                throw new ArgumentNullException();
            ReloadEditEntity(editEntityName, entity);
        }

        public virtual void ReloadEditEntity(string editEntityName, StateEntity entity)
        {
            ReloadEditEntity(editEntityName, null, entity);
        }

        /// <summary>
        /// A null entity ends this branch, so a parent with no child object simply leaves that
        /// child as it was. For each registered child, the object is read from this wrapper and the
        /// method recurses with the current entity as rootEntity. For example, reloading
        /// "ParentEntity" with a child "Lines" loads the root, then reloads "Lines" from the root's
        /// child object.
        /// </summary>
        public virtual void ReloadEditEntity(string editEntityName, StateEntity rootEntity, StateEntity entity)
        {
            if (entity == null)
                return;

            var editEntity = GetEntityByName(editEntityName);
            editEntity.ReloadParentEntity(rootEntity, entity);
            if (editEntity.NeedBindingRefresh)
                ReloadAllBindings(editEntityName);

            // Рекурсия по дочерним объектам
            var childEntityList = GetChildEntity(editEntityName);
            foreach(EditBindingEntity child in childEntityList)
            {
                var childEntity = editEntity.GetChildEntity(child.Name);
                ReloadEditEntity(child.Name, entity, childEntity);
            }

            // Raised after the children are reloaded, so handlers see the whole subtree loaded.
            // IsUpdated is passed for both flags.
            EditContent.OnModifiedChange(new StateEventArgs(editEntityName,
                                                            string.Empty,
                                                            editEntity.GetParentEntity<StateEntity>(),
                                                            editEntity.IsUpdated,
                                                            editEntity.IsUpdated));

            OnAfterEntityReload(editEntityName);
        }

        /// <summary>
        /// Marks the loaded entity as new, so the Copy action saves it as a new record.
        /// </summary>
        public virtual void CopyEntity(StateEntity entity)
        {
            entity.SetAsNew();
        }

        public virtual T GetParentEntityId<T>()
        {
            return GetEntityByName(SimpleEditName).GetParentEntityId<T>();
        }

        public virtual T GetParentEntityId<T>(string parentEntityName)
        {
            return GetEntityByName(parentEntityName).GetParentEntityId<T>();
        }

        public virtual bool IsNeedBindingRefresh(string parentEntityName)
        {
            return GetEntityByName(parentEntityName).NeedBindingRefresh;
        }

        public virtual bool IsUpdated(string parentEntityName)
        {
            return GetEntityByName(parentEntityName).IsUpdated;
        }

        public virtual bool IsModified(string parentEntityName)
        {
            return GetEntityByName(parentEntityName).IsModified;
        }

        /// <summary>
        /// Returns null before any entity is registered. Otherwise it throws if the root was never
        /// registered.
        /// </summary>
        public TObject GetParentEntity<TObject>() where TObject : StateEntity
        {
            if (_parentEntityList == null)
                return default(TObject);
            return GetEntityByName(SimpleEditName).GetParentEntity<TObject>();
        }

        public TObject GetParentEntity<TObject>(string parentEntityName) where TObject : StateEntity
        {
            if (_parentEntityList == null)
                return default(TObject);
            return GetEntityByName(parentEntityName).GetParentEntity<TObject>();
        }

        public void SetError(string parentEntityName, string propertyName, string error)
        {
            GetEntityByName(parentEntityName).SetError(propertyName, error);
        }

        #endregion

        #region public overrides

        public override void InitializeContent(IBaseContent baseContent)
        {
            if (!(baseContent is IEditContent))
                throw new ArgumentOutOfRangeException();

            base.InitializeContent(baseContent);
        }

        /// <summary>
        /// Throws for ParameterActionEnum.None. New creates an entity only when the caller did not
        /// supply "EditEntity". Copy and Edit load by "Id" if one is given, and Copy then marks the
        /// entity as new.
        /// </summary>
        public override void OnInitializeParams(FormParameterList parameterList)
        {             
            switch (FormAction)
            {
                case ParameterActionEnum.None:
                    throw new ArgumentOutOfRangeException("Тип изменения не задан");
                case ParameterActionEnum.New:
                    if (!parameterList.ContainsKey("EditEntity"))
                    {
                        var newEntity = EditContent.CreateNew();
                        newEntity.SetAsNew();
                        parameterList["EditEntity"].Value = newEntity;
                    }
                    break;
                case ParameterActionEnum.Copy:
                case ParameterActionEnum.Edit:
                    if (parameterList.ContainsKey("Id"))
                    {
                        var id = parameterList["Id"].Parse<object>();
                        // The check matches an exact boxed int. Any other type, including long, is
                        // cast to Guid, and that cast throws if the value is not a Guid.
                        if (id.GetType() == typeof(int))
                        {
                            parameterList["EditEntity"].Value = EditContent.GetById((int)id);
                        }
                        else
                        {
                            parameterList["EditEntity"].Value = EditContent.GetById((Guid)id);
                        }
                    }

                    if (FormAction == ParameterActionEnum.Copy)
                        CopyEntity(parameterList["EditEntity"].Parse<StateEntity>());
                    break;
            }

            // Without an "EditEntity" parameter nothing is registered and no bindings are built.
            if (parameterList.ContainsKey("EditEntity"))
            {
                RegistrateEditEntity(SimpleEditName, string.Empty);
                ReloadEditEntity(SimpleEditName, parameterList["EditEntity"].Parse<StateEntity>());
                
                EditContent.InitBindings();
                OnAfterInitBindings();
            }
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Reloads the root a second time after InitBindings, so the bindings created there receive
        /// the entity's current values.
        /// </summary>
        protected virtual void OnAfterInitBindings()
        {
            ReloadEditEntity(SimpleEditName);
        }

        protected virtual void TruncateDataSources(string entityName)
        {
            GetParentEntity<StateEntity>(entityName).Truncate();
        }

        protected virtual void OnAfterEntityReload(string entityName)
        {
        }

        #endregion

        #region service methods

        /// <summary>
        /// Only root entities are truncated, by calling Truncate on the object each one currently
        /// holds.
        /// </summary>
        protected void TruncateDataSources()
        {
            string[] firstLeverEntityNames = FirstLeverEntityNames;

            foreach (string s in firstLeverEntityNames)
            {
                TruncateDataSources(s);
            }
        }

        public virtual void AcceptAll()
        {
            foreach (EditBindingEntity parentEntity in _parentEntityList)
            {
                Accept(parentEntity.Name);
            }            
        }

        public virtual void UndoAll()
        {
            foreach (EditBindingEntity parentEntity in _parentEntityList)
            {
                Undo(parentEntity.Name);
            }            
        }

        /// <summary>
        /// When the content reports the entity as not acceptable, both Accept and OnAfterAccept are
        /// skipped.
        /// </summary>
        protected virtual void Accept(string parentEntityName)
        {
            if (!EditContent.IsAceptable(parentEntityName))
                return;

            var entity = GetParentEntity<StateEntity>(parentEntityName);
            if (entity != null)
                GetParentEntity<StateEntity>(parentEntityName).Accept();

            EditContent.OnAfterAccept(parentEntityName);
        }

        /// <summary>
        /// Unlike Accept, Undo does not consult the content first.
        /// </summary>
        protected virtual void Undo(string parentEntityName)
        {
            var entity = GetParentEntity<StateEntity>(parentEntityName);

            if (entity != null)
                entity.Undo();
        }

        protected virtual void ReloadAllBindings(string entityName)
        {
            GetEntityByName(entityName).ReloadAllBindings();
        }

        public virtual bool EntityListContains(string parentEntityName)
        {
            foreach (EditBindingEntity entity in _parentEntityList)
            {
                if (entity.Name == parentEntityName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// An entity whose parent name equals its own name is left out. This keeps ReloadEditEntity
        /// from recursing into the same entity without end.
        /// </summary>
        public List<EditBindingEntity> GetChildEntity(string parentEntityName)
        {
            var entityList = new List<EditBindingEntity>();
            foreach (EditBindingEntity entity in _parentEntityList)
            {
                if (entity.ParentName == parentEntityName && entity.Name != parentEntityName)
                    entityList.Add(entity);
            }
            return entityList;
        }

        /// <summary>
        /// Used by almost every per-entity method. An unknown name throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private EditBindingEntity GetEntityByName(string parentEntityName)
        {
            foreach (EditBindingEntity entity in _parentEntityList)
            {
                if (entity.Name == parentEntityName)
                    return entity;
            }
            throw new ArgumentOutOfRangeException();
        }

        #endregion

        /// <summary>
        /// The base is disposed first; clearing the bindings is skipped when nothing was
        /// registered.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            if (_parentEntityList != null)
            {
                foreach (EditBindingEntity current in _parentEntityList)
                {
                    current.ClearBindings();
                }
            }
        }

        public ValidateResult IsValidating(string entityName)
        {
            return IsValidating(entityName, true);
        }

        /// <summary>
        /// With showError, a warning is shown and replaced by a fresh ValidateResult. An error is
        /// replaced only when the user answers Yes to the question. Without showError the combined
        /// result is returned unchanged.
        /// </summary>
        public virtual ValidateResult IsValidating(string entityName, bool showError)
        {
            var result = new ValidateResult() {DataSourceName = entityName};
            result.AddResult(EditContent.IsValidating(entityName));

            if (showError)
                switch (result.Result)
                {
                    case ValidateType.Warning:
                        EditContent.ShowValidateErrorWarning(result);
                        return new ValidateResult();
                    case ValidateType.Error:
                        if (EditContent.ShowValidateErrorQuestion(result) == DialogResult.Yes)
                            return new ValidateResult();
                        break;
                }

            return result;
        }
    }
}
