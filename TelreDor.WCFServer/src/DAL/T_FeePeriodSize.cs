/*
 * Maps one row of dbo.T_FeePeriodSize to an object that LINQ to SQL can load, track and save, and
 * that WCF's data contract serializer can send. Scalar properties write their backing field only
 * when the value differs, calling the base class's change notifications around the write. Key
 * properties refuse to change once their related entity is set, while the reference setters keep
 * both ends of each association and the key column in step. Child collections use attach and
 * detach callbacks, so adding or removing a child re-points it at this row. A serializing flag,
 * set and cleared by the serializer callbacks, makes unloaded child collections serialize as
 * absent, and deserialization rebuilds the collections the constructor normally creates.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace TelreDor.WCFServer.DAL
{
    [DataContractAttribute()]
    [Table(Name = "dbo.T_FeePeriodSize")]
    public class T_FeePeriodSize : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
  
		/// <summary>
		/// Property-name strings passed to SendPropertyChanged by most setters, so notification
		/// names match the property names exactly; Id and Gid pass literals of the same text.
		/// </summary>
		public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string GeneralValueIdField = "GeneralValueId";
        public const string PeriodIdField = "PeriodId";
        public const string CountInclusiveField = "CountInclusive";
        public const string ServiceCategoryIdField = "ServiceCategoryId";
        public const string FeePeriodSizeTypeIdField = "FeePeriodSizeTypeId";
        public const string GidField = "Gid";
        public const string IsGeneralField = "IsGeneral";
        public const string IsAdvancedField = "IsAdvanced";
        public const string T_FeePeriodIntervalValueField = "T_FeePeriodIntervalValue";
        public const string T_FeePeriodField = "T_FeePeriod";
        public const string T_ServiceCategoryField = "T_ServiceCategory";
        public const string T_SYS_FeePeriodSizeTypeField = "T_SYS_FeePeriodSizeType";
        public const string T_UserField = "T_User";
        public const string T_FeePeriodSizeLinkedServiceCategoryField = "T_FeePeriodSizeLinkedServiceCategory";


		/// <summary>
		/// Backing fields named in each mapping's Storage setting; LINQ to SQL reads and writes
		/// these directly when materialising rows, bypassing the setters and their checks.
		/// </summary>
		private int _Id;

		private Binary _Timestamp;

		private int _ChangeUserId;

		private System.DateTime _ChangeDate;

		private System.Nullable<int> _GeneralValueId;

		private int _PeriodId;

		private int _CountInclusive;

		private System.Nullable<int> _ServiceCategoryId;

		private int _FeePeriodSizeTypeId;

		private System.Guid _Gid;

		private bool _IsGeneral;

		private bool _IsAdvanced;

		/// <summary>
		/// Child rows whose PeriodSizeId points here; created in Initialize with attach and detach
		/// callbacks, so it is never null after construction or deserialization.
		/// </summary>
		private EntitySet<T_FeePeriodIntervalValue> _T_FeePeriodIntervalValue;

		/// <summary>
		/// Parent references start as default EntityRef values, meaning nothing loaded or assigned,
		/// and HasLoadedOrAssignedValue stays false until a load or a setter call.
		/// </summary>
		private EntityRef<T_FeePeriod> _T_FeePeriod;

		private EntityRef<T_ServiceCategory> _T_ServiceCategory;

		private EntityRef<T_SYS_FeePeriodSizeType> _T_SYS_FeePeriodSizeType;

		private EntityRef<T_User> _T_User;

		private EntitySet<T_FeePeriodSizeLinkedServiceCategory> _T_FeePeriodSizeLinkedServiceCategory;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; while set, the collection getters
		/// return null for sets that were never loaded or assigned.
		/// </summary>
		private bool serializing;

        /// <summary>
        /// Reports a change if the base reports one or if any interval value child does. For
        /// example, with the base returning false and three children where only the second is
        /// modified, the loop stops at the second and returns true. Linked-category children are
        /// not consulted, and enumerating a deferred set may load it from the database first.
        /// </summary>
        public override bool IsModified
        {
            get
            {
                bool isModified = base.IsModified;
                if (!isModified)
                {
                    foreach (var item in this._T_FeePeriodIntervalValue)
                    {
                        if (item.IsModified)
                        {
                            isModified = true;
                            break;
                        }
                    }
                }
                return isModified;
            }
        }

        public T_FeePeriodSize()
        {
			this.Initialize();
        }

		/// <summary>
		/// Identity key filled in by the database; AutoSync.OnInsert copies the generated value
		/// back into _Id after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Row version used as the concurrency token: because every other column has
		/// UpdateCheck.Never, LINQ to SQL detects a conflicting update by this column alone, and
		/// refreshes it after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
		public Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}

        [DataMember(Order = 3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ChangeUserId
		{
			get
			{
				return this._ChangeUserId;
			}
			// Compares before notifying, so assigning the current value raises no change
			// notification.
			set
			{
				if ((this._ChangeUserId != value))
				{
					// Once T_User has been loaded or assigned, the key can only change through the
					// T_User setter; changing it here would leave the key and the referenced user
					// out of step, so it throws instead.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}

        [DataMember(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				if ((this._ChangeDate != value))
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}

        /// <summary>
        /// Nullable column; unlike the other key-like ids here, no association in this class is
        /// bound to it, so it can be set freely.
        /// </summary>
        [DataMember(Order = 5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralValueId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> GeneralValueId
		{
			get
			{
				return this._GeneralValueId;
			}
			set
			{
				if ((this._GeneralValueId != value))
				{
					this.SendPropertyChanging();
					this._GeneralValueId = value;
					this.SendPropertyChanged(GeneralValueIdField);
				}
			}
		}

        [DataMember(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PeriodId
		{
			get
			{
				return this._PeriodId;
			}
			set
			{
				if ((this._PeriodId != value))
				{
					// Same rule as ChangeUserId: after T_FeePeriod is loaded or assigned, move the
					// row to another period by assigning T_FeePeriod, not by writing PeriodId.
					if (this._T_FeePeriod.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeriodId = value;
					this.SendPropertyChanged(PeriodIdField);
				}
			}
		}

        [DataMember(Order = 7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountInclusive", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CountInclusive
		{
			get
			{
				return this._CountInclusive;
			}
			set
			{
				if ((this._CountInclusive != value))
				{
					this.SendPropertyChanging();
					this._CountInclusive = value;
					this.SendPropertyChanged(CountInclusiveField);
				}
			}
		}

        /// <summary>
        /// Null means no service category; the T_ServiceCategory setter writes null here when given
        /// null.
        /// </summary>
        [DataMember(Order = 8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ServiceCategoryId
		{
			get
			{
				return this._ServiceCategoryId;
			}
			set
			{
				if ((this._ServiceCategoryId != value))
				{
					// Throws once T_ServiceCategory has been loaded or assigned, keeping the key
					// tied to the referenced category.
					if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceCategoryId = value;
					this.SendPropertyChanged(ServiceCategoryIdField);
				}
			}
		}

        [DataMember(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeePeriodSizeTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int FeePeriodSizeTypeId
		{
			get
			{
				return this._FeePeriodSizeTypeId;
			}
			set
			{
				if ((this._FeePeriodSizeTypeId != value))
				{
					// Throws once T_SYS_FeePeriodSizeType has been loaded or assigned; change the
					// type through that reference instead.
					if (this._T_SYS_FeePeriodSizeType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FeePeriodSizeTypeId = value;
					this.SendPropertyChanged(FeePeriodSizeTypeIdField);
				}
			}
		}

        [DataMember(Order = 10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Guid Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				if ((this._Gid != value))
				{
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}

        [DataMember(Order = 11)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGeneral", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsGeneral
		{
			get
			{
				return this._IsGeneral;
			}
			set
			{
				if ((this._IsGeneral != value))
				{
					this.SendPropertyChanging();
					this._IsGeneral = value;
					this.SendPropertyChanged(IsGeneralField);
				}
			}
		}

        [DataMember(Order = 12)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAdvanced", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsAdvanced
		{
			get
			{
				return this._IsAdvanced;
			}
			set
			{
				if ((this._IsAdvanced != value))
				{
					this.SendPropertyChanging();
					this._IsAdvanced = value;
					this.SendPropertyChanged(IsAdvancedField);
				}
			}
		}

        /// <summary>
        /// EmitDefaultValue=false together with the null returned while serializing means an
        /// unloaded set is left out of the message entirely.
        /// </summary>
        [DataMember(Order = 13, EmitDefaultValue = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodIntervalValue_T_FeePeriodSize", Storage="_T_FeePeriodIntervalValue", OtherKey="PeriodSizeId", DeleteRule="NO ACTION")]
        public EntitySet<T_FeePeriodIntervalValue> T_FeePeriodIntervalValue
		{
			get
			{
                // Returning null for a set that was neither loaded nor assigned keeps the
                // serializer from enumerating it, which could otherwise trigger a deferred load
                // during serialization.
                if (this.serializing && !this._T_FeePeriodIntervalValue.HasLoadedOrAssignedValues)
                    return null;
				return this._T_FeePeriodIntervalValue;
			}
			set
			{
				// Replaces the contents of the existing set rather than swapping the field, so the
				// attach and detach callbacks wired in Initialize stay in place.
				this._T_FeePeriodIntervalValue.Assign(value);
			}
		}
		
		/// <summary>
		/// Not a DataMember, so the parent period never travels with this object; only PeriodId
		/// does.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodSize_T_FeePeriod", Storage="_T_FeePeriod", ThisKey="PeriodId", IsForeignKey=true)]
		public T_FeePeriod T_FeePeriod
		{
			get
			{
				return this._T_FeePeriod.Entity;
			}
			set
			{
				T_FeePeriod previousValue = this._T_FeePeriod.Entity;
				// Also runs when nothing was loaded yet, so assigning null marks the reference as
				// assigned and makes the key setter start refusing changes.
				if (((previousValue != value) 
							|| (this._T_FeePeriod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before removing this row from the old period's
						// collection, so any callback fired by that removal sees no current
						// parent.
						this._T_FeePeriod.Entity = null;
						previousValue.T_FeePeriodSize.Remove(this);
					}
					this._T_FeePeriod.Entity = value;
					if ((value != null))
					{
						value.T_FeePeriodSize.Add(this);
						// Writes the key field directly because the PeriodId setter would throw
						// now that the reference is assigned. Moving from period 5 to period 7
						// removes this row from period 5's set, adds it to period 7's, and leaves
						// _PeriodId at 7.
						this._PeriodId = value.Id;
					}
					else
					{
						// With no period the non-nullable key falls back to 0.
						this._PeriodId = default(int);
					}
					this.SendPropertyChanged(T_FeePeriodField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodSize_T_ServiceCategory", Storage="_T_ServiceCategory", ThisKey="ServiceCategoryId", IsForeignKey=true)]
		public T_ServiceCategory T_ServiceCategory
		{
			get
			{
				return this._T_ServiceCategory.Entity;
			}
			set
			{
				T_ServiceCategory previousValue = this._T_ServiceCategory.Entity;
				if (((previousValue != value) 
							|| (this._T_ServiceCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ServiceCategory.Entity = null;
						previousValue.T_FeePeriodSize.Remove(this);
					}
					this._T_ServiceCategory.Entity = value;
					if ((value != null))
					{
						value.T_FeePeriodSize.Add(this);
						// Copies the category's Id into the nullable key; assigning null below
						// clears the key to null rather than 0.
						this._ServiceCategoryId = value.Id;
					}
					else
					{
						this._ServiceCategoryId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_ServiceCategoryField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodSize_T_SYS_FeePeriodSizeType", Storage="_T_SYS_FeePeriodSizeType", ThisKey="FeePeriodSizeTypeId", IsForeignKey=true)]
		public T_SYS_FeePeriodSizeType T_SYS_FeePeriodSizeType
		{
			get
			{
				return this._T_SYS_FeePeriodSizeType.Entity;
			}
			set
			{
				T_SYS_FeePeriodSizeType previousValue = this._T_SYS_FeePeriodSizeType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_FeePeriodSizeType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_FeePeriodSizeType.Entity = null;
						previousValue.T_FeePeriodSize.Remove(this);
					}
					this._T_SYS_FeePeriodSizeType.Entity = value;
					if ((value != null))
					{
						value.T_FeePeriodSize.Add(this);
						// Keeps the type key in step with the assigned type; null resets it to 0.
						this._FeePeriodSizeTypeId = value.Id;
					}
					else
					{
						this._FeePeriodSizeTypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_FeePeriodSizeTypeField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodSize_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Follows the same remove-then-add sequence as T_FeePeriod, tying ChangeUserId to
				// the assigned user and resetting it to 0 when given null.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_FeePeriodSize.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_FeePeriodSize.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}
		
		[DataMember(Order = 14, EmitDefaultValue = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodSizeLinkedServiceCategory_T_FeePeriodSize", Storage="_T_FeePeriodSizeLinkedServiceCategory", OtherKey="FeePeriodSizeId", DeleteRule="NO ACTION")]
		public EntitySet<T_FeePeriodSizeLinkedServiceCategory> T_FeePeriodSizeLinkedServiceCategory
		{
			get
			{
                // Same serialization rule as T_FeePeriodIntervalValue: an unloaded set of linked
                // categories is serialized as absent.
                if (this.serializing && !this._T_FeePeriodSizeLinkedServiceCategory.HasLoadedOrAssignedValues)
                    return null;
				return this._T_FeePeriodSizeLinkedServiceCategory;
			}
			set
			{
				this._T_FeePeriodSizeLinkedServiceCategory.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when an interval value is added, pointing the child back at this
		/// size so its own reference and key follow.
		/// </summary>
		private void attach_T_FeePeriodIntervalValue(T_FeePeriodIntervalValue entity)
		{
			this.SendPropertyChanging();
			entity.T_FeePeriodSize = this;
		}
		
		/// <summary>
		/// Called when an interval value is removed from the set; clears the child's reference to
		/// this size.
		/// </summary>
		private void detach_T_FeePeriodIntervalValue(T_FeePeriodIntervalValue entity)
		{
			this.SendPropertyChanging();
			entity.T_FeePeriodSize = null;
		}

		/// <summary>
		/// Callback for added linked categories; sets their T_FeePeriodSize to this row.
		/// </summary>
		private void attach_T_FeePeriodSizeLinkedServiceCategory(T_FeePeriodSizeLinkedServiceCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_FeePeriodSize = this;
		}
		
		/// <summary>
		/// Callback for removed linked categories; clears their T_FeePeriodSize.
		/// </summary>
		private void detach_T_FeePeriodSizeLinkedServiceCategory(T_FeePeriodSizeLinkedServiceCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_FeePeriodSize = null;
		}

        /// <summary>
        /// Shared by the constructor and OnDeserializing; must run before any collection property
        /// is used, since the EntitySet fields would otherwise be null and Assign or enumeration
        /// would fail.
        /// </summary>
        private void Initialize()
        {
			this._T_FeePeriodIntervalValue = new EntitySet<T_FeePeriodIntervalValue>(new Action<T_FeePeriodIntervalValue>(this.attach_T_FeePeriodIntervalValue), new Action<T_FeePeriodIntervalValue>(this.detach_T_FeePeriodIntervalValue));
			this._T_FeePeriod = default(EntityRef<T_FeePeriod>);
			this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
			this._T_SYS_FeePeriodSizeType = default(EntityRef<T_SYS_FeePeriodSizeType>);
			this._T_User = default(EntityRef<T_User>);
			this._T_FeePeriodSizeLinkedServiceCategory = new EntitySet<T_FeePeriodSizeLinkedServiceCategory>(new Action<T_FeePeriodSizeLinkedServiceCategory>(this.attach_T_FeePeriodSizeLinkedServiceCategory), new Action<T_FeePeriodSizeLinkedServiceCategory>(this.detach_T_FeePeriodSizeLinkedServiceCategory));
        }

        #region AUXILIARY METHODS
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The data contract serializer does not run constructors, so this callback calls
        /// Initialize to create the collections before members are read into them.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// Raises the flag before members are read, so the collection getters can report unloaded
        /// sets as null.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            this.serializing = true;
        }

        /// <summary>
        /// Clears the flag after serialization so later callers get the real collections, including
        /// deferred loading, again.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }
        #endregion
    }
}
