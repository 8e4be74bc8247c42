/*
 * Generic LINQ to SQL data access base class. Overloads without a context parameter open a
 * MainDataClassesDataContext built from the stored UserContext, run their query or change, and
 * dispose it. Overloads that take a context work in the caller's context and never dispose it.
 * Single entities load by int or Guid id through Expression.WhereById and Single, using the load
 * options a subclass supplies. Lists load through a fixed chain of virtual steps (load options,
 * FilterLoadQuery, BeforeLoadEntityListQuery, StartQuery or StartViewQuery, then an After hook)
 * that subclasses override. Saves hand changes to the entity's own CommitChanges and submit
 * through MainDataClassestHelper.SubmitChangesAndProcessConflicts, and list saves run inside a
 * TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;

using TelreDor.Common.Core.Parameters;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Expressions;

namespace TelreDor.WCFServer.DAL.Base
{
    /// <summary>
    /// Базовый менеджер для работы с данными
    /// </summary>
    public abstract class BaseDataManager<TDBEntity, TViewEntity>
        where TDBEntity : TelreDor.WCFServer.DataContracts.Base.StateEntity, new()
        where TViewEntity : class, new()
    {
        /// <summary>
        /// Set once in the constructor and passed to every data context this class creates, so all
        /// queries of one manager run under the same user context.
        /// </summary>
        private UserContext _userContext;

        protected BaseDataManager(UserContext userContext)
        {
            _userContext = userContext;
        }

        protected UserContext UserContext { get { return _userContext; } }


        /// <summary>
        /// Признак системного документа. Если true - то даже, если открыт
        /// архив, данные будут получаться без зеркала
        /// </summary>
        protected virtual bool IsSystem
        {
            get { return false; }
        }



        /// <summary>
        /// Создание контекста данных
        /// </summary>
        protected MainDataClassesDataContext CreateDataContext()
        {
            return new MainDataClassesDataContext(_userContext);
        }

        /// <summary>
        /// Создание контекста данных
        /// </summary>
        /// <param name="objectTrackingEnabled">Включение отслеживания объектов</param>
        protected MainDataClassesDataContext CreateDataContext(bool objectTrackingEnabled)
        {
            // Passing false switches off LINQ to SQL change tracking, which SubmitChanges needs,
            // so such a context suits reads and should not be handed to the save or delete
            // methods.
            MainDataClassesDataContext result = new MainDataClassesDataContext(_userContext);
            result.ObjectTrackingEnabled = objectTrackingEnabled;
            return result;
        }
        #region One Entity Load
        /// <summary>
        /// Загрузка одного объекта по идентификатору
        /// </summary>
        /// <param name="entityId">Идентификатор объекта</param>
        /// <returns>Загруженный объект</returns>
        public virtual TDBEntity LoadEntity(int entityId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Load options are set before the query runs; with the base GetEntityLoadOtions
                // the value assigned is null.
                dc.LoadOptions = GetEntityLoadOtions();

                // Single throws when no row or more than one row matches the id, so a missing id
                // surfaces as an InvalidOperationException rather than a null result.
                return dc.GetTable<TDBEntity>().Where(Expression.WhereById<TDBEntity>(entityId)).Single();
            }
        }

        protected virtual TEntity LoadEntity<TEntity>(int entityId)
            where TEntity : TelreDor.WCFServer.DataContracts.Base.StateEntity
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Opens a context of its own and disposes it once the context-taking overload
                // returns; callers that need several loads in one context should call that
                // overload directly.
                return this.LoadEntity<TEntity>(dc, entityId);
            }
        }

        /// <summary>
        /// Uses the caller's context and leaves its disposal to the caller, but still overwrites
        /// dc.LoadOptions with this manager's entity options.
        /// </summary>
        public virtual TDBEntity LoadEntity(MainDataClassesDataContext dc, int entityId)
        {
            dc.LoadOptions = GetEntityLoadOtions();

            return dc.GetTable<TDBEntity>().Where(Expression.WhereById<TDBEntity>(entityId)).Single();
        }

        /// <summary>
        /// TEntity can be any StateEntity table, not only TDBEntity, yet the load options still
        /// come from this manager's GetEntityLoadOtions.
        /// </summary>
        public virtual TEntity LoadEntity<TEntity>(MainDataClassesDataContext dc, int entityId)
            where TEntity : TelreDor.WCFServer.DataContracts.Base.StateEntity
        {
            dc.LoadOptions = GetEntityLoadOtions();

            return dc.GetTable<TEntity>().Where(Expression.WhereById<TEntity>(entityId)).Single();
        }

        /// <summary>
        /// Guid counterpart of the int overload: same load options and same Single rule, with the
        /// id passed to WhereById unchanged.
        /// </summary>
        public virtual TDBEntity LoadEntity(Guid entityId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                dc.LoadOptions = GetEntityLoadOtions();

                return dc.GetTable<TDBEntity>().Where(Expression.WhereById<TDBEntity>(entityId)).Single();
            }
        }

        protected virtual TEntity LoadEntity<TEntity>(Guid entityId)
            where TEntity : TelreDor.WCFServer.DataContracts.Base.StateEntity
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return this.LoadEntity<TEntity>(dc, entityId);
            }
        }

        public virtual TDBEntity LoadEntity(MainDataClassesDataContext dc, Guid entityId)
        {
            dc.LoadOptions = GetEntityLoadOtions();

            return dc.GetTable<TDBEntity>().Where(Expression.WhereById<TDBEntity>(entityId)).Single();
        }

        public virtual TEntity LoadEntity<TEntity>(MainDataClassesDataContext dc, Guid entityId)
            where TEntity : TelreDor.WCFServer.DataContracts.Base.StateEntity
        {
            dc.LoadOptions = GetEntityLoadOtions();

            return dc.GetTable<TEntity>().Where(Expression.WhereById<TEntity>(entityId)).Single();
        }

        #endregion

        #region List Load
        /// <summary>
        /// Загрузка списка объектов
        /// </summary>
        public virtual List<TDBEntity> LoadEntityList(FormParameterList filter)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {

                // The query is only composed here; nothing reaches the database until StartQuery
                // materializes it.
                IQueryable<TDBEntity> loadQuery = dc.GetTable<TDBEntity>();

                dc.LoadOptions = GetEntityListLoadOptions();
                // The value FilterLoadQuery returns replaces the query, so overrides must return
                // the narrowed query; the base version returns it unchanged and the whole table is
                // loaded.
                loadQuery = FilterLoadQuery(dc, loadQuery, filter);

                //Метод, если необходимо подготовить запрос
                BeforeLoadEntityListQuery(dc, loadQuery);

                // The Before hook has already seen the filtered query, but its return type is
                // void, so it can prepare the context and cannot replace what runs here.
                List<TDBEntity> result = StartQuery(dc, loadQuery);

                //Если необходимо карректировать результат запроса
                AfterLoadEntityListQuery(dc, result);

                return result;
            }
        }

        /// <summary>
        /// Загрузка списка объектов на view
        /// </summary>
        protected virtual List<TViewEntity> LoadViewEntityList(FormParameterList filter)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {

                IQueryable<TDBEntity> loadQuery = dc.GetTable<TDBEntity>();

                dc.LoadOptions = GetEntityListLoadOptions();
                loadQuery = FilterLoadQuery(dc, loadQuery, filter);

                //Метод, если необходимо подготовить запрос
                BeforeLoadEntityListQuery(dc, loadQuery);

                // Same chain as LoadEntityList up to execution; only the materializing step and
                // the after hook differ.
                List<TViewEntity> result = StartViewQuery(dc, loadQuery);

                //Если необходимо карректировать результат запроса
                AfterLoadViewEntityListQuery(dc, result);

                return result;
            }
        }
        /// <summary>
        /// Подготавливает запрос
        /// </summary>
        protected virtual void BeforeLoadEntityListQuery(MainDataClassesDataContext dc, IQueryable<TDBEntity> loadQuery)
        {
        }
        /// <summary>
        /// Старт запроса
        /// </summary>
        protected virtual List<TDBEntity> StartQuery(MainDataClassesDataContext dc, IQueryable<TDBEntity> loadQuery)
        {
            return loadQuery.ToList<TDBEntity>();
        }
        /// <summary>
        /// Старт запросов для View
        /// </summary>
        protected virtual List<TViewEntity> StartViewQuery(MainDataClassesDataContext dc, IQueryable<TDBEntity> loadQuery)
        {
            // Rows are materialized as TDBEntity and OfType keeps only those that are also
            // TViewEntity instances, so without an override the list is empty when no loaded row
            // is one.
            return loadQuery.ToList<TDBEntity>().OfType<TViewEntity>().ToList<TViewEntity>();
        }
        /// <summary>
        /// Вызывается после выполнения запроса
        /// </summary>
        protected virtual void AfterLoadEntityListQuery(MainDataClassesDataContext dc, List<TDBEntity> loadResult)
        {
        }
        /// <summary>
        /// Вызывается после выполнения запроса для view
        /// </summary>
        protected virtual void AfterLoadViewEntityListQuery(MainDataClassesDataContext dc, List<TViewEntity> loadResult)
        {
        }

        /// <summary>
        /// Null by default, so no associations are requested for eager loading in list queries;
        /// LoadEntityList and LoadViewEntityList set the returned options before filtering.
        /// </summary>
        protected virtual DataLoadOptions GetEntityListLoadOptions()
        {
            return null;
        }

        /// <summary>
        /// Read by every LoadEntity overload, including those that load a TEntity other than
        /// TDBEntity.
        /// </summary>
        protected virtual DataLoadOptions GetEntityLoadOtions()
        {
            return null;
        }

        /// <summary>
        /// Наложение дополнительного фильтра на IQueryable. Этот виртуальный
        /// метод нужно перекрывать, чтобы наложить необходимые
        /// фильтры
        /// </summary>
        /// <param name="dc">DataContext, использованный для загрузки</param>
        /// <param name="loadQuery">Объект, осуществляющий запрос</param>
        /// <param name="filter">Фильтрация, задаваемая пользователем</param>
        /// <returns>Объект, осуществляющий запрос с наложенными дополнительными условиями</returns>
        protected virtual IQueryable<TDBEntity> FilterLoadQuery(MainDataClassesDataContext dc, IQueryable<TDBEntity> loadQuery, FormParameterList filter)
        {
            return loadQuery;
        }
        #endregion
        #region Save Entity

        /// <summary>
        /// Регистрация изменений в объекте
        /// </summary>
        /// <param name="entity">Сохраняемый объект</param>
        /// <param name="submitAfterDelete">Отправить на сервер после удаления(Важно для объекта в которых нарушается порядок сохранения)(для nullable FK)</param>
        /// <param name="withResult">Включение результата в ответ</param>
        /// <returns>Сохраненный объект</returns>
        public virtual TDBEntity SaveEntity(TDBEntity entity, bool submitAfterDelete = false, bool withResult = true)
        {
            // The returned entity is reread after the submit, and that reread opens a second
            // context of its own.
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return this.SaveEntity<TDBEntity>(dc, entity, submitAfterDelete, withResult);
            }
        }

        protected virtual TEntity SaveEntity<TEntity>(TEntity entity, bool submitAfterDelete = false, bool withResult = true)
            where TEntity : TelreDor.WCFServer.DataContracts.Base.StateEntity
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return this.SaveEntity<TEntity>(dc, entity, submitAfterDelete, withResult);
            }
        }

        /// <summary>
        /// Registers the entity's changes through its own CommitChanges and submits them at once,
        /// so unlike the other context-taking overloads this one writes to the database. With
        /// withResult false it returns null instead of rereading.
        /// </summary>
        public virtual TEntity SaveEntity<TEntity>(MainDataClassesDataContext dc, TEntity entity, bool submitAfterDelete, bool withResult)
            where TEntity : TelreDor.WCFServer.DataContracts.Base.StateEntity
        {
            entity.CommitChanges(dc, submitAfterDelete);
            MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

            if (!withResult)
                return null;

            // The reread picks the id type from IsIntId: an int-keyed entity with id 42 goes to
            // LoadEntity<TEntity>(42) in a new context, and any other entity has its id read as a
            // Guid.
            if (!entity.IsIntId())
                return this.LoadEntity<TEntity>(entity.GetIdObject<System.Guid>());
            else
                return this.LoadEntity<TEntity>(entity.GetIdObject<Int32>());
        }


        /// <summary>
        /// Регистрация изменений в списке объектов
        /// </summary>
        /// <param name="listModifications">Список изменений</param>
        /// <param name="submitAfterDelete">Отправить на сервер после удаления(Важно для объекта в которых нарушается порядок сохранения)(для nullable FK)</param>
        /// <returns>Успешное завершение сохранения</returns>
        public virtual bool SaveEntityList(S_ListModifications<TDBEntity> listModifications, bool submitAfterDelete = false)
        {
            //Сохраняем в транзакции
            using (System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope())
            {
                // The context is opened inside the TransactionScope, so the deletions and updates
                // submitted below commit or roll back together.
                using (MainDataClassesDataContext dc = CreateDataContext())
                {

                    // Only registers deletions and changes; nothing is sent until the submit on
                    // the next line.
                    SaveEntityList(dc, listModifications, submitAfterDelete);
                    MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

                    // If anything above throws, Complete is never reached and disposing the scope
                    // rolls the work back.
                    transactionScope.Complete();

                    // The method either returns true or throws; there is no false result.
                    return true;
                }
            }
        }

        /// <summary>
        /// Registers all deletions before any modification and submits nothing itself, so the
        /// caller must submit the context. It returns true in every case.
        /// </summary>
        protected virtual bool SaveEntityList<TEntity>(MainDataClassesDataContext dc, S_ListModifications<TEntity> listModifications, bool submitAfterDelete = false)
           where TEntity : TelreDor.WCFServer.DataContracts.Base.StateEntity, new()
        {
            //Удаляем объекты
            if (listModifications.DeletedIdList.Count > 0)
            {

                // A new instance serves only to call DeleteEntity for the whole id list in one
                // call, with the ids passed as a list of object; this runs only when the list is
                // non-empty.
                TEntity entity = new TEntity();
                entity.DeleteEntity<TEntity>(dc, listModifications.DeletedIdList.ToList<object>(), submitAfterDelete);
            }

            //Сохраняем объекты
            foreach (TEntity entity in listModifications.ModifiedList)
            {
                // Each modified entity registers itself in the shared context, and
                // submitAfterDelete is passed on unchanged, so its effect is decided inside
                // CommitChanges.
                entity.CommitChanges(dc, submitAfterDelete);
            }
            return true;
        }

        #endregion

        #region Delete Entity
        /// <summary>
        /// Удаление объекта
        /// </summary>
        /// <param name="entity">Удаляемый объект</param>
        /// <returns>Успешное завершение сохранения</returns>

        protected virtual bool DeleteEntity(TDBEntity entity)
        {
            // Marks the given entity for deletion in a fresh context and submits at once; returns
            // true or throws.
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                DeleteEntity(dc, entity);
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

                return true;
            }
        }
        /// <summary>
        /// The row is read by id before it is deleted, so a missing id throws from Single before
        /// anything is submitted.
        /// </summary>
        protected virtual bool DeleteEntity(int itemId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                DeleteEntity(dc, itemId);
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

                return true;
            }
        }

        /// <summary>
        /// Удаление объекта
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="entity">Удаляемый объект</param>
        private void DeleteEntity(MainDataClassesDataContext dc, TDBEntity entity)
        {
            dc.GetTable<TDBEntity>().DeleteOnSubmit(entity);
        }

        /// <summary>
        /// Удаление объектов
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="entityList">Удаляемые объекты</param>
        private void DeleteEntities(MainDataClassesDataContext dc, IEnumerable<TDBEntity> entityList)
        {
            dc.GetTable<TDBEntity>().DeleteAllOnSubmit<TDBEntity>(entityList);
        }


        /// <summary>
        /// Удаления объекта по id
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="entityId">id Удаляемого объекта</param>
        private void DeleteEntity(MainDataClassesDataContext dc, int entityId)
        {
            this.DeleteEntity<TDBEntity>(dc, entityId);
        }

        protected void DeleteEntity<TStateEntity>(MainDataClassesDataContext dc, int entityId)
            where TStateEntity : TelreDor.WCFServer.DataContracts.Base.StateEntity
        {
            // Costs one SELECT per id before the DELETE is issued at submit time; Single throws
            // when no row or several rows match.
            dc.GetTable<TStateEntity>().DeleteOnSubmit(dc.GetTable<TStateEntity>().Where(Expression.WhereById<TStateEntity>(entityId)).Single());
        }

        /// <summary>
        /// Удаление объектов
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="entityIdList">id удаляемых объектов</param>
        private void DeleteEntities(MainDataClassesDataContext dc, IEnumerable<int> entityIdList)
        {
            // Ids are resolved and marked one at a time; if one is missing, those before it are
            // already marked but nothing has been submitted yet.
            foreach (int entityId in entityIdList)
                DeleteEntity(dc, entityId);
        }




        #endregion


    }
}
