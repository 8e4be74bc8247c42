/*
 * Maps one row of dbo.T_ForwardedMail to a LINQ to SQL entity that is also serialized as a WCF
 * data contract. Scalar setters notify changes only when the value differs. Every column opts out
 * of update checks, so concurrency rests on the rowversion Timestamp. A foreign-key reference ties
 * the mail to its message type. An EntitySet of attachments uses attach/detach callbacks that
 * point each child back at this mail. OnSerializing and OnSerialized bracket serialization with a
 * flag, which lets the attachment getter return null for an unloaded collection so the member is
 * left out.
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
	/// DataMember properties are serialized, which includes the attachment collection but not the
	/// message type reference.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_ForwardedMail")]
    [System.Runtime.Serialization.DataContractAttribute]
	public class T_ForwardedMail : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
        /// <summary>
        /// These string constants hold the mapped property names, including the two association
        /// properties.
        /// </summary>
        public const string IdField = "Id";

        public const string TimestampField = "Timestamp";

        public const string ChangeUserIdField = "ChangeUserId";

        public const string ChangeDateField = "ChangeDate";

        public const string FromField = "From";

        public const string ToField = "To";

        public const string SubjectField = "Subject";

        public const string BodyField = "Body";

        public const string ForwardDateField = "ForwardDate";

        public const string MailMessageTypeIdField = "MailMessageTypeId";

        public const string ObjectIdField = "ObjectId";

        public const string GidField = "Gid";

        public const string T_SYS_MailMessageTypeField = "T_SYS_MailMessageType";

        public const string T_ForwardedMailAttachmentField = "T_ForwardedMailAttachment";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _From;
		
		private string _To;
		
		private string _Subject;
		
		private string _Body;
		
		private System.Nullable<System.DateTime> _ForwardDate;
		
		private int _MailMessageTypeId;
		
		private int _ObjectId;

        private System.Guid _Gid;

        private EntityRef<T_SYS_MailMessageType> _T_SYS_MailMessageType;
		
		/// <summary>
		/// This holds the child attachments whose ForwardedMailId refers to this mail. Initialize
		/// builds it with the attach/detach callbacks.
		/// </summary>
		private EntitySet<T_ForwardedMailAttachment> _T_ForwardedMailAttachment;

        public T_ForwardedMail()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// This is the identity primary key, read back after insert by AutoSync.OnInsert. Like
		/// every column here it has UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
		/// This is a SQL Server rowversion marked IsVersion, so LINQ to SQL uses it for conflict
		/// detection on update. It is database-generated and read back after insert. It is
		/// serialized at Order 2, so the version that was read travels with the entity.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary's != operator compares contents, so assigning an equal byte sequence
				// causes no notifications.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks From, To and Body as required columns. Their setters still accept
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_From", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string From
		{
			get
			{
				return this._From;
			}
			set
			{
				if ((this._From != value))
				{
					this.SendPropertyChanging();
					this._From = value;
					this.SendPropertyChanged("From");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_To", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string To
		{
			get
			{
				return this._To;
			}
			set
			{
				if ((this._To != value))
				{
					this.SendPropertyChanging();
					this._To = value;
					this.SendPropertyChanged("To");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		public string Subject
		{
			get
			{
				return this._Subject;
			}
			set
			{
				if ((this._Subject != value))
				{
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Body", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string Body
		{
			get
			{
				return this._Body;
			}
			set
			{
				if ((this._Body != value))
				{
					this.SendPropertyChanging();
					this._Body = value;
					this.SendPropertyChanged("Body");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForwardDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ForwardDate
		{
			get
			{
				return this._ForwardDate;
			}
			set
			{
				if ((this._ForwardDate != value))
				{
					this.SendPropertyChanging();
					this._ForwardDate = value;
					this.SendPropertyChanged("ForwardDate");
				}
			}
		}
		
		/// <summary>
		/// This is the key of the message type. It changes only while no message type entity is
		/// loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailMessageTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public int MailMessageTypeId
		{
			get
			{
				return this._MailMessageTypeId;
			}
			set
			{
				if ((this._MailMessageTypeId != value))
				{
					// If a message type entity is present, the key must change through
					// T_SYS_MailMessageType, so that the reference and the key stay equal.
					if (this._T_SYS_MailMessageType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MailMessageTypeId = value;
					this.SendPropertyChanged("MailMessageTypeId");
				}
			}
		}
		
		/// <summary>
		/// ObjectId is a plain int. No association in this class gives it a target table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ObjectId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public int ObjectId
		{
			get
			{
				return this._ObjectId;
			}
			set
			{
				if ((this._ObjectId != value))
				{
					this.SendPropertyChanging();
					this._ObjectId = value;
					this.SendPropertyChanged("ObjectId");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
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
		
		/// <summary>
		/// This is the foreign-key side of the message type link through MailMessageTypeId. It is
		/// not a DataMember, so only the key is serialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ForwardedMail_T_SYS_MailMessageType", Storage="_T_SYS_MailMessageType", ThisKey="MailMessageTypeId", IsForeignKey=true)]
		public T_SYS_MailMessageType T_SYS_MailMessageType
		{
			get
			{
				return this._T_SYS_MailMessageType.Entity;
			}
			set
			{
				T_SYS_MailMessageType previousValue = this._T_SYS_MailMessageType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_MailMessageType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this mail is removed from the old type's
						// collection, so a re-entry from that removal finds nothing left to undo.
						this._T_SYS_MailMessageType.Entity = null;
						previousValue.T_ForwardedMail.Remove(this);
					}
					this._T_SYS_MailMessageType.Entity = value;
					if ((value != null))
					{
						// The mail is added to the new type's collection, and the type's Id is
						// copied straight into the key field. For example, a type with Id 2 sets
						// MailMessageTypeId to 2, and assigning null sets it to 0.
						value.T_ForwardedMail.Add(this);
						this._MailMessageTypeId = value.Id;
					}
					else
					{
						this._MailMessageTypeId = default(int);
					}
					this.SendPropertyChanged("T_SYS_MailMessageType");
				}
			}
		}
		
		/// <summary>
		/// EmitDefaultValue=false makes the serializer omit this member whenever the getter returns
		/// null.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ForwardedMailAttachment_T_ForwardedMail", Storage="_T_ForwardedMailAttachment", OtherKey="ForwardedMailId", DeleteRule="NO ACTION")]
		public EntitySet<T_ForwardedMailAttachment> T_ForwardedMailAttachment
		{
			get
			{
				// During serialization, a collection that was never loaded or assigned is reported
				// as null. It is then omitted instead of enumerated, because enumerating an
				// unloaded EntitySet can trigger a deferred load.
				if ((this.serializing 
							&& (this._T_ForwardedMailAttachment.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_ForwardedMailAttachment;
			}
			set
			{
				// Assign replaces the set's contents, and the attach/detach callbacks run for
				// items that are added or removed.
				this._T_ForwardedMailAttachment.Assign(value);
			}
		}

		/// <summary>
		/// The EntitySet calls this when an attachment is added. It signals this mail's change,
		/// then points the attachment's T_ForwardedMail at this mail.
		/// </summary>
		private void attach_T_ForwardedMailAttachment(T_ForwardedMailAttachment entity)
		{
			this.SendPropertyChanging();
			entity.T_ForwardedMail = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when an attachment is removed. It signals the change and clears
		/// the attachment's back-reference.
		/// </summary>
		private void detach_T_ForwardedMailAttachment(T_ForwardedMailAttachment entity)
		{
			this.SendPropertyChanging();
			entity.T_ForwardedMail = null;
		}

		private void Initialize()
		{
			this._T_SYS_MailMessageType = default(EntityRef<T_SYS_MailMessageType>);
			// A new set is created on each call, so calling Initialize again drops any attachments
			// held before.
			this._T_ForwardedMailAttachment = new EntitySet<T_ForwardedMailAttachment>(new Action<T_ForwardedMailAttachment>(this.attach_T_ForwardedMailAttachment), new Action<T_ForwardedMailAttachment>(this.detach_T_ForwardedMailAttachment));
		}

        /// <summary>
        /// The data contract serializer does not run constructors. Without this hook,
        /// _T_ForwardedMailAttachment would be null in a deserialized mail, and the getter's
        /// HasLoadedOrAssignedValues check would throw.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// This flag is true only between OnSerializing and OnSerialized, and the attachment getter
        /// reads it.
        /// </summary>
        bool serializing;

        [global::System.Runtime.Serialization.OnSerializing]
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = true;
        }
        
        /// <summary>
        /// Clears the flag after serialization, so normal access returns the EntitySet again and
        /// can load it.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerialized]
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }
    }
}
#pragma warning restore 1591
