/*
 * Adds grid data sources to the edit adapter through a ListContentAdapter, created by reflection
 * during InitializeContent. Many list operations are forwarded to it unchanged. The overrides fold
 * the list state into the edit logic: modified and updated checks also ask the data sources, and
 * reloads push the entity into its data sources. Validation adds the child data source results,
 * and name checks also cover data source names. When the content cannot be saved, SaveChanged only
 * synchronizes each edit entity's data sources.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Forms.Interfaces;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.UI.Core.Forms.ContentAdapters
{
    public class ParentEditContentAdapter : EditContentAdapter
    {
        /// <summary>
        /// Null until InitializeContent runs. The property throws NullReferenceException until
        /// then, or when the created object is not a ListContentAdapter.
        /// </summary>
        private ListContentAdapter _listContentAdapter;
        public ListContentAdapter ListContentAdapter
        {
            get
            {
                if (_listContentAdapter == null)
                    throw new NullReferenceException("ListContentAdapter not found");

                return _listContentAdapter;
            }
        }

        private IParentEditContent ParentEditContent
        {
            get { return _baseContent as IParentEditContent; }
        }

        private IListContent ListContent
        {
            get { return _baseContent as IListContent; }
        }

        /// <summary>
        /// Override to supply a subclass. Activator.CreateInstance needs a public parameterless
        /// constructor, and a type that is not a ListContentAdapter leaves the field null through
        /// the as cast.
        /// </summary>
        public virtual Type ListContentAdapterType
        {
            get { return typeof (ListContentAdapter); }
        }

        /// <summary>
        /// The list adapter is created and initialized before base initialization runs. Only
        /// IParentEditContent is checked here, and the list adapter receives the content cast to
        /// IListContent.
        /// </summary>
        public override void InitializeContent(IBaseContent baseContent)
        {
            if (!(baseContent is IParentEditContent))
                throw new ArgumentOutOfRangeException();

            InitializeListAdapter();
            ListContentAdapter.InitializeContent(baseContent as IListContent);

            base.InitializeContent(baseContent);
        }

        public bool IsDataSourceInitialized(string dataSourceName)
        {
            return ListContentAdapter.IsDataSourceInitialized(dataSourceName);
        }

        public void FindPrevious(string name, string that)
        {
            ListContentAdapter.FindPrevious(name, that);
        }

        public void FindNext(string name, string that)
        {
            ListContentAdapter.FindNext(name, that);
        }

        public void ReloadDataSource(string dataSourceName)
        {
            ReloadDataSource(SimpleEditName, dataSourceName);
        }

        public void ReloadDataSource(string editEntityName, string dataSourceName)
        {
            ListContentAdapter.ReloadDataSourceFromEntity(GetParentEntity<StateEntity>(editEntityName), editEntityName, dataSourceName);                 
        }

        public void ReloadDataSource(string name, IEnumerable items)
        {
            ListContentAdapter.ReloadDataSource(name, items);
        }

        public void Filter<TObject>(string name, Predicate<TObject> predicate) where TObject : StateEntity
        {
            ListContentAdapter.Filter(name, predicate);
        }

        public virtual void InitDataSource<TEditEntity>(string parentEntityName, IGridView coreGridView,
                                                        IDataToolBar toolBar, string name, string editFormKey)
            where TEditEntity : StateEntity
        {
            ListContentAdapter.InitDataSource<TEditEntity>(parentEntityName, coreGridView, toolBar, name, editFormKey);
        }

        public S_ListModifications<TEntity> TruncateDataSources<TEntity>(string dataSourceName) where TEntity : StateEntity
        {
            return ListContentAdapter.TruncateDataSources<TEntity>(dataSourceName);
        }

        /// <summary>
        /// Delegates to the base, which calls IsModified for each entity. Through the override
        /// below, data source changes count as well.
        /// </summary>
        public override bool IsEntityModified
        {
            get
            {
                return base.IsEntityModified;
            }
        }

        /// <summary>
        /// The presenter is handed to the list adapter only after base initialization has run.
        /// </summary>
        public override void InitializeParams(FormParameterList parameterList)
        {
            base.InitializeParams(parameterList);
            ListContentAdapter.SetPresenter(_presenter);
        }

        /// <summary>
        /// The entity's own state is checked first; the data sources are asked only when it reports
        /// no change.
        /// </summary>
        public override bool IsModified(string parentEntityName)
        {
            var res = base.IsModified(parentEntityName);
            if (!res)
                res = ListContentAdapter.HasModifiedSources(parentEntityName);
            return res;
        }

        public override bool IsUpdated(string parentEntityName)
        {
            var res = base.IsUpdated(parentEntityName);
            if (!res)
                res = ListContentAdapter.HasUpdatedSources(parentEntityName);
            return res;
        }

        /// <summary>
        /// The base one-name reload, ReloadParentEntity and the initial load in OnInitializeParams
        /// all reach this override through virtual dispatch. Child entities reloaded by the base
        /// recursion use the three-argument overload, which is not overridden, so only the entity
        /// named here reloads its data sources.
        /// </summary>
        public override void ReloadEditEntity(string editEntityName, StateEntity entity)
        {
            base.ReloadEditEntity(editEntityName, entity);
            ListContentAdapter.ReloadAllDataSourcesFromEntity(entity, editEntityName);
        }

        /// <summary>
        /// With content that cannot be saved, the data sources of every registered edit entity are
        /// synchronized, unmodified ones included, and Yes is returned without accepting or undoing
        /// anything.
        /// </summary>
        public override DialogResult SaveChanged(bool saveQuestion)
        {
            if (!ParentEditContent.IsSaveable)
            {
                foreach (var name in EditEntityNames)
                {
                    SynchronizeDataSources(name, false);
                }
                return DialogResult.Yes;
            }
            
            return base.SaveChanged(saveQuestion);            
        }

        /// <summary>
        /// Because RegistrateEditEntity uses this check, it also refuses a name already used by a
        /// data source.
        /// </summary>
        public override bool EntityListContains(string parentEntityName)
        {
            var res = base.EntityListContains(parentEntityName);
            if (!res)
                res = ListContentAdapter.DataSourceContains(parentEntityName);
            return res;
        }

        /// <summary>
        /// The base result is built without messages, so the user sees one combined dialog. A
        /// warning here is shown through the question dialog, its answer is ignored, and a fresh
        /// result is returned.
        /// </summary>
        public override ValidateResult IsValidating(string entityName, bool showError)
        {
            var result = base.IsValidating(entityName, false);
            result.AddResult(ListContentAdapter.ValidateChildrenDataSources(entityName));

            if (showError)
                switch (result.Result)
                {
                    case ValidateType.Warning:
                        ParentEditContent.ShowValidateErrorQuestion(result);
                        return new ValidateResult();
                    case ValidateType.Error:
                        if (ParentEditContent.ShowValidateErrorQuestion(result) == DialogResult.Yes)
                            return new ValidateResult();
                        break;
                }

            return result;
        }
     
        /// <summary>
        /// Loads the root entity's data sources after the base has reloaded the root for the new
        /// bindings.
        /// </summary>
        protected override void OnAfterInitBindings()
        {
            base.OnAfterInitBindings();
            ListContentAdapter.ReloadAllDataSourcesFromEntity(GetParentEntity<StateEntity>(), SimpleEditName);
        }

        protected virtual void InitializeListAdapter()
        {
            _listContentAdapter = Activator.CreateInstance(ListContentAdapterType) as ListContentAdapter;
        }

        /// <summary>
        /// exceptNotModifiedEntities is passed through; SaveChanged calls this with false for
        /// content that cannot be saved.
        /// </summary>
        protected virtual void SynchronizeDataSources(string editEntityName, bool exceptNotModifiedEntities)
        {
            ListContentAdapter.SynchronizeDataSources(GetParentEntity<StateEntity>(editEntityName), editEntityName, exceptNotModifiedEntities);
        }
    }
}
