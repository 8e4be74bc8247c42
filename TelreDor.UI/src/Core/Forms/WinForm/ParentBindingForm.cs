/*
 * A card form that edits a parent entity together with its child lists. Every list operation goes
 * to the ListContentAdapter of the ParentEditContentAdapter obtained through ProvideController. A
 * subclass registers each child list with InitDataSource. All of its overloads end in
 * ParentContentAdapter.InitDataSource, with SimpleEditName as the default parent and an empty
 * edit-form key. The list helpers then address a list by its data-source name. The IListContent
 * members are virtual defaults that allow adding, editing, copying, deleting and saving and ignore
 * the completion callbacks, while CreateNew throws until it is overridden.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.WinForm
{
    /// <summary>
    /// Карточка объекта "ParentEntity" со списками дочерних объектов. Списки (источники данных)
    /// берутся из свойств объекта и работают через ListContentAdapter адаптера ParentEditContentAdapter.
    /// Виртуальные члены IListContent разрешают всё, пока наследник не ограничит.
    /// </summary>
    public class ParentBindingForm : EditForm, IParentEditContent
    {
        /// <summary>
        /// Tells the base form which adapter to create; it has to match the type that
        /// ParentContentAdapter asks ProvideController for.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get { return typeof(ParentEditContentAdapter); }
        }

        /// <summary>
        /// Fetched on each access, not cached in a field.
        /// </summary>
        protected ParentEditContentAdapter ParentContentAdapter
        {
            get { return ProvideController<ParentEditContentAdapter>(); }
        }

        protected override void ClearAllErrors()
        {
            base.ClearAllErrors();
            // Errors are cleared on the parent entity and then on the child lists through the list
            // adapter.
            ParentContentAdapter.ListContentAdapter.ClearAllErrors();
        }

        #region Списки

        /// <summary>
        /// This and the following list helpers pass the data-source name and their arguments to the
        /// list adapter unchanged.
        /// </summary>
        protected void DeleteItemsSilent(string dataSourceName, IEnumerable items)
        {
            ParentContentAdapter.ListContentAdapter.DeleteItemsSilent(dataSourceName, items);
        }

        protected void Add(string dataSourceName, StateEntity entity)
        {
            ParentContentAdapter.ListContentAdapter.Add(dataSourceName, entity);
        }

        protected T GetCurrentItem<T>(string dataSourceName)
        {
            return ParentContentAdapter.ListContentAdapter.GetCurrentItem<T>(dataSourceName);
        }

        protected List<T> GetCurrentItems<T>(string dataSourceName) where T : StateEntity
        {
            return ParentContentAdapter.ListContentAdapter.GetCurrentItems<T>(dataSourceName);
        }

        protected List<TItem> GetFilteredCurrentList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            return ParentContentAdapter.ListContentAdapter.GetFilteredCurrentList<TItem>(dataSourceName);
        }

        /// <summary>
        /// Empty for a list not yet initialized: InitDataSource reports each list to OnModifiedChange before the next one exists
        /// </summary>
        protected List<TItem> GetCurrentList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            // Returns a new empty list rather than null, so callers can enumerate the result
            // without a check.
            if (!ParentContentAdapter.ListContentAdapter.DataSourceContains(dataSourceName))
                return new List<TItem>();
            return ParentContentAdapter.ListContentAdapter.GetCurrentList<TItem>(dataSourceName);
        }

        /// <summary>
        /// Перезагрузить список из одноимённого свойства объекта редактирования
        /// </summary>
        protected void ReloadDataSource(string dataSourceName)
        {
            ParentContentAdapter.ReloadDataSource(dataSourceName);
        }

        protected void ReloadDataSource(string dataSourceName, IEnumerable items)
        {
            ParentContentAdapter.ReloadDataSource(dataSourceName, items);
        }

        protected void ReloadDataSource<TEntity>(string dataSourceName, IEnumerable<TEntity> items) where TEntity : StateEntity
        {
            ParentContentAdapter.ReloadDataSource(dataSourceName, items);
        }

        protected void InitDataSource<TStateEntity>(string dataSourceName, IGridView gridView) where TStateEntity : StateEntity
        {
            InitDataSource<TStateEntity>(dataSourceName, gridView, null, string.Empty);
        }

        protected void InitDataSource<TStateEntity>(string dataSourceName, IDataToolBar toolBar) where TStateEntity : StateEntity
        {
            InitDataSource<TStateEntity>(dataSourceName, null, toolBar, string.Empty);
        }

        protected void InitDataSource<TStateEntity>(string dataSourceName, IGridView gridView, IDataToolBar toolBar) where TStateEntity : StateEntity
        {
            InitDataSource<TStateEntity>(dataSourceName, gridView, toolBar, string.Empty);
        }

        /// <param name="rowName">Ключ формы редактирования строки</param>
        protected void InitDataSource<TStateEntity>(string dataSourceName, IGridView gridView, IDataToolBar toolBar, string rowName) where TStateEntity : StateEntity
        {
            // SimpleEditName makes the edit entity the list's parent; e.g.
            // InitDataSource<X>("Items", grid) arrives here with toolBar null and rowName empty.
            InitDataSource<TStateEntity>(EditContentAdapter.SimpleEditName, dataSourceName, gridView, toolBar, rowName);
        }

        /// <param name="parentEntityName">Объект редактирования или список, в свойстве которого лежит список</param>
        protected void InitDataSource<TStateEntity>(string parentEntityName, string dataSourceName, IGridView gridView, IDataToolBar toolBar, string editFormKey) where TStateEntity : StateEntity
        {
            // The argument order changes here: the adapter takes gridView and toolBar before the
            // data-source name, and editFormKey last.
            ParentContentAdapter.InitDataSource<TStateEntity>(parentEntityName, gridView, toolBar, dataSourceName, editFormKey);
        }

        protected void Filter<TObject>(string dataSourceName, Predicate<TObject> predicate) where TObject : StateEntity
        {
            ParentContentAdapter.Filter(dataSourceName, predicate);
        }

        protected S_ListModifications<TEntity> TruncateDataSources<TEntity>(string dataSourceName) where TEntity : StateEntity
        {
            return ParentContentAdapter.TruncateDataSources<TEntity>(dataSourceName);
        }

        #endregion

        #region IListContent

        /// <summary>
        /// Default answers: editing by Id and the simple journal are off, while update after
        /// editing, adding, editing, copying, deleting and saving are all allowed.
        /// </summary>
        public virtual bool EditById(string datasourceName)
        {
            return false;
        }

        public virtual bool EditObjectUpdate(string dataSourceName)
        {
            return true;
        }

        public virtual bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public virtual bool EditAllow(string dataSourceName)
        {
            return true;
        }

        public virtual bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public virtual bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        public virtual bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        public virtual bool Saveable(string dataSourceName)
        {
            return true;
        }

        public virtual void OnReload(string dataSourceName)
        {
        }

        public virtual StateEntity CreateNew(string dataSourceName)
        {
            // Throws until overridden, so a subclass that lets rows be added supplies the new
            // object here.
            throw new NotSupportedException();
        }

        public virtual StateEntity ConvertFromEditEntity(string dataSourceName, StateEntity editEntity)
        {
            // null by default: no object is made from the edited entity.
            return null;
        }

        public virtual bool Save(string dataSourceName)
        {
            return true;
        }

        public virtual FormParameterList GetEditParametrList()
        {
            // An empty parameter list, not null.
            return new FormParameterList();
        }

        public virtual bool CheckBeforeEdit(object sender, EventArgs e)
        {
            return true;
        }

        public virtual bool OnBeforeDelete()
        {
            return true;
        }

        public virtual void OnEntityValidate(ValidateEventArgs e)
        {
        }

        /// <summary>
        /// Перед отбором на сервере несохранённые изменения сохраняются или отменяются по ответу пользователя
        /// </summary>
        public override void BeforeFilterValueChange(FilterEventArgs e)
        {
            // Client-side filters work on data already loaded, so unsaved changes need no saving
            // first.
            if (e.IsClient) return;
            // AskUser, which is true when the filter was added outside silent mode, is passed on.
            // A Cancel result cancels the filter change, and any other result lets it go on.
            if (SaveChanged(e.AskUser) == System.Windows.Forms.DialogResult.Cancel)
                e.Cancel = true;
        }

        /// <summary>
        /// This and the completion and per-item hooks below do nothing unless a subclass overrides
        /// them.
        /// </summary>
        public virtual void OnDeleteComplete(string dataSourceName)
        {
        }

        public virtual void OnUnDeleteComplete(string dataSourceName)
        {
        }

        public virtual void OnDeleteItem(string dataSource, StateEntity entity)
        {
        }

        public virtual void OnUnDeleteItem(string dataSource, StateEntity entity)
        {
        }

        public virtual void OnAddComplete(string dataSourcename, int index, StateEntity addedItem)
        {
        }

        public virtual void OnEditComplete(string dataSourcename, int index, StateEntity editItem)
        {
        }

        #endregion
    }
}
