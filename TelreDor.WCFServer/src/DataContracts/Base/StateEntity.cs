/*
 * Gives LINQ to SQL entity classes their change tracking, undo snapshots, per-column validation
 * errors and identity helpers, and walks their relation graphs by reflection. Property change
 * notifications go through SendPropertyChanging and SendPropertyChanged, which are gated by
 * WatchEnabled. After Accept, the first watched change pushes a snapshot of the public properties,
 * and Undo pops and restores it. Merge, Detach, CommitChanges, SetLoadFlagAttached,
 * GetNotEmptyLinkedContextEntityList, Truncate and Accept each recurse through the entity's
 * private EntityRef<>/EntitySet<> fields. Per-instance "in progress" flags stop those walks from
 * looping on back references. Identity is read through the Id and Gid properties by name, and a
 * zero int Id or an empty Guid Id means the entity is new.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Data.Linq;
using System.IO;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.Mapping;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;
using TelreDor.WCFServer.DAL.Expressions;
using TelreDor.Common.Consts;
using System.Data.Common;

namespace TelreDor.WCFServer.DataContracts.Base
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep shared and cyclic references in the
    /// entity graph as references instead of duplicating them.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class StateEntity : INotifyPropertyChanging, INotifyPropertyChanged, IDataErrorInfo
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// One shared instance is reused for every PropertyChanging event, so listeners never learn
        /// which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs _emptyChangingEventArgs =
            new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Returns an empty string while the entity is not attached to an IAdvancedBindingList
        /// through SetParentList.
        /// </summary>
        public string ParentListName
        {
            get
            {
                if (_parentList == null)
                    return String.Empty;
                return _parentList.Name;
            }
        }

        /// <summary>
        /// Serialized so the flag survives a round trip. While it is set, IsNew returns true even
        /// when the Id already holds a nonzero value.
        /// </summary>
        [DataMember]
        public bool IsMarkedNew
        {
            get { return _isMarkedNew; }
            internal set { _isMarkedNew = value; }
        }

        /// <summary>
        /// GetNotEmptyLinkedContextEntityList collects related entities whose value is not
        /// Guid.Empty.
        /// SetPropertiesToDestinationWithoutDBAuthoGenerationAndSpecializedEntityProperties always
        /// copies it, even though it has no underscore backing field.
        /// </summary>
        [DataMember]
        public Guid LinkedDocumentContextId { get; set; }

        /// <summary>
        /// Строка, документы которой показывает ссылка на эту сущность (Guid.Empty - сама сущность)
        /// </summary>
        public Guid WrappedRowGuid { get; set; }

        /// <summary>
        /// Holds the ids of removed children, each tagged with the EntitySetName it came from.
        /// CommitChanges turns the entries that match a child set's element type name into
        /// DeleteOnSubmit calls. A non-empty list alone makes IsUpdated true.
        /// </summary>
        [DataMember]
        public List<ItemInfo> DeletedItemList
        {
            get { return _deletedItemList; }
            set { _deletedItemList = value; }
        }

        private List<ItemInfo> _deletedItemList = new List<ItemInfo>();

        /// <summary>
        /// True after a watched SendPropertyChanged, SetAsModified or MarkedFromChildEntity, or
        /// while deletions are pending. ResetModified, Accept and Undo clear only the flag, so
        /// pending deletions keep this true.
        /// </summary>
        [Browsable(false)]
        public virtual bool IsUpdated
        {
            get { return _isUpdated || ((DeletedItemList != null) && (DeletedItemList.Count > 0)); }
        }

        /// <summary>
        /// A new entity always counts as modified. Through IsNew, this throws NotSupportedException
        /// when the runtime type has no Id property.
        /// </summary>
        [Browsable(false)]
        public virtual bool IsModified
        {
            get
            {
                return IsUpdated || IsNew();
            }
        }

        /// <summary>
        /// Keeps at most one message per column name, because SetError removes an existing pair
        /// before adding the new one.
        /// </summary>
        private List<KeyValuePair<string, string>> _errorList = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// An override that returns true makes SendPropertyChanging throw, but only while
        /// WatchEnabled is true. Writes made during Merge or a graph walk are not blocked.
        /// </summary>
        public virtual bool ReadOnly
        {
            get { return false; }
        }

        public const String GidField = "Gid";
        public const String IdField = "Id";
        public const String LinkedDocumentContextIdField = "LinkedDocumentContextId";

        /// <summary>
        /// The watch check comes first, so writes that Merge and the graph walks make neither throw
        /// nor take snapshots. When Accept has armed _needAccept, Memo records the values from
        /// before this change and disarms the flag. As a result, only the first change after each
        /// Accept is snapshotted.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {

            if (!WatchEnabled)
                return;
            if (ReadOnly)
                throw new AccessViolationException("Can`t modify entity because it is in readOnly mode.");
            if ((_needAccept))
            {
                Memo();
            }
            if (PropertyChanging != null)
            {
                PropertyChanging(this, _emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Marks the entity updated, and gives it a Gid when it has none, before raising
        /// PropertyChanged. When watching is off, the entity is neither marked nor notified.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (!WatchEnabled)
                return;
            SetUpdated();
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Property Control

        /// <summary>
        /// Set by Detach to break cycles in the graph. While it is set, a second Detach call on the
        /// same instance returns at once.
        /// </summary>
        private bool _detachInProgress;
        /// <summary>
        /// Null means "derive from context". Merge forces it to false while copying and afterwards
        /// resets it to null, not to the earlier value.
        /// </summary>
        private bool? _watchEnabled;

        /// <summary>
        /// Checks in order of precedence: an explicit _watchEnabled value wins, then a parent list
        /// with watching off, then an active SetLoadFlagAttached,
        /// GetNotEmptyLinkedContextEntityList or Truncate walk on this instance.
        /// </summary>
        private bool WatchEnabled
        {
            get
            {
                if (_watchEnabled.HasValue)
                    return _watchEnabled.Value;
                if (_parentList != null && !_parentList.WatchEnabled)
                    return false;
                if (_truncateInProgress)
                    return false;
                return true;
            }
        }
        #endregion

        #region Property Description

        /// <summary>
        /// Looks up the property descriptor with ignoreCase false, so an exact-case name is needed.
        /// On a miss, Property is null. TableName is the runtime type name, not a mapped table
        /// name.
        /// </summary>
        public virtual EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            return new EntityPropertyInfo
            {
                PropertyName = propertyName,
                Property = TypeDescriptor.GetProperties(this).Find(propertyName, false),
                TableName = GetType().Name
            };
        }

        /// <summary>
        /// Only forwards the call. Subclasses can override either method to customise the
        /// description.
        /// </summary>
        public virtual EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            return CreatePropertyDescription(propertyName);
        }

        /// <summary>
        /// The base class has no description and returns an empty string.
        /// </summary>
        public virtual string GetDescription()
        {
            return string.Empty;
        }

        #endregion

        #region Property DBEquals
        /// <summary>
        /// Compares only the database identity. Example: two instances of the same type with Id 5
        /// are equal, but two with Id 0 are not, because both count as new. Boxed Ids are compared
        /// with object.Equals, so value equality applies.
        /// </summary>
        public virtual bool DBEquals(StateEntity objEntity)
        {
            return objEntity != null && GetType() == objEntity.GetType() && !IsNew() && !objEntity.IsNew() && Equals(GetIdObject<object>(), objEntity.GetIdObject<object>());
        }
        #endregion

        #region Property Merge
        /// <summary>
        /// Set on the source entity for the length of its Merge, so that recursion coming back to
        /// the same source through a relation stops instead of looping.
        /// </summary>
        private bool _mergeInProgress;

        /// <summary>
        /// Copies the source's scalar values into this instance, then merges its relations. For an
        /// EntityRef, the referenced entity is merged recursively. For an EntitySet, new source
        /// children are added as fresh copies, and persisted children are merged into the
        /// destination child with the same Id. A source type that differs from this type throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Merge(StateEntity source)
        {
            if (source != null)
            {
                if (source.GetType() != GetType())
                {
                    throw new ArgumentOutOfRangeException();
                }
                if (source._mergeInProgress)
                {
                    return;
                }
                try
                {
                    source._mergeInProgress = true;
                    // Turns watching off on the destination, so that setters reached through
                    // SendPropertyChanging/SendPropertyChanged neither snapshot, throw for
                    // ReadOnly, nor mark it updated during the copy.
                    _watchEnabled = false;
                    // Scalars are copied before relations, so the foreign-key values are already
                    // in place when the related entities are merged.
                    SetPropertiesToDestinationWithoutDBAuthoGenerationAndSpecializedEntityProperties(source, this);
                    foreach (FieldInfo fieldInfo in GetSpecializedEntityProperties(GetType()))
                    {
                        if (fieldInfo.FieldType.IsGenericType)
                        {
                            Type type = fieldInfo.FieldType.GetGenericTypeDefinition();
                            Type propertyType = type.MakeGenericType(fieldInfo.FieldType.GetGenericArguments());
                            // работать с EntitySet и EntityRef мы должны как с базовыми типами, то есть не вызывает события
                            if (type == typeof(EntityRef<>))
                            {

                                object source_entityRef = fieldInfo.GetValue(source);
                                // The referenced source entity is skipped while it is already
                                // being merged higher up the recursion. This is what stops
                                // parent-child back references from looping.
                                if (source_entityRef != null)
                                {
                                    StateEntity sourceEntity = EntityRefEntity(source_entityRef.GetType()).GetValue(source_entityRef) as StateEntity;
                                    if (sourceEntity != null && !sourceEntity._mergeInProgress)
                                    {
                                        object destination_entityRef = fieldInfo.GetValue(this);
                                        if (destination_entityRef == null)
                                        {
                                            destination_entityRef = Activator.CreateInstance(source_entityRef.GetType());
                                            fieldInfo.SetValue(this, destination_entityRef);
                                        }
                                        StateEntity destinationEntity = EntityRefEntity(destination_entityRef.GetType()).GetValue(destination_entityRef) as StateEntity;
                                        if (destinationEntity == null)
                                        {
                                            destinationEntity = Activator.CreateInstance(sourceEntity.GetType()) as StateEntity;
                                            EntityRefEntity(destination_entityRef.GetType()).SetValue(destination_entityRef, destinationEntity);
                                        }
                                        destinationEntity.Merge(sourceEntity);
                                    }
                                }
                            }
                            else if (type == typeof(EntitySet<>))
                            {
                                IList sourceList = fieldInfo.GetValue(source) as IList;
                                IList destinationList = fieldInfo.GetValue(this) as IList;
                                // Runs in two passes. New source children (IsNew true) always
                                // become new destination instances, because they have no usable Id
                                // to match on. Persisted source children are matched by Id, and
                                // one with no match in the destination set is not copied.
                                if ((sourceList != null) && (sourceList.Count > 0))
                                {
                                    foreach (StateEntity sourceEntity in sourceList.OfType<StateEntity>().Where(p => p.IsNew()))
                                    {
                                        if (!sourceEntity._mergeInProgress)
                                        {
                                            StateEntity destinationEntity =
                                                Activator.CreateInstance(sourceEntity.GetType()) as StateEntity;
                                            destinationEntity.Merge(sourceEntity);
                                            destinationList.Add(destinationEntity);
                                            // Adding by hand leaves the set's private isLoaded
                                            // flag unset, so it is forced to true and the set
                                            // reports the appended items as its loaded content.
                                            if (!(bool)IsLoaded(destinationList.GetType()).GetValue(destinationList))
                                                IsLoaded(destinationList.GetType()).SetValue(destinationList, true);
                                        }
                                    }
                                    foreach (StateEntity sourceEntity in sourceList.OfType<StateEntity>().Where(p => !p.IsNew()))
                                    {
                                        StateEntity currentSource = sourceEntity;
                                        StateEntity destinationEntity =
                                            destinationList.OfType<StateEntity>().FirstOrDefault(
                                                p => Equals(p.GetIdObject<object>(), currentSource.GetIdObject<object>()));
                                        if (destinationEntity != null)
                                        {
                                            destinationEntity.Merge(sourceEntity);
                                            if (!destinationList.Contains(destinationEntity))
                                                destinationList.Add(destinationEntity);
                                        }
                                    }
                                }
                            }
                            else if (type == typeof(Link<>))
                            {
                                throw new NotImplementedException();
                            }
                        }
                    }
                }
                finally
                {
                    // Runs even when copying throws, so the source can be merged again and the
                    // destination goes back to deriving WatchEnabled.
                    source._mergeInProgress = false;
                    _watchEnabled = null;
                }
            }
        }

        /// <summary>
        /// Replaces each private EntityRef&lt;&gt;, EntitySet&lt;&gt; and Link&lt;&gt; field with a
        /// fresh container that holds the same loaded content, after detaching the related entities
        /// recursively. The entity then no longer refers to containers bound to the DataContext
        /// that loaded it. It also clears _attachInProgress, which CommitChanges leaves set.
        /// </summary>
        public virtual void Detach()
        {
            if (_detachInProgress)
            {
                return;
            }
            _attachInProgress = false;
            _detachInProgress = true;
            try
            {
                foreach (FieldInfo fieldInfo in GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                                                        .Where(p => p.FieldType.IsGenericType))
                {
                    Type type = fieldInfo.FieldType.GetGenericTypeDefinition();
                    Type propertyType = type.MakeGenericType(fieldInfo.FieldType.GetGenericArguments());
                    if (type == typeof(EntityRef<>))
                    {
                        object value = fieldInfo.GetValue(this);
                        fieldInfo.SetValue(this, DetachRef(propertyType, value));
                    }
                    else
                        if (type == typeof(EntitySet<>))
                        {
                            // The new EntitySet needs its add and remove callbacks rebuilt. They
                            // are found by naming convention: a field "_Items" needs non-public
                            // instance methods "attach_Items" and "detach_Items" taking the
                            // element type. If either is missing, Delegate.CreateDelegate throws.
                            Type NetDelegateType = typeof(Action<>).MakeGenericType(fieldInfo.FieldType.GetGenericArguments());
                            string detachFuncName = string.Format("detach{0}", fieldInfo.Name);
                            string attachFuncName = string.Format("attach{0}", fieldInfo.Name);
                            MethodInfo detach = GetType().GetMethod(detachFuncName, BindingFlags.NonPublic | BindingFlags.Instance);
                            MethodInfo attach = GetType().GetMethod(attachFuncName, BindingFlags.NonPublic | BindingFlags.Instance);
                            fieldInfo.SetValue(
                                this,
                                DetachEntitySet(propertyType, fieldInfo.GetValue(this),
                                                Delegate.CreateDelegate(NetDelegateType, this, attach),
                                                Delegate.CreateDelegate(NetDelegateType, this, detach)));
                        }
                        else
                            if (type == typeof(Link<>))
                            {
                                object value = fieldInfo.GetValue(this);
                                fieldInfo.SetValue(this, DetachLink(propertyType, value));
                            }
                }
            }
            finally
            {
                _detachInProgress = false;
            }
        }

        /// <summary>
        /// Always returns a new set wired to the given handlers. It stays empty when the old set is
        /// null, was never loaded or assigned, or is still deferred. Otherwise each child is
        /// detached and the whole list is copied in through EntitySet.Assign.
        /// </summary>
        protected static object DetachEntitySet(Type type, object set, Delegate onAdd, Delegate onRemove)
        {
            object result = Activator.CreateInstance(type, new object[] { onAdd, onRemove });
            if (set == null)
            {
                return result;
            }
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
            PropertyDescriptor hasLoadedOrAssignedValuesProperty = properties.Find("HasLoadedOrAssignedValues", false);
            // A set still deferred to the data context (one the context changed without loading it) cannot load once it is disposed
            if (!(bool)hasLoadedOrAssignedValuesProperty.GetValue(set) || (bool)properties.Find("IsDeferred", false).GetValue(set))
            {
                return result;
            }
            IList list = (IList)set;
            list.OfType<StateEntity>().ToList().ForEach(t => t.Detach());
            MethodInfo assignMethodInfo = type.GetMethod("Assign");
            if (assignMethodInfo == null)
            {
                throw new ArgumentOutOfRangeException();
            }
            assignMethodInfo.Invoke(result, new object[] { list });
            return result;
        }

        /// <summary>
        /// Returns an empty EntityRef when nothing was loaded or assigned, or when the target is
        /// null. Otherwise it detaches the target and wraps it in a new EntityRef built through its
        /// entity constructor, which marks the value as assigned.
        /// </summary>
        protected static object DetachRef(Type type, object entity)
        {
            if (entity == null)
            {
                return Activator.CreateInstance(type);
            }
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
            PropertyDescriptor hasLoadedOrAssignedValueProperty = properties.Find("HasLoadedOrAssignedValue", false);
            PropertyDescriptor entityProperty = properties.Find("Entity", false);
            if (!((bool)hasLoadedOrAssignedValueProperty.GetValue(entity)) || entityProperty.GetValue(entity) == null)
            {
                return Activator.CreateInstance(type);
            }
            StateEntity temp = (StateEntity)entityProperty.GetValue(entity);
            if (temp == null)
            {
                throw new ArgumentOutOfRangeException();
            }
            temp.Detach();
            return Activator.CreateInstance(type, new object[] { temp });
        }

        /// <summary>
        /// Returns null for a value that was never loaded. FieldInfo.SetValue turns that into the
        /// default, empty Link&lt;&gt; for the struct field. A loaded value is detached and
        /// rewrapped the same way DetachRef does it.
        /// </summary>
        protected static object DetachLink(Type type, object value)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
            PropertyDescriptor hasLoadedOrAssignedValueProperty = properties.Find("HasLoadedOrAssignedValue", false);
            PropertyDescriptor valueProperty = properties.Find("Value", false);
            if (!(bool)hasLoadedOrAssignedValueProperty.GetValue(value))
            {
                return null;
            }
            StateEntity temp = (StateEntity)valueProperty.GetValue(value);
            if (temp == null)
            {
                throw new ArgumentOutOfRangeException();
            }
            temp.Detach();
            return Activator.CreateInstance(type, new object[] { temp });
        }

        /// <summary>
        /// Finds the set's private loaded flag by a case-insensitive name match. Returns null when
        /// the type has no such field.
        /// </summary>
        public static FieldInfo IsLoaded(Type type)
        {
            return type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance).FirstOrDefault(p => p.Name.ToLower() == "isloaded");
        }

        /// <summary>
        /// These descriptor lookups are not cached: every call builds a
        /// PropertyDescriptorCollection. Find returns null when the name is absent.
        /// </summary>
        private static PropertyDescriptor EntitySetHasLoadedOrAssignedValues(Type type)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
            return properties.Find("HasLoadedOrAssignedValues", false);
        }

        private static PropertyDescriptor EntityRefHasLoadedOrAssignedValue(Type type)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
            return properties.Find("HasLoadedOrAssignedValue", false);
        }

        public static PropertyDescriptor EntityRefEntity(Type type)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(type);
            return properties.Find("Entity", false);
        }

        /// <summary>
        /// Caches the EntityRef&lt;&gt;/EntitySet&lt;&gt; fields of each runtime type, so the
        /// reflection scan runs once per type. A default KeyValuePair has a null Key, which marks a
        /// cache miss. The lock makes the check and the insert a single step. Callers share the
        /// returned array.
        /// </summary>
        private static FieldInfo[] GetSpecializedEntityProperties(Type type)
        {
            lock (_typeSpecializedInfoList)
            {
                KeyValuePair<Type, FieldInfo[]> result =
                    _typeSpecializedInfoList.FirstOrDefault(p => p.Key == type);
                if (result.Key == null)
                {
                    result = new KeyValuePair<Type, FieldInfo[]>(type, type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(p => p.FieldType.IsGenericType && (
                                                                   (p.FieldType.GetGenericTypeDefinition() == typeof(EntityRef<>))
                                                                   || (p.FieldType.GetGenericTypeDefinition() == typeof(EntitySet<>)))).ToArray());
                    _typeSpecializedInfoList.Add(result);
                }
                return result.Value;
            }
        }

        /// <summary>
        /// Searched linearly. It grows by one entry for each distinct entity type and is never
        /// cleared.
        /// </summary>
        private static List<KeyValuePair<Type, FieldInfo[]>> _typeSpecializedInfoList = new List<KeyValuePair<Type, FieldInfo[]>>();

        private static MethodInfo _deleteEntityMethodInfo;
        /// <summary>
        /// Resolved lazily as the open generic method. Single requires exactly one public method
        /// named DeleteEntity on StateEntity. Concurrent first calls would each resolve and store
        /// the same MethodInfo.
        /// </summary>
        private static MethodInfo DeleteEntityMethodInfo
        {
            get
            {
                if (_deleteEntityMethodInfo == null)
                {
                    _deleteEntityMethodInfo = typeof(StateEntity).GetMethods().Where(p => p.Name == "DeleteEntity").Single();
                }
                return _deleteEntityMethodInfo;
            }
        }

        /// <summary>
        /// Schedules one deletion for each id by loading the matching row. Single throws when an id
        /// no longer matches exactly one row, which stops the remaining deletions. Nothing is
        /// submitted here.
        /// </summary>
        public virtual void DeleteEntity<TStateEntity>(DataContext dc, List<object> deletedList, bool withSubmit) where TStateEntity : StateEntity
        {
            Table<TStateEntity> table = dc.GetTable<TStateEntity>();
            if (table == null)
            {
                throw new NullReferenceException(string.Format("Table {0} not found", typeof(TStateEntity).Name));
            }
            foreach (object item in deletedList)
            {
                table.DeleteOnSubmit(table.Where(Expression.WhereById<TStateEntity>(item)).Single());
            }
        }

        /// <summary>
        /// Registers this entity and its loaded relation graph with the DataContext, without
        /// calling SubmitChanges. Pending child deletions are scheduled and loaded children are
        /// committed before this entity is inserted (when new) or attached as modified.
        /// _attachInProgress is set first and never cleared here, so cycles and repeat calls return
        /// at once until Detach resets it.
        /// </summary>
        public virtual void CommitChanges(DataContext dc, bool submitAfterDelete = false)
        {
            if (_attachInProgress || _attached)
            {
                return;
            }
            _attachInProgress = true;
            Type currentType = GetType();
            ITable table = dc.GetTable(currentType);
            foreach (FieldInfo fieldInfo in GetSpecializedEntityProperties(currentType))
            {
                Type type = fieldInfo.FieldType.GetGenericTypeDefinition();
                if (type == typeof(EntitySet<>))
                {
                    Type entityType = fieldInfo.FieldType.GetGenericArguments()[0];
                    // Picks the pending deletions for this set by the simple name of its element
                    // type. Example: for an EntitySet<Order> field, only entries whose
                    // EntitySetName is "Order" are taken.
                    List<Object> deletedList =
                        DeletedItemList.Where(w => (w.EntitySetName == entityType.Name)).Select(s => s.Id).ToList();
                    if (deletedList != null && deletedList.Count > 0)
                    {
                        // Closes DeleteEntity<T> over the child type and invokes it on this
                        // instance. Reflection calls virtual methods with virtual dispatch, so an
                        // override in the runtime type is the one that runs.
                        MethodInfo deleteEntityMethodInfo = DeleteEntityMethodInfo.MakeGenericMethod(entityType);
                        if (deleteEntityMethodInfo == null)
                        {
                            throw new NotImplementedException();
                        }
                        deleteEntityMethodInfo.Invoke(this, new object[] { dc, deletedList, submitAfterDelete });
                    }
                    IList list = (IList)fieldInfo.GetValue(this);
                    // Children are visited only when the set reports values that were loaded or
                    // assigned. Children already mid-commit are skipped, which cuts back
                    // references.
                    if (list != null && list.Count != 0 && (bool)EntitySetHasLoadedOrAssignedValues(fieldInfo.FieldType).GetValue(list))
                    {
                        foreach (StateEntity item in list.Cast<StateEntity>().Where(p => !p._attachInProgress))
                        {
                            item.CommitChanges(dc, submitAfterDelete);
                        }
                    }
                }
                else
                    if (type == typeof(EntityRef<>))
                    {
                        object entityRef = fieldInfo.GetValue(this);
                        if (entityRef != null && (bool)EntityRefHasLoadedOrAssignedValue(fieldInfo.FieldType).GetValue(entityRef))
                        {
                            StateEntity entity = EntityRefEntity(fieldInfo.FieldType).GetValue(entityRef) as StateEntity;
                            if (entity != null && !entity._attachInProgress)
                            {
                                entity.CommitChanges(dc, submitAfterDelete);
                            }
                        }
                    }
                    else
                    {
                        throw new NotImplementedException();
                    }
            }
            if (!_attached)
            {
                if (IsNew())
                {
                    table.InsertOnSubmit(this);
                }
                else
                {
                    try
                    {
                        // Attach with asModified true registers the entity as modified without the
                        // original values. LINQ to SQL allows this only when the type has a
                        // version member or no update checks.
                        table.Attach(this, true);
                    }
                    catch
                    {
                        // already tracked by this context: its changes are submitted with it
                        if (table.GetOriginalEntityState(this) == null)
                            throw;
                    }

                }
            }
            // Marks the entity as registered. Later CommitChanges calls return at once, even after
            // Detach.
            _attached = true;
        }

        /// <summary>
        /// Marks every non-empty EntitySet in the reachable graph as loaded by writing its private
        /// isLoaded field, so the sets report their current in-memory items as loaded content.
        /// _truncateInProgress is the visit guard, and it also turns WatchEnabled off for each
        /// entity during its part of the walk.
        /// </summary>
        public virtual void SetLoadFlagAttached()
        {
            if (_truncateInProgress)
                return;
            _truncateInProgress = true;
            try
            {
                foreach (FieldInfo fieldInfo in GetSpecializedEntityProperties(GetType()))
                {
                    Type type = fieldInfo.FieldType.GetGenericTypeDefinition();
                    if (type == typeof(EntityRef<>))
                    {
                        object entityRef = fieldInfo.GetValue(this);
                        if (entityRef != null)
                        {
                            StateEntity entity = entityRef.GetType().GetProperty("Entity").GetValue(entityRef, null) as StateEntity;
                            if (entity != null && !entity._truncateInProgress)
                            {
                                entity.SetLoadFlagAttached();
                            }
                        }
                    }
                    else
                        if (type == typeof(EntitySet<>))
                        {
                            IList list = fieldInfo.GetValue(this) as IList;
                            // A set is left alone when any member is already on the current walk
                            // path. This stops a child's back-set from looping to the parent.
                            if (list != null && list.Count > 0 && !list.OfType<StateEntity>().Any(p => p._truncateInProgress))
                            {
                                foreach (StateEntity item in list)
                                {
                                    item.SetLoadFlagAttached();
                                }
                                list.GetType().GetField("isLoaded", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(list, true);
                            }
                        }
                }
            }
            finally
            {
                _truncateInProgress = false;
            }
        }

        /// <summary>
        /// Collects, depth first, every related entity whose LinkedDocumentContextId is not empty.
        /// The root itself is never included. Example: the root references A (non-empty), and A's
        /// set holds B (empty) and C (non-empty); the result is [A, C].
        /// </summary>
        public virtual List<StateEntity> GetNotEmptyLinkedContextEntityList()
        {
            List<StateEntity> result = new List<StateEntity>();
            if (_truncateInProgress)
                return result;
            _truncateInProgress = true;
            try
            {
                foreach (FieldInfo fieldInfo in GetSpecializedEntityProperties(GetType()))
                {
                    Type type = fieldInfo.FieldType.GetGenericTypeDefinition();
                    if (type == typeof(EntityRef<>))
                    {
                        object entityRef = fieldInfo.GetValue(this);
                        if (entityRef != null)
                        {
                            StateEntity entity = entityRef.GetType().GetProperty("Entity").GetValue(entityRef, null) as StateEntity;
                            if (entity != null && !entity._truncateInProgress)
                            {
                                if (entity.LinkedDocumentContextId != Guid.Empty)
                                    result.Add(entity);
                                result.AddRange(entity.GetNotEmptyLinkedContextEntityList());
                            }
                        }
                    }
                    else
                        if (type == typeof(EntitySet<>))
                        {
                            IList list = fieldInfo.GetValue(this) as IList;
                            if (list != null && list.Count > 0 && !list.OfType<StateEntity>().Any(p => p._truncateInProgress))
                            {
                                foreach (StateEntity item in list)
                                {
                                    if (item.LinkedDocumentContextId != Guid.Empty)
                                        result.Add(item);
                                    result.AddRange(item.GetNotEmptyLinkedContextEntityList());
                                }
                            }
                        }
                }
            }
            finally
            {
                _truncateInProgress = false;
            }
            return result;
        }

        /// <summary>
        /// Prunes the graph down to what changed and reports whether anything did. Each non-empty
        /// EntitySet is replaced by a new set that keeps only children that changed themselves or
        /// have changed descendants. EntityRefs are kept but count toward the result. On a client
        /// where ClientSettings.IsQuicklyClient is true, nothing is pruned and true is returned.
        /// </summary>
        public virtual bool Truncate()
        {
            if (ClientSettings.IsQuicklyClient)
                return true;
            // A re-entrant call through a back reference returns false, so the cycle neither
            // counts as a change nor prunes anything.
            if (_truncateInProgress)
                return false;
            _truncateInProgress = true;
            try
            {
                bool result = IsModified;
                foreach (FieldInfo fieldInfo in GetSpecializedEntityProperties(GetType()))
                {
                    Type type = fieldInfo.FieldType.GetGenericTypeDefinition();
                    if (type == typeof(EntityRef<>))
                    {
                        object entityRef = fieldInfo.GetValue(this);
                        if (entityRef != null)
                        {
                            StateEntity entity = entityRef.GetType().GetProperty("Entity").GetValue(entityRef, null) as StateEntity;
                            if (entity != null && !entity._truncateInProgress && entity.Truncate())
                            {
                                result = true;
                            }
                        }
                    }
                    else
                        if (type == typeof(EntitySet<>))
                        {
                            IList list = fieldInfo.GetValue(this) as IList;
                            if (list != null && list.Count > 0 && !list.OfType<StateEntity>().Any(p => p._truncateInProgress))
                            {
                                // A new set is built instead of removing items in place. Example:
                                // with three loaded children where only the second has a changed
                                // property, the field ends up holding a set with just that child,
                                // and the result becomes true.
                                IList truncatedList = Activator.CreateInstance(fieldInfo.FieldType) as IList;
                                foreach (StateEntity item in list)
                                {
                                    if (item.Truncate() || item.IsModified)
                                        truncatedList.Add(item);
                                }
                                fieldInfo.SetValue(this, truncatedList);
                                // A set left empty keeps its default unloaded state. A non-empty
                                // one is forced to loaded, so its kept children read as the set's
                                // full content.
                                if (truncatedList.Count > 0 || (DeletedItemList != null && DeletedItemList.Count > 0))
                                {
                                    result = true;
                                    if (truncatedList.Count > 0)
                                        truncatedList.GetType().GetField("isLoaded", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(truncatedList, true);
                                }
                            }
                        }
                }
                return result;
            }
            finally
            {
                _truncateInProgress = false;
            }
        }

        /// <summary>
        /// Returns the Column attribute of the first Binary property that is both a version column
        /// and generated by the database, or null when there is none.
        /// </summary>
        private static ColumnAttribute GetTimestampPropertyColumnAttribute(Type entityType)
        {
            foreach (PropertyInfo propertyInfo in entityType.GetProperties().Where(p => p.PropertyType == typeof(Binary)))
            {
                Object[] attributes = propertyInfo.GetCustomAttributes(typeof(ColumnAttribute), true);
                ColumnAttribute columnAttribute = attributes.FirstOrDefault() as ColumnAttribute;
                if ((columnAttribute != null) && columnAttribute.IsVersion && columnAttribute.IsDbGenerated)
                    return columnAttribute;
            }
            return null;
        }

        private static Binary GetTimestamp(DataContext dc, Type table, object id)
        {
            using (DbCommand dbCommand = dc.Connection.CreateCommand())
            {
                dc.Connection.Open();
                try
                {
                    dbCommand.CommandText = String.Format("select timestamp from {0} where id = @id", table.Name);
                    DbParameter idParameter = dbCommand.CreateParameter();
                    idParameter.ParameterName = "@id";
                    idParameter.Value = id ?? DBNull.Value;
                    dbCommand.Parameters.Add(idParameter);
                    byte[] result = dbCommand.ExecuteScalar() as byte[];
                    return result == null ? null : new Binary(result);
                }
                finally
                {
                    dc.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Finds a property named "timestamp" in any case, caches it in _timestamp and clears it.
        /// Does nothing when the type has no such property.
        /// </summary>
        private void ResetTimestamp(Type tableType)
        {
            if (_timestamp == null)
            {
                _timestamp = GetType().GetProperties().FirstOrDefault(p => p.Name.ToLower() == "timestamp");
                if (_timestamp == null)
                    return;
            }
            _timestamp.SetValue(this, null, null);
        }

        /// <summary>
        /// Replaces the entity's version value with the one currently stored in the database. The
        /// two are compared through their string forms, and equal values leave the property
        /// untouched. A missing row sets the property to null.
        /// </summary>
        private void ReloadTimestamp(DataContext dataContext, Type tableType)
        {
            if (_timestamp == null)
            {
                _timestamp = GetType().GetProperties().FirstOrDefault(p => p.Name.ToLower() == "timestamp");
                if (_timestamp == null)
                    return;
            }
            Binary oldTimestamp = GetTimestamp(dataContext, tableType, GetIdObject<object>());
            Binary currentTimestamp = _timestamp.GetValue(this, null) as Binary;
            if (oldTimestamp != null && currentTimestamp != null && oldTimestamp.ToString() == currentTimestamp.ToString())
                return;
            _timestamp.SetValue(this, oldTimestamp, null);
        }
        /// <summary>
        /// Walks up the BaseType chain from currentType. Example: a type derived from StateEntity
        /// checked against typeof(StateEntity) returns true. The walk ends with false on reaching
        /// object. A null argument returns false.
        /// </summary>
        private bool Based(Type currentType, Type type)
        {
            if ((currentType == null) || (type == null))
            {
                return false;
            }
            Type t = currentType;
            while (true)
            {
                if (t == type)
                    return true;
                if (t == typeof(Object))
                    return false;
                t = t.BaseType;
            }
        }
        #endregion

        #region Property Implemented_from_IEntityState
        private bool _isUpdated;
        /// <summary>
        /// Snapshots pushed by Memo and popped by Undo. It is created on the first Memo, so null
        /// means no snapshot has ever been taken.
        /// </summary>
        private Stack<HybridDictionary> _stateStack;
        /// <summary>
        /// Reflection handles for Id, Gid and the timestamp property, resolved lazily by name and
        /// kept for the life of the instance.
        /// </summary>
        private PropertyInfo _idInfo = null;
        private PropertyInfo _gidInfo = null;
        private PropertyInfo _timestamp = null;

        /// <summary>
        /// The owning binding list. It can switch off WatchEnabled, Undo turns its watching off
        /// while restoring, and Undo removes a new entity from it.
        /// </summary>
        private IAdvancedBindingList _parentList;
        /// <summary>
        /// Public properties of the runtime type, cached by Memo. Undo throws when it has a
        /// snapshot to restore but this is still null.
        /// </summary>
        private PropertyInfo[] _properties;

        /// <summary>
        /// Copies only the per-column errors. Going through SetError means an existing entry for
        /// the same column is replaced. The Error string is not copied.
        /// </summary>
        public void CopyErrors(StateEntity entity)
        {
            foreach (var item in entity._errorList)
            {
                SetError(item.Key, item.Value);
            }
        }

        public void ClearErrors()
        {
            _error = null;
            if (_errorList != null)
                _errorList.Clear();
        }

        /// <summary>
        /// A pair with the same column is removed before adding, and the loop breaks right after
        /// the removal so the enumeration does not continue over a changed list. The new pair goes
        /// to the end. A null message is still stored and still counts for HasErrors.
        /// </summary>
        public void SetError(string columnName, string value)
        {
            if (_errorList == null)
                _errorList = new List<KeyValuePair<string, string>>();
            foreach (KeyValuePair<string, string> item in _errorList)
            {
                if (item.Key == columnName)
                {
                    _errorList.Remove(item);
                    break;
                }
            }
            _errorList.Add(new KeyValuePair<string, string>(columnName, value));
        }

        private string _error;
        public string Error
        {
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// Implements IDataErrorInfo by column. Returns null when the column has no entry.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (_errorList == null)
                    _errorList = new List<KeyValuePair<string, string>>();
                foreach (KeyValuePair<string, string> item in _errorList)
                {
                    if (item.Key == columnName)
                    {
                        return item.Value;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Only per-column entries count. A message set only through Error leaves this false.
        /// </summary>
        public bool HasErrors()
        {
            if (_errorList == null)
                return false;
            return _errorList.Count > 0;
        }

        public void AttachChildren(DataContext context)
        {

        }

        /// <summary>
        /// Reads Id exactly as GetIdObject&lt;object&gt;() does, through the same cached property.
        /// </summary>
        [Obsolete("Не использовать, использовать GetIdObject<T>()", false)]
        public object GetId()
        {
            if (_idInfo == null)
            {
                _idInfo = GetType().GetProperty(IdField);
            }
            if (_idInfo == null)
            {
                throw new NotSupportedException("Id property not found");
            }
            return _idInfo.GetValue(this, null);
        }

        /// <summary>
        /// Guid-keyed entities return their Id. Others return the Gid property, for example an
        /// entity with an int Id returns its Gid. It relies on TypeOfIdObject having cached _idInfo
        /// first.
        /// </summary>
        public Guid GetGuidId()
        {
            if (TypeOfIdObject() == typeof(Guid))
                return (Guid)_idInfo.GetValue(this, null);
            else
            {
                if (_gidInfo == null)
                {
                    _gidInfo = GetType().GetProperty(GidField);
                }
                if (_gidInfo == null)
                {
                    throw new NotSupportedException("Id property not found");
                }
                return (Guid)_gidInfo.GetValue(this, null);
            }
        }

        /// <summary>
        /// The cast unboxes, so T must match the Id type exactly. Example:
        /// GetIdObject&lt;long&gt;() on an int Id throws InvalidCastException, while
        /// GetIdObject&lt;object&gt;() always succeeds.
        /// </summary>
        public T GetIdObject<T>()
        {
            if (_idInfo == null)
            {
                _idInfo = GetType().GetProperty(IdField);
            }
            if (_idInfo == null)
            {
                throw new NotSupportedException("Id property not found");
            }
            return (T)_idInfo.GetValue(this, null);
        }

        public Type TypeOfIdObject()
        {
            if (_idInfo == null)
            {
                _idInfo = GetType().GetProperty(IdField);
            }
            if (_idInfo == null)
            {
                throw new NotSupportedException("Id property not found");
            }
            return _idInfo.PropertyType;
        }

        public bool IsIntId()
        {
            if (TypeOfIdObject() == typeof(int))
                return true;
            return false;
        }

        public bool IsGuidId()
        {
            if (TypeOfIdObject() == typeof(Guid))
                return true;
            return false;
        }

        /// <summary>
        /// Marks the entity new and gives it a fresh identity. A Guid Id gets a new Guid, which is
        /// copied to Gid when that property exists. An int Id is reset to 0 and Gid gets its own
        /// new Guid. Other Id types are only marked.
        /// </summary>
        public void SetAsNew()
        {
            IsMarkedNew = true;
            if (_idInfo == null)
            {
                _idInfo = GetType().GetProperty(IdField);
            }
            if (_idInfo == null)
            {
                throw new NotSupportedException("Id property not found");
            }
            if (_gidInfo == null)
            {
                _gidInfo = GetType().GetProperty(GidField);
            }
            if (_idInfo.PropertyType == typeof(Guid))
            {
                _idInfo.SetValue(this, Guid.NewGuid(), null);
                if (_gidInfo != null)
                    _gidInfo.SetValue(this, _idInfo.GetValue(this, null), null);
            }
            else
                if (_idInfo.PropertyType == typeof(int))
                {
                    _idInfo.SetValue(this, 0, null);
                    if (_gidInfo != null)
                        _gidInfo.SetValue(this, Guid.NewGuid(), null);
                }
        }

        /// <summary>
        /// Sets the updated flag directly, bypassing WatchEnabled, ReadOnly and the PropertyChanged
        /// event.
        /// </summary>
        public void SetAsModified()
        {
            SetUpdated();
        }

        /// <summary>
        /// Clears only the flag. Pending entries in DeletedItemList still keep IsUpdated true.
        /// </summary>
        public void ResetModified()
        {
            ResetUpdated();
        }

        /// <summary>
        /// Armed by Accept and consumed either by the next watched SendPropertyChanging, through
        /// Memo, or by Undo.
        /// </summary>
        private bool _needAccept;
        /// <summary>
        /// Makes the current values the new baseline across the graph: children are accepted, the
        /// updated flag is cleared and the next change is set to snapshot. While a snapshot is
        /// already armed, a repeat call does nothing, children included. _acceptInProgress stops
        /// back references from looping.
        /// </summary>
        public virtual void Accept()
        {
            if (_acceptInProgress || _needAccept)
                return;
            _needAccept = true;
            _acceptInProgress = true;
            try
            {
                AcceptChilds();
                ResetUpdated();
            }
            finally
            {
                _acceptInProgress = false;
            }
        }
        private bool _acceptInProgress;

        /// <summary>
        /// Visits each related entity through the cached relation fields and skips those already
        /// mid-accept.
        /// </summary>
        private void AcceptChilds()
        {
            foreach (FieldInfo fieldInfo in GetSpecializedEntityProperties(GetType()))
            {
                Type type = fieldInfo.FieldType.GetGenericTypeDefinition();
                if (type == typeof(EntitySet<>))
                {
                    IList list = (IList)fieldInfo.GetValue(this);
                    if (list != null && list.Count > 0)
                    {
                        foreach (StateEntity entity_e in list.Cast<StateEntity>().Where(p => !p._acceptInProgress))
                        {
                            entity_e.Accept();
                        }
                    }
                }
                else
                    if (type == typeof(EntityRef<>))
                    {
                        object field_Value = fieldInfo.GetValue(this);
                        if (field_Value != null)
                        {
                            StateEntity entity_e = EntityRefEntity(fieldInfo.FieldType).GetValue(field_Value) as StateEntity;
                            if (entity_e != null && !entity_e._acceptInProgress)
                            {
                                entity_e.Accept();
                            }
                        }
                    }
                    else
                    {
                        throw new NotImplementedException();
                    }
            }
        }

        /// <summary>
        /// Set by CommitChanges and cleared only by Detach.
        /// </summary>
        private bool _attachInProgress;
        private bool _attached;
        /// <summary>
        /// Shared visit guard for SetLoadFlagAttached, GetNotEmptyLinkedContextEntityList and
        /// Truncate. While it is set, WatchEnabled is false for this instance.
        /// </summary>
        private bool _truncateInProgress;

        /// <summary>
        /// Handles three cases. With no snapshot ever taken and nothing armed, a new entity is
        /// removed from its parent list. If Accept armed a snapshot and nothing changed since, it
        /// only disarms. Otherwise it restores the latest snapshot. Example: Accept, change Name
        /// (one snapshot pushed), Undo restores the old Name, the stack is now empty, so Accept
        /// re-arms and the next change snapshots again.
        /// </summary>
        public virtual void Undo()
        {
            if (_stateStack == null && !_needAccept)
            {
                if (IsNew())
                {
                    if (_parentList != null)
                    {
                        _parentList.Remove(this);
                    }
                }
                _needAccept = false;
                return;
            }
            if (_needAccept)
            {
                _needAccept = false;
                return;
            }
            if (_stateStack.Count == 0)
                return;
            if (_properties == null)
            {
                throw new ArgumentOutOfRangeException();
            }
            HybridDictionary state = _stateStack.Pop();
            if (_parentList != null)
            {
                _parentList.WatchEnabled = false;
            }
            // The parent list stops watching during the restore, so the property writes do not
            // feed back into list notifications.
            GetFromHybridDictionary(this, _properties, state, 0, string.Empty);
            if (_parentList != null)
            {
                _parentList.WatchEnabled = true;
            }
            if (_stateStack.Count == 0)
            {
                Accept();
            }
            ResetUpdated();
        }

        private void ResetUpdated()
        {
            _isUpdated = false;
        }

        /// <summary>
        /// Besides setting the flag, it gives the entity a Gid the first time it changes when its
        /// Gid property is null or Guid.Empty.
        /// </summary>
        private void SetUpdated()
        {
            _isUpdated = true;
            if (_gidInfo == null)
            {
                _gidInfo = GetType().GetProperty(GidField);
            }
            if (_gidInfo != null)
            {
                object gidValue = _gidInfo.GetValue(this, null);
                if (gidValue == null || (Guid)gidValue == Guid.Empty)
                    _gidInfo.SetValue(this, Guid.NewGuid(), null);
            }
        }

        /// <summary>
        /// IsMarkedNew wins. Otherwise the Id decides: int 0 or Guid.Empty means new, and 42 or any
        /// other Guid does not. Id types other than int and Guid never count as new. A null Id
        /// value throws NullReferenceException.
        /// </summary>
        public virtual bool IsNew()
        {
            if (IsMarkedNew)
            {
                return true;
            }
            if (_idInfo == null)
            {
                _idInfo = GetType().GetProperty(IdField);
            }
            if (_idInfo == null)
            {
                throw new NotSupportedException("Id property not found");
            }
            object idValue = _idInfo.GetValue(this, null);
            if (idValue == null)
            {
                throw new NullReferenceException();
            }
            if (idValue is Guid && ((Guid)idValue) == Guid.Empty)
            {
                return true;
            }
            if (idValue is int && ((int)idValue) == 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Takes the snapshot that Undo restores, then disarms _needAccept so later changes before
        /// the next Accept push nothing.
        /// </summary>
        private void Memo()
        {
            HybridDictionary state = new HybridDictionary();
            if (_stateStack == null)
            {
                _stateStack = new Stack<HybridDictionary>();
            }
            if (_properties == null)
            {
                _properties = GetType().GetProperties();
            }
            FillHybridDictionary(this, _properties, state, 0, string.Empty);

            _stateStack.Push(state);
            _needAccept = false;
        }

        /// <summary>
        /// Flattens the public properties into the dictionary with keys made of path, name and
        /// depth. Example: a top-level Name becomes "Name:level 0", and City inside Address becomes
        /// "Address.City:level 1". Only readable, writable, serializable, non-indexed properties
        /// are stored. For a non-null reference value, its assembly and type names are recorded and
        /// its own properties are flattened one level down.
        /// </summary>
        private void FillHybridDictionary(object obj, PropertyInfo[] propertiesInfo, HybridDictionary state, int level, string path)
        {
            foreach (PropertyInfo info in propertiesInfo)
            {
                if (info.CanRead && info.CanWrite && info.PropertyType.IsSerializable && info.GetIndexParameters().Length == 0)
                {
                    if (info.PropertyType.IsValueType || (info.PropertyType == typeof(String)))
                    {
                        // For value types and strings, the first value stored under a key is kept.
                        if (!state.Contains(string.Format("{0}{1}:level {2}", path, info.Name, level)))
                        {
                            state.Add(string.Format("{0}{1}:level {2}", path, info.Name, level), info.GetValue(obj, null));
                        }
                    }
                    else
                    {
                        object value = info.GetValue(obj, null);
                        if (value != null)
                        {
                            state.Add(string.Format("{0}{1}:level {2}: Assembly", path, info.Name, level), value.GetType().Assembly.FullName);
                            state.Add(string.Format("{0}{1}:level {2}: Type", path, info.Name, level), value.GetType().FullName);
                            FillHybridDictionary(value, value.GetType().GetProperties(), state, level + 1, path + info.Name + ".");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the values from the keys written by FillHybridDictionary. Value-type and string
        /// properties are set from their keys. Reference-type values are rebuilt by creating a new
        /// instance through the first public parameterless constructor of the recorded type and
        /// filling it recursively. A property that had no recorded type keys keeps its current
        /// value.
        /// </summary>
        private void GetFromHybridDictionary(object obj, PropertyInfo[] propertiesInfo, HybridDictionary state, int level, string path)
        {
            foreach (PropertyInfo info in propertiesInfo)
            {
                if (info.CanRead && info.CanWrite && info.PropertyType.IsSerializable)
                {
                    if (info.PropertyType.IsValueType || (info.PropertyType == typeof(String)))
                    {
                        info.SetValue(obj, state[string.Format("{0}{1}:level {2}", path, info.Name, level)], null);
                    }
                    else
                    {
                        string assembly = string.Format("{0}{1}:level {2}: Assembly", path, info.Name, level);
                        string type = string.Format("{0}{1}:level {2}: Type", path, info.Name, level);
                        if (state.Contains(assembly) && state.Contains(type))
                        {
                            string typeString = Convert.ToString(state[type]);
                            // Type.GetType resolves only a name that is assembly-qualified or in
                            // the calling or core assembly, so the recorded assembly name is used
                            // as a fallback to load the type.
                            Type type2 = Type.GetType(typeString);
                            if (type2 == null)
                            {
                                Assembly assembly2 = Assembly.LoadWithPartialName(Convert.ToString(state[assembly]));
                                type2 = assembly2.GetType(typeString);
                            }

                            foreach (ConstructorInfo constructorInfo in type2.GetConstructors())
                            {
                                if (constructorInfo.GetParameters().Length == 0)
                                {
                                    object innerObj = constructorInfo.Invoke(null);
                                    GetFromHybridDictionary(innerObj, innerObj.GetType().GetProperties(), state, level + 1, path + info.Name + ".");
                                    info.SetValue(obj, innerObj, null);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The parent list influences WatchEnabled and is where Undo removes a new entity from.
        /// </summary>
        public void SetParentList(IAdvancedBindingList parentList)
        {
            _parentList = parentList;
        }

        public void ResetParentList()
        {
            _parentList = null;
        }

        private bool _isMarkedNew;
        #endregion

        /// <summary>
        /// Selects properties whose type name contains "EntitySet" and sets each one to null
        /// through its setter.
        /// </summary>
        public void ClearAllEntitySets()
        {
            foreach (PropertyInfo propInfo in GetType().GetProperties())
            {
                if (propInfo.PropertyType.Name.Contains("EntitySet"))
                    propInfo.SetValue(this, null, null);
            }
        }

        /// <summary>
        /// Lets a child report a change to its owner: the owner is marked updated and
        /// PropertyChanged fires with the child's name. PropertyChanging is not raised, so no
        /// snapshot is taken. Nothing happens while watching is off.
        /// </summary>
        public void MarkedFromChildEntity(string childName)
        {
            SendPropertyChanged(childName);
        }

        /// <summary>
        /// Serializes this entity with DataContractSerializer to a fixed file path, overwriting the
        /// file. Only DataMember members are written.
        /// </summary>
        public void TestDataContract()
        {
            using (FileStream transformed =
                 File.Open("c:\\Temp\\atom.xml", FileMode.Create))
            {
                var serializer = new DataContractSerializer(GetType());
                serializer.WriteObject(transformed, this);
            }
        }

        /// <summary>
        /// Copies scalar state between two instances of the same type. A property is copied only
        /// when a non-public field named "_" plus its name exists, compared case-insensitively, and
        /// that field is non-generic or has a value-type first type argument. Example: Name backed
        /// by _Name qualifies, but an EntityRef&lt;Customer&gt; field does not. Binary, id and
        /// read-only properties are left out, and LinkedDocumentContextId is added back explicitly.
        /// </summary>
        public static void SetPropertiesToDestinationWithoutDBAuthoGenerationAndSpecializedEntityProperties(StateEntity source, StateEntity destination)
        {
            if (source == null || destination == null)
            {
                throw new NullReferenceException();
            }
            if (source.GetType() != destination.GetType())
            {
                throw new ArgumentOutOfRangeException();
            }
            List<FieldInfo> fields = source.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(
                p => (p.FieldType.IsGenericType == false) || (p.FieldType.IsGenericType && p.FieldType.GetGenericArguments().First().IsValueType)).ToList();

            List<PropertyDescriptor> propertyList = TypeDescriptor.GetProperties(source).OfType<PropertyDescriptor>().Where(
                p => (fields.Count(q => q.Name.ToLower() == Convert.ToString("_" + p.Name).ToLower()) > 0) &&
                    ((p.PropertyType.GetCustomAttributes(typeof(ColumnAttribute), true).Count() == 0) ||
                    ((ColumnAttribute)p.PropertyType.GetCustomAttributes(typeof(ColumnAttribute), true)[0]).IsDbGenerated == false)).ToList();


            propertyList = propertyList.Where(p => (p.PropertyType != typeof(Binary)) && p.Name.ToLower() != "id" && !p.IsReadOnly).ToList();
            propertyList.Add(TypeDescriptor.GetProperties(source).Find(LinkedDocumentContextIdField, true));
            foreach (PropertyDescriptor propertyInfo in propertyList)
            {
                try
                {
                    // For these two properties, a source value that converts to 0 does not
                    // overwrite the destination's value.
                    if (propertyInfo.Name == "LawJurInfo" || propertyInfo.Name == "LawInfoId")
                    {
                        if (Convert.ToInt32(propertyInfo.GetValue(source)) == 0)
                            continue;
                    }
                    // LINQ to SQL throws ForeignKeyReferenceAlreadyHasValueException when a
                    // foreign-key column is set while its association is already loaded. That
                    // property keeps the destination's value, and the copy goes on with the next
                    // one.
                    propertyInfo.SetValue(destination, propertyInfo.GetValue(source));
                }
                catch (ForeignKeyReferenceAlreadyHasValueException)
                { }
            }
        }

        /// <summary>
        /// Copies every property descriptor whose own Column attribute is missing or not generated
        /// by the database, including non-column and relation properties. Unlike the method above,
        /// none is filtered out for being read-only, and an exception from any setter ends the
        /// copy.
        /// </summary>
        public static void SetPropertiesToDestinationWithoutDBAuthoGeneration(StateEntity source, StateEntity destination)
        {
            if (source == null || destination == null)
            {
                throw new NullReferenceException();
            }
            if (source.GetType() != destination.GetType())
            {
                throw new ArgumentOutOfRangeException();
            }

            PropertyDescriptor[] propertyList = TypeDescriptor.GetProperties(source).OfType<PropertyDescriptor>().Where(
                p => (p.Attributes.OfType<ColumnAttribute>().Count() == 0) ||
                    p.Attributes.OfType<ColumnAttribute>().First().IsDbGenerated == false).ToArray();
            foreach (PropertyDescriptor propertyInfo in propertyList)
            {
                propertyInfo.SetValue(destination, propertyInfo.GetValue(source));
            }
        }
    }
}
