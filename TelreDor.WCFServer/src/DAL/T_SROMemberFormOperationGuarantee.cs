/*
 * Maps one row of dbo.T_SROMemberFormOperationGuarantee for LINQ to SQL and exposes it as a WCF
 * data contract. Column properties use the same guarded setter sequence, with hooks around the
 * inherited change notifications. The two foreign keys, OperationId and ChangeUserId, are also
 * tied to the T_SROMemberFormOperation and T_User associations held in EntityRef fields. The
 * association setters detach this row from the old parent's collection, attach it to the new one
 * and copy the parent's Id into the key field; the key setters refuse raw changes once the
 * matching association is loaded or assigned. DocumentCount is serialized but mapped to no column.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ServiceModel;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberFormOperationGuarantee")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class T_SROMemberFormOperationGuarantee : StateEntity
	{
		/// <summary>
		/// Initialize resets both EntityRefs and fires OnCreated. Deserialization reaches the same
		/// set-up through OnDeserializing.
		/// </summary>
		public T_SROMemberFormOperationGuarantee()
		{
			this.Initialize();
		}

        /// <summary>
        /// Identity key: 0 until insertion, then copied back by AutoSync.OnInsert. It is excluded
        /// from the insert statement.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY",
            IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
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
                    this.OnIdChanging(value);
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }

        /// <summary>
        /// Version column for optimistic concurrency. It is the only one compared on update or
        /// delete, since the rest are UpdateCheck.Never.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                if ((this._Timestamp != value))
                {
                    this.OnTimestampChanging(value);
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged(TimestampField);
                    this.OnTimestampChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int ChangeUserId
        {
            get
            {
                return this._ChangeUserId;
            }
            set
            {
                if ((this._ChangeUserId != value))
                {
                    // Once T_User is loaded or assigned, the key may only change through that
                    // association. Writing the raw id here would let ChangeUserId and T_User
                    // disagree, so the setter throws instead.
                    if (this._T_User.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnChangeUserIdChanging(value);
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged(ChangeUserIdField);
                    this.OnChangeUserIdChanged();
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.OnChangeDateChanging(value);
                    this.SendPropertyChanging();
                    this._ChangeDate = value;
                    this.SendPropertyChanged(ChangeDateField);
                    this.OnChangeDateChanged();
                }
            }
        }

        /// <summary>
        /// Nullable key to T_SROMemberFormOperation; null means no operation is linked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OperationId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        public System.Nullable<int> OperationId
        {
            get
            {
                return this._OperationId;
            }
            set
            {
                if ((this._OperationId != value))
                {
                    // Same guard as ChangeUserId: after the operation reference is loaded or
                    // assigned, the link has to be changed through T_SROMemberFormOperation.
                    if (this._T_SROMemberFormOperation.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnOperationIdChanging(value);
                    this.SendPropertyChanging();
                    this._OperationId = value;
                    this.SendPropertyChanged(OperationIdField);
                    this.OnOperationIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Date", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public System.DateTime Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                if ((this._Date != value))
                {
                    this.OnDateChanging(value);
                    this.SendPropertyChanging();
                    this._Date = value;
                    this.SendPropertyChanged(DateField);
                    this.OnDateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Amount", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public decimal Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if ((this._Amount != value))
                {
                    this.OnAmountChanging(value);
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged(AmountField);
                    this.OnAmountChanged();
                }
            }
        }

        /// <summary>
        /// Column is NOT NULL with CanBeNull = false, yet the setter itself does not check for
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Purpose", DbType = "NVarChar(4000) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public string Purpose
        {
            get
            {
                return this._Purpose;
            }
            set
            {
                if ((this._Purpose != value))
                {
                    this.OnPurposeChanging(value);
                    this.SendPropertyChanging();
                    this._Purpose = value;
                    this.SendPropertyChanged(PurposeField);
                    this.OnPurposeChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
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
                    this.OnGidChanging(value);
                    this.SendPropertyChanging();
                    this._Gid = value;
                    this.SendPropertyChanged("Gid");
                    this.OnGidChanged();
                }
            }
        }

        /// <summary>
        /// Association keyed by OperationId (ThisKey). Reading returns whatever the EntityRef
        /// holds, which is null when no operation is linked.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberFormOperationGuarantee_T_SROMemberFormOperation", Storage = "_T_SROMemberFormOperation", ThisKey = "OperationId", IsForeignKey = true)]
        public T_SROMemberFormOperation T_SROMemberFormOperation
        {
            get
            {
                return this._T_SROMemberFormOperation.Entity;
            }
            set
            {
                T_SROMemberFormOperation previousValue = this._T_SROMemberFormOperation.Entity;
                // Runs when the target differs, or when nothing has been loaded or assigned yet.
                // That way even a first assignment of null marks the reference as assigned and
                // sets the key.
                if (((previousValue != value) 
                            || (this._T_SROMemberFormOperation.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection drops this
                        // row, so the parent side already sees the link gone while it updates.
                        this._T_SROMemberFormOperation.Entity = null;
                        previousValue.T_SROMemberFormOperationGuarantee.Remove(this);
                    }
                    this._T_SROMemberFormOperation.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormOperationGuarantee.Add(this);
                        // The key is written straight to the field, skipping the OperationId
                        // setter, whose guard would throw now that the reference is assigned; its
                        // hooks and notification do not run. Attaching an operation with Id 42
                        // sets OperationId to 42, and attaching null sets it to null.
                        this._OperationId = value.Id;
                    }
                    else
                    {
                        this._OperationId = default(Nullable<int>);
                    }
                    // Only the association's name is announced. No separate notification is raised
                    // for OperationId.
                    this.SendPropertyChanged(T_SROMemberFormOperationField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberFormOperationGuarantee_T_User", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                if (((previousValue != value) 
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_User.Entity = null;
                        previousValue.T_SROMemberFormOperationGuarantee.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberFormOperationGuarantee.Add(this);
                        // Same pattern as the operation link: assigning a user whose Id is 7 sets
                        // ChangeUserId to 7 directly, bypassing its guarded setter.
                        this._ChangeUserId = value.Id;
                    }
                    else
                    {
                        // Detaching the user sets the non-nullable key to 0 rather than null.
                        this._ChangeUserId = default(int);
                    }
                    this.SendPropertyChanged(T_UserField);
                }
            }
        }

        /// <summary>
        /// Names passed to SendPropertyChanged. Each one equals its property's name.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string OperationIdField = "OperationId";
        public const string DateField = "Date";
        public const string AmountField = "Amount";
        public const string PurposeField = "Purpose";
        public const string GidField = "Gid";

		private void Initialize()
		{
			// Reset to empty references, so a fresh or deserialized object starts with nothing
			// loaded or assigned. The key setters then accept raw ids until an association is set.
			this._T_SROMemberFormOperation = default(EntityRef<T_SROMemberFormOperation>);
			this._T_User = default(EntityRef<T_User>);
			OnCreated();
		}
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // Data-contract deserialization skips the constructor, so this sets up the EntityRefs
            // and fires OnCreated on the receiving side.
            this.Initialize();
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        public const string T_SROMemberFormOperationField = "T_SROMemberFormOperation";

        public const string T_UserField = "T_User";

        /// <summary>
        /// Name for DocumentCount, which has no Column attribute and so never reaches the table.
        /// </summary>
        public const string DocumentCountField = "DocumentCount";
        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnTimestampChanging(global::System.Data.Linq.Binary value);
        partial void OnTimestampChanged();
        partial void OnChangeUserIdChanging(int value);
        partial void OnChangeUserIdChanged();
        partial void OnChangeDateChanging(System.DateTime value);
        partial void OnChangeDateChanged();
        partial void OnOperationIdChanging(System.Nullable<int> value);
        partial void OnOperationIdChanged();
        partial void OnDateChanging(System.DateTime value);
        partial void OnDateChanged();
        partial void OnAmountChanging(decimal value);
        partial void OnAmountChanged();
        partial void OnPurposeChanging(string value);
        partial void OnPurposeChanged();
        partial void OnGidChanging(System.Guid value);
        partial void OnGidChanged();
        #endregion

        /// <summary>
        /// Storage targets of the Column attributes. LINQ to SQL fills them directly when loading
        /// rows, without setters or notifications.
        /// </summary>
        int _Id;

        global::System.Data.Linq.Binary _Timestamp;

        int _ChangeUserId;

        System.DateTime _ChangeDate;

        System.Nullable<int> _OperationId;

        System.DateTime _Date;

        decimal _Amount;

        string _Purpose;

        System.Guid _Gid;

        Int32 documentCount;

        /// <summary>
        /// Serialized but not mapped, so its value travels only in the contract and is not loaded
        /// from the database. With no Order it is written ahead of the ordered members, and its
        /// setter raises no change notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Int32 DocumentCount
        {
            get { return documentCount; }
            set { documentCount = value; }
        }

        /// <summary>
        /// EntityRef holders for the two associations. They are not data members, so the related
        /// entities are not serialized with this row.
        /// </summary>
        private EntityRef<T_SROMemberFormOperation> _T_SROMemberFormOperation;

        private EntityRef<T_User> _T_User;
    }
}
