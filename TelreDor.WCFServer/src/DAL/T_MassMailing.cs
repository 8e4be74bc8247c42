/*
 * Maps one row of dbo.T_MassMailing to a LINQ to SQL entity that doubles as a WCF data contract,
 * holding the mailing's texts, delivery flags and keys to its company, status and optional
 * attached template. Scalar setters share one pattern: compare, call SendPropertyChanging, store,
 * then call SendPropertyChanged with the property's name, mostly through its ...Field constant.
 * Each of the three foreign keys pairs with a reference property that keeps key and reference in
 * step, and the recipients are an EntitySet whose attach and detach callbacks set each recipient's
 * back reference. Serialization callbacks rebuild the relation fields and raise a flag that lets
 * never-loaded recipients be left out of the message.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[Table(Name="dbo.T_MassMailing")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class T_MassMailing : StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string ChangeDateField = "ChangeDate";
		
		public const string NumberField = "Number";
		
		public const string CreationDateField = "CreationDate";
		
		public const string NameField = "Name";
		
		public const string MailSubjectField = "MailSubject";
		
		public const string MailBodyField = "MailBody";
		
		public const string SavePathField = "SavePath";
		
		public const string StatusIdField = "StatusId";
		
		public const string CompanyIdField = "CompanyId";
		
		public const string SendByMailField = "SendByMail";
		
		public const string SendByFaxField = "SendByFax";
		
		public const string AttachedTemplateIdField = "AttachedTemplateId";
		
		public const string GidField = "Gid";
		
		public const string T_AttachedWordTemplateField = "T_AttachedWordTemplate";
		
		public const string T_CompanyField = "T_Company";
		
		public const string T_SYS_MassMailingStatusField = "T_SYS_MassMailingStatus";
		
		public const string T_MassMailingRecipientField = "T_MassMailingRecipient";

		public const string AppendFaxCoverField = "AppendFaxCover";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _Number;
		
		private System.DateTime _CreationDate;
		
		private string _Name;
		
		private string _MailSubject;
		
		private string _MailBody;
		
		private string _SavePath;
		
		private int _StatusId;

	    private int _CompanyId;
		
		private bool _SendByMail;
		
		private bool _SendByFax;
		
		private System.Nullable<int> _AttachedTemplateId;
		
		private System.Guid _Gid;
		
		private EntityRef<T_AttachedWordTemplate> _T_AttachedWordTemplate;
		
		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_SYS_MassMailingStatus> _T_SYS_MassMailingStatus;
		
		private EntitySet<T_MassMailingRecipient> _T_MassMailingRecipient;

        /// <summary>
        /// True only between the OnSerializing and OnSerialized callbacks; the recipients getter
        /// reads it to decide whether to hide an unloaded set.
        /// </summary>
        private bool serializing;

        /// <summary>
        /// Backs AppendFaxCover, which carries neither Column nor DataMember, so its value is
        /// neither stored in the table nor sent with the data contract.
        /// </summary>
        private bool _appendFaxCover;

		public T_MassMailing() {
			this.Initialize();
		}
		
		/// <summary>
		/// Identity column: the database assigns Id on insert and AutoSync.OnInsert copies it back,
		/// so a new mailing holds the default int until its insert has been submitted.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The rowversion is the only concurrency check, since every other column has
		/// UpdateCheck.Never; it is database generated and read back after an insert.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Data.Linq.Binary Timestamp {
			get {
				return this._Timestamp;
			}
			set {
				if ((this._Timestamp != value)) {
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public int ChangeUserId {
			get {
				return this._ChangeUserId;
			}
			set {
				if ((this._ChangeUserId != value)) {
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public System.DateTime ChangeDate {
			get {
				return this._ChangeDate;
			}
			set {
				if ((this._ChangeDate != value)) {
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}
		
		/// <summary>
		/// Length limits come only from the column types (30 characters here, 500 for Name and
		/// MailSubject, 300 for SavePath); the setters do not check them.
		/// </summary>
		[Column(Storage="_Number", DbType="NVarChar(30) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string Number {
			get {
				return this._Number;
			}
			set {
				if ((this._Number != value)) {
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged(NumberField);
				}
			}
		}
		
		[Column(Storage="_CreationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.DateTime CreationDate {
			get {
				return this._CreationDate;
			}
			set {
				if ((this._CreationDate != value)) {
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged(CreationDateField);
				}
			}
		}
		
		[Column(Storage="_Name", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string Name {
			get {
				return this._Name;
			}
			set {
				if ((this._Name != value)) {
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged(NameField);
				}
			}
		}
		
		[Column(Storage="_MailSubject", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public string MailSubject {
			get {
				return this._MailSubject;
			}
			set {
				if ((this._MailSubject != value)) {
					this.SendPropertyChanging();
					this._MailSubject = value;
					this.SendPropertyChanged(MailSubjectField);
				}
			}
		}
		
		[Column(Storage="_MailBody", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string MailBody {
			get {
				return this._MailBody;
			}
			set {
				if ((this._MailBody != value)) {
					this.SendPropertyChanging();
					this._MailBody = value;
					this.SendPropertyChanged(MailBodyField);
				}
			}
		}
		
		[Column(Storage="_SavePath", DbType="NVarChar(300)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public string SavePath {
			get {
				return this._SavePath;
			}
			set {
				if ((this._SavePath != value)) {
					this.SendPropertyChanging();
					this._SavePath = value;
					this.SendPropertyChanged(SavePathField);
				}
			}
		}
		
		[Column(Storage="_StatusId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public int StatusId {
			get {
				return this._StatusId;
			}
			set {
				if ((this._StatusId != value)) {
					// Once the status reference is loaded or assigned, the key may only change
					// through T_SYS_MassMailingStatus, which rewrites _StatusId itself; the same
					// guard protects CompanyId and AttachedTemplateId.
					if (this._T_SYS_MassMailingStatus.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StatusId = value;
					this.SendPropertyChanged(StatusIdField);
				}
			}
		}
		
		[Column(Storage="_CompanyId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public int CompanyId {
			get {
				return this._CompanyId;
			}
			set {
				if ((this._CompanyId != value)) {
					if (this._T_Company.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged(CompanyIdField);
				}
			}
		}
		
		[Column(Storage="_SendByMail", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public bool SendByMail {
			get {
				return this._SendByMail;
			}
			set {
				if ((this._SendByMail != value)) {
					this.SendPropertyChanging();
					this._SendByMail = value;
					this.SendPropertyChanged(SendByMailField);
				}
			}
		}
		
		[Column(Storage="_SendByFax", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public bool SendByFax {
			get {
				return this._SendByFax;
			}
			set {
				if ((this._SendByFax != value)) {
					this.SendPropertyChanging();
					this._SendByFax = value;
					this.SendPropertyChanged(SendByFaxField);
				}
			}
		}
		
		[Column(Storage="_AttachedTemplateId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public System.Nullable<int> AttachedTemplateId {
			get {
				return this._AttachedTemplateId;
			}
			set {
				// Nullable comparison: going from null to 3 or from 3 to null counts as a change,
				// while null to null does not and raises no notifications.
				if ((this._AttachedTemplateId != value)) {
					if (this._T_AttachedWordTemplate.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AttachedTemplateId = value;
					this.SendPropertyChanged(AttachedTemplateIdField);
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public System.Guid Gid {
			get {
				return this._Gid;
			}
			set {
				if ((this._Gid != value)) {
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}
		
		[Association(Name="FK_T_MassMailing_T_AttachedWordTemplate", Storage="_T_AttachedWordTemplate", ThisKey="AttachedTemplateId", IsForeignKey=true)]
		public T_AttachedWordTemplate T_AttachedWordTemplate {
			get {
				return this._T_AttachedWordTemplate.Entity;
			}
			set {
				T_AttachedWordTemplate previousValue = this._T_AttachedWordTemplate.Entity;
				// Also runs when the values are equal but nothing is loaded or assigned yet, so
				// assigning null to a fresh mailing marks the reference as assigned and clears the
				// key.
				if (((previousValue != value) 
							|| (this._T_AttachedWordTemplate.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._T_AttachedWordTemplate.Entity = null;
						previousValue.T_MassMailing.Remove(this);
					}
					this._T_AttachedWordTemplate.Entity = value;
					if ((value != null)) {
						value.T_MassMailing.Add(this);
						this._AttachedTemplateId = value.Id;
					}
					else {
						// Unlike the company and status keys, this key becomes null when the
						// template is cleared, which is how a mailing records having no attached
						// template.
						this._AttachedTemplateId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_AttachedWordTemplate");
				}
			}
		}
		
		[Association(Name="FK_T_MassMailing_T_Company", Storage="_T_Company", ThisKey="CompanyId", IsForeignKey=true)]
		public T_Company T_Company {
			get {
				return this._T_Company.Entity;
			}
			set {
				T_Company previousValue = this._T_Company.Entity;
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before removal from the old company's
						// collection, so a removal that re-enters this setter finds no previous
						// company and stops.
						this._T_Company.Entity = null;
						previousValue.T_MassMailing.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null)) {
						value.T_MassMailing.Add(this);
						this._CompanyId = value.Id;
					}
					else {
						// CompanyId is not nullable, so clearing the company leaves the default
						// int in the key rather than null.
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		[Association(Name="FK_T_MassMailing_T_SYS_MassMailingStatus", Storage="_T_SYS_MassMailingStatus", ThisKey="StatusId", IsForeignKey=true)]
		public T_SYS_MassMailingStatus T_SYS_MassMailingStatus {
			get {
				return this._T_SYS_MassMailingStatus.Entity;
			}
			set {
				T_SYS_MassMailingStatus previousValue = this._T_SYS_MassMailingStatus.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_MassMailingStatus.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._T_SYS_MassMailingStatus.Entity = null;
						previousValue.T_MassMailing.Remove(this);
					}
					this._T_SYS_MassMailingStatus.Entity = value;
					if ((value != null)) {
						value.T_MassMailing.Add(this);
						this._StatusId = value.Id;
					}
					else {
						this._StatusId = default(int);
					}
					this.SendPropertyChanged("T_SYS_MassMailingStatus");
				}
			}
		}
		
		/// <summary>
		/// Recipients are matched by their MassMailingId against this mailing's Id;
		/// EmitDefaultValue=false lets a null getter result drop the member from the serialized
		/// message.
		/// </summary>
		[Association(Name="FK_T_MassMailingRecipient_T_MassMailing", Storage="_T_MassMailingRecipient", OtherKey="MassMailingId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17, EmitDefaultValue=false)]
		public EntitySet<T_MassMailingRecipient> T_MassMailingRecipient {
			get {
			    // While serializing, a set that was never loaded or assigned is reported as null
			    // and so omitted; returning the set instead would make the serializer enumerate
			    // it, which could start a deferred load.
			    if (this.serializing && !this._T_MassMailingRecipient.HasLoadedOrAssignedValues)
			    {
			        return null;
			    }

				return this._T_MassMailingRecipient;
			}
			set {
				// Assign copies the given entities into the existing set instead of replacing the
				// field, so the callbacks wired in Initialize stay in place.
				this._T_MassMailingRecipient.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a recipient is added; pointing the recipient's
		/// T_MassMailing at this mailing keeps the recipient's side of the relation in step with
		/// the collection.
		/// </summary>
		private void attach_T_MassMailingRecipient(T_MassMailingRecipient entity) {
			this.SendPropertyChanging();
			entity.T_MassMailing = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a recipient is removed; clearing the recipient's reference
		/// detaches it from this mailing on its own side too.
		/// </summary>
		private void detach_T_MassMailingRecipient(T_MassMailingRecipient entity) {
			this.SendPropertyChanging();
			entity.T_MassMailing = null;
		}
		
		private void Initialize() {
			this._T_AttachedWordTemplate = default(EntityRef<T_AttachedWordTemplate>);
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SYS_MassMailingStatus = default(EntityRef<T_SYS_MassMailingStatus>);
			// The EntitySet is the one relation field that needs an object; without it the
			// recipients getter would return null and the setter would fail on Assign.
			this._T_MassMailingRecipient = new EntitySet<T_MassMailingRecipient>(new Action<T_MassMailingRecipient>(this.attach_T_MassMailingRecipient), new Action<T_MassMailingRecipient>(this.detach_T_MassMailingRecipient));
		}

        /// <summary>
        /// Runs before members are read because the serializer skips the constructor; without it
        /// _T_MassMailingRecipient would still be null when the recipients member is deserialized
        /// through Assign.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // Raised for the duration of this object's serialization and lowered again in
            // OnSerialized.
            serializing = true;
        }

        [OnSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            serializing = false;
        }

        /// <summary>
        /// Gets or sets AppendFaxCover.
        /// </summary>
        public bool AppendFaxCover
        {
        	get
        	{
        		return _appendFaxCover;
        	}
        	set
        	{
        		// Returning on an equal value means repeated assignments raise no change
        		// notifications.
        		if (_appendFaxCover == value)
        			return;

        		SendPropertyChanging();
        		_appendFaxCover = value;
        		SendPropertyChanged(AppendFaxCoverField);
        	}
        }
	}
}
