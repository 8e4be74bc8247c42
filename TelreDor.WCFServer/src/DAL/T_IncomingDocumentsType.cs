/*
 * Maps one row of dbo.T_IncomingDocumentsType to a LINQ to SQL entity that also travels over WCF
 * as a data contract. Scalar columns are change-notifying properties. SROId and ChangeUserId are
 * foreign keys kept in step with the T_Company and T_User references. Two child sets are wired
 * through attach and detach callbacks that set each child's back reference. Initialize must run
 * before those sets are touched, so both the constructor and the deserialization hook call it. The
 * serializing flag is true only between the OnSerializing and OnSerialized hooks, and while it is
 * set, unloaded child sets serialize as absent.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_IncomingDocumentsType")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class T_IncomingDocumentsType : global::TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		/// <summary>
		/// Each constant holds the name of the matching property or association, so code can refer
		/// to a member by a checked constant instead of a literal string.
		/// </summary>
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string ChangeDateField = "ChangeDate";
		
		public const string NameField = "Name";
		
		public const string IsRequiredField = "IsRequired";
		
		public const string IsPossibleGuarantLetterField = "IsPossibleGuarantLetter";
		
		public const string OrderField = "Order";
		
		public const string SROIdField = "SROId";
		
		public const string IsActiveField = "IsActive";
		
		public const string EntryApplicationTypeIdField = "EntryApplicationTypeId";
		
		public const string IsForResidentField = "IsForResident";
		
		public const string IsForNotResidentField = "IsForNotResident";
		
		public const string GidField = "Gid";
		
		public const string T_EntryApplicationIncomingDocumentField = "T_EntryApplicationIncomingDocument";
		
		public const string T_CompanyField = "T_Company";
		
		public const string T_UserField = "T_User";
		
		public const string T_SROMemberIncomingDocumentField = "T_SROMemberIncomingDocument";
		
		private int _Id;
		
		private global::System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _Name;
		
		private bool _IsRequired;
		
		private bool _IsPossibleGuarantLetter;
		
		private int _Order;
		
		private int _SROId;
		
		private bool _IsActive;
		
		private System.Nullable<int> _EntryApplicationTypeId;
		
		private bool _IsForResident;
		
		private bool _IsForNotResident;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Children whose IncomingDocumentId points at this row; Initialize creates it and hooks up
		/// the attach and detach callbacks.
		/// </summary>
		private EntitySet<T_EntryApplicationIncomingDocument> _T_EntryApplicationIncomingDocument;
		
		/// <summary>
		/// Holds the loaded or assigned company for SROId; once it has a value, SROId can no longer
		/// be set directly.
		/// </summary>
		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_User> _T_User;
		
		private EntitySet<T_SROMemberIncomingDocument> _T_SROMemberIncomingDocument;

        /// <summary>
        /// True only while this instance is being serialized; it is read by the two EntitySet
        /// getters.
        /// </summary>
        private bool serializing;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Runs Initialize so the child sets exist before any property is used.
		/// </summary>
		public T_IncomingDocumentsType()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Identity column filled in by the database; AutoSync.OnInsert copies the generated value
		/// back into this property after an insert.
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
		/// rowversion marked IsVersion, and every other column has UpdateCheck.Never, so the
		/// optimistic-concurrency check on update compares only this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
		public global::System.Data.Linq.Binary Timestamp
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
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
					// Once T_User is loaded or assigned, the key must change through that
					// reference; setting the raw id now throws instead of letting the key and the
					// reference disagree.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRequired", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
		public bool IsRequired
		{
			get
			{
				return this._IsRequired;
			}
			set
			{
				if ((this._IsRequired != value))
				{
					this.SendPropertyChanging();
					this._IsRequired = value;
					this.SendPropertyChanged("IsRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPossibleGuarantLetter", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
		public bool IsPossibleGuarantLetter
		{
			get
			{
				return this._IsPossibleGuarantLetter;
			}
			set
			{
				if ((this._IsPossibleGuarantLetter != value))
				{
					this.SendPropertyChanging();
					this._IsPossibleGuarantLetter = value;
					this.SendPropertyChanged("IsPossibleGuarantLetter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Order", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
		public int Order
		{
			get
			{
				return this._Order;
			}
			set
			{
				if ((this._Order != value))
				{
					this.SendPropertyChanging();
					this._Order = value;
					this.SendPropertyChanged("Order");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
		public int SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				if ((this._SROId != value))
				{
					// Same guard as ChangeUserId: with T_Company loaded or assigned, reassign the
					// company instead of the id.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged("SROId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 10)]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		/// <summary>
		/// The only nullable column here; the lifted != treats null to null as no change, so no
		/// notification fires.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationTypeId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 11)]
		public System.Nullable<int> EntryApplicationTypeId
		{
			get
			{
				return this._EntryApplicationTypeId;
			}
			set
			{
				if ((this._EntryApplicationTypeId != value))
				{
					this.SendPropertyChanging();
					this._EntryApplicationTypeId = value;
					this.SendPropertyChanged("EntryApplicationTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsForResident", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 12)]
		public bool IsForResident
		{
			get
			{
				return this._IsForResident;
			}
			set
			{
				if ((this._IsForResident != value))
				{
					this.SendPropertyChanging();
					this._IsForResident = value;
					this.SendPropertyChanged("IsForResident");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsForNotResident", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 13)]
		public bool IsForNotResident
		{
			get
			{
				return this._IsForNotResident;
			}
			set
			{
				if ((this._IsForNotResident != value))
				{
					this.SendPropertyChanging();
					this._IsForNotResident = value;
					this.SendPropertyChanged("IsForNotResident");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 14)]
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

        /// <summary>
        /// Lists entry-application documents of this type. EmitDefaultValue=false lets a null from
        /// the getter be left out of the serialized payload.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_EntryApplicationIncomingDocument_T_IncomingDocumentsType", Storage = "_T_EntryApplicationIncomingDocument", OtherKey = "IncomingDocumentId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 15, EmitDefaultValue=false)]
        public EntitySet<T_EntryApplicationIncomingDocument> T_EntryApplicationIncomingDocument
        {
            get
            {
                // While serializing, a set that was never loaded or assigned is reported as null,
                // so the serializer does not enumerate it and trigger a deferred load.
                if (serializing && !_T_EntryApplicationIncomingDocument.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                else
                {
                    return this._T_EntryApplicationIncomingDocument;
                }
            }
            set
            {
                // Assign replaces the set's contents with the given items rather than swapping the
                // EntitySet instance, so the attach and detach callbacks stay wired.
                this._T_EntryApplicationIncomingDocument.Assign(value);
            }
        }
		
		/// <summary>
		/// No DataMember here, so the company object is not serialized; only its key travels, as
		/// SROId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_IncomingDocumentsType_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// Also runs when nothing was ever loaded or assigned, so an explicit first
				// assignment of null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any callback from the removal
						// into this setter finds nothing left to change and does not loop.
						this._T_Company.Entity = null;
						previousValue.T_IncomingDocumentsType.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_IncomingDocumentsType.Add(this);
						// The key is written to the field, not through SROId, to get past that
						// property's foreign-key guard; assigning a company with Id 7 leaves SROId
						// at 7.
						this._SROId = value.Id;
					}
					else
					{
						// Assigning null resets SROId to 0 rather than leaving the old company's
						// id behind.
						this._SROId = default(int);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		/// <summary>
		/// Works like T_Company: it keeps ChangeUserId in step with the assigned user, writes 0 on
		/// null, and is not serialized itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_IncomingDocumentsType_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						previousValue.T_IncomingDocumentsType.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_IncomingDocumentsType.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged("T_User");
				}
			}
		}

        /// <summary>
        /// Second child set, filled by T_SROMemberIncomingDocument rows whose IncomingDocumentId is
        /// this Id; it has the same null-while-serializing rule as the first set.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberIncomingDocument_T_IncomingDocumentsType", Storage = "_T_SROMemberIncomingDocument", OtherKey = "IncomingDocumentId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 16, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberIncomingDocument> T_SROMemberIncomingDocument
        {
            get
            {
                if (serializing && !_T_SROMemberIncomingDocument.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                else
                {
                    return this._T_SROMemberIncomingDocument;
                }
            }
            set
            {
                this._T_SROMemberIncomingDocument.Assign(value);
            }
        }
		
		/// <summary>
		/// EntitySet calls this when a child is added; setting the child's reference makes both
		/// sides agree without the caller doing it.
		/// </summary>
		private void attach_T_EntryApplicationIncomingDocument(T_EntryApplicationIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_IncomingDocumentsType = this;
		}
		
		/// <summary>
		/// Called when a child is removed from the set; it clears the child's reference to this
		/// type.
		/// </summary>
		private void detach_T_EntryApplicationIncomingDocument(T_EntryApplicationIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_IncomingDocumentsType = null;
		}
		
		private void attach_T_SROMemberIncomingDocument(T_SROMemberIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_IncomingDocumentsType = this;
		}
		
		private void detach_T_SROMemberIncomingDocument(T_SROMemberIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_IncomingDocumentsType = null;
		}



		/// <summary>
		/// Creates both child sets with their callbacks and resets both references to empty. The
		/// sets must exist before the getters or the Assign calls in the setters run.
		/// </summary>
		private void Initialize()
		{
			this._T_EntryApplicationIncomingDocument = new EntitySet<T_EntryApplicationIncomingDocument>(new Action<T_EntryApplicationIncomingDocument>(this.attach_T_EntryApplicationIncomingDocument), new Action<T_EntryApplicationIncomingDocument>(this.detach_T_EntryApplicationIncomingDocument));
			this._T_Company = default(EntityRef<T_Company>);
			this._T_User = default(EntityRef<T_User>);
			this._T_SROMemberIncomingDocument = new EntitySet<T_SROMemberIncomingDocument>(new Action<T_SROMemberIncomingDocument>(this.attach_T_SROMemberIncomingDocument), new Action<T_SROMemberIncomingDocument>(this.detach_T_SROMemberIncomingDocument));
		}

        /// <summary>
        /// DataContractSerializer does not run constructors, so without this the child sets would
        /// be null after deserialization and the first Assign or Add would throw.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}

        /// <summary>
        /// Raises the flag so the child-set getters return null for unloaded sets during this
        /// serialization pass.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerializing]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = true;
        }

        /// <summary>
        /// Lowers the flag once serialization ends, so normal access sees the real sets again.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerialized]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }
	}
}
#pragma warning restore 1591
