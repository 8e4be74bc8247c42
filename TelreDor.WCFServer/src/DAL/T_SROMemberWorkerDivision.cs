/*
 * Maps one row of dbo.T_SROMemberWorkerDivision for LINQ to SQL and carries it over WCF as a data
 * contract. The row links a worker record to an optional member division. Each mapped setter
 * raises change notifications through the StateEntity base before and after the write, which lets
 * the data context track edits. The two association properties keep the key columns and the
 * parents' child collections in step, and the raw key setters refuse changes once a parent object
 * is attached. The overrides at the end feed the base class's property metadata and duplicate
 * check, where only the division key is shown and editable.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
    using System.Data;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.SqlTypes;
	using System.Linq.Expressions;
	using System;
    using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DAL.Enums;

	/// <summary>
	/// Only members marked DataMember are serialized, and the navigation properties are not marked,
	/// so clients receive only the key values and not the parent objects.
	/// </summary>
	[Table(Name="dbo.T_SROMemberWorkerDivision")]
    [DataContract]
    public class T_SROMemberWorkerDivision : StateEntity {
		
		/// <summary>
		/// Initialize resets both entity references; OnDeserializing calls it again because the
		/// data contract serializer does not run constructors.
		/// </summary>
		public T_SROMemberWorkerDivision()
		{
			Initialize();		
		}

        /// <summary>
        /// These property names are used for change notifications and as switch labels in the
        /// metadata overrides, so each must match its property name exactly.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string MemberDivisionIdField = "MemberDivisionId";
        public const string SROMemberWorkerIdField = "SROMemberWorkerId";
        public const string GidField = "Gid";
        public const string T_MemberDivisionField = "T_MemberDivision";
        public const string T_SROMemberWorkerField = "T_SROMemberWorker";

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;
		private System.Data.Linq.Binary _Timestamp;
		private int _ChangeUserId;
		private System.DateTime _ChangeDate;
		private System.Nullable<int> _MemberDivisionId;
		private int _SROMemberWorkerId;
		private System.Guid _Gid;
		private EntityRef<T_MemberDivision> _T_MemberDivision;
		private EntityRef<T_SROMemberWorker> _T_SROMemberWorker;

		/// <summary>
		/// Identity key: the database assigns it on insert, and AutoSync.OnInsert copies the
		/// generated value back into this object after the insert.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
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
		/// A rowversion column marked IsVersion; every other column has UpdateCheck.Never, so this
		/// is the only value compared for concurrency on update.
		/// </summary>
		[DataMember(Order=2)]
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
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
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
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
		
		[Column(Storage="_MemberDivisionId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public System.Nullable<int> MemberDivisionId
		{
			get
			{
				return this._MemberDivisionId;
			}
			set
			{
				if ((this._MemberDivisionId != value))
				{
					// Once the division reference has been loaded or assigned, setting the raw key
					// throws; to move the row, assign T_MemberDivision, which updates this key
					// itself.
					if (this._T_MemberDivision.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MemberDivisionId = value;
					this.SendPropertyChanged(MemberDivisionIdField);
				}
			}
		}
		
		[Column(Storage="_SROMemberWorkerId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public int SROMemberWorkerId
		{
			get
			{
				return this._SROMemberWorkerId;
			}
			set
			{
				if ((this._SROMemberWorkerId != value))
				{
					if (this._T_SROMemberWorker.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberWorkerId = value;
					this.SendPropertyChanged(SROMemberWorkerIdField);
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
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
		
		[Association(Name="FK_T_SROMemberWorkerDivision_T_MemberDivision", Storage="_T_MemberDivision", ThisKey="MemberDivisionId", IsForeignKey=true)]
		public T_MemberDivision T_MemberDivision
		{
			get
			{
				return this._T_MemberDivision.Entity;
			}
			set
			{
				T_MemberDivision previousValue = this._T_MemberDivision.Entity;
				// The second test lets the first assignment run even when old and new are both
				// null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._T_MemberDivision.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row is removed from the old parent's
						// collection, so it no longer points at that parent during the removal.
						this._T_MemberDivision.Entity = null;
						previousValue.T_SROMemberWorkerDivision.Remove(this);
					}
					this._T_MemberDivision.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberWorkerDivision.Add(this);
						// The field is written directly because the MemberDivisionId setter would
						// throw now that the reference is assigned.
						this._MemberDivisionId = value.Id;
					}
					else
					{
						// Detaching gives a null key because this column allows NULL, unlike the
						// worker key.
						this._MemberDivisionId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_MemberDivisionField);
				}
			}
		}
		
		[Association(Name="FK_T_SROMemberWorkerDivision_T_SROMemberWorker", Storage="_T_SROMemberWorker", ThisKey="SROMemberWorkerId", IsForeignKey=true)]
		public T_SROMemberWorker T_SROMemberWorker
		{
			get
			{
				return this._T_SROMemberWorker.Entity;
			}
			set
			{
				T_SROMemberWorker previousValue = this._T_SROMemberWorker.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberWorker.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberWorker.Entity = null;
						previousValue.T_SROMemberWorkerDivision.Remove(this);
					}
					this._T_SROMemberWorker.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberWorkerDivision.Add(this);
						this._SROMemberWorkerId = value.Id;
					}
					else
					{
						// SROMemberWorkerId is NOT NULL, so detaching resets it to 0 rather than
						// null.
						this._SROMemberWorkerId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberWorkerField);
				}
			}
		}
		
		private void Initialize() {
			this._T_MemberDivision = default(EntityRef<T_MemberDivision>);
			this._T_SROMemberWorker = default(EntityRef<T_SROMemberWorker>);
		}

        /// <summary>
        /// Runs before the serializer fills the fields, so the entity references start empty even
        /// though no constructor ran.
        /// </summary>
        [OnDeserializing, EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context) {
            Initialize();
        }
        
        /// <summary>
        /// This is not a mapped column, so the data context neither reads nor stores it. It travels
        /// only with the contract, and its setter raises no change notification.
        /// </summary>
        [DataMember]
        public string MemberDivisionDescription { get; set; }

        /// <summary>
        /// Only MemberDivisionId gets a caption and stays visible; every other property name falls
        /// to the default branch and becomes hidden and read-only.
        /// </summary>
        public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            EntityPropertyInfo propertyDescription = base.CreatePropertyDescription(propertyName);

            switch (propertyName)
            {
                case MemberDivisionIdField: propertyDescription.Caption = "Структурное подразделение"; break;
                default:
                    {
                        propertyDescription.IsHidden = true;
                        propertyDescription.IsOnlyRead = true;
                    }
                    break;
            }

            return propertyDescription;

        }

        public override string GetDescription()
        {
            return "Структурное подразделение";
        }


        // свойства, которые нужно указать сверхумно           
        public override EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            EntityPropertyInfo info = base.GetPropertyDescription(propertyName);

            switch (propertyName)
            {
                // Marks the division key as a nullable foreign key whose values come from the
                // MemberDivision lookup.
                case MemberDivisionIdField: info.IsFK = true; info.LookUpType = LookUpSourceType.MemberDivision; info.IsNullable = true; break;
            }


            return info;
        }

        public override bool DBEquals(StateEntity objEntity)
        {
            T_SROMemberWorkerDivision obj = objEntity as T_SROMemberWorkerDivision;
            // This counts as a duplicate when the base comparison matches or both rows point to
            // the same division. Two rows with no division also match, because the lifted == on
            // int? treats two nulls as equal.
            return base.DBEquals(objEntity) || (obj != null && this.MemberDivisionId == obj.MemberDivisionId);
        }
	}
}
#pragma warning restore 1591
