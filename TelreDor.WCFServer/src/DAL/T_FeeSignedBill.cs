/*
 * Maps one row of dbo.T_FeeSignedBill to a LINQ to SQL entity that is also sent over WCF as a data
 * contract. Each scalar column has a property whose setter writes its backing field between a
 * SendPropertyChanging and a SendPropertyChanged call. Two foreign-key associations link the bill
 * to an operation row and a status row, and their setters keep the entity reference and the raw
 * key field in step. Initialize runs from the constructor and again before deserialization, so
 * both creation paths start with empty references.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table mapping drives LINQ to SQL, and DataContract drives WCF serialization. Only
	/// properties marked DataMember are serialized, so the two association properties further down
	/// never travel, but their key columns do.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_FeeSignedBill")]
    [System.Runtime.Serialization.DataContractAttribute]
	public class T_FeeSignedBill : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
        /// <summary>
        /// These string constants hold the mapped property names, each equal to its property's
        /// name. The last two name the association properties rather than columns.
        /// </summary>
        public const string IdField = "Id";

        public const string ChangeUserIdField = "ChangeUserId";

        public const string ChangeDateField = "ChangeDate";

        public const string SROMemberFormOperationIdField = "SROMemberFormOperationId";

        public const string BillCreationDateField = "BillCreationDate";

        public const string BillSignDateField = "BillSignDate";

        public const string BillMailDateField = "BillMailDate";

        public const string BillNumberField = "BillNumber";

        public const string FeeSignedStatusIdField = "FeeSignedStatusId";

        public const string ErrorMessageField = "ErrorMessage";

        public const string FilePathField = "FilePath";

        public const string FileSignPathField = "FileSignPath";

        public const string IsDetachSignField = "IsDetachSign";

        public const string GidField = "Gid";

        public const string T_SROMemberFormOperationField = "T_SROMemberFormOperation";

        public const string T_SYS_FeeSignedBillStatusField = "T_SYS_FeeSignedBillStatus";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private System.Nullable<int> _SROMemberFormOperationId;
		
		private System.Nullable<System.DateTime> _BillCreationDate;
		
		private System.Nullable<System.DateTime> _BillSignDate;
		
		private System.Nullable<System.DateTime> _BillMailDate;
		
		private string _BillNumber;
		
		private int _FeeSignedStatusId;
		
		private string _ErrorMessage;
		
		private string _FilePath;
		
		private string _FileSignPath;
		
		private System.Nullable<bool> _IsDetachSign;

        private System.Guid _Gid;
		
		/// <summary>
		/// These EntityRef holders track the parent rows. The key setters test
		/// HasLoadedOrAssignedValue on them before they allow a raw key change.
		/// </summary>
		private EntityRef<T_SROMemberFormOperation> _T_SROMemberFormOperation;

        private EntityRef<T_SYS_FeeSignedBillStatus> _T_SYS_FeeSignedBillStatus;

        /// <summary>
        /// Constructor. It only calls Initialize, which the deserialization hook also uses.
        /// </summary>
        public T_FeeSignedBill()
		{
			this.Initialize();
		}

        /// <summary>
        /// This is the identity primary key. AutoSync.OnInsert copies the database-generated value
        /// back into _Id after insert, so before the insert it holds the int default 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync = AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The equality test skips both notifications when the value is unchanged, so
				// assigning the same value is a no-op. Every scalar setter in this class follows
				// the same pattern.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL")]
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
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		
		/// <summary>
		/// This is a nullable key to the parent operation, and null means the bill has no parent
		/// operation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormOperationId", DbType="Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public System.Nullable<int> SROMemberFormOperationId
		{
			get
			{
				return this._SROMemberFormOperationId;
			}
			set
			{
				if ((this._SROMemberFormOperationId != value))
				{
					// Once the parent entity has been loaded or assigned, the key can change only
					// through the T_SROMemberFormOperation property. Writing the raw key here
					// throws, which keeps the key and the reference from disagreeing.
					if (this._T_SROMemberFormOperation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormOperationId = value;
					this.SendPropertyChanged("SROMemberFormOperationId");
				}
			}
		}
		
		/// <summary>
		/// The creation, sign and mail dates map to nullable DateTime columns, so each one can stay
		/// null on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillCreationDate", DbType="DateTime")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.Nullable<System.DateTime> BillCreationDate
		{
			get
			{
				return this._BillCreationDate;
			}
			set
			{
				if ((this._BillCreationDate != value))
				{
					this.SendPropertyChanging();
					this._BillCreationDate = value;
					this.SendPropertyChanged("BillCreationDate");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillSignDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillSignDate
		{
			get
			{
				return this._BillSignDate;
			}
			set
			{
				if ((this._BillSignDate != value))
				{
					this.SendPropertyChanging();
					this._BillSignDate = value;
					this.SendPropertyChanged("BillSignDate");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillMailDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillMailDate
		{
			get
			{
				return this._BillMailDate;
			}
			set
			{
				if ((this._BillMailDate != value))
				{
					this.SendPropertyChanging();
					this._BillMailDate = value;
					this.SendPropertyChanged("BillMailDate");
				}
			}
		}
		
		/// <summary>
		/// The setter does no length check. The NVarChar(50) column type bounds what the database
		/// accepts.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BillNumber", DbType="NVarChar(50)")]
		public string BillNumber
		{
			get
			{
				return this._BillNumber;
			}
			set
			{
				if ((this._BillNumber != value))
				{
					this.SendPropertyChanging();
					this._BillNumber = value;
					this.SendPropertyChanged("BillNumber");
				}
			}
		}
		
		/// <summary>
		/// This status key is required. Unlike SROMemberFormOperationId it is a non-null int, so
		/// clearing the status reference resets it to 0 rather than to null.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FeeSignedStatusId", DbType="Int NOT NULL")]
		public int FeeSignedStatusId
		{
			get
			{
				return this._FeeSignedStatusId;
			}
			set
			{
				if ((this._FeeSignedStatusId != value))
				{
					// This is the same guard as for the operation key. While a status entity is
					// loaded or assigned, only the T_SYS_FeeSignedBillStatus property may change
					// this value.
					if (this._T_SYS_FeeSignedBillStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FeeSignedStatusId = value;
					this.SendPropertyChanged("FeeSignedStatusId");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NVarChar(MAX) column out of the optimistic concurrency
		/// comparison. The other columns keep the default check, so an update reports a change
		/// conflict if any of them changed in the database after the row was read.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ErrorMessage", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string ErrorMessage
		{
			get
			{
				return this._ErrorMessage;
			}
			set
			{
				if ((this._ErrorMessage != value))
				{
					this.SendPropertyChanging();
					this._ErrorMessage = value;
					this.SendPropertyChanged("ErrorMessage");
				}
			}
		}
		
		/// <summary>
		/// FilePath and FileSignPath each map to NVarChar(2048). Neither setter validates the path.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FilePath", DbType="NVarChar(2048)")]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				if ((this._FilePath != value))
				{
					this.SendPropertyChanging();
					this._FilePath = value;
					this.SendPropertyChanged("FilePath");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FileSignPath", DbType="NVarChar(2048)")]
		public string FileSignPath
		{
			get
			{
				return this._FileSignPath;
			}
			set
			{
				if ((this._FileSignPath != value))
				{
					this.SendPropertyChanging();
					this._FileSignPath = value;
					this.SendPropertyChanged("FileSignPath");
				}
			}
		}
		
		/// <summary>
		/// The nullable bit has three states: true, false, or null when it is unset.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsDetachSign", DbType="Bit")]
		public System.Nullable<bool> IsDetachSign
		{
			get
			{
				return this._IsDetachSign;
			}
			set
			{
				if ((this._IsDetachSign != value))
				{
					this.SendPropertyChanging();
					this._IsDetachSign = value;
					this.SendPropertyChanged("IsDetachSign");
				}
			}
		}
		
		/// <summary>
		/// This column is NOT NULL and not database-generated, so the caller must set it before
		/// insert. Nothing in this class assigns it.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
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
		/// This is the foreign-key side of the link to the operation row, and ThisKey ties it to
		/// SROMemberFormOperationId. It is not a DataMember.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeeSignedBill_T_SROMemberFormOperation", Storage="_T_SROMemberFormOperation", ThisKey="SROMemberFormOperationId", IsForeignKey=true)]
		public T_SROMemberFormOperation T_SROMemberFormOperation
		{
			get
			{
				return this._T_SROMemberFormOperation.Entity;
			}
			set
			{
				T_SROMemberFormOperation previousValue = this._T_SROMemberFormOperation.Entity;
				// The body also runs when the same value is assigned to a reference that is not
				// yet loaded. Assigning null first therefore still marks the reference as assigned
				// and sets the key to null.
				if (((previousValue != value) 
							|| (this._T_SROMemberFormOperation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this bill is removed from the old
						// parent's collection. Any re-entry into this setter from that removal
						// then finds previousValue null and an assigned reference, and does
						// nothing.
						this._T_SROMemberFormOperation.Entity = null;
						previousValue.T_FeeSignedBill.Remove(this);
					}
					this._T_SROMemberFormOperation.Entity = value;
					if ((value != null))
					{
						// The bill is added to the new parent's collection, and the parent's Id is
						// copied straight into the backing field. That write bypasses the key
						// setter, which would throw now that a value is assigned. For example,
						// assigning an operation whose Id is 42 leaves SROMemberFormOperationId at
						// 42.
						value.T_FeeSignedBill.Add(this);
						this._SROMemberFormOperationId = value.Id;
					}
					else
					{
						// Clearing the parent sets the nullable key to null, which is stored as a
						// NULL column.
						this._SROMemberFormOperationId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_SROMemberFormOperation");
				}
			}
		}
		
		/// <summary>
		/// This is the foreign-key side of the link to the status row through FeeSignedStatusId. It
		/// follows the same steps as the operation association above.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeeSignedBill_T_SYS_FeeSignedBillStatus", Storage="_T_SYS_FeeSignedBillStatus", ThisKey="FeeSignedStatusId", IsForeignKey=true)]
		public T_SYS_FeeSignedBillStatus T_SYS_FeeSignedBillStatus
		{
			get
			{
				return this._T_SYS_FeeSignedBillStatus.Entity;
			}
			set
			{
				T_SYS_FeeSignedBillStatus previousValue = this._T_SYS_FeeSignedBillStatus.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_FeeSignedBillStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_FeeSignedBillStatus.Entity = null;
						previousValue.T_FeeSignedBill.Remove(this);
					}
					this._T_SYS_FeeSignedBillStatus.Entity = value;
					if ((value != null))
					{
						value.T_FeeSignedBill.Add(this);
						// For example, assigning a status with Id 5 sets FeeSignedStatusId to 5.
						// Assigning null sets it to 0, because the key is a NOT NULL int.
						this._FeeSignedStatusId = value.Id;
					}
					else
					{
						this._FeeSignedStatusId = default(int);
					}
					this.SendPropertyChanged("T_SYS_FeeSignedBillStatus");
				}
			}
		}

		/// <summary>
		/// Resets both references to empty EntityRef values. It is called from the constructor and
		/// from OnDeserializing.
		/// </summary>
		private void Initialize()
		{
			this._T_SROMemberFormOperation = default(EntityRef<T_SROMemberFormOperation>);
            this._T_SYS_FeeSignedBillStatus = default(EntityRef<T_SYS_FeeSignedBillStatus>);
		}

        /// <summary>
        /// Hooks Initialize into deserialization, so a deserialized bill gets the same starting
        /// references as one built with the constructor.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
	}
}
#pragma warning restore 1591
