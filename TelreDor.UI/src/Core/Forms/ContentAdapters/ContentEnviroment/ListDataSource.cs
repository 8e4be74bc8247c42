using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Enums;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.ContentAdapters.ContentEventArgs;
using TelreDor.UI.Core.Forms.ContentAdapters.Enums;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;

namespace TelreDor.UI.Core.Forms.ContentAdapters.ContentEnviroment
{
    /// <summary>
    /// Represents a data source for list content
    /// </summary>
    public class ListDataSource
    {
        /// <summary>
        /// The core grid view.
        /// </summary>
        private IGridView _coreGridView;

        /// <summary>
        /// The data tool bar
        /// </summary>
        private IDataToolBar _dataToolBar;

        /// <summary>
        /// The data source
        /// </summary>
        private IAdvancedBindingList _dataSource;

        /// <summary>
        /// The list content
        /// </summary>
        private IListContent _listContent;

        /// <summary>
        /// The edit form key of this data
        /// </summary>
        private string _editFormKey;

        /// <summary>
        /// The name of entity
        /// </summary>
        private string _parentEntityName;

        /// <summary>
        /// The parent entity
        /// </summary>
        private StateEntity _parentEntity;

        /// <summary>
        /// Occurs when [tool bar action changed].
        /// </summary>
        public event DataSourceActionEventHandler ToolBarAction;

        /// <summary>
        /// Occurs when [grid view selected index changed].
        /// </summary>
        public event DataSourceEventHandler GridViewSelectedIndexChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="ListDataSource" /> class.
        /// </summary>
        /// <param name="parentEntityName">letter name of entity</param>
        /// <param name="editFormKey">The edit form key.</param>
        /// <param name="listContent">Content of the list.</param>
        /// <param name="coreGridView">The core grid view.</param>
        /// <param name="toolBar">The tool bar.</param>
        public ListDataSource(string parentEntityName, string editFormKey, IListContent listContent, IGridView coreGridView, IDataToolBar toolBar)
            : this(editFormKey, listContent, coreGridView, toolBar)
        {
            _parentEntityName = parentEntityName;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListDataSource" /> class.
        /// </summary>
        /// <param name="editFormKey">The edit form key.</param>
        /// <param name="listContent">Content of the list.</param>
        /// <param name="coreGridView">The core grid view.</param>
        public ListDataSource(string editFormKey, IListContent listContent, IGridView coreGridView, IDataToolBar toolBar)
        {
            _editFormKey = editFormKey;
            _coreGridView = coreGridView;
            _dataToolBar = toolBar;

            _listContent = listContent;
            if (_listContent == null)
                throw new NullReferenceException();

            if (_coreGridView != null)
            {
                _coreGridView.OpenOnEdit -= _coreGridView_OpenOnEdit;
                _coreGridView.OpenOnEdit += _coreGridView_OpenOnEdit;
                _coreGridView.GridViewSelectedIndexChanged -= _coreGridView_GridViewSelectedIndexChanged;
                _coreGridView.GridViewSelectedIndexChanged += _coreGridView_GridViewSelectedIndexChanged;
            }

            if (_dataToolBar != null)
            {
                _dataToolBar.AddClick -= _dataToolBar_AddClick;
                _dataToolBar.CopyClick -= _dataToolBar_CopyClick;
                _dataToolBar.DeleteClick -= _dataToolBar_DeleteClick;
                _dataToolBar.DocumentBindingClick -= _dataToolBar_DocumentBindingClick;
                _dataToolBar.EditClick -= _dataToolBar_EditClick;
                _dataToolBar.EnterOnBasis -= _dataToolBar_EnterOnBasis;
                _dataToolBar.RefreshClick -= _dataToolBar_RefreshClick;
                _dataToolBar.SaveClick -= _dataToolBar_SaveClick;
                _dataToolBar.UndeleteClick -= _dataToolBar_UndeleteClick;

                _dataToolBar.AddClick += _dataToolBar_AddClick;
                _dataToolBar.CopyClick += _dataToolBar_CopyClick;
                _dataToolBar.DeleteClick += _dataToolBar_DeleteClick;
                _dataToolBar.DocumentBindingClick += _dataToolBar_DocumentBindingClick;
                _dataToolBar.EditClick += _dataToolBar_EditClick;
                _dataToolBar.EnterOnBasis += _dataToolBar_EnterOnBasis;
                _dataToolBar.RefreshClick += _dataToolBar_RefreshClick;
                _dataToolBar.SaveClick += _dataToolBar_SaveClick;
                _dataToolBar.UndeleteClick += _dataToolBar_UndeleteClick;
            }

            _listContent = listContent;
        }

        /// <summary>
        /// Gets the parent entity.
        /// </summary>
        /// <value>
        /// The parent entity.
        /// </value>
        public StateEntity ParentEntity
        {
            get { return _parentEntity; }
        }

        /// <summary>
        /// Gets the name of the parent entity.
        /// </summary>
        /// <value>
        /// The name of the parent entity.
        /// </value>
        public string ParentEntityName
        {
            get { return _parentEntityName; }
        }

        /// <summary>
        /// Gets the edit form key.
        /// </summary>
        /// <value>The edit form key.</value>
        public string EditFormKey
        {
            get { return _editFormKey; }
        }

        /// <summary>
        /// Gets a value indicating whether data source is updated or not.
        /// </summary>
        /// <value> IsUpdated</value>
        public bool IsUpdated
        {
            get { return _dataSource.IsUpdated; }
        }

        /// <summary>
        /// Gets a value indicating whether [is modified].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is modified]; otherwise, <c>false</c>.
        /// </value>
        public bool IsModified
        {
            get { return _dataSource.IsModified; }
        }

        /// <summary>
        /// Gets a value indicating whether [data source initialized].
        /// </summary>
        /// <value>
        /// <c>true</c> if [data source initialized]; otherwise, <c>false</c>.
        /// </value>
        public bool DataSourceInitialized { get; private set; }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get
            {
                if (_dataSource == null) throw new NullReferenceException();
                return _dataSource.Name;
            }
        }

        /// <summary>
        /// Clears the errors of data source.
        /// </summary>
        public void ClearErrors()
        {
            _dataSource.ClearErrors();
            if (_coreGridView != null)
                _coreGridView.Repaint();
        }

        /// <summary>
        /// Gets the list of deleted entityes.
        /// </summary>
        /// <returns></returns>
        public List<ItemInfo> GetDeletedInfoItemList()
        {
            return _dataSource.GetDeletedList<StateEntity>().ToItemInfo(Name).ToList();
        }

        /// <summary>
        /// Deletes the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public void Delete(StateEntity entity)
        {
            ((IList)_dataSource).Remove(entity);
        }

        /// <summary>
        /// Undeletes the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        public void UnDelete(StateEntity entity)
        {
            _dataSource.UnDelete(entity);
        }

        /// <summary>
        /// Fake deletes the specified delete property name.
        /// </summary>
        /// <param name="deletePropertyName">Name of the delete property.</param>
        /// <param name="entity">The entity.</param>
        public void FakeDelete(string deletePropertyName, StateEntity entity)
        {
            PropertyInfo property = entity.GetType().GetProperty(deletePropertyName);
            if (property != null)
                property.SetValue(entity, true, null);
        }

        /// <summary>
        /// Fake undeletes the specified delete property name.
        /// </summary>
        /// <param name="deletePropertyName">Name of the delete property.</param>
        /// <param name="entity">The entity.</param>
        public void FakeUnDelete(string deletePropertyName, StateEntity entity)
        {
            PropertyInfo property = entity.GetType().GetProperty(deletePropertyName);
            if (property != null)
                property.SetValue(entity, false, null);
        }

        /// <summary>
        /// Gets the type of the data source element.
        /// </summary>
        /// <returns></returns>
        public Type GetDataSourceElementType()
        {
            Type[] types = _dataSource.GetType().GetGenericArguments();
            if (types.Length == 0) throw new ArgumentOutOfRangeException();
            return types[0];
        }

        /// <summary>
        /// Check data contains the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public bool Contains(StateEntity entity)
        {
            return ((IList)_dataSource).Contains(entity);
        }

        /// <summary>
        /// Replaces the entity at index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="newEntity">The new entity.</param>
        /// <param name="watchEnabled">if set to <c>true</c> [watch enabled].</param>
        public void ReplaceAtIndex(int index, StateEntity newEntity, bool watchEnabled)
        {
            if (!ReferenceEquals(newEntity, ((IList) _dataSource)[index]))
            {
                bool hasWatch = _dataSource.WatchEnabled;
                try
                {
                    _dataSource.WatchEnabled = watchEnabled;
                    ((IList)_dataSource).RemoveAt(index);
                    ((IList)_dataSource).Insert(index, newEntity);

                    if (_coreGridView != null)
                        _coreGridView.SetCurrentRow(newEntity);
                }
                finally
                {
                    _dataSource.WatchEnabled = hasWatch;
                }
            }
        }

        /// <summary>
        /// Gets the index of source value element.
        /// </summary>
        /// <param name="descriptor">The descriptor.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public int GetSourceValueElementIndex(PropertyDescriptor descriptor, object value)
        {
            return _dataSource.Find(TypeDescriptor.GetProperties(GetDataSourceElementType()).Find("Id", true), value);
        }

        /// <summary>
        /// Indexes the of.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public int IndexOf(object value)
        {
            return _dataSource.IndexOf(value);
        }

        /// <summary>
        /// Initializes the data source.
        /// </summary>
        /// <param name="name">The name.</param>
        public void InitDataSource<TEditEntity>(string name)
            where TEditEntity : StateEntity
        {
            _dataSource = new AdvancedBindingList<TEditEntity>();
            _dataSource.Name = name;
            _dataSource.ListChanged -= _notifyObjectListChanged;
            _dataSource.ListChanged += _notifyObjectListChanged;
            _dataSource.WatchEnabled = true;

            if (_coreGridView != null)
            {
                _coreGridView.InitDataSource(name);
                _coreGridView.ReloadDataSource(_dataSource);
                _coreGridView.ContextMenuInitialize();
            }

            SetToolBarModificated();
            _listContent.OnModifiedChange(new StateEventArgs(name, _dataSource.Name, _dataSource, _dataSource.IsModified, _dataSource.IsUpdated));
        }

        /// <summary>
        /// Accept changes of data source.
        /// </summary>
        public void Accept()
        {
            _dataSource.Accept();
        }

        /// <summary>
        /// Undo changes of data source.
        /// </summary>
        public void Undo()
        {
            _dataSource.Undo();
        }

        /// <summary>
        /// Validate this instance.
        /// </summary>
        /// <param name="e">The event argumetns</param>
        public void Validate(ValidateEventArgs e)
        {
            Validate(e, false);
        }

        /// <summary>
        /// Validate items in grid
        /// </summary>
        /// <param name="e"></param>
        /// <param name="validateAll"></param>
        public void Validate(ValidateEventArgs e, bool validateAll)
        {
            int index = 0;
            foreach (StateEntity stateEntity in _dataSource)
            {
                index++;
                if (validateAll || stateEntity.IsUpdated || stateEntity.IsNew())
                {
                    var validateArgsChild = new ValidateEventArgs
                                                {
                                                    StateEntity = stateEntity,
                                                    Index = index,
                                                    DataSourceName = e.DataSourceName
                                                };
                    validateArgsChild.DataSourceName = Name;
                    _listContent.OnEntityValidate(validateArgsChild);
                    e.AddResult(validateArgsChild.Result);
                    if (validateArgsChild.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the current count.
        /// </summary>
        /// <value>The current count.</value>
        public int CurrentCount
        {
            get { return _dataSource.CurrentCount; }
        }

        /// <summary>
        /// Finds the previous.
        /// </summary>
        /// <param name="valueToSearch">The value to search.</param>
        public void FindPrevious(string valueToSearch)
        {
            _coreGridView.FindPrevious(valueToSearch);
        }

        /// <summary>
        /// Finds the next.
        /// </summary>
        /// <param name="valueToSearch">The value to search.</param>
        public void FindNext(string valueToSearch)
        {
            _coreGridView.FindNext(valueToSearch);
        }

        /// <summary>
        /// Reloads the data source.
        /// </summary>
        /// <param name="items">The items.</param>
        public void ReloadDataSource(IEnumerable items)
        {
            if (_coreGridView != null)
            {
                _coreGridView.DisableRender();
                _coreGridView.ResetDataSource();
            }

            _dataSource.Reload(items);

            if (_coreGridView != null)
            {
                _coreGridView.ReloadDataSource(_dataSource);
                _coreGridView.RefreshDataSource(); 
                _coreGridView.EnableRender();
            }

            DataSourceInitialized = true;
            SetToolBarModificated();
            _listContent.OnReload(Name);
            _listContent.OnModifiedChange(new StateEventArgs(string.Empty, _dataSource.Name, string.Empty, null, _dataSource.IsModified, _dataSource.IsUpdated));
        }

        /// <summary>
        /// Reloads the data source.
        /// </summary>
        /// <param name="parentEntity">The parent entity.</param>
        /// <param name="items">The items.</param>
        public void ReloadDataSource(StateEntity parentEntity, IEnumerable items)
        {
            _parentEntity = parentEntity;
            ReloadDataSource(items);
        }

        /// <summary>
        /// Backs up the data source.
        /// </summary>
        /// <returns></returns>
        public ListContentData<TEntity> BackupDataSource<TEntity>()
            where TEntity : StateEntity
        {
            return new ListContentData<TEntity>(_dataSource as AdvancedBindingList<TEntity>);
        }

        /// <summary>
        /// Restores the data source.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        public void RestoreDataSource(IListContentData dataSource)
        {
            _dataSource.Assign(dataSource, dataSource.AddedList, dataSource.UpdatedList, dataSource.DeletedList, dataSource.NotInFilterList);
            DataSourceInitialized = true;
        }

        /// <summary>
        /// Filters the specified predicate.
        /// </summary>
        /// <typeparam name="TObject">The type of the object.</typeparam>
        /// <param name="predicate">The predicate.</param>
        public void Filter<TObject>(Predicate<TObject> predicate)
            where TObject : StateEntity
        {
            _dataSource.Filter(predicate);
            if (_coreGridView != null)
                _coreGridView.SelectFirst();
        }

        /// <summary>
        /// Gets the selected rows.
        /// </summary>
        /// <returns></returns>
        public virtual IList GetSelectedRows()
        {
            return _coreGridView == null ? _dataSource : _coreGridView.GetSelectedRows();
        }

        /// <summary>
        /// Sets the selected item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="selected">if set to <c>true</c> [selected].</param>
        public virtual void SetSelectedItem(object item, bool selected)
        {
            if (_coreGridView != null)
                _coreGridView.SetSelectedItem(item, selected);
        }

        /// <summary>
        /// Gest current item on data grid.
        /// </summary>
        /// <typeparam name="T">The type of a element</typeparam>
        /// <returns>Current item on data grid.</returns>
        public T GetCurrentItem<T>()
        {
            var selectedRows = GetSelectedRows();
            return selectedRows.Count == 1 ? (T)selectedRows[0] : default(T);
        }

        /// <summary>
        /// Gets the current items.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public List<T> GetCurrentItems<T>()
            where T : StateEntity
        {
            return GetSelectedRows().OfType<T>().ToList();
        }

        /// <summary>
        /// Replaces the current item.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="newItem">The new item.</param>
        public void ReplaceCurrentItem<T>(T newItem)
        {
            var currentItem = GetCurrentItem<T>();
            if (currentItem == null) return;
            int i = _dataSource.IndexOf(currentItem);
            if (i > -1)
            {
                _dataSource.Remove(currentItem);
                _dataSource.Insert(i, newItem);
            }
        }

        /// <summary>
        /// Gets the added list.
        /// </summary>
        /// <returns></returns>
        public List<TItem> GetAddedList<TItem>()
            where TItem : StateEntity
        {
            if (_dataSource == null) throw new NullReferenceException();
            return _dataSource.GetAddedList<TItem>();
        }

        /// <summary>
        /// Gets the filtered list of data source.
        /// </summary>
        /// <returns></returns>
        public List<TItem> GetFilteredCurrentList<TItem>()
            where TItem : StateEntity
        {
            if (_dataSource == null) throw new NullReferenceException();
            return _dataSource.GetFilteredCurrentList().OfType<TItem>().ToList();
        }

        /// <summary>
        /// Gets the deleted list.
        /// </summary>
        /// <returns></returns>
        public List<TItem> GetDeletedList<TItem>()
            where TItem : StateEntity
        {
            if (_dataSource == null) throw new NullReferenceException();
            return _dataSource.GetDeletedList<TItem>();
        }

        /// <summary>
        /// Gets the deleted list.
        /// </summary>
        /// <param name="withoutNew">if set to <c>true</c> [without new].</param>
        /// <returns></returns>
        public List<TItem> GetDeletedList<TItem>(bool withoutNew)
            where TItem : StateEntity
        {
            if (_dataSource == null) throw new NullReferenceException();
            return _dataSource.GetDeletedList<TItem>(withoutNew);
        }

        /// <summary>
        /// Gets the updated list.
        /// </summary>
        /// <returns></returns>
        public List<TItem> GetUpdatedList<TItem>()
            where TItem : StateEntity
        {
            if (_dataSource == null) throw new NullReferenceException();
            return _dataSource.GetUpdatedList<TItem>();
        }

        /// <summary>
        /// Gets the current list.
        /// </summary>
        /// <returns></returns>
        public List<TItem> GetCurrentList<TItem>()
            where TItem : StateEntity
        {
            if (_dataSource == null) throw new NullReferenceException();
            return _dataSource.GetCurrentList().Cast<TItem>().ToList();
        }

        /// <summary>
        /// Sorts the specified property name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="direction">The direction.</param>
        public virtual void Sort(string propertyName, ListSortDirection direction)
        {
            Sort(new[] { propertyName }, direction);
        }

        /// <summary>
        /// Sorts the specified property name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="direction">The direction.</param>
        public virtual void Sort(string[] propertyName, ListSortDirection direction)
        {
            if (_dataSource == null) throw new NullReferenceException();
            object currentItem = GetCurrentItem<StateEntity>();
            Type dataSourceType = _dataSource.GetType();
            if (!dataSourceType.IsGenericType) throw new ArgumentOutOfRangeException();
            Type itemType = dataSourceType.GetGenericArguments().First();
            PropertyDescriptor[] propertyDescriptors = TypeDescriptor.GetProperties(itemType).Cast<PropertyDescriptor>().Where(p => propertyName.Contains(p.Name)).ToArray();
            if (propertyDescriptors == null) return;
            _dataSource.ApplySort(propertyDescriptors, direction);
            if (_coreGridView != null)
            {
                _coreGridView.Repaint();
                if (currentItem != null)
                    _coreGridView.SetCurrentRow(currentItem);
            }
        }

        /// <summary>
        /// Sets the current row.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual void SetCurrentRow(object item)
        {
            if (_coreGridView != null)
                _coreGridView.SetCurrentRow(item);
        }

        /// <summary>
        /// Sets the current row.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual void SetCurrentRow<TItem>(TItem item)
        {
            SetCurrentRow((object) item);
        }

        /// <summary>
        /// Sets the current item.
        /// </summary>
        /// <param name="currentItem">The current item.</param>
        public void SetCurrentItem<TItem>(TItem currentItem)
            where TItem : StateEntity
        {
            if (_coreGridView != null)
                _coreGridView.SetCurrentRow(currentItem);
        }

        /// <summary>
        /// Truncates the data sources.
        /// </summary>
        public S_ListModifications<TEntity> TruncateDataSources<TEntity>()
            where TEntity : StateEntity
        {
            var response = new S_ListModifications<TEntity>();
            List<TEntity> items = this.GetCurrentList<TEntity>();
            var modifiedList = new List<TEntity>();
            if (items == null)
                return response;
            foreach (TEntity entity in items)
            {
                if (entity.Truncate() == false) continue;
                modifiedList.Add(entity);
            }
            response.ModifiedList = modifiedList;
            response.DeletedIdList = this.GetDeletedList<StateEntity>().Select(s => s.GetIdObject<object>()).ToList();
            return response;
        }

        /// <summary>
        /// Adds the specified row.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public int Add(StateEntity entity)
        {
            return ((IList)_dataSource).Add(entity);
        }

        /// <summary>
        /// Sets the tool bar modificated.
        /// </summary>
        public void SetToolBarModificated()
        {
            if (_dataToolBar != null)
                _dataToolBar.SaveEnabled = _dataSource.IsModified;
        }

        #region Handle events

        /// <summary>
        /// Handles the GridViewSelectedIndexChanged event of the _coreGridView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void _coreGridView_GridViewSelectedIndexChanged(object sender, EventArgs e)
        {
            if (GridViewSelectedIndexChanged != null)
                GridViewSelectedIndexChanged(this, new DataSourceEventArgs(Name));
        }

        /// <summary>
        /// Handles the OpenOnEdit event of the CoreGridView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void _coreGridView_OpenOnEdit(object sender, EventArgs e)
        {
            if (_listContent.CheckBeforeEdit(sender, e))
                if (ToolBarAction != null)
                    ToolBarAction(this, new DataSourceActionEventArgs(DataSourceActionType.EditItem, Name));
        }

        /// <summary>
        /// Handles the AddClick event of the _dataToolBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void _dataToolBar_AddClick(object sender, EventArgs e)
        {
            if (ToolBarAction != null)
                ToolBarAction(this, new DataSourceActionEventArgs(DataSourceActionType.AddItem, Name));
        }

        /// <summary>
        /// Handles the EditClick event of the _dataToolBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void _dataToolBar_EditClick(object sender, EventArgs e)
        {
            if (ToolBarAction != null)
                ToolBarAction(this, new DataSourceActionEventArgs(DataSourceActionType.EditItem, Name));
        }

        /// <summary>
        /// Handles the CopyClick event of the _dataToolBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void _dataToolBar_CopyClick(object sender, EventArgs e)
        {
            if (ToolBarAction != null)
                ToolBarAction(this, new DataSourceActionEventArgs(DataSourceActionType.CopyItem, Name));
        }

        /// <summary>
        /// Handles the DeleteClick event of the _dataToolBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void _dataToolBar_DeleteClick(object sender, EventArgs e)
        {
            if (ToolBarAction != null)
                ToolBarAction(this, new DataSourceActionEventArgs(DataSourceActionType.DeleteItem, Name));
        }

        /// <summary>
        /// Handles the SaveClick event of the _dataToolBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void _dataToolBar_SaveClick(object sender, EventArgs e)
        {
            if (ToolBarAction != null)
                ToolBarAction(this, new DataSourceActionEventArgs(DataSourceActionType.Save, Name));
        }

        /// <summary>
        /// Handles the RefreshClick event of the _dataToolBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void _dataToolBar_RefreshClick(object sender, EventArgs e)
        {
            if (ToolBarAction != null)
                ToolBarAction(this, new DataSourceActionEventArgs(DataSourceActionType.Refresh, Name));
        }

        /// <summary>
        /// Handles the DocumentBindingClick event of the _dataToolBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void _dataToolBar_DocumentBindingClick(object sender, EventArgs e)
        {
            if (ToolBarAction != null)
                ToolBarAction(this, new DataSourceActionEventArgs(DataSourceActionType.BindingFile, Name));
        }

        /// <summary>
        /// Handles the UndeleteClick event of the _dataToolBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void _dataToolBar_UndeleteClick(object sender, EventArgs e)
        {
            if (ToolBarAction != null)
                ToolBarAction(this, new DataSourceActionEventArgs(DataSourceActionType.Undelete, Name));
        }

        /// <summary>
        /// Handles the EnterOnBasis event of the _dataToolBar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void _dataToolBar_EnterOnBasis(object sender, EventArgs e)
        {
            if (ToolBarAction != null)
                ToolBarAction(this, new DataSourceActionEventArgs(DataSourceActionType.EnterOnBasis, Name));
        }

        /// <summary>
        /// Event when data source is changed.
        /// Change state of toolbar
        /// </summary>
        private void _notifyObjectListChanged(object sender, ListChangedEventArgs e)
        {
            var dataSource = sender as IAdvancedBindingList;
            if (dataSource == null) throw new NullReferenceException();
            if (!dataSource.WatchEnabled) return;
            var item = (e.ListChangedType == ListChangedType.ItemChanged) ? dataSource[e.OldIndex] : dataSource;
            SetToolBarModificated();
            string property = string.Empty;
            if (e.PropertyDescriptor != null)
                property = e.PropertyDescriptor.Name;
            _listContent.OnModifiedChange(new StateEventArgs(string.Empty, dataSource.Name, property, item, dataSource.IsModified, dataSource.IsUpdated));
        }

        #endregion Handle events

        /// <summary>
        /// Gets the grid view.
        /// </summary>
        /// <returns></returns>
        public IGridView GetGridView()
        {
            return _coreGridView;
        }
    }
}
