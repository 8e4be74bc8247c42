/*
 * Builds one row of a comparison tree between two versions of an entity, a source and a
 * destination, for a single property described by an EntityPropertyInfo. The row either exposes
 * both scalar values for viewing and editing, or holds child MergeItem rows for related entities.
 * The constructor picks how those children are built from the relation type. ChangeTypeId, IsValid
 * and Validate then summarise and check the row. Merge later writes the accepted destination
 * values into a parent entity and walks into the children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Enums;
using TelreDor.WCFServer.DataContracts.Base.Info;
using System.ComponentModel;
using System.Data.Linq;
using System.Collections;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Core.Base;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly.Core
{
    /// <summary>
    /// Класс описывающий свойство сущности.
    /// </summary>
    public class MergeSubItem : BaseItem
    {
        #region Поля

        /// <summary>
        /// Поле Старое значение
        /// </summary>
        public const string LastValueField = "LastValue";

        /// <summary>
        /// Поле Новое значение
        /// </summary>
        public const string NewValueField = "NewValue";

        /// <summary>
        /// Поле Тип
        /// </summary>
        public const string TypeField = "Type";

        #endregion

        #region Конструктор

        /// <summary>
        /// Создание элемента для свойства сущности.
        /// </summary>
        public MergeSubItem(BaseItem parent, StateEntity source, StateEntity destination, EntityPropertyInfo info, DataAccess dataAccess)
            : base(parent, source, destination)
        {
            // Both fields must be set before the initialisers below run, because those read
            // PropertyInfo and pass DataAccess on to every child MergeItem.
            this.DataAccess = dataAccess;
            this.PropertyInfo = info;

            // A property with relation type None builds no children; it is shown only through
            // LastValue and NewValue.
            if (this.PropertyInfo.RelationType == EntityRelationType.OneToOne)
            {
                this.InitializeRef();
            }
            else if (this.PropertyInfo.RelationType == EntityRelationType.OneToOneInArray)
            {
                this.InitializeFirstInArray();
            }
            else if (this.PropertyInfo.RelationType == EntityRelationType.OneToMany)
            {
                this.InitializeArray();
            }
        }

        #endregion

        #region Функции(свойства)

        /// <summary>
        /// Содержание
        /// </summary>
        [DisplayName("Содержание")]
        public List<MergeItem> MergeItemList
        {
            // Builds a new list on every call by filtering ItemList to MergeItem children, so
            // index and Count reflect ItemList at the time of the call.
            get { return ItemList.OfType<MergeItem>().ToList(); }
        } 

        /// <summary>
        /// Тип.
        /// </summary>
        [DisplayName("Тип")]
        public string Type
        {
            get
            {
                // The checks run in order and the first match wins. A foreign key is labelled as a
                // list choice even when its type is Int32, and any type that is not string,
                // DateTime or Boolean (for example Int32 or Decimal) falls through to the number
                // label.
                if (PropertyInfo.RelationType != EntityRelationType.None)
                {
                    return String.Empty;
                }

                if (PropertyInfo.IsFK)
                {
                    return "Выбор из списка";
                }

                if (PropertyInfo.Property.PropertyType == typeof(String))
                {
                    return "Текст";
                }

                if (PropertyInfo.Property.PropertyType == typeof(DateTime) || PropertyInfo.Property.PropertyType == typeof(DateTime?))
                {
                    return "Дата";
                }

                if (PropertyInfo.Property.PropertyType == typeof(Boolean) || PropertyInfo.Property.PropertyType == typeof(Boolean?))
                {
                    return @"Да\Нет";
                }

                return "Число";
            }
        }

        /// <summary>
        /// Старое значение.
        /// </summary>
        [DisplayName("Старое значение")]
        public Object LastValue
        {
            get
            {
                // Relation rows hold no scalar value of their own, so both value getters return
                // null for them.
                if (this.PropertyInfo.RelationType != EntityRelationType.None)
                {
                    return null;
                }

                if (this.Source != null)
                {
                    return this.PropertyInfo.Property.GetValue(this.Source);
                }

                return null;
            }
            set
            {
                // Writes are ignored for relation rows or when there is no source entity.
                if (this.PropertyInfo.RelationType == EntityRelationType.None && this.Source != null)
                {
                    if (value == null || value.GetType() == this.PropertyInfo.Property.PropertyType)
                    {
                        this.PropertyInfo.Property.SetValue(this.Source, value);
                    }
                    else
                    {
                        // A value whose runtime type differs from the property type goes through
                        // the property type's TypeDescriptor converter; for example the string
                        // "12" assigned to an Int32 property is stored as 12.
                        this.PropertyInfo.Property.SetValue(this.Source, TypeDescriptor.GetConverter(this.PropertyInfo.Property.PropertyType).ConvertFrom(value));
                    }
                }
            }
        }

        /// <summary>
        /// Новое значение.
        /// </summary>
        [DisplayName("Новое значение")]
        public Object NewValue
        {
            get
            {
                if (this.PropertyInfo.RelationType != EntityRelationType.None)
                {
                    return null;
                }

                if (this.Destination != null)
                {
                    return this.PropertyInfo.Property.GetValue(this.Destination);
                }

                return null;
            }
            set
            {
                // Mirrors the LastValue setter, but writes to the destination entity.
                if (this.PropertyInfo.RelationType == EntityRelationType.None && this.Destination != null)
                {
                    if (value == null || value.GetType() == this.PropertyInfo.Property.PropertyType)
                    {
                        this.PropertyInfo.Property.SetValue(this.Destination, value);
                    }
                    else
                    {
                        this.PropertyInfo.Property.SetValue(this.Destination, TypeDescriptor.GetConverter(this.PropertyInfo.Property.PropertyType).ConvertFrom(value));
                    }
                }
            }
        }

        /// <summary>
        /// Информация об объекте
        /// </summary>
        [Browsable(false)]
        public EntityPropertyInfo PropertyInfo { get; private set; }

        /// <summary>
        /// Handed unchanged to each child MergeItem created by the initialisers.
        /// </summary>
        [Browsable(false)]
        public DataAccess DataAccess { get; private set; }
        #endregion 

        #region Базовые переопределения

        /// <summary>
        /// Принять изменения
        /// </summary>
        [DisplayName("Принять изменения")]
        public override Boolean? IsAcceptChanges
        {
            get
            {
                return base.IsAcceptChanges;
            }
            set
            {
                // Rows whose ChangeTypeId is "0" or "3" are forced to not-accepted whatever value
                // the caller passes.
                if (this.ChangeTypeId == (Object)"0" || this.ChangeTypeId == (Object)"3")
                {
                    value = false;
                }

                base.IsAcceptChanges = value;
            }
        }

        /// <summary>
        /// Идентификатор типа изменения. Для комбобокса
        /// </summary>
        [DisplayName(" ")]
        public override Object ChangeTypeId
        {
            get
            {
                // Codes produced here: "0" for no property info or a relation row with no
                // children; "2" when the source is missing; "3" when the destination is missing;
                // "1" when values match or no child has changed; "4" otherwise.
                if (this.PropertyInfo == null)
                {
                    return "0";
                }

                if (this.PropertyInfo.RelationType == EntityRelationType.None)
                {
                    if (this.Source == null)
                    {
                        return "2";
                    }

                    if (this.Destination == null)
                    {
                        return "3";
                    }

                    // Values match either by Equals or by equal string forms. For example, a null
                    // new value and a null old value both convert to an empty string, giving "1".
                    if ((this.NewValue != null && this.LastValue != null && this.NewValue.Equals(this.LastValue)) 
                        || (Convert.ToString(this.NewValue) == Convert.ToString(this.LastValue)))
                    {
                        return "1";
                    }

                    return "4";
                }
                else
                {
                    // For relation rows the code is derived from the children: any child with "2",
                    // "3" or "4" makes the whole row "4".
                    if (this.ItemList.Count() == 0)
                    {
                        return "0";
                    }

                    if (this.ItemList.Any(p => p.ChangeTypeId == (Object)"2" || p.ChangeTypeId == (Object)"3" || p.ChangeTypeId == (Object)"4"))
                    {
                        return "4";
                    }

                    return "1";
                }               
            }
        }

        /// <summary>
        /// Является ли поле связью с другими сущностями.
        /// </summary>
        [Browsable(false)]
        public override Boolean IsSpecial
        {
            get 
            {
                if (this.PropertyInfo == null)
                {
                    return base.IsSpecial;
                }

                // True for every relation type except None, which decides whether the row is
                // treated as a container of child rows.
                return this.PropertyInfo.RelationType != EntityRelationType.None;

            }
        }

        /// <summary>
        /// Наименование поля.
        /// </summary>
        [DisplayName("Наименование поля")]
        public override String ItemName
        {
            get
            {
                if (this.PropertyInfo == null)
                {
                    return String.Empty;
                }
                
                // The row label comes from the property's Caption; it is empty when there is no
                // property info.
                return this.PropertyInfo.Caption;
            }
        }

        /// <summary>
        /// Содержит ли текущий объект ошибки.
        /// </summary>
        [Browsable(false)]
        public override Boolean IsValid
        {
            get
            {
                if (this.PropertyInfo.RelationType == EntityRelationType.None)
                {
                    // A scalar row with no destination is valid. Otherwise Validate(NewValueField,
                    // NewValue) assigns the current value back to NewValue before checking, so
                    // reading IsValid also refreshes the error text and can change NewValue and
                    // IsAcceptChanges for a zero foreign key.
                    return this.Destination == null || this.Validate(NewValueField, this.NewValue);
                }

                // A relation row is valid only when none of its children reports invalid; a row
                // with no children is valid.
                return this.ItemList.Any(p => !p.IsValid) == false;
            }
        }

        /// <summary>
        /// Слияние объектов сущности
        /// </summary>
        public override void Merge(StateEntity parentDestination)
        {
            // Nothing is merged from a row without a destination or one whose acceptance is
            // explicitly false.
            if (this.Destination == null)
            {
                return;
            }

            if (IsAcceptChanges == false)
            {
                return;
            }

            // A nullable scalar foreign key whose destination value has the string form "0" is
            // skipped, leaving the parent's current value in place.
            if (this.PropertyInfo.IsFK && this.PropertyInfo.IsNullable && this.PropertyInfo.Property.GetValue(this.Destination) != null
                    && Convert.ToString(this.PropertyInfo.Property.GetValue(this.Destination)) == "0"
                    && this.PropertyInfo.RelationType == EntityRelationType.None)
            {
                return;
            }

            if (this.PropertyInfo.IsGid)
            {
                // For a Gid property the destination value is copied into the parent; a scalar Gid
                // is copied again by the next branch.
                this.PropertyInfo.Property.SetValue(parentDestination, this.PropertyInfo.Property.GetValue(this.Destination));
            }

            if (this.PropertyInfo.RelationType == EntityRelationType.None)
            {
                this.PropertyInfo.Property.SetValue(parentDestination, this.PropertyInfo.Property.GetValue(this.Destination));
            }
            else if (this.PropertyInfo.RelationType == EntityRelationType.OneToOne)
            {
                // OneToOne: the property holds a wrapper object whose wrapped entity is reached
                // through StateEntity.EntityRefEntity. Missing wrappers or entities on the parent
                // side are created so that the single child can merge into them.
                var destinationReferenceObject = this.PropertyInfo.Property.GetValue(this.Destination);

                if (destinationReferenceObject == null)
                {
                    return;
                }

                var destinationEntity = StateEntity.EntityRefEntity(destinationReferenceObject.GetType()).GetValue(destinationReferenceObject) as StateEntity;
                if (destinationEntity == null)
                {
                    return;
                }

                var mergeEntityReferenceObject = this.PropertyInfo.Property.GetValue(parentDestination);

                if (mergeEntityReferenceObject == null)
                {
                    // The wrapper is created with the destination wrapper's runtime type and
                    // stored on the parent before its entity is read.
                    mergeEntityReferenceObject = Activator.CreateInstance(destinationReferenceObject.GetType());
                    this.PropertyInfo.Property.SetValue(parentDestination, mergeEntityReferenceObject);
                }

                var mergeEntity = StateEntity.EntityRefEntity(mergeEntityReferenceObject.GetType()).GetValue(mergeEntityReferenceObject) as StateEntity;
                
                if (mergeEntity == null)
                {
                    // A new entity of the destination entity's type is placed inside the wrapper,
                    // and the wrapper is written back onto the parent property.
                    mergeEntity = Activator.CreateInstance(destinationEntity.GetType()) as StateEntity;
                    StateEntity.EntityRefEntity(mergeEntityReferenceObject.GetType()).SetValue(mergeEntityReferenceObject, mergeEntity); 
                    this.PropertyInfo.Property.SetValue(parentDestination, mergeEntityReferenceObject);
                }

                // InitializeRef adds at most one child, so anything other than exactly one child
                // here throws.
                if (this.MergeItemList.Count == 0 || this.MergeItemList.Count > 1)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.MergeItemList[0].Merge(mergeEntity);
            }
            else
            {
                // List relations: each accepted child that has a destination merges into its own
                // Source entity. When the child has no source, a new entity of the destination's
                // type is appended to the parent's list and used as the target.
                var mergeList = this.PropertyInfo.Property.GetValue(parentDestination) as System.Collections.IList;

                foreach (MergeItem c in this.MergeItemList)
                {
                    if (c.IsAcceptChanges == false)
                    {
                        continue;
                    }

                    if (c.Destination == null)
                    {
                        continue;
                    }

                    var mergeEntity = c.Source;
                    if (mergeEntity == null)
                    {
                        mergeEntity = Activator.CreateInstance(c.Destination.GetType()) as StateEntity;
                        mergeList.Add(mergeEntity);
                    }

                    c.Merge(mergeEntity);
                }

                // For an EntitySet list, the flag found through StateEntity.IsLoaded is set to
                // true after the additions above, unless it is already true.
                if (mergeList.GetType().GetGenericTypeDefinition() == typeof(EntitySet<>) && (bool)StateEntity.IsLoaded(mergeList.GetType()).GetValue(mergeList) == false)
                {
                    StateEntity.IsLoaded(mergeList.GetType()).SetValue(mergeList, true);
                }
            }
        }

        /// <summary>
        /// Проверка элемента
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public override Boolean Validate(String propertyName)
        {
            // Errors are gathered only for the NewValue field of a scalar row that has a
            // destination. Every other call clears the error for that name and returns true.
            Boolean isValid = true;

            if (PropertyInfo.RelationType == EntityRelationType.None && propertyName == NewValueField && Destination != null)
            {
                Object value = null;

                if (propertyName == LastValueField)
                {
                    value = LastValue;
                }
                else if (propertyName == NewValueField)
                {
                    value = NewValue;
                }

                StringBuilder sb = new StringBuilder();
                // Messages accumulate in one builder, so a single value can produce several lines
                // of error text.
                if (PropertyInfo.IsNullable == false && value == null)
                {
                    sb.Append("Должно содержать значение.\r\n");
                    isValid = false;
                }

                if (PropertyInfo.IsFK)
                {
                    if (PropertyInfo.Property.PropertyType == typeof(Int32) || PropertyInfo.Property.PropertyType == typeof(Int32?))
                    {
                        // A zero Int32 foreign key means no list entry was chosen. For a nullable
                        // key the new value is reset to null, and the row is always marked not
                        // accepted.
                        if (Convert.ToString(value) == "0")
                        {
                            sb.Append("Укажите значение из списка.\r\n");

                            if (Convert.ToString(value) == "0")
                            {
                                if (PropertyInfo.IsNullable)
                                {
                                    NewValue = null;
                                    value = null;
                                }
                                IsAcceptChanges = false;
                            }

                            isValid = false;
                        }
                    }
                }

                // Length is checked only when MaxLength is positive. For example, MaxLength 50 and
                // a 60-character value produce "(60 из 50)" and mark the row invalid.
                if (PropertyInfo.Property.PropertyType == typeof(String) && PropertyInfo.MaxLength > 0)
                {
                    String s = Convert.ToString(value);

                    if (String.IsNullOrEmpty(s) == false && s.Length > PropertyInfo.MaxLength)
                    {
                        sb.AppendFormat("Превышен предел максимальной длины поля ({0} из {1}).\r\n", s.Length, PropertyInfo.MaxLength);
                        isValid = false;
                    }
                }

                if (PropertyInfo.Property.PropertyType == typeof(DateTime) || PropertyInfo.Property.PropertyType == typeof(DateTime?))
                {
                    if (value != null)
                    {
                        // The cast also works for DateTime? because a non-null nullable value is
                        // boxed as a plain DateTime.
                        DateTime dt = (DateTime)value;

                        // The bounds are SqlDateTime's MinValue and MaxValue, the range a SQL
                        // Server datetime column accepts.
                        if (dt < System.Data.SqlTypes.SqlDateTime.MinValue.Value || dt > System.Data.SqlTypes.SqlDateTime.MaxValue.Value)
                        {
                            sb.AppendFormat("Дата должна быть между {0} и {1}.\r\n", System.Data.SqlTypes.SqlDateTime.MinValue.Value.ToShortDateString(), System.Data.SqlTypes.SqlDateTime.MaxValue.Value.ToShortDateString());
                            isValid = false;
                        }
                    }
                }

                // An empty builder yields an empty string, which is passed to SetError as the
                // error text for a valid value.
                this.SetError(propertyName, sb.ToString());
            }
            else
            {
                this.SetError(propertyName, null);
            }

            return isValid;
        }

        /// <summary>
        /// Валидация свойства
        /// </summary>
        /// <param name="propertyName"></param>
        public override Boolean Validate(String propertyName, Object value)
        {
            // Only NewValue is ever checked: an old value or any other name is accepted as-is. For
            // NewValue, the value is stored first so that Validate(propertyName) reads it back
            // through the getter.
            if (propertyName == LastValueField)
            {
                return true;
            }
            else if (propertyName == NewValueField)
            {
                NewValue = value;
            }
            else
            {
                return true;
            }

            return this.Validate(propertyName);
        }

        #endregion 

        #region Методы

        /// <summary>
        /// Инициализация объекта.
        /// </summary>
        private void InitializeRef()
        {
            StateEntity sourceEntity = null;
            StateEntity destinationEntity = null;
            // For an EntityRef<> property the getter returns the wrapper, and the related entity
            // is read from its "Entity" property by reflection. Other property types are read
            // directly as StateEntity.
            if (this.PropertyInfo.Property.PropertyType.IsGenericType && this.PropertyInfo.Property.PropertyType.GetGenericTypeDefinition() == typeof(EntityRef<>))
            {
                Object referenceObject = null;
                if (this.Source != null)
                {
                    referenceObject = this.PropertyInfo.Property.GetValue(this.Source);
                    if (referenceObject == null)
                    {
                        // A null wrapper on a present side throws instead of being treated as a
                        // missing entity.
                        throw new NullReferenceException();
                    }
                    sourceEntity = referenceObject.GetType().GetProperty("Entity").GetValue(referenceObject, null) as StateEntity;
                }

                if (this.Destination != null)
                {
                    referenceObject = this.PropertyInfo.Property.GetValue(this.Destination);
                    if (referenceObject == null)
                    {
                        throw new NullReferenceException();
                    }
                    destinationEntity = referenceObject.GetType().GetProperty("Entity").GetValue(referenceObject, null) as StateEntity;
                }
            }
            else
            {
                sourceEntity = this.PropertyInfo.Property.GetValue(this.Source) as StateEntity;
                destinationEntity = this.PropertyInfo.Property.GetValue(this.Destination) as StateEntity;
            }

            // A child is added only when at least one side has a related entity, so an empty
            // reference yields no children and ChangeTypeId "0".
            if (sourceEntity != null || destinationEntity != null)
            {
                this.ItemList.Add(new MergeItem(this, sourceEntity, destinationEntity, this.DataAccess));
            }
        }

        /// <summary>
        /// Инициализация объекта.
        /// </summary>
        private void InitializeFirstInArray()
        {
            StateEntity sourceEntity = null;
            StateEntity destinationEntity = null;
            if (this.Source != null)
            {
                // Only the first StateEntity in each list is compared. Any later elements get no
                // row.
                var sourceEntityList = (this.PropertyInfo.Property.GetValue(this.Source) as IList).OfType<StateEntity>().ToList();
                if (sourceEntityList != null)
                {
                    sourceEntity = sourceEntityList.FirstOrDefault();
                }
            }

            if (this.Destination != null)
            {
                var destinationEntityList = (this.PropertyInfo.Property.GetValue(this.Destination) as IList).OfType<StateEntity>().ToList();
                if (destinationEntityList != null)
                {
                    destinationEntity = destinationEntityList.FirstOrDefault();
                }
            }

            if (sourceEntity != null || destinationEntity != null)
            {
                this.ItemList.Add(new MergeItem(this, sourceEntity, destinationEntity, this.DataAccess));
            }

        }
        

        /// <summary>
        /// Children are added in three passes: matched source and destination pairs, then source
        /// entities with no counterpart, then destination entities with no counterpart.
        /// </summary>
        private void InitializeArray()
        {
            List<StateEntity> sourceList = new List<StateEntity>();
            if (this.Source != null)
            {
                sourceList = (this.PropertyInfo.Property.GetValue(this.Source) as IList).OfType<StateEntity>().ToList();
            }

            List<StateEntity> destinationList = new List<StateEntity>();
            if (this.Destination != null)
            {
                destinationList = (this.PropertyInfo.Property.GetValue(this.Destination) as IList).OfType<StateEntity>().ToList();
            }

            foreach (var p in sourceList)
            {
                var id = p.GetIdObject<Int32>();
                var gid = p.GetGuidId();

                // Matching tries the Guid id first, or the Int32 id when it is positive, and only
                // then falls back to DBEquals. An id of 0 never matches by Int32 id.
                var finded = destinationList.FirstOrDefault(q => q.GetGuidId().Equals(gid) || (id > 0 && q.GetIdObject<Int32>().Equals(id)));
                if (finded == null)
                {
                    finded = destinationList.FirstOrDefault(q => q.DBEquals(p));
                    if (finded == null)
                    {
                        continue;  // отсутствует в конечном списке
                    }
                }

                this.ItemList.Add(new MergeItem(this, p, finded, this.DataAccess));
            }

            // This pass uses the same matching rules in one predicate, so it adds exactly the
            // source entities that the first pass skipped, each with a null destination.
            foreach (var p in sourceList)
            {
                var id = p.GetIdObject<Int32>();
                var gid = p.GetGuidId();

                var finded = destinationList.FirstOrDefault(q => q.DBEquals(p) || (q.GetGuidId().Equals(gid) || (id > 0 && q.GetIdObject<Int32>().Equals(id))));
                if (finded == null)
                {
                    this.ItemList.Add(new MergeItem(this, p, finded, this.DataAccess));
                }
            }

            // Destination entities with no match in the source list become rows with a null
            // source, which ChangeTypeId reports as "2" and Merge adds as new list entries.
            foreach (var p in destinationList)
            {
                var id = p.GetIdObject<Int32>();
                var gid = p.GetGuidId();

                var finded = sourceList.FirstOrDefault(q => q.DBEquals(p) || q.GetGuidId().Equals(gid) || (id > 0 && q.GetIdObject<Int32>().Equals(id)));
                if (finded == null)
                {
                    this.ItemList.Add(new MergeItem(this, null, p, this.DataAccess));
                }
            }
        }
        #endregion 
    }
}
