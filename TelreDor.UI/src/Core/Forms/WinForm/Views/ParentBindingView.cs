/*
 * Editing view whose list and data-source work goes through a ParentEditContentAdapter, obtained
 * on demand from ProvideController. The grid operations (selection, add, silent delete, replace,
 * change lists) go one level further, to the adapter's ListContentAdapter, and are keyed by data
 * source name. The InitDataSource, ReloadDataSource, Filter and TruncateDataSources helpers call
 * the parent adapter directly and pass the parent entity name "ParentEntity" unless a caller gives
 * another. The remaining virtual members are hooks with permissive defaults. Subclasses override
 * them to restrict adding, editing, copying or deleting, to create entities, or to react to list
 * events. BeforeFilterValueChange ties filtering to saving by asking the user to save changes
 * before a server-side filter is applied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.WinForm.Views
{
    /// <summary>
    /// Контейнер содержащий FormParametr и работающи во взаимодействии с ParentEntityContentAdapter
    /// </summary>
    public class ParentBindingView : EditView, IParentEditContent
    {
        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only when it exists and disposal is explicit, then lets
        /// the base view release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets font-based autoscaling and the default client size. Layout is suspended while the
        /// properties are set and resumed without forcing a layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ParentBindingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "ParentBindingForm";
            this.Text = "ParentBindingForm";
            this.ResumeLayout(false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Параметры конструктора формы редактирования/выбора 
        /// </summary>
        public ParentBindingView()
        {
            // Designer setup runs first, so scaling and size are in place before a subclass
            // constructor adds controls or data sources.
            InitializeComponent();
        }
        #endregion

        #region IParentEditForm Members

        /// <summary>
        /// Тип работник, связывающего форму со списком сущностей
        /// </summary>
        protected override Type ContentAdapterType
        {
            // Reports ParentEditContentAdapter as this view's adapter type. ParentContentAdapter
            // below asks ProvideController for that same type, so an override of one needs a
            // matching change to the other.
            get { return typeof (ParentEditContentAdapter); }
        }

        protected ParentEditContentAdapter ParentContentAdapter
        {
            // No reference is cached in this class, so every member that uses the adapter asks
            // ProvideController again on each call.
            get { return ProvideController<ParentEditContentAdapter>();  }
        }

        #endregion

        #region ISelectEditForm Members

        /// <summary>
        /// Окончательно очистить лог ошибок
        /// </summary>
        public override void ClearAllErrors()
        {
            // The view's own errors are cleared first, then those kept by the list adapter, so
            // neither set survives a final clear.
            base.ClearAllErrors();
            ParentContentAdapter.ListContentAdapter.ClearAllErrors();
        }

        /// <summary>
        /// Удалить объекты без CommitChanges
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <param name="items"></param>
        public void DeleteItemsSilent(string dataSourceName, IEnumerable items)
        {
            // Removal goes straight to the list adapter. Unlike the data-source helpers further
            // down, these grid methods perform no explicit null check on the adapter first.
            ParentContentAdapter.ListContentAdapter.DeleteItemsSilent(dataSourceName, items);
        }

        public void Add(string dataSourceName, StateEntity entity)
        {
            ParentContentAdapter.ListContentAdapter.Add(dataSourceName, entity);
        }

        /// <summary>
        /// Вернуть все выбранные строки в грид
        /// </summary>
        /// <returns></returns>
        public virtual IList GetSelectedRows(string dataSourceName)
        {
            // Returns the selection untyped. Callers that need entities can use
            // GetCurrentItems<T>, which filters this same list by type.
            return ParentContentAdapter.ListContentAdapter.GetSelectedRows(dataSourceName);
        }

        /// <summary>
        /// Вернуть выбранный объект
        /// </summary>
        public T GetCurrentItem<T>(string dataSourceName)
        {
            // The item is read and typed by the list adapter; this view only forwards the data
            // source name.
            return ParentContentAdapter.ListContentAdapter.GetCurrentItem<T>(dataSourceName);
        }

        /// <summary>
        /// Вернуть выбранные грида
        /// </summary>
        public List<T> GetCurrentItems<T>(string dataSourceName) where T : StateEntity
        {
            // OfType keeps only rows that are of type T and skips nulls. For example, three
            // selected rows, one of another entity type, give a list of two.
            return ParentContentAdapter.ListContentAdapter.GetSelectedRows(dataSourceName).OfType<T>().ToList();
        }

        /// <summary>
        /// Заменить объект
        /// </summary>
        public void ReplaceCurrentItem<T>(string dataSourceName, T newItem)
        {
            // T carries no StateEntity constraint here, unlike the list getters, so the check on
            // the new item's type rests with the list adapter.
            ParentContentAdapter.ListContentAdapter.ReplaceCurrentItem(dataSourceName, newItem);
        }

        /// <summary>
        /// Добавленные 
        /// </summary>
        /// <returns></returns>
        public List<TItem> GetAddedList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            // Together with the deleted, updated, filtered and full lists below, this exposes the
            // adapter's change tracking for one data source. The lists are produced by the list
            // adapter, not by this view.
            return ParentContentAdapter.ListContentAdapter.GetAddedList<TItem>(dataSourceName);
        }

        /// <summary>
        /// Вернуть отображаемые
        /// </summary>
        /// <returns></returns>
        public List<TItem> GetFilteredCurrentList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            return ParentContentAdapter.ListContentAdapter.GetFilteredCurrentList<TItem>(dataSourceName);
        }

        /// <summary>
        /// Вернуть удаленные
        /// </summary>
        /// <returns></returns>
        public List<TItem> GetDeletedList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            return ParentContentAdapter.ListContentAdapter.GetDeletedList<TItem>(dataSourceName);
        }

        /// <summary>
        /// Вернуть отредактированные
        /// </summary>
        /// <returns></returns>
        public List<TItem> GetUpdatedList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            return ParentContentAdapter.ListContentAdapter.GetUpdatedList<TItem>(dataSourceName);
        }

        /// <summary>
        /// Вернуть все
        /// </summary>
        /// <returns></returns>
        public List<TItem> GetCurrentList<TItem>(string dataSourceName) where TItem : StateEntity
        {
            return ParentContentAdapter.ListContentAdapter.GetCurrentList<TItem>(dataSourceName);
        }

        /// <summary>
        /// Перезагрузить данные с сервера
        /// </summary>
        protected void ReloadDataSource(string dataSourceName)
        {
            // Raises NullReferenceException explicitly before the call, the same guard used by the
            // other data-source helpers.
            if (ParentContentAdapter == null) throw new NullReferenceException();
            // Passes the parent entity name "ParentEntity", the same default the InitDataSource
            // overloads use, so the reload targets sources set up through those overloads.
            ParentContentAdapter.ReloadDataSource("ParentEntity", dataSourceName);
        }

        /// <summary>
        /// Инициализировать источник данных
        /// </summary>
        /// <typeparam name="TStateEntity"></typeparam>
        /// <param name="dataSourceName">Имя потока</param>
        protected void InitDataSource<TStateEntity>(string dataSourceName) where TStateEntity : StateEntity
        {
            // Shortest overload: no grid, no toolbar and an empty edit-form key, under the default
            // parent entity.
            InitDataSource<TStateEntity>("ParentEntity", null, null,
                                         dataSourceName, string.Empty);
        }

        /// <summary>
        /// Инициализировать источник данных
        /// </summary>
        /// <typeparam name="TStateEntity"></typeparam>
        /// <param name="dataSourceName">Имя потока</param>
        /// <param name="gridView">Грид контрол</param>
        protected void InitDataSource<TStateEntity>(string dataSourceName, IGridView gridView) where TStateEntity : StateEntity
        {
            // Binds a grid but no toolbar and no edit-form key.
            InitDataSource<TStateEntity>("ParentEntity", gridView, null,
                                         dataSourceName, string.Empty);
        }

        /// <summary>
        /// Инициализировать источник данных
        /// </summary>
        /// <typeparam name="TStateEntity"></typeparam>
        /// <param name="gridView">Грид контрол</param>
        /// <param name="toolBar">ToolBar контрол</param>
        /// <param name="dataSourceName">Имя потока</param>
        /// <param name="editFormKey">Ключ формы редактирования</param>
        protected void InitDataSource<TStateEntity>(IGridView gridView, UI.Core.Controls.DataToolbar toolBar, 
            string dataSourceName, string editFormKey) where TStateEntity : StateEntity
        {
            // Supplies the default parent entity name. Every overload ends in the five-argument
            // version below.
            InitDataSource<TStateEntity>("ParentEntity", gridView, toolBar, dataSourceName, editFormKey);
        }

        /// <summary>
        /// Инициализировать источник данных
        /// </summary>
        /// <typeparam name="TStateEntity"></typeparam>
        /// <param name="gridView">Грид контрол</param>
        /// <param name="toolBar">ToolBar контрол</param>
        /// <param name="dataSourceName">Имя потока</param>
        /// <param name="editFormKey">Ключ формы редактирования</param>
        /// <param name="parentEntityName">Имя родительской формы</param>
        protected void InitDataSource<TStateEntity>(string parentEntityName, IGridView gridView, 
            UI.Core.Controls.DataToolbar toolBar, string dataSourceName, string editFormKey)
            where TStateEntity : StateEntity
        {
            // All InitDataSource overloads funnel through here, so this guard covers each of them.
            if (ParentContentAdapter == null) throw new NullReferenceException();
            ParentContentAdapter.InitDataSource<TStateEntity>(parentEntityName, gridView, toolBar,
                                                              dataSourceName, editFormKey);
        }

        /// <summary>
        /// Фильтровать данные по условию
        /// </summary>
        /// <typeparam name="TObject"></typeparam>
        /// <param name="dataSourceName"></param>
        /// <param name="predicate"></param>
        protected void Filter<TObject>(string dataSourceName, Predicate<TObject> predicate) where TObject : StateEntity
        {
            if (ParentContentAdapter == null) throw new NullReferenceException();
            // The predicate is handed to the adapter as is; applying it is left to the adapter.
            ParentContentAdapter.Filter(dataSourceName, predicate);
        }

        /// <summary>
        /// Обрезать данные в источнике данных
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        protected S_ListModifications<TEntity> TruncateDataSources<TEntity>(string dataSourceName) where TEntity : StateEntity
        {
            if (ParentContentAdapter == null) throw new NullReferenceException();
            // Returns the adapter's S_ListModifications result for the truncated source unchanged.
            return ParentContentAdapter.TruncateDataSources<TEntity>(dataSourceName);
        }

        /// <summary>
        /// Редактирование всей формы по ID если форма нужна для редактирования самой себя
        /// </summary>
        /// <param name="datasourceName"></param>
        /// <returns></returns>
        public virtual bool EditById(string datasourceName)
        {
            // Defaults to false; a subclass that edits itself by id overrides this.
            return false;
        }

        /// <summary>
        /// Проверять на повторную AssociatId при сохренении
        /// </summary>
        public virtual bool SkipModifiedCheck {
            // Defaults to false, so the modified check stays on unless a subclass opts out.
            get { return false; }
        }

        /// <summary>
        /// Обновлять справочник после редактирования
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Обновлять справочник после редактирования</returns>
        public virtual bool EditObjectUpdate(string dataSourceName)
        {
            // Defaults to true; a subclass returns false per data source to skip the update after
            // editing.
            return true;
        }

        /// <summary>
        /// Разрешить добавление новой записи
        /// </summary>
        /// <returns></returns>
        public virtual bool AddingNewAllow(string dataSourceName)
        {
            // This and the edit, copy and delete permissions below all default to true, so every
            // action is allowed until a subclass restricts it for a given data source.
            return true;
        }

        /// <summary>
        /// Разрешить редактирование
        /// </summary>
        /// <returns></returns>
        public virtual bool EditAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешить Копирование
        /// </summary>
        /// <returns></returns>
        public virtual bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешить удаление
        /// </summary>
        /// <returns></returns>
        public virtual bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Простой журнал
        /// </summary>
        /// <returns></returns>
        public virtual bool SimpleJournal(string dataSourceName)
        {
            // Defaults to false for every data source.
            return false;
        }

        /// <summary>
        /// Редактируемый справочник
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>Редактируемый справочник</returns>
        public virtual bool Saveable(string dataSourceName)
        {
            // Defaults to true for every data source.
            return true;
        }

        /// <summary>
        /// Перезагрузка данных с сервера по умолчанию
        /// </summary>
        /// <param name="dataSourceName"></param>
        public virtual void OnReload(string dataSourceName)
        {
            
        }

        /// <summary>
        /// Создать новый объект
        /// </summary>
        public virtual StateEntity CreateNew(string dataSourceName)
        {
            // The base cannot build an entity, so any view that allows adding for a data source
            // must override this or the call throws NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Сделать из EditEntity обычный StateEntity
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <param name="editEntity">Объект для конвертации</param>
        /// <returns>Объект для сохранения</returns>
        public virtual StateEntity ConvertFromEditEntity(string dataSourceName, StateEntity editEntity)
        {
            // Returns null unless overridden; no conversion of the edit entity happens here.
            return null;
        }

        /// <summary>
        /// Сохранить состояния изменений содержимого формы
        /// </summary>
        public virtual bool Save(string dataSourceName)
        {
            // Reports success without doing anything; subclasses that persist data override it.
            return true;
        }

        /// <summary>
        /// Вернуть параметры по умолчанию
        /// </summary>
        /// <returns></returns>
        public virtual Common.Core.Parameters.FormParameterList GetEditParametrList()
        {
            // A new empty parameter list is built on every call, so callers may fill it without
            // affecting later calls.
            return new TelreDor.Common.Core.Parameters.FormParameterList();
        }

        /// <summary>
        /// Вызывается перед редактированием объекта
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns>Редактировать ?</returns>
        public virtual bool CheckBeforeEdit(object sender, EventArgs e)
        {
            // Returning true lets the edit go ahead; overrides return false to block it.
            return true;
        }

        /// <summary>
        /// Производить проверку при удалении
        /// </summary>
        /// <returns>удалять ли объекты?</returns>
        public virtual bool OnBeforeDelete()
        {
            // Returning true lets the delete go ahead; overrides return false to block it.
            return true;
        }

        /// <summary>
        /// Содержимое было проверено при сохранении формы
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnEntityValidate(UI.Core.Events.ValidateEventArgs e)
        {
            
        }

        /// <summary>
        /// Перед изменением значения фильтра
        /// </summary>
        /// <param name="e"></param>
        public override void BeforeFilterValueChange(UI.Core.Events.FilterEventArgs e)
        {
            // Client-side filter changes pass straight through with no save prompt.
            if (e.IsClient) return;
            // SaveChanged receives e.AskUser. Only a Cancel result stops the filter change; any
            // other result lets it proceed.
            if (SaveChanged(e.AskUser) == System.Windows.Forms.DialogResult.Cancel)
                e.Cancel = true;
        }

        /// <summary>
        /// На событие удаления всех записей выбранных в списке
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        public virtual void OnDeleteComplete(string dataSourceName)
        {
        }

        /// <summary>
        /// На событие востановления всех записей выбранных в списке
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        public virtual void OnUnDeleteComplete(string dataSourceName)
        {
        }

        /// <summary>
        /// Перезагрузить форму
        /// </summary>
        public virtual void RefreshView(string dataSourceName)
        {
        }

        /// <summary>
        /// На событие удаления отдельной записи выбранной в списке
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="entity"></param>
        public virtual void OnDeleteItem(string dataSource, StateEntity entity)
        {
        }

        /// <summary>
        /// На собтие восстановления отдельной записи
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="entity"></param>
        public virtual void OnUnDeleteItem(string dataSource, StateEntity entity)
        {
        }

        /// <summary>
        /// На событие добавления новой записи
        /// </summary>
        /// <param name="dataSourcename">Имя источника данных</param>
        /// <param name="index">Индекс записи в источнике данных</param>
        /// <param name="addedItem">Добавленный объект</param>
        public virtual void OnAddComplete(string dataSourcename, int index, StateEntity addedItem)
        {
        }

        /// <summary>
        /// На событие редактирования записи
        /// </summary>
        /// <param name="dataSourcename">Имя источника данных</param>
        /// <param name="index">Индекс записи в источнике данных</param>
        /// <param name="editItem">Редактируемый объект</param>
        public virtual void OnEditComplete(string dataSourcename, int index, StateEntity editItem)
        {
        }
        #endregion

        #region IControlView Members

        /// <summary>
        /// Explicit interface member that forwards to the control's own Name.
        /// </summary>
        string Common.Core.Interfaces.IControlView.Name
        {
            get
            {
                return Name;
            }
        }

        /// <summary>
        /// Explicit interface member that forwards to the control's own IsDisposed.
        /// </summary>
        bool Common.Core.Interfaces.IControlView.IsDisposed
        {
            get
            {
                return IsDisposed;
            }
        }

        #endregion
    }
}
