/*
 * Manages several named list data sources on one IListContent view, each bound to a grid and
 * toolbar and optionally nested under a parent source by name. Toolbar events from every source
 * funnel into OnToolBarAction, which asks ListContent for permission or confirmation before
 * adding, copying, editing, deleting, undeleting, refreshing or saving. Items are edited inline
 * for simple journals, or in a separate form shown through the presenter, whose result
 * OnAfterEditView merges back when the form closes. Parent and child sources are kept consistent
 * by reflection over the parent entity's list properties. InitializeContent and InitDataSource
 * must come first, because GetDataSource throws for unknown names.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Enums;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment;
using TelreDor.UI.Core.Forms.ContentAdapters.Enums;
using TelreDor.WCFServer.DataContracts;
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEventArgs;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using System.Linq;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.UI.Core.Forms.ContentAdapters
{
    /// <summary>
    /// Builds on FilterContentAdapter; ListContent casts the base content to IListContent, so every
    /// member that uses it depends on InitializeContent having accepted such a content.
    /// </summary>
    public class ListContentAdapter : FilterContentAdapter
    {
        public const string SimpleBindingForm = "";
        /// <summary>
        /// Sources in registration order. InitDataSource keeps names unique, and every lookup by
        /// name is a linear scan of this list.
        /// </summary>
        private List<ListDataSource> _dataSourceList = new List<ListDataSource>();
        /// <summary>
        /// Edit forms opened by EditEntity that are still open. Each entry remembers the entity
        /// being edited and its source name so the close handler can merge the result, and it is
        /// removed when its form closes.
        /// </summary>
        private List<ViewSource> _viewSourceList = new List<ViewSource>();


        /// <summary>
        /// Also decides whether refresh and save act on the whole view or on one source, and is an
        /// early exit for synchronization.
        /// </summary>
        public int SourceCount
        {
            get { return _dataSourceList.Count; }
        }

        /// <summary>
        /// Uses an "as" cast, so it is null for other content types; InitializeContent rejects
        /// those, so after initialization it is non-null.
        /// </summary>
        public IListContent ListContent
        {
            get { return _baseContent as IListContent; }
        }
        
        /// <summary>
        /// Checks the named source, then only its direct children from GetChildDataSource, not
        /// grandchildren; HasModifiedSources recurses instead. Throws for an unknown name.
        /// </summary>
        public bool IsSourceModified(string dataSourceName)
        {
            bool result = GetDataSource(dataSourceName).IsModified;
            if (!result)
            {
                foreach (var childSources in GetChildDataSource(dataSourceName))
                {
                    if (childSources.IsModified)
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        public void SetCurrentItem<TItem>(string dataSourceName, TItem currentItem) where TItem : StateEntity
        {
            GetDataSource(dataSourceName).SetCurrentItem(currentItem);
        }
        public void SetSelectedItem(string dataSourceName, object item, bool selected)
        {
            GetDataSource(dataSourceName).SetSelectedItem(item, selected);
        }
        /// <summary>
        /// Each element must be a StateEntity or the foreach cast throws. No question is asked and
        /// no OnBeforeDelete or DeletedAllow check is made, but each item still goes through
        /// Delete, so parent sync and OnDeleteItem run per item.
        /// </summary>
        public void DeleteItemsSilent(string dataSourceName, System.Collections.IEnumerable items)
        {
            foreach (StateEntity entity in items)
                Delete(dataSourceName, entity);
        }
        /// <summary>
        /// Order matters: the entity is added, then the parent entity's list property is updated
        /// from this source's changes, then the entity becomes current, and last the content is
        /// told the index that the source's Add returned.
        /// </summary>
        public void Add(string dataSourceName, StateEntity entity)
        {
            ListDataSource source = GetDataSource(dataSourceName);
            int index = source.Add(entity);
            if (source.ParentEntity != null)
                SynchronizeDataSources(source.ParentEntity, source.ParentEntityName, dataSourceName, false);
            source.SetCurrentItem(entity);
            ListContent.OnAddComplete(dataSourceName, index, entity);
        }

        public virtual System.Collections.IList GetSelectedRows(string dataSourceName)
        {
            return GetDataSource(dataSourceName).GetSelectedRows();
        }

        /// <summary>
        /// The empty name addresses the default source, the same one that InitializeParams restores
        /// from an EditList parameter.
        /// </summary>
        public T GetCurrentItem<T>()
        {
            return GetCurrentItem<T>("");
        }

        public T GetCurrentItem<T>(string dataSourceName)
        {
            return GetDataSource(dataSourceName).GetCurrentItem<T>();
        }

        public List<T> GetCurrentItems<T>() where T : StateEntity
        {
            return GetCurrentItems<T>("");
        }

        public List<T> GetCurrentItems<T>(string dataSourceName) where T : StateEntity
        {
            // Returns the selected rows that are of type T, not the single current item; rows of
            // other types are dropped by OfType.
            return GetDataSource(dataSourceName).GetSelectedRows().OfType<T>().ToList();
        }

        public void ReplaceCurrentItem<T>(string dataSourceName, T newItem)
        {
            GetDataSource(dataSourceName).ReplaceCurrentItem(newItem);
        }

        public void ReplaceAtIndex(string dataSourceName, int index, StateEntity newItem, bool watchEnabled)
        {
            GetDataSource(dataSourceName).ReplaceAtIndex(index, newItem, watchEnabled);
        }

        public List<TItem> GetAddedList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            return GetDataSource(dataSourceName).GetAddedList<TItem>();
        }

        public List<TItem> GetFilteredCurrentList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            return GetDataSource(dataSourceName).GetFilteredCurrentList<TItem>();
        }

        public List<TItem> GetDeletedList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            return GetDataSource(dataSourceName).GetDeletedList<TItem>();
        }

        public List<TItem> GetUpdatedList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            return GetDataSource(dataSourceName).GetUpdatedList<TItem>();
        }

        public List<TItem> GetCurrentList<TItem>() where TItem : StateEntity
        {
            return GetCurrentList<TItem>("");
        }

        public List<TItem> GetCurrentList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            return GetDataSource(dataSourceName).GetCurrentList<TItem>();
        }

        /// <summary>
        /// Covers every registered source, child or top-level.
        /// </summary>
        public virtual void ClearAllErrors()
        {
            foreach (var dataSource in _dataSourceList)
            {
                dataSource.ClearErrors();
            }
        }

        /// <summary>
        /// The type check runs before base initialization, so a wrong content type fails before any
        /// base state is set.
        /// </summary>
        public override void InitializeContent(IBaseContent baseContent)
        {
            if (!(baseContent is IListContent))
                throw new ArgumentOutOfRangeException();
            base.InitializeContent(baseContent);
        }

        /// <summary>
        /// When EditList is present, its value is parsed as IListContentData and restored into the
        /// source named by the empty string, which must already be registered or GetDataSource
        /// throws.
        /// </summary>
        public override void InitializeParams(FormParameterList parameterList)
        {
            base.InitializeParams(parameterList);
            if (parameterList.ContainsKey("EditList"))
            {
                GetDataSource("").RestoreDataSource(parameterList["EditList"].Parse<IListContentData>());
            }
        }

        public bool IsDataSourceInitialized(string dataSourceName)
        {
            return GetDataSource(dataSourceName).DataSourceInitialized;
        }

        public void FindPrevious(string name, string that)
        {
            GetDataSource(name).FindPrevious(that);
        }
        public void FindNext(string name, string that)
        {
            GetDataSource(name).FindNext(that);
        }

        /// <summary>
        /// Depth-first over all descendants, not the source itself; returns true at the first
        /// IsUpdated child. Example: A has child B and grandchild C, and only C is updated: B
        /// fails, the recursion into B finds C, and true is returned.
        /// </summary>
        public bool HasUpdatedSources(string editEntityName)
        {
            foreach (var childSource in GetChildDataSource(editEntityName))
            {
                if (childSource.IsUpdated)
                    return true;
                else
                    if (HasUpdatedSources(childSource.Name))
                        return true;
            }
            return false;
        }
        /// <summary>
        /// Works like HasUpdatedSources but only looks at and descends through children that the
        /// content reports as Saveable, so a non-saveable child hides its whole subtree even when a
        /// grandchild is modified.
        /// </summary>
        public bool HasModifiedSources(string editEntityName)
        {
            foreach (var childSource in GetChildDataSource(editEntityName))
            {
                if (ListContent.Saveable(childSource.Name))
                {
                    if (childSource.IsModified)
                        return true;
                    else
                        if (HasModifiedSources(childSource.Name))
                            return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Writes one child source's changes into the parent entity's list property with the same
        /// name as the source. With exceptNotModifiedEntities the property is replaced by a new
        /// list of added and updated items only. Otherwise the existing list is edited in place:
        /// added items go in and deleted items come out. In both cases deleted-item info is
        /// appended to DeletedItemList without duplicates.
        /// </summary>
        public void SynchronizeDataSources(StateEntity editEntity, string editEntityName,
            string sinchronizeDataSourceName, bool exceptNotModifiedEntities)
        {
            // An unmodified source is skipped as well, so the entity is touched only when there is
            // something to write.
            if (editEntity == null || SourceCount == 0)
                return;
            ListDataSource listDataSource = GetDataSource(sinchronizeDataSourceName);
            if (!listDataSource.IsModified)
                return;
            // The true argument makes the lookup ignore case, so the property name only has to
            // match the source name case-insensitively.
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(editEntity).Find(sinchronizeDataSourceName, true);
            if (descriptor == null)
                throw new ArgumentOutOfRangeException(string.Format("Свойство {0} не найдено в {1}", sinchronizeDataSourceName, editEntityName));
            // The property must be a concrete type that implements IList and has a parameterless
            // constructor, because it is checked through GetInterfaces and then instantiated with
            // Activator.CreateInstance.
            if (!descriptor.PropertyType.GetInterfaces().Contains(typeof(System.Collections.IList)))
                throw new ArgumentOutOfRangeException(string.Format("Свойство {0} не наследуется от IList", descriptor.Name));
            System.Collections.IList list = Activator.CreateInstance(descriptor.PropertyType) as System.Collections.IList;
            if (list == null)
                throw new NullReferenceException();
            IEnumerable<StateEntity> values = null;
            if (exceptNotModifiedEntities)
            {
                // Union drops duplicates by the entities' equality, so an item that is both added
                // and updated is written once.
                values = listDataSource.GetAddedList<StateEntity>().Union(listDataSource.GetUpdatedList<StateEntity>());
                foreach (StateEntity val in values)
                    list.Add(val);
                descriptor.SetValue(editEntity, list);
            }
            else
            {
                // Merge branch: the entity's existing list is kept, so items this source did not
                // touch stay as they are.
                System.Collections.IList editEntityAssignedList = (System.Collections.IList)descriptor.GetValue(editEntity);
                if (editEntityAssignedList == null)
                {
                    editEntityAssignedList = Activator.CreateInstance(descriptor.PropertyType) as System.Collections.IList;
                    descriptor.SetValue(editEntity, editEntityAssignedList);
                }
                // Looks for a HasLoadedOrAssignedValues property on the list object itself. When
                // it exists and reads false, the same list is set back through the descriptor
                // before the merge; when it is absent, this step is skipped.
                PropertyDescriptor loadOrAssignDescriptor = TypeDescriptor.GetProperties(editEntityAssignedList).Find("HasLoadedOrAssignedValues", true);
                if (loadOrAssignDescriptor != null && !(bool)loadOrAssignDescriptor.GetValue(editEntityAssignedList))
                {
                    descriptor.SetValue(editEntity, editEntityAssignedList);
                }
                values = listDataSource.GetAddedList<StateEntity>();
                foreach (StateEntity val in values)
                {
                    // The Contains checks make repeated calls harmless: syncing again after each
                    // Add or Delete neither duplicates items already merged nor removes absent
                    // ones.
                    if (!editEntityAssignedList.Contains(val))
                        editEntityAssignedList.Add(val);
                }
                values = listDataSource.GetDeletedList<StateEntity>(false);
                foreach (StateEntity val in values)
                {
                    if (editEntityAssignedList.Contains(val))
                        editEntityAssignedList.Remove(val);
                }
            }
            // DeletedItemList is created on first use and only grows; ItemInfo entries already
            // present are not added again.
            if (editEntity.DeletedItemList == null)
                editEntity.DeletedItemList = new List<ItemInfo>();
            foreach (ItemInfo itemInfo in listDataSource.GetDeletedInfoItemList())
                if (!editEntity.DeletedItemList.Contains(itemInfo))
                    editEntity.DeletedItemList.Add(itemInfo);
        }

        /// <summary>
        /// Syncs every modified source whose ParentEntityName equals editEntityName. Unlike the
        /// single-source overload, each property is always replaced by a new list: added plus
        /// updated items with exceptNotModifiedEntities, or the source's whole current list
        /// otherwise. A missing or non-list property throws, possibly after earlier sources were
        /// already written into the entity.
        /// </summary>
        public void SynchronizeDataSources(StateEntity editEntity, string editEntityName, bool exceptNotModifiedEntities)
        {
            if (editEntity == null || SourceCount == 0)
                return;
            // The property collection is read once and searched for each source.
            PropertyDescriptorCollection collection = TypeDescriptor.GetProperties(editEntity);
            foreach (var dataSource in _dataSourceList)
            {
                if (!dataSource.IsModified || dataSource.ParentEntityName != editEntityName)
                    continue;
                PropertyDescriptor descriptor = collection.Find(dataSource.Name, true);
                if (descriptor == null)
                    throw new ArgumentOutOfRangeException(string.Format("Свойство {0} не найдено в {1}", dataSource.Name, editEntityName));
                if (!descriptor.PropertyType.GetInterfaces().Contains(typeof(System.Collections.IList)))
                    throw new ArgumentOutOfRangeException(string.Format("Свойство {0} не наследуется от IList", descriptor.Name));
                System.Collections.IList list = Activator.CreateInstance(descriptor.PropertyType) as System.Collections.IList;
                if (list == null)
                    throw new NullReferenceException();
                IEnumerable<StateEntity> values = exceptNotModifiedEntities ? dataSource.GetAddedList<StateEntity>().Union(dataSource.GetUpdatedList<StateEntity>())
                    : dataSource.GetCurrentList<StateEntity>();
                foreach (StateEntity val in values)
                    list.Add(val);
                descriptor.SetValue(editEntity, list);
                if (editEntity.DeletedItemList == null)
                    editEntity.DeletedItemList = new List<ItemInfo>();
                foreach (ItemInfo itemInfo in dataSource.GetDeletedInfoItemList())
                    if (!editEntity.DeletedItemList.Contains(itemInfo))
                        editEntity.DeletedItemList.Add(itemInfo);
            }
        }

        /// <summary>
        /// Loads the named source from the entity's list property of the same name, with the entity
        /// handed over as the new parent; a null property value is passed on to the reload
        /// unchanged.
        /// </summary>
        public void ReloadDataSourceFromEntity(StateEntity entity, string editEntityName, string dataSourceName)
        {
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(entity).Find(dataSourceName, true);
            if (descriptor == null)
                throw new ArgumentOutOfRangeException(string.Format("Свойство {0} не найдено в {1}", dataSourceName, editEntityName));
            if (!descriptor.PropertyType.GetInterfaces().Contains(typeof(System.Collections.IList)))
                throw new ArgumentOutOfRangeException(string.Format("Свойство {0} не наследуется от IList", descriptor.Name));
            ReloadDataSource(entity, descriptor.Name, (System.Collections.IList)descriptor.GetValue(entity));
        }

        /// <summary>
        /// Reloads every source registered under editEntityName, modified or not. The first missing
        /// or non-list property throws and leaves the later sources as they were.
        /// </summary>
        public void ReloadAllDataSourcesFromEntity(StateEntity entity, string editEntityName)
        {
            PropertyDescriptorCollection collection = TypeDescriptor.GetProperties(entity);
            foreach (var dataSource in _dataSourceList)
            {
                if (dataSource.ParentEntityName != editEntityName)
                    continue;
                PropertyDescriptor descriptor = collection.Find(dataSource.Name, true);
                if (descriptor == null)
                    throw new ArgumentOutOfRangeException(string.Format("Свойство {0} не найдено в {1}", dataSource.Name, editEntityName));
                if (!descriptor.PropertyType.GetInterfaces().Contains(typeof(System.Collections.IList)))
                    throw new ArgumentOutOfRangeException(string.Format("Свойство {0} не наследуется от IList", descriptor.Name));
                ReloadDataSource(entity, descriptor.Name, (System.Collections.IList)descriptor.GetValue(entity));
            }
        }

        /// <summary>
        /// A null entity selects the reload without a parent, as the selection handler does when no
        /// row is current; otherwise the entity is passed as the new parent.
        /// </summary>
        public void ReloadDataSource(StateEntity entity, string name, System.Collections.IEnumerable items)
        {
            if (entity == null)
                GetDataSource(name).ReloadDataSource(items);
            else
                GetDataSource(name).ReloadDataSource(entity, items);
        }
        public void ReloadDataSource(string name, System.Collections.IEnumerable items)
        {
            ReloadDataSource(null, name, items);
        }

        /// <summary>
        /// An empty source is left alone; otherwise the predicate is handed to the source.
        /// </summary>
        public void Filter<TObject>(string name, Predicate<TObject> predicate) where TObject : StateEntity
        {
            if (GetDataSource(name).CurrentCount == 0)
                return;
            GetDataSource(name).Filter(predicate);
        }

        /// <summary>
        /// Registers a new source; a duplicate name throws. The source joins the list before its
        /// own initialization, and the toolbar and selection events are hooked only afterwards, so
        /// events raised during InitDataSource are not handled here.
        /// </summary>
        public virtual void InitDataSource<TEditEntity>(string parentEntityName, IGridView coreGridView, IDataToolBar toolBar,
            string name, string editFormKey) where TEditEntity : StateEntity
        {
            if (DataSourceContains(name))
                throw new ArgumentOutOfRangeException();
            ListDataSource source = new ListDataSource(parentEntityName, editFormKey, ListContent, coreGridView, toolBar);
            _dataSourceList.Add(source);
            source.InitDataSource<TEditEntity>(name);
            source.ToolBarAction += new DataSourceActionEventHandler(dataSource_ToolBarAction);
            source.GridViewSelectedIndexChanged += new DataSourceEventHandler(dataSource_GridViewSelectedIndexChanged);
        }

        /// <summary>
        /// When a source's selected row changes, each child first pushes its pending changes into
        /// its previous parent entity and is then reloaded from the new current entity, or given a
        /// null list when no row is current. This order lets the child's edits reach the old parent
        /// before its contents are replaced.
        /// </summary>
        void dataSource_GridViewSelectedIndexChanged(object sender, DataSourceEventArgs e)
        {
            ListDataSource source = GetDataSource(e.DataSourceName);
            // Read before the child check; with no children nothing else happens.
            StateEntity entity = source.GetCurrentItem<StateEntity>();
            List<ListDataSource> childSources = GetChildDataSource(e.DataSourceName);
            if (childSources.Count == 0)
                return;
            foreach (var childSource in childSources)
            {
                if (childSource.ParentEntity != null)
                {
                    SynchronizeDataSources(childSource.ParentEntity, e.DataSourceName, childSource.Name, false);
                }
                if (entity != null)
                    ReloadDataSourceFromEntity(entity, e.DataSourceName, childSource.Name);
                else
                    ReloadDataSource(childSource.Name, null);
            }
        }


        /// <summary>
        /// Passes the empty parent name. GetChildDataSource matches on ParentEntityName, so such
        /// sources count as children of a source named by the empty string, if one is registered.
        /// </summary>
        public virtual void InitDataSource<TEditEntity>(IGridView coreGridView, IDataToolBar toolBar,
            string name, string editFormKey) where TEditEntity : StateEntity
        {
            InitDataSource<TEditEntity>(string.Empty, coreGridView, toolBar, name, editFormKey);
        }

        /// <summary>
        /// Saves all sources at once. Returns Yes with no work when the content is not saveable or
        /// no saveable source is modified. With showQuestion the user chooses Yes, No or Cancel:
        /// Yes validates, saves, updates toolbars and accepts; No undoes every source; Cancel, an
        /// unaccepted validation error or a failed Save returns Cancel and leaves the changes
        /// pending.
        /// </summary>
        public virtual DialogResult SaveChanged(bool showQuestion)
        {
            if (!ListContent.IsSaveable)
                return DialogResult.Yes;
            // Every registered name, used for the modification check, validation, accept and undo.
            string[] dataSourceNames = _dataSourceList.Select(p => { return p.Name; }).ToArray();
            DialogResult result = DialogResult.Yes;
            if (!IsSourcesModified(dataSourceNames))
                return result;
            if (showQuestion)
                result = ListContent.ShowSaveQuestionMessage();
            if (result == DialogResult.Cancel)
                return result;
            if (result == DialogResult.Yes)
            {
                // Validation runs with showResult true, so an error that the user agrees to
                // continue past in ShowResult no longer counts as Error.
                if (Validate(true, dataSourceNames).Result == ValidateType.Error)
                {
                    return DialogResult.Cancel;
                }
                // One Save call for the whole content, where SaveEditChanged saves source by
                // source.
                if (!ListContent.Save())
                    return DialogResult.Cancel;
                foreach (var dataSourceName in dataSourceNames)
                    GetDataSource(dataSourceName).SetToolBarModificated();
            };
            // Without a question the result is still Yes here, so a successful save is always
            // followed by accept.
            if (result == DialogResult.Yes)
                AcceptSources(dataSourceNames);
            else if (result == DialogResult.No)
                UndoSources(dataSourceNames);
            return result;
        }

        /// <summary>
        /// Same flow as SaveChanged but limited to the given names, saving each through
        /// ListContent.Save(name) in array order. If a later source fails, earlier ones are already
        /// saved and their toolbars updated, yet Cancel is returned and none of them are accepted.
        /// </summary>
        public virtual DialogResult SaveEditChanged(bool showQuestion, string[] dataSourceNames)
        {
            if (!ListContent.IsSaveable)
                return DialogResult.Yes;
            DialogResult result = DialogResult.Yes;
            if (!IsSourcesModified(dataSourceNames))
                return result;
            if (showQuestion)
                result = ListContent.ShowSaveQuestionMessage();
            if (result == DialogResult.Cancel)
                return result;
            if (result == DialogResult.Yes)
            {
                if (Validate(true, dataSourceNames).Result == ValidateType.Error)
                {
                    return DialogResult.Cancel;
                }
                foreach (var dataSourceName in dataSourceNames)
                {
                    if (!ListContent.Save(dataSourceName))
                        return DialogResult.Cancel;
                    GetDataSource(dataSourceName).SetToolBarModificated();
                }
            };
            if (result == DialogResult.Yes)
                AcceptSources(dataSourceNames);
            else if (result == DialogResult.No)
                UndoSources(dataSourceNames);
            return result;
        }

        public S_ListModifications<TEntity> TruncateDataSources<TEntity>(string dataSourceName) where TEntity : StateEntity
        {
            return GetDataSource(dataSourceName).TruncateDataSources<TEntity>();
        }

        /// <summary>
        /// One result per registered source, in registration order, each truncated with the same
        /// TEntity.
        /// </summary>
        public List<S_ListModifications<TEntity>> TruncateAllDataSources<TEntity>() where TEntity : StateEntity
        {
            return _dataSourceList.Select(p => { return TruncateDataSources<TEntity>(p.Name); }).ToList();
        }

        public virtual void Sort(string dataSourceName, string propertyName, ListSortDirection direction)
        {
            var ds = GetDataSource(dataSourceName);
            ds.Sort(propertyName, direction);
        }
        public virtual void SetCurrentRow<TItem>(string dataSourceName, TItem item)
        {
            var ds = GetDataSource(dataSourceName);
            ds.SetCurrentRow<TItem>(item);
        }
        public virtual void Sort(string dataSourceName, string[] propertyNames, ListSortDirection direction)
        {
            var ds = GetDataSource(dataSourceName);
            ds.Sort(propertyNames, direction);
        }

        /// <summary>
        /// Validates only the direct children of parentEntityName, shows nothing, and combines
        /// their results into one.
        /// </summary>
        public virtual ValidateResult ValidateChildrenDataSources(string parentEntityName)
        {
            ValidateResult result = new ValidateResult();
            foreach (var childSource in GetChildDataSource(parentEntityName))
            {
                Validate(false, childSource.Name);
                result.AddResult(Validate(false, childSource.Name));
            }
            return result;
        }

        /// <summary>
        /// Same order as Add: the item is marked deleted in the source, the parent entity's list is
        /// updated when the source has a parent entity, then the content is notified.
        /// </summary>
        public virtual void Delete(string dataSourceName, StateEntity entity)
        {
            ListDataSource source = GetDataSource(dataSourceName);
            source.Delete(entity);
            if (source.ParentEntity != null)
                SynchronizeDataSources(source.ParentEntity, source.ParentEntityName, dataSourceName, false);
            ListContent.OnDeleteItem(dataSourceName, entity);
        }
        /// <summary>
        /// Unlike Add and Delete, this does not synchronize the parent entity.
        /// </summary>
        public virtual void UnDelete(string dataSourceName, StateEntity entity)
        {
            GetDataSource(dataSourceName).UnDelete(entity);
            ListContent.OnUnDeleteItem(dataSourceName, entity);
        }

        /// <summary>
        /// In a simple journal the content creates the entity, which is marked new and added
        /// inline. Otherwise the edit form opens with action New and a null entity, and the item
        /// arrives later through OnAfterEditView.
        /// </summary>
        protected virtual void AppendView(string dataSourceName)
        {
            StateEntity editEntity = null;
            if (ListContent.SimpleJournal(dataSourceName))
            {
                editEntity = ListContent.CreateNew(dataSourceName);
                editEntity.SetAsNew();
                Add(dataSourceName, editEntity);
            }
            else
                EditView(ParameterActionEnum.New, dataSourceName, editEntity);
        }

        /// <summary>
        /// Does nothing for a source with no edit form key or for a simple journal, so copies added
        /// inline in a simple journal never open a form.
        /// </summary>
        protected virtual void EditView(ParameterActionEnum action, string dataSourceName, StateEntity editEntity)
        {
            if (string.IsNullOrEmpty(GetDataSource(dataSourceName).EditFormKey))
                return;
            if (ListContent.SimpleJournal(dataSourceName))
                return;
            EditEntity(GetDataSource(dataSourceName).EditFormKey, dataSourceName, action, editEntity);
        }

        /// <summary>
        /// Copies the given entity, or the current item when none is given; nothing happens when
        /// copying is not allowed or there is no item. In a simple journal the clone goes straight
        /// into the source through its own Add, so there is no parent sync and no OnAddComplete;
        /// otherwise EditView opens a form for it.
        /// </summary>
        protected virtual void Copy(string dataSourceName, StateEntity entity)
        {
            if (!ListContent.CopyAllow(dataSourceName))
                return;
            ListDataSource source = GetDataSource(dataSourceName);
            if (source == null)
                throw new ArgumentOutOfRangeException();
            if (entity == null)
                entity = source.GetCurrentItem<StateEntity>();
            if (entity == null)
                return;
            StateEntity clonedEntity = ListContent.CloneEntity(dataSourceName, entity);
            if (clonedEntity == null)
                throw new NullReferenceException();
            if (ListContent.SimpleJournal(dataSourceName))
            {
                source.Add(clonedEntity);
            }
            EditView(ParameterActionEnum.Copy, dataSourceName, clonedEntity);
        }

        /// <summary>
        /// Builds the form parameters from the content's base list plus FormKey, Action, ParentView
        /// and DataSourceName. If the content did not already supply Id or EditEntity, the entity
        /// is passed by id when EditById is set, or as the object otherwise. With no entity, Copy
        /// and Edit stop here while New goes on.
        /// </summary>
        protected virtual void EditEntity(string formKey, string dataSourceName, ParameterActionEnum action, StateEntity editEntity)
        {
            FormParameterList parameters = ListContent.GetEditParametrList();
            parameters.AddRange(new Parameter[] { 
                    new Parameter() { Name = "FormKey", Value = formKey },
                    new Parameter() { Name = "Action", Value = action },
                    new Parameter() { Name = "ParentView", Value = ListContent },
                    new Parameter() { Name = "DataSourceName", Value = dataSourceName }});
            if (!parameters.ContainsKey("Id") && !parameters.ContainsKey("EditEntity"))
            {
                if (editEntity != null)
                {
                    if (ListContent.EditById(dataSourceName))
                        parameters.Add(new Parameter() { Name = "Id", Value = editEntity.GetIdObject<object>() });
                    else
                        parameters.Add(new Parameter() { Name = "EditEntity", Value = editEntity });
                }
                else
                {
                    if (action == ParameterActionEnum.Copy || action == ParameterActionEnum.Edit)
                        return;
                }
            }
            // Only an Edit passed by object keeps the old entity, which OnAfterEditView later uses
            // to find the row to replace. Edits by id, copies and new items leave it null, so
            // their result is matched by Id or added.
            StateEntity lastEditEntity = null;
            if (action == ParameterActionEnum.Edit && parameters.ContainsKey("EditEntity"))
                lastEditEntity = parameters["EditEntity"].Parse<StateEntity>();
            // A null view means no form was shown, so nothing is tracked and no merge will follow.
            var view = this._presenter.Show(parameters);
            if (view != null)
            {
                _viewSourceList.Add(new ViewSource(lastEditEntity, view, dataSourceName));
                // The close handler is attached to the entry just added.
                _viewSourceList[_viewSourceList.Count - 1].ViewClosed += new FormClosedEventHandler(ListContentAdapter_ViewClosed);
            }
        }

        /// <summary>
        /// Removes the finished entry and forwards the DialogResult and EditEntity read from the
        /// view's Result, together with the remembered old entity.
        /// </summary>
        void ListContentAdapter_ViewClosed(object sender, FormClosedEventArgs e)
        {
            ViewSource item = sender as ViewSource;
            if (item == null)
                throw new NullReferenceException();
            _viewSourceList.Remove(item);
            OnAfterEditView(item.DataSourceName, item.Result["DialogResult"].Parse<DialogResult>(),
            item.LastEditEntity, item.Result["EditEntity"].Parse<StateEntity>());
        }

        /// <summary>
        /// Merges a confirmed edit back into the list. Only a Yes result outside a simple journal
        /// is handled, and the form must return an entity. With a remembered old entity, the row at
        /// its index is replaced, or nothing happens if that row is gone. Otherwise an existing
        /// entity is found by its Id and replaced, or added if absent, and a new entity is added
        /// unless the source already contains it.
        /// </summary>
        protected virtual void OnAfterEditView(string dataSource, DialogResult dialogResult, StateEntity lastEditEntity, StateEntity editEntity)
        {
            if (dialogResult != DialogResult.Yes)
                return;
            if (ListContent.SimpleJournal(dataSource))
                return;
            if (editEntity == null)
                throw new NullReferenceException();
            ListDataSource dataSourceElement = GetDataSource(dataSource);
            if (dataSourceElement == null)
                throw new ArgumentOutOfRangeException();
            Type element = dataSourceElement.GetDataSourceElementType();
            Type editEntityType = editEntity.GetType();
            // Exact type comparison, so even a subclass of the element type goes through
            // ConvertFromEditEntity.
            if (editEntityType != element)
            {
                editEntity = ListContent.ConvertFromEditEntity(dataSource, editEntity);
                if (editEntity != null)
                    editEntityType = editEntity.GetType();
            }
            if (editEntity == null)
                return;
            // If the converted entity still has a different type, it is dropped without any merge.
            if (editEntityType == element)
            {
                int index = -1;
                if (lastEditEntity != null)
                {
                    index = dataSourceElement.IndexOf(lastEditEntity);
                    if (index != -1)
                    {
                        ReplaceAtIndex(dataSource, index, editEntity, false);
                        ListContent.OnEditComplete(dataSource, index, editEntity);
                    }
                }
                else
                {
                    if (!editEntity.IsNew())
                    {
                        // Example: an existing entity with Id 42 is looked up through the source's
                        // element whose Id property equals 42; -1 means it is not in the list, so
                        // it is added, otherwise the found row is replaced.
                        index = dataSourceElement.GetSourceValueElementIndex(TypeDescriptor.GetProperties(editEntity).Find("Id", true), editEntity.GetId());
                        if (index == -1)
                        {
                            Add(dataSource, editEntity);
                        }
                        else
                        {
                            ReplaceAtIndex(dataSource, index, editEntity, false);
                            ListContent.OnEditComplete(dataSource, index, editEntity);
                        }
                    }
                    else
                    {
                        if (!dataSourceElement.Contains(editEntity))
                            Add(dataSource, editEntity);
                    }
                }
            }
        }

        /// <summary>
        /// A warning is shown and then cleared to an empty result. An error asks the user and is
        /// cleared only when the answer is Yes, otherwise it is returned unchanged. Any other
        /// result passes through, so callers treat an accepted error as success.
        /// </summary>
        protected ValidateResult ShowResult(ValidateResult result)
        {
            switch (result.Result)
            {
                case ValidateType.Warning:
                    ListContent.ShowValidateErrorWarning(result);
                    return new ValidateResult();
                case ValidateType.Error:
                    {
                        if (ListContent.ShowValidateErrorQuestion(result) == DialogResult.Yes)
                            return new ValidateResult();
                        break;
                    }
            }
            return result;
        }

        protected virtual ValidateResult Validate(bool showResult, params string[] dataSourceNames)
        {
            return Validate(showResult, false, dataSourceNames);
        }
        /// <summary>
        /// Validates sources in the given order with a 1-based Index. A source that sets Cancel
        /// stops at once: its result is added, shown as a warning when showResult is set, with no
        /// chance to continue, and the partial result is returned. Otherwise all results are
        /// combined and, with showResult, passed through ShowResult.
        /// </summary>
        protected virtual ValidateResult Validate(bool showResult, bool validateAll, params string[] dataSourceNames)
        {
            int index = 0;
            ValidateResult result = new ValidateResult();
            foreach (string dataSourceName in dataSourceNames)
            {
                index++;
                ValidateEventArgs e = new ValidateEventArgs() { Index = index, DataSourceName = dataSourceName };
                GetDataSource(dataSourceName).Validate(e, validateAll);
                if (e.Cancel)
                {
                    result.AddResult(e.Result);
                    if (showResult)
                        ListContent.ShowValidateErrorWarning(result);
                    return result;
                }
                result.AddResult(e.Result);
            }
            if (showResult)
                return ShowResult(result);
            else
                return result;
        }

        /// <summary>
        /// Exact, case-sensitive name match, unlike the property lookups, which ignore case.
        /// </summary>
        public bool DataSourceContains(string name)
        {
            foreach (var item in _dataSourceList)
            {
                if (item.Name == name)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Sources are handled in registration order, not in the order of the names passed; names
        /// with no source are ignored rather than throwing.
        /// </summary>
        protected void AcceptSources(params string[] dataSourceNames)
        {
            foreach (var item in _dataSourceList)
            {
                if (dataSourceNames.Contains(item.Name))
                    item.Accept();
            }
        }

        protected void UndoSources(params string[] dataSourceNames)
        {
            foreach (var item in _dataSourceList)
            {
                if (dataSourceNames.Contains(item.Name))
                    item.Undo();
            }
        }

        /// <summary>
        /// Only sources that the content reports as Saveable count, so a modified non-saveable
        /// source never triggers a save prompt.
        /// </summary>
        protected bool IsSourcesModified(params string[] dataSourceNames)
        {
            return _dataSourceList.Any(current => dataSourceNames.Contains(current.Name) && ListContent.Saveable(current.Name) && current.IsModified);
        }
        /// <summary>
        /// Unlike IsSourcesModified, this ignores Saveable.
        /// </summary>
        protected bool IsSourcesUpdated(params string[] dataSourceNames)
        {
            return _dataSourceList.Any(current => dataSourceNames.Contains(current.Name) && current.IsUpdated);
        }

        /// <summary>
        /// Returns the first source with exactly this name and throws ArgumentOutOfRangeException
        /// when none matches, so it never returns null.
        /// </summary>
        protected ListDataSource GetDataSource(string name)
        {
            foreach (var item in _dataSourceList)
            {
                if (item.Name == name)
                    return item;
            }
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Direct children only: sources whose ParentEntityName equals parentName, leaving out the
        /// source with that same name, so a source registered as its own parent does not list
        /// itself.
        /// </summary>
        protected List<ListDataSource> GetChildDataSource(string parentName)
        {
            List<ListDataSource> result = new List<ListDataSource>();
            foreach (var item in _dataSourceList)
            {
                if (item.Name != parentName && item.ParentEntityName == parentName)
                    result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Every source's toolbar event arrives here; the source is identified by DataSourceName in
        /// the arguments, not by sender.
        /// </summary>
        void dataSource_ToolBarAction(object sender, DataSourceActionEventArgs e)
        {
            OnToolBarAction(e);
        }
        protected void OnToolBarAction(DataSourceActionEventArgs e)
        {
            ListDataSource source = GetDataSource(e.DataSourceName);
            if (source == null)
                throw new NullReferenceException();
            switch (e.ActionType)
            {
                // AddingNewAllow is checked before AppendView chooses inline or form editing.
                case DataSourceActionType.AddItem:
                    if (!ListContent.AddingNewAllow(e.DataSourceName))
                        return;
                    AppendView(e.DataSourceName);
                    break;
                // Same steps as Copy(string, StateEntity) applied to the current item: CopyAllow,
                // a clone from the content that must not be null, an inline add for simple
                // journals, then EditView.
                case DataSourceActionType.CopyItem:
                    if (!ListContent.CopyAllow(e.DataSourceName))
                        return;
                    StateEntity entity = source.GetCurrentItem<StateEntity>();
                    if (entity == null)
                        return;
                    StateEntity clonedEntity = ListContent.CloneEntity(e.DataSourceName, entity);
                    if (clonedEntity == null)
                        throw new NullReferenceException();
                    if (ListContent.SimpleJournal(e.DataSourceName))
                    {
                        source.Add(clonedEntity);
                    }
                    EditView(ParameterActionEnum.Copy, e.DataSourceName, clonedEntity);
                    break;
                // Delete needs a selection, then a confirmed question, then OnBeforeDelete, then
                // DeletedAllow, in that order; any refusal stops with nothing changed. The
                // question is asked before the permission check.
                case DataSourceActionType.DeleteItem:
                    if (GetDataSource(e.DataSourceName).GetSelectedRows().Count == 0)
                        return;
                    if (ListContent.ShowDeleteQuestion() != DialogResult.Yes)
                        return;
                    if (!ListContent.OnBeforeDelete())
                        return;
                    if (!ListContent.DeletedAllow(e.DataSourceName))
                        return;
                    Delete(e.DataSourceName);
                    ListContent.OnDeleteComplete(e.DataSourceName);
                    break;
                case DataSourceActionType.EditItem:
                    if (!ListContent.EditAllow(e.DataSourceName))
                        return;
                    EditView(ParameterActionEnum.Edit, e.DataSourceName,
                       source.GetCurrentItem<StateEntity>());
                    break;
                // The progress indicator is stopped in finally, so a failing refresh does not
                // leave it running. With one source the whole view refreshes, otherwise only this
                // source.
                case DataSourceActionType.Refresh:
                    ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                    try
                    {
                        if (SourceCount == 1)
                            ListContent.RefreshView();
                        else
                            ListContent.RefreshView(e.DataSourceName);
                    }
                    finally
                    {
                        ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
                    }
                    break;
                // With one source everything goes through SaveChanged, otherwise only this source
                // through SaveEditChanged. Both run without a question, and the view refreshes
                // only when the result is Yes.
                case DataSourceActionType.Save:
                    ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start("Ожидайте...");
                    try
                    {
                        if (SourceCount == 1)
                        {
                            if (SaveChanged(false) == DialogResult.Yes)
                                ListContent.RefreshView();
                        }
                        else
                        {
                            if (SaveEditChanged(false, new string[] { e.DataSourceName }) == DialogResult.Yes)
                                ListContent.RefreshView(e.DataSourceName);
                        }
                    }
                    finally
                    {
                        ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
                    }
                    break;
                // Undelete needs a selection and a confirmed question; there is no permission
                // check.
                case DataSourceActionType.Undelete:
                    if (GetDataSource(e.DataSourceName).GetSelectedRows().Count == 0)
                        return;
                    if (ListContent.ShowUnDeleteQuestion() != DialogResult.Yes)
                        return;
                    UnDelete(e.DataSourceName);
                    ListContent.OnUnDeleteComplete(e.DataSourceName);
                    break;
                // These action types, and any others, are accepted and ignored here.
                case DataSourceActionType.EnterOnBasis:
                    break;
                case DataSourceActionType.BindingFile:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Applies to every selected row, each of which must be a StateEntity for the foreach cast.
        /// </summary>
        protected virtual void UnDelete(string dataSourceName)
        {
            foreach (StateEntity item in GetDataSource(dataSourceName).GetSelectedRows())
            {
                UnDelete(dataSourceName, item);
            }
        }
        /// <summary>
        /// Each selected row goes through Delete(string, StateEntity), so parent sync and
        /// OnDeleteItem run once per row.
        /// </summary>
        protected virtual void Delete(string dataSourceName)
        {
            foreach (StateEntity item in GetDataSource(dataSourceName).GetSelectedRows())
            {
                Delete(dataSourceName, item);
            }
        }

        /// <summary>
        /// A read-only wrapper over the live list: later registrations show up through it, but
        /// callers cannot add or remove sources.
        /// </summary>
        public IEnumerable<ListDataSource> GetDataSources()
        {
            return _dataSourceList.AsReadOnly();
        }
    }
}
