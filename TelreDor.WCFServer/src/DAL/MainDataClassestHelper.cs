/*
 * Saves a LINQ to SQL DataContext with optimistic-concurrency retries, stamps audit columns and
 * writes audit-log and history rows, all through reflection on entity types.
 * SubmitChangesAndProcessConflicts takes the ChangeSet first, sets ChangeDate and ChangeUserId,
 * and submits in a loop that resolves conflicts until none is left. It then fills RowId of linked
 * document headers from new ids, re-applies the values of entities whose version column
 * conflicted, and adds a T_AuditLog row per changed entity.
 * SubmitWithProcessConflictsAndSaveToHistory wraps it and then adds a history row per change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Reflection;
using TelreDor.Common;
using TelreDor.WCFServer.Helpers;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Expressions;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.Exceptions;
using TelreDor.Common.Helpers;

namespace TelreDor.WCFServer.DAL
{
    public static class MainDataClassestHelper
    {
        #region Рабта с DataContext

        private static TStateEntity GetEntityById<TStateEntity>(DataContext dataContext, object id) where TStateEntity : StateEntity
        {
            // Single throws unless exactly one row matches, so a missing or duplicated id ends in
            // an exception.
            return dataContext.GetTable<TStateEntity>().Where(Expressions.Expression.WhereById<TStateEntity>(id)).Single();
        }

        /// <summary>
        /// получить объект из таблицы по ID в виде StateEntity
        /// </summary>
        /// <param name="id"></param>
        /// <param name="tableName"></param>
        /// <param name="dataContext"></param>
        /// <returns></returns>
        private static StateEntity GetById(DataContext dataContext, Type tableType, object id)
        {
            // The generic method is looked up by its name as a string, so renaming GetEntityById
            // makes GetMethod return null and the next line fail. The runtime tableType then
            // supplies the type argument that callers cannot write at compile time.
            var genericMethod = typeof(MainDataClassestHelper).GetMethod("GetEntityById", BindingFlags.Static | BindingFlags.NonPublic);

            MethodInfo method = genericMethod.MakeGenericMethod(new[] { tableType });
            return method.Invoke(null, new[] { dataContext, id }) as StateEntity;
        }

        #endregion

        #region Реализация конкурентного доступа к данным
        #region Обработка конфликтов

        /// <summary>
        /// Клонирует объект
        /// </summary>
        /// <param name="source">исходный объект</param>
        /// <returns>клонированный объект</returns>
        private static StateEntity Clone(StateEntity source)
        {
            // Makes a shallow copy. A new instance of the runtime type, which needs a
            // parameterless constructor, gets every private instance field except EntityRef and
            // EntitySet ones; passing true switches off the column filter, so key and version
            // fields are copied too.
            Type type = source.GetType();

            StateEntity result = Activator.CreateInstance(type) as StateEntity;

            foreach (FieldInfo fi in GetNotSpecializedEntityFields(type, true))
                fi.SetValue(result, fi.GetValue(source));

            return result;
        }

        /// <summary>
        /// Получить значения поля timestamp из таблицы
        /// </summary>
        /// <param name="dc">контекст данных</param>
        /// <param name="table">таблица (или View)</param>
        /// <param name="id">id из таблицы</param>
        /// <returns>поле timestamp</returns>
        private static System.Data.Linq.Binary GetTimestamp(DataContext dc, Type table, int id)
        {
            var comm = dc.Connection.CreateCommand();
            dc.Connection.Open();
            // The table name is the entity type's Name, so this works only when the class is named
            // like its table; the id is passed as the @id parameter.
            comm.CommandText = string.Format("select timestamp from {0} where id = @id", table.Name);
            var idParameter = comm.CreateParameter();
            idParameter.ParameterName = "@id";
            idParameter.Value = id;
            comm.Parameters.Add(idParameter);
            var t = (byte[])comm.ExecuteScalar();

            dc.Connection.Close();
            return new System.Data.Linq.Binary(t);
        }


        /// <summary>
        /// Сохранение изменений в DataContext с обработкой конфликтов
        /// </summary>
        /// <param name="dataContext">контекст данных</param>
        public static void SubmitChangesAndProcessConflicts(this DataContext dataContext)
        {
            // The context must be a MainDataClassesDataContext; with any other type the cast gives
            // null and reading UserContext throws.
            UserContext userContext = (dataContext as MainDataClassesDataContext).UserContext;

            // Taken before submitting, so the ContextId, audit and history steps still see the
            // inserted, updated and deleted entities after SubmitChanges has cleared its pending
            // lists.
            ChangeSet changeSet = dataContext.GetChangeSet();

            try
            {
                // Any exception while stamping ChangeDate and ChangeUserId is caught and ignored,
                // and the save goes ahead.
                SetAuditFields(changeSet, userContext);
            }
            catch (Exception)
            {
            }


            // Holds copies of entities whose version column conflicted; their values are written
            // back after the retry loop.
            List<StateEntity> savedEntities = new List<StateEntity>();
            bool hasConflict = false;
            do
            {
                hasConflict = false;
                try
                {
                    #region Сохранение
                    // ContinueOnConflict attempts every change and gathers all conflicts before
                    // throwing, so one pass below resolves them together before the retry.
                    dataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
                    #endregion
                }
                catch (ChangeConflictException)
                {
                    #region Обработка конфликата
                    // The loop repeats only when conflicts are listed; a ChangeConflictException
                    // with an empty list ends the loop without a retry.
                    if (dataContext.ChangeConflicts.Count > 0)
                    {
                        foreach (var oc in dataContext.ChangeConflicts)
                        {
                            if (!oc.IsResolved && oc.MemberConflicts.Count != 0)
                            {
                                for (int i = 0; i < oc.MemberConflicts.Count; i++)
                                {
                                    var mc = oc.MemberConflicts[i];
                                    // Поля timestamp проверяем по разному (по логике разрешения конфликта)
                                    if (mc.Member.MemberType == MemberTypes.Property)
                                    {
                                        var prop = (PropertyInfo)mc.Member;
                                        // A Binary property is taken to be the row version column.
                                        if (prop.PropertyType == typeof(Binary)) //поле timestamp
                                        {
                                            var newObj = oc.Object as StateEntity;

                                            if (newObj == null)
                                                throw new NullReferenceException();

                                            // The copy is made before Resolve touches the object,
                                            // so it keeps the values this context was trying to
                                            // save.
                                            savedEntities.Add(Clone(newObj));

                                            // KeepCurrentValues keeps every current value and
                                            // takes the database values as the new originals, so
                                            // the retried update passes the version check.
                                            mc.Resolve(RefreshMode.KeepCurrentValues); // Если другой пользователь успел сделать изменения - сохраняем его изменения

                                            continue; //переходим в следующему свойствам
                                        }
                                    }

                                    // KeepChanges keeps the members this context changed and takes
                                    // the database values for the others.
                                    mc.Resolve(RefreshMode.KeepChanges); // Текущие изменения перезаписывают чужие
                                }
                            }
                            else if (!oc.IsResolved)
                            {
                                // An object conflict with no member conflicts is resolved as a
                                // whole with KeepChanges.
                                oc.Resolve(RefreshMode.KeepChanges);
                            }
                        }

                        hasConflict = true;
                    }
                    #endregion
                }
            } while (hasConflict);

            // Runs after the loop, so inserted entities already carry their database-generated
            // ids.
            SetContextIdBinding(dataContext as MainDataClassesDataContext, changeSet);

            #region Обработка конфликтов для тех объетов, у которых стоит флаг "принудительно сохранить данные пользователя"
            if (savedEntities.Count > 0)
            {
                // Each copy is matched by id to the row now in the database (GetById throws unless
                // exactly one exists). Its properties other than keys, generated, version and
                // association columns are copied onto that row, so the row keeps its current
                // version while the saved values win.
                foreach (StateEntity user in savedEntities)
                {
                    //берем объект из базы по ID
                    var newUser = GetById(dataContext, user.GetType(), user.GetId());

                    //Сохраняем в оригинал данные участка, которые хотим сохранить

                    foreach (PropertyInfo pi in GetNotSpecializedEntityProperties(user.GetType(), false))
                    {
                        pi.SetValue(newUser, pi.GetValue(user, null), null);
                    }
                }


                // The recursive call stamps, resolves and audits again with its own savedEntities
                // list; it recurses further only if that save also hits a version conflict.
                SubmitChangesAndProcessConflicts(dataContext);
                savedEntities.Clear();
            }
            #endregion

            try
            {

                // Audit rows come from the change set taken at the start; any exception is caught
                // and ignored after the data itself is saved.
                AuditChanges(dataContext, userContext, changeSet);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// установить значение ContextId
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="changeSet"></param>
        private static void SetContextIdBinding(MainDataClassesDataContext dc, ChangeSet changeSet)
        {
            bool hasChanges = false;
            foreach (StateEntity entity in changeSet.Inserts.OfType<StateEntity>()
                .Where(p => p.LinkedDocumentContextId != Guid.Empty))
            {
                // Several headers may share one ContextId, and each of them gets the inserted
                // entity's id as RowId.
                foreach (var document in dc.T_LinkedDocumentHeader.Where(p => p.ContextId == entity.LinkedDocumentContextId)) //может быть несколько связанных документов с одним ContextId
                {
                    document.RowId = entity.GetIdObject<Int32>();
                    hasChanges = true;
                }
            }

            // These header updates are submitted at once, outside the conflict retry loop above.
            if (hasChanges)
                dc.SubmitChanges(ConflictMode.ContinueOnConflict);
        }

        #endregion
        #endregion

        #region Аудит


        /// <summary>
        /// Deleted entities are stamped too, the same way as inserts and updates.
        /// </summary>
        private static void SetAuditFields(ChangeSet changeSet, UserContext userContext)
        {
            foreach (object entity in changeSet.Inserts)
                SetAuditFields(entity, userContext);

            foreach (object entity in changeSet.Updates)
                SetAuditFields(entity, userContext);

            foreach (object entity in changeSet.Deletes)
                SetAuditFields(entity, userContext);
        }

        private static void SetAuditFields(object entity, UserContext userContext)
        {
            if (entity == null)
                throw new NullReferenceException("Объект не задан");

            Type entityType = entity.GetType();

            PropertyInfo ChangeUserIdProperty = MainDataClassestHelper.GetChangeUserIdProperty(entityType);
            PropertyInfo changeDateProperty = MainDataClassestHelper.GetChangeDateProperty(entityType);

            // Both properties must exist; an entity lacking either is left untouched.
            if (changeDateProperty == null || ChangeUserIdProperty == null)
                return;

            // ChangeDate gets the server's local time and ChangeUserId the context's user id.
            changeDateProperty.SetValue(entity, DateTime.Now, null);
            ChangeUserIdProperty.SetValue(entity, userContext.UserId, null);
        }

        private static void AuditChanges(DataContext dataContext, UserContext userContext, ChangeSet changeSet)
        {
            Table<T_AuditLog> auditLog = dataContext.GetTable<T_AuditLog>();

            foreach (object entity in changeSet.Inserts)
                InsertToAuditTable(auditLog, userContext, entity, AuditTransactionEnum.Insert);

            foreach (object entity in changeSet.Updates)
                InsertToAuditTable(auditLog, userContext, entity, AuditTransactionEnum.Update);

            foreach (object entity in changeSet.Deletes)
                InsertToAuditTable(auditLog, userContext, entity, AuditTransactionEnum.Delete);

            // A plain SubmitChanges writes the queued audit rows, with no conflict handling.
            dataContext.SubmitChanges();
        }

        private static void InsertToAuditTable(Table<T_AuditLog> auditLog, UserContext userContext, object entity, AuditTransactionEnum auditType)
        {
            if (entity == null)
                throw new NullReferenceException("Объект не задан");

            Type entityType = entity.GetType();

            PropertyInfo ChangeUserIdProperty = MainDataClassestHelper.GetChangeUserIdProperty(entityType);
            PropertyInfo changeDateProperty = MainDataClassestHelper.GetChangeDateProperty(entityType);
            PropertyInfo idProperty = MainDataClassestHelper.GetIdProperty(entityType);

            // Entities without Id, ChangeDate or ChangeUserId get no audit row.
            if (ChangeUserIdProperty == null || changeDateProperty == null || idProperty == null)
                return;

            // The casts throw when ChangeDate or ChangeUserId holds null; the exception ends
            // AuditChanges, so the remaining audit rows of that save are not written. A null
            // userContext gives an empty UserAdditionalData.
            T_AuditLog auditSelector = new T_AuditLog
                                           {
                                               ActionDate = (DateTime)changeDateProperty.GetValue(entity, null),
                                               AuditActionTypeId = (int)auditType,
                                               UserId = (int)ChangeUserIdProperty.GetValue(entity, null),
                                               UserAdditionalData = userContext == null ? string.Empty : userContext.UserAdditionalData
                                           };


            switch (auditType)
            {
                case AuditTransactionEnum.Insert:
                    auditSelector.ActionText = string.Format("Добавлена строка таблицы {0} с идентификатором {1}", entityType.Name, idProperty.GetValue(entity, null));
                    break;
                case AuditTransactionEnum.Update:
                    auditSelector.ActionText = string.Format("Изменена строка таблицы {0} с идентификатором {1}", entityType.Name, idProperty.GetValue(entity, null));
                    break;
                case AuditTransactionEnum.Delete:
                    auditSelector.ActionText = string.Format("Удалена строка таблицы {0} с идентификатором {1}", entityType.Name, idProperty.GetValue(entity, null));
                    break;
                default:
                    // Any other enum value throws, so a new AuditTransactionEnum member needs its
                    // own case here.
                    throw new ArgumentOutOfRangeException();
            }

            auditLog.InsertOnSubmit(auditSelector);
        }

        #endregion

        #region История изменений

        /// <summary>
        /// Возвращает ненормализованные свойства модели (все кроме id, коллекций, specistalezed-свойств (которые равны колонкам базы данных)
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static PropertyInfo[] GetNotSpecializedEntityProperties(Type type, bool specializedColumn)
        {
            List<FieldInfo> fields = new List<FieldInfo>();

            // Walks the private instance fields, which back the mapped properties.
            foreach (System.Reflection.FieldInfo f in type.GetFields(System.Reflection.BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (!specializedColumn)
                {
                    // Field and property are paired by lower-cased name with underscores removed:
                    // a field _ChangeDate pairs with the property ChangeDate.
                    PropertyInfo p = type.GetProperties().FirstOrDefault(p1 => p1.Name.ToLower() == f.Name.ToLower().Replace("_", ""));
                    if (p != null)
                    {
                        ColumnAttribute ca = p.GetCustomAttributes(typeof(ColumnAttribute), true).Cast<ColumnAttribute>().FirstOrDefault();
                        // With specializedColumn false, database-generated, primary-key and
                        // version columns are left out, so a copy never overwrites a row's id or
                        // version.
                        if (ca != null && (ca.IsDbGenerated || ca.IsPrimaryKey || ca.IsVersion))
                            continue;
                    }

                }

                // EntityRef<> and EntitySet<> fields hold associations and are never included.
                if (!(f.FieldType.IsGenericType && (f.FieldType.GetGenericTypeDefinition() == typeof(EntityRef<>) || f.FieldType.GetGenericTypeDefinition() == typeof(EntitySet<>))))
                    fields.Add(f);
            }

            List<PropertyInfo> result = new List<PropertyInfo>();
            foreach (FieldInfo f in fields)
            {
                // Fields with no matching public property are dropped from the result.
                PropertyInfo p = type.GetProperties().FirstOrDefault(p1 => p1.Name.ToLower() == f.Name.ToLower().Replace("_", ""));
                if (p != null)
                    result.Add(p);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Возвращает ненормализованные свойства модели (все кроме id, коллекций, specistalezed-свойств (которые равны колонкам базы данных)
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static FieldInfo[] GetNotSpecializedEntityFields(Type type, bool specializedColumn)
        {
            List<FieldInfo> fields = new List<FieldInfo>();
            // Uses the same filter as GetNotSpecializedEntityProperties but returns the fields
            // themselves, including those with no matching property.
            foreach (System.Reflection.FieldInfo f in type.GetFields(System.Reflection.BindingFlags.Instance | BindingFlags.NonPublic))
            {
                if (!specializedColumn)
                {
                    PropertyInfo p = type.GetProperties().FirstOrDefault(p1 => p1.Name.ToLower() == f.Name.ToLower().Replace("_", ""));
                    if (p != null)
                    {
                        ColumnAttribute ca = p.GetCustomAttributes(typeof(ColumnAttribute), true).Cast<ColumnAttribute>().FirstOrDefault();
                        if (ca != null && (ca.IsDbGenerated || ca.IsPrimaryKey || ca.IsVersion))
                            continue;
                    }

                }

                if (!(f.FieldType.IsGenericType && (f.FieldType.GetGenericTypeDefinition() == typeof(EntityRef<>) || f.FieldType.GetGenericTypeDefinition() == typeof(EntitySet<>))))
                    fields.Add(f);
            }

            return fields.ToArray();
        }
        #endregion

        private static PropertyInfo GetChangeDateProperty(Type entityType)
        {
            return entityType.GetProperty("ChangeDate");
        }

        private static PropertyInfo GetChangeUserIdProperty(Type entityType)
        {
            return entityType.GetProperty("ChangeUserId");
        }

        private static PropertyInfo GetIdProperty(Type entityType)
        {
            return entityType.GetProperty("Id");
        }

        /// <summary>
        /// Возвращает тип таблицы истории
        /// </summary>
        /// <param name="entity">объект</param>
        /// <returns>тип истории</returns>
        private static Type GetHistoryTableType(Object entity)
        {
            if (entity == null) return null;

            string assemblyType = entity.GetType().FullName;
            // Only the first "T_" in the full type name, namespace included, becomes "T_H_":
            // T_SROMemberForm maps to T_H_SROMemberForm in the same namespace and assembly. No
            // "T_", or no such type, gives null.
            int positionT = assemblyType.IndexOf("T_");

            if (positionT == -1)
                return null;

            string assemblyHistoryType = assemblyType.Remove(positionT, 2);
            assemblyHistoryType = assemblyHistoryType.Insert(positionT, "T_H_");

            return entity.GetType().Assembly.GetType(assemblyHistoryType);
        }

        private static void InsertToHistoryTable(DataContext dataContext, Object current, HistoryTransactionEnum transactionType)
        {

            Type tableHistoryType = GetHistoryTableType(current);

            if (tableHistoryType == null)
            {

                // A missing history type is reported through ExceptionHelper.Handle rather than
                // thrown, and no row is added; a null entity is skipped without a report.
                if (current != null)
                    ExceptionHelper.Handle(new ArgumentOutOfRangeException(string.Format("Таблица хранения исторических данных для таблицы {0} не обнаружена", current.GetType().Name)));
                return;
            }

            ITable table = dataContext.GetTable(tableHistoryType);
            Object entity = tableHistoryType.Assembly.CreateInstance(tableHistoryType.FullName);
            StateObjectHelper.CopyHistoryPropertiesTo(current, entity);

            // Every history type must expose TransactionTypeId; one without it throws
            // NotSupportedException.
            PropertyInfo entityHistoryTransactionType = tableHistoryType.GetProperty("TransactionTypeId");
            if (entityHistoryTransactionType == null)
                throw new NotSupportedException(string.Format("Колонка TransactionTypeId не найдена в таблице {0}", tableHistoryType.Name));

            entityHistoryTransactionType.SetValue(entity, (int)transactionType, null);
            table.InsertOnSubmit(entity);
        }

        public static void SubmitWithProcessConflictsAndSaveToHistory(this DataContext dataContext)
        {
            // Captured before submitting, because the submit clears the context's pending lists.
            ChangeSet changeSet = dataContext.GetChangeSet();
            SubmitChangesAndProcessConflicts(dataContext);

            // History rows are built after the save, so they hold the values as saved, such as
            // newly generated ids.
            foreach (object entity in changeSet.Inserts)
                InsertToHistoryTable(dataContext, entity, HistoryTransactionEnum.Insert);

            foreach (object entity in changeSet.Updates)
                InsertToHistoryTable(dataContext, entity, HistoryTransactionEnum.Update);

            foreach (object entity in changeSet.Deletes)
                InsertToHistoryTable(dataContext, entity, HistoryTransactionEnum.Delete);

            // A plain SubmitChanges writes the history rows without conflict retries.
            dataContext.SubmitChanges();
        }

    }
}
