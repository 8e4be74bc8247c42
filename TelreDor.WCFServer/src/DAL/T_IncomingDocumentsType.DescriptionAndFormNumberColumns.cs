/*
 * Maps dbo.T_IncomingDocumentsType for LINQ to SQL and WCF, and owns the set of
 * T_EntryApplicationIncomingDocument rows that reference it through IncomingDocumentId. Each
 * column setter skips equal values; otherwise it calls the OnXChanging hook with the new value,
 * then the base change notifications, then the OnXChanged hook, in that order. Initialize builds
 * the child EntitySet with attach/detach callbacks and then calls OnCreated; it runs from the
 * constructor and again on deserialization. A serializing flag keeps an unloaded child set out of
 * the serialized output.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using System.Runtime.Serialization;
    using TelreDor.WCFServer.DataContracts.Base;

    [Table(Name="dbo.T_IncomingDocumentsType")]
	[DataContract]
	public partial class T_IncomingDocumentsType : StateEntity
	{
		
		/// <summary>
		/// These names match the column and property names used for the serialized and mapped
		/// members below.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string DescriptionField = "Description";
		public const string ShortDescriptionField = "ShortDescription";
		public const string RequiredDocumentCountField = "RequiredDocumentCount";
		public const string FormNumberField = "FormNumber";
		public const string OrderField = "Order";
		public const string GidField = "Gid";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _Description;
		
		private string _ShortDescription;
		
		private System.Nullable<int> _RequiredDocumentCount;
		
		private string _FormNumber;
		
		private System.Nullable<int> _Order;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Holds the incoming-document rows that point at this type. It is created in Initialize
		/// with callbacks bound to this instance.
		/// </summary>
		private EntitySet<T_EntryApplicationIncomingDocument> _T_EntryApplicationIncomingDocument;
		
		/// <summary>
		/// True only between OnSerializing and OnSerialized. The child-set getter reads it.
		/// </summary>
		private bool serializing;
		public T_IncomingDocumentsType()
		{
			this.Initialize();
		}

        /// <summary>
        /// This is an IDENTITY column. AutoSync.OnInsert copies the database-assigned value back
        /// after an insert, and a new object holds 0 until then.
        /// </summary>
        [DataMember(Order=1)]
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// The Changing hook receives the new value before the field changes. The
					// Changed hook runs after the field and notifications are updated.
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

        /// <summary>
        /// This rowversion is generated by the database and marked IsVersion for concurrency checks
        /// on update.
        /// </summary>
        [DataMember(Order=2)]
        [Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true)]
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
					this.SendPropertyChanged("Timestamp");
					this.OnTimestampChanged();
				}
			}
		}

        [DataMember(Order=3)]
        [Column(Storage="_ChangeUserId", DbType="Int NOT NULL")]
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
					this.OnChangeUserIdChanging(value);
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
					this.OnChangeUserIdChanged();
				}
			}
		}

        [DataMember(Order=4)]
        [Column(Storage="_ChangeDate", DbType="DateTime NOT NULL")]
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
					this.SendPropertyChanged("ChangeDate");
					this.OnChangeDateChanged();
				}
			}
		}


        /// <summary>
        /// The column is NOT NULL and CanBeNull=false, so a type cannot be saved with a null
        /// Description.
        /// </summary>
        [DataMember(Order=5)]
        [Column(Storage="_Description", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}

        [DataMember(Order=6)]
        [Column(Storage="_ShortDescription", DbType="NVarChar(255)")]
		public string ShortDescription
		{
			get
			{
				return this._ShortDescription;
			}
			set
			{
				if ((this._ShortDescription != value))
				{
					this.OnShortDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ShortDescription = value;
					this.SendPropertyChanged("ShortDescription");
					this.OnShortDescriptionChanged();
				}
			}
		}

        [DataMember(Order=7)]
        [Column(Storage="_RequiredDocumentCount", DbType="Int")]
		public System.Nullable<int> RequiredDocumentCount
		{
			get
			{
				return this._RequiredDocumentCount;
			}
			set
			{
				if ((this._RequiredDocumentCount != value))
				{
					this.OnRequiredDocumentCountChanging(value);
					this.SendPropertyChanging();
					this._RequiredDocumentCount = value;
					this.SendPropertyChanged("RequiredDocumentCount");
					this.OnRequiredDocumentCountChanged();
				}
			}
		}

        /// <summary>
        /// The column is limited to 50 characters.
        /// </summary>
        [DataMember(Order=8)]
        [Column(Storage="_FormNumber", DbType="NVarChar(50)")]
		public string FormNumber
		{
			get
			{
				return this._FormNumber;
			}
			set
			{
				if ((this._FormNumber != value))
				{
					this.OnFormNumberChanging(value);
					this.SendPropertyChanging();
					this._FormNumber = value;
					this.SendPropertyChanged("FormNumber");
					this.OnFormNumberChanged();
				}
			}
		}

        /// <summary>
        /// This is a nullable column named Order. It is a different member from the unmapped int
        /// Order on T_EntryApplicationIncomingDocument.
        /// </summary>
        [DataMember(Order=9)]
        [Column(Storage="_Order", DbType="Int")]
		public System.Nullable<int> Order
		{
			get
			{
				return this._Order;
			}
			set
			{
				if ((this._Order != value))
				{
					this.OnOrderChanging(value);
					this.SendPropertyChanging();
					this._Order = value;
					this.SendPropertyChanged("Order");
					this.OnOrderChanged();
				}
			}
		}

        [DataMember(Order=10)]
        [Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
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
        /// Child rows match this type when their IncomingDocumentId equals this Id. With
        /// EmitDefaultValue=false, a null returned while serializing omits the member.
        /// </summary>
        [Association(Name="FK_T_EntryApplicationIncomingDocument_T_IncomingDocumentsType", Storage="_T_EntryApplicationIncomingDocument", OtherKey="IncomingDocumentId", DeleteRule="NO ACTION")]
        [DataMember(Order=11, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationIncomingDocument> T_EntryApplicationIncomingDocument
		{
			get
			{
				// While serializing, a set never loaded or assigned is reported as null, so the
				// serializer does not enumerate it and start a load.
				if ((this.serializing && (this._T_EntryApplicationIncomingDocument.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_EntryApplicationIncomingDocument;
			}
			set
			{
				this._T_EntryApplicationIncomingDocument.Assign(value);
			}
		}
		
		private void attach_T_EntryApplicationIncomingDocument(T_EntryApplicationIncomingDocument entity)
		{
			this.SendPropertyChanging();
			// Assigning the child's T_IncomingDocumentsType runs that setter, which copies this Id
			// into the child's IncomingDocumentId.
			entity.T_IncomingDocumentsType = this;
		}
		
		private void detach_T_EntryApplicationIncomingDocument(T_EntryApplicationIncomingDocument entity)
		{
			this.SendPropertyChanging();
			// Clearing the child's reference sets its IncomingDocumentId to 0.
			entity.T_IncomingDocumentsType = null;
		}
		
		private void Initialize()
		{
			this._T_EntryApplicationIncomingDocument = new EntitySet<T_EntryApplicationIncomingDocument>(new Action<T_EntryApplicationIncomingDocument>(this.attach_T_EntryApplicationIncomingDocument), new Action<T_EntryApplicationIncomingDocument>(this.detach_T_EntryApplicationIncomingDocument));
			// OnCreated runs after the child set exists, so the hook may use it.
			OnCreated();
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer skips constructors, so the child set and OnCreated are set up
            // here before members are read.
            this.Initialize();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            // Set before members are written, so the child-set getter can return null for an
            // unloaded set.
            serializing = true;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            // Cleared afterwards, restoring normal access to the child set.
            serializing = false;
        }
	}
}
