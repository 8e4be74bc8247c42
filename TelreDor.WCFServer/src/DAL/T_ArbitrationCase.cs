/*
 * Maps one row of the arbitration case table to an object that LINQ to SQL can track and that WCF
 * can send as a data contract. Each column setter sends a notification through the base class
 * before and after writing its field. Association setters keep the foreign key ints, the
 * references and the related object's collections in step. Three EntitySets hold link rows and
 * sessions that point back at this case, and their attach and detach callbacks set the child's
 * back reference. Serialization hooks raise a flag so that unloaded collections are left out of
 * the message rather than queried, and they rebuild the association holders before
 * deserialization.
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
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_ArbitrationCase")]
	public class T_ArbitrationCase : StateEntity
	{
		
		/// <summary>
		/// Property names passed to SendPropertyChanged by the setters below. Each constant must
		/// keep matching its property, or the change is reported under a name that no longer
		/// exists.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string NumberField = "Number";
		public const string MemberPlaintiffIdField = "MemberPlaintiffId";
		public const string MemberDefendantIdField = "MemberDefendantId";
		public const string DescribeShortField = "DescribeShort";
		public const string DescribeFullField = "DescribeFull";
		public const string DateApplicationField = "DateApplication";
		public const string DateMeetingField = "DateMeeting";
		public const string DateDecisionField = "DateDecision";
		public const string DispositionField = "Disposition";
		public const string StatusIdField = "StatusId";
		public const string DispositionDateField = "DispositionDate";
		public const string GidField = "Gid";
		public const string T_ParticipantAgreementField = "T_ParticipantAgreement";
		public const string MemberDefendantField = "MemberDefendant";
		public const string T_SYS_AribitrationStatusField = "T_SYS_AribitrationStatus";
		public const string T_ArbitrationCaseLinkField = "T_ArbitrationCaseLink";
		public const string T_ArbitrationCaseLink_T_ArbitrationCase1Field = "T_ArbitrationCaseLink_T_ArbitrationCase1";
		public const string T_ArbitrationSessionField = "T_ArbitrationSession";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _Number;
		
		private int _MemberPlaintiffId;
		
		private int _MemberDefendantId;
		
		private string _DescribeShort;
		
		private string _DescribeFull;
		
		private System.DateTime _DateApplication;
		
		private System.Nullable<System.DateTime> _DateMeeting;
		
		private System.Nullable<System.DateTime> _DateDecision;
		
		private string _Disposition;
		
		private int _StatusId;
		
		private System.Nullable<System.DateTime> _DispositionDate;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// A default EntityRef starts with nothing loaded or assigned, and the key setters depend
		/// on that to accept a raw MemberPlaintiffId.
		/// </summary>
		private EntityRef<T_ParticipantAgreement> _T_ParticipantAgreement;

		private EntityRef<T_ParticipantAgreement> _MemberDefendant;

		private EntityRef<T_SYS_AribitrationStatus> _T_SYS_AribitrationStatus;

		/// <summary>
		/// Holds link rows whose CaseId points at this case; the next set holds link rows whose
		/// CaseLinkId points at it, so one case can sit on either side of a link.
		/// </summary>
		private EntitySet<T_ArbitrationCaseLink> _T_ArbitrationCaseLink;

		private EntitySet<T_ArbitrationCaseLink> _T_ArbitrationCaseLink_T_ArbitrationCase1;

		private EntitySet<T_ArbitrationSession> _T_ArbitrationSession;

		/// <summary>
		/// True only between OnSerializing and OnSerialized. While it is set, the collection
		/// getters return null for sets that were never loaded or assigned.
		/// </summary>
		private bool serializing;

		/// <summary>
		/// Deserialization does not run constructors, so OnDeserializing repeats this Initialize
		/// call.
		/// </summary>
		public T_ArbitrationCase()
		{
			this.Initialize();
		}

		/// <summary>
		/// Database identity key. AutoSync.OnInsert copies the generated value back into _Id after
		/// an insert, so a new case reads 0 here until it is saved, unless it was set by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// An equal assignment returns without sending either notification. Otherwise
				// SendPropertyChanging runs before the field changes, so it still sees the old
				// value, and SendPropertyChanged runs after.
				if ((_Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged(IdField);
				}
			}
		}
		
		/// <summary>
		/// The server rewrites this rowversion on every write. Because every other column has
		/// UpdateCheck.Never, it is the only value LINQ to SQL compares when it checks an update
		/// for a concurrent edit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
		public Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if ((_Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
		public int ChangeUserId
		{
			get
			{
				return this._ChangeUserId;
			}
			set
			{
				if ((_ChangeUserId != value))
				{
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
		public System.DateTime ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				if ((_ChangeDate != value))
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
		public int Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((_Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged(NumberField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberPlaintiffId", DbType="Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
		public int MemberPlaintiffId
		{
			get
			{
				return this._MemberPlaintiffId;
			}
			set
			{
				if ((_MemberPlaintiffId != value))
				{
					// Once the plaintiff reference is loaded or assigned, the key may change only
					// through T_ParticipantAgreement. Changing the raw key here would leave it
					// disagreeing with the reference, so LINQ to SQL's exception is thrown
					// instead.
					if (this._T_ParticipantAgreement.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MemberPlaintiffId = value;
					this.SendPropertyChanged(MemberPlaintiffIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberDefendantId", DbType="Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
		public int MemberDefendantId
		{
			get
			{
				return this._MemberDefendantId;
			}
			set
			{
				if ((_MemberDefendantId != value))
				{
					// Same guard as MemberPlaintiffId, against the MemberDefendant reference.
					if (this._MemberDefendant.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MemberDefendantId = value;
					this.SendPropertyChanged(MemberDefendantIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescribeShort", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
		public string DescribeShort
		{
			get
			{
				return this._DescribeShort;
			}
			set
			{
				if ((_DescribeShort != value))
				{
					this.SendPropertyChanging();
					this._DescribeShort = value;
					this.SendPropertyChanged(DescribeShortField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescribeFull", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
		public string DescribeFull
		{
			get
			{
				return this._DescribeFull;
			}
			set
			{
				if ((_DescribeFull != value))
				{
					this.SendPropertyChanging();
					this._DescribeFull = value;
					this.SendPropertyChanged(DescribeFullField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateApplication", DbType="DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
		public System.DateTime DateApplication
		{
			get
			{
				return this._DateApplication;
			}
			set
			{
				if ((_DateApplication != value))
				{
					this.SendPropertyChanging();
					this._DateApplication = value;
					this.SendPropertyChanged(DateApplicationField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateMeeting", DbType="DateTime", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
		public System.Nullable<System.DateTime> DateMeeting
		{
			get
			{
				return this._DateMeeting;
			}
			set
			{
				// Nullable comparison: null against null counts as equal and sends nothing, while
				// null to a date, or a date back to null, counts as a change.
				if ((_DateMeeting != value))
				{
					this.SendPropertyChanging();
					this._DateMeeting = value;
					this.SendPropertyChanged(DateMeetingField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateDecision", DbType="DateTime", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
		public System.Nullable<System.DateTime> DateDecision
		{
			get
			{
				return this._DateDecision;
			}
			set
			{
				if ((_DateDecision != value))
				{
					this.SendPropertyChanging();
					this._DateDecision = value;
					this.SendPropertyChanged(DateDecisionField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Disposition", DbType="NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
		public string Disposition
		{
			get
			{
				return this._Disposition;
			}
			set
			{
				if ((_Disposition != value))
				{
					this.SendPropertyChanging();
					this._Disposition = value;
					this.SendPropertyChanged(DispositionField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusId", DbType="Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
		public int StatusId
		{
			get
			{
				return this._StatusId;
			}
			set
			{
				if ((_StatusId != value))
				{
					// StatusId is locked once T_SYS_AribitrationStatus is loaded or assigned; set
					// the reference instead.
					if (this._T_SYS_AribitrationStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StatusId = value;
					this.SendPropertyChanged(StatusIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DispositionDate", DbType="DateTime", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 15)]
		public System.Nullable<System.DateTime> DispositionDate
		{
			get
			{
				return this._DispositionDate;
			}
			set
			{
				if ((_DispositionDate != value))
				{
					this.SendPropertyChanging();
					this._DispositionDate = value;
					this.SendPropertyChanged(DispositionDateField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 16)]
		public System.Guid Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				if ((_Gid != value))
				{
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged(GidField);
				}
			}
		}
		
		/// <summary>
		/// The plaintiff side, joined through MemberPlaintiffId. MemberDefendant below uses a
		/// second key into the same agreement table, with a separate collection on the agreement.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ArbitrationCase_T_ParticipantAgreement", Storage="_T_ParticipantAgreement", ThisKey="MemberPlaintiffId", IsForeignKey=true)]
		public T_ParticipantAgreement T_ParticipantAgreement
		{
			get
			{
				return this._T_ParticipantAgreement.Entity;
			}
			set
			{
				T_ParticipantAgreement previousValue = this._T_ParticipantAgreement.Entity;
				// The HasLoadedOrAssignedValue test lets the first assignment through even when it
				// equals the current value. For example, setting null on a fresh case still marks
				// the reference as assigned and sets the key to 0.
				if (((previousValue != value) 
							|| (this._T_ParticipantAgreement.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before this case leaves the old agreement's
					// collection. A detach callback that writes this property back to null then
					// finds nothing to change, and the setter does not run again.
					if ((previousValue != null))
					{
						this._T_ParticipantAgreement.Entity = null;
						previousValue.T_ArbitrationCase.Remove(this);
					}
					// Entity is set before Add for the same reason. The key is copied from
					// value.Id at this moment, so it takes whatever Id the agreement holds now.
					this._T_ParticipantAgreement.Entity = value;
					if ((value != null))
					{
						value.T_ArbitrationCase.Add(this);
						this._MemberPlaintiffId = value.Id;
					}
					else
					{
						// With no agreement, the key becomes 0.
						this._MemberPlaintiffId = default(int);
					}
					this.SendPropertyChanged(T_ParticipantAgreementField);
				}
			}
		}
		
		/// <summary>
		/// Follows the same steps as T_ParticipantAgreement, using MemberDefendantId and the
		/// agreement's T_ArbitrationCase_T_ParticipantAgreement1 collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ArbitrationCase_T_ParticipantAgreement1", Storage="_MemberDefendant", ThisKey="MemberDefendantId", IsForeignKey=true)]
		public T_ParticipantAgreement MemberDefendant
		{
			get
			{
				return this._MemberDefendant.Entity;
			}
			set
			{
				T_ParticipantAgreement previousValue = this._MemberDefendant.Entity;
				if (((previousValue != value) 
							|| (this._MemberDefendant.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._MemberDefendant.Entity = null;
						previousValue.T_ArbitrationCase_T_ParticipantAgreement1.Remove(this);
					}
					this._MemberDefendant.Entity = value;
					if ((value != null))
					{
						value.T_ArbitrationCase_T_ParticipantAgreement1.Add(this);
						this._MemberDefendantId = value.Id;
					}
					else
					{
						this._MemberDefendantId = default(int);
					}
					this.SendPropertyChanged(MemberDefendantField);
				}
			}
		}
		
		/// <summary>
		/// Works like the plaintiff reference: StatusId equals the status Id, or 0 once the
		/// reference is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ArbitrationCase_T_SYS_AribitrationStatus", Storage="_T_SYS_AribitrationStatus", ThisKey="StatusId", IsForeignKey=true)]
		public T_SYS_AribitrationStatus T_SYS_AribitrationStatus
		{
			get
			{
				return this._T_SYS_AribitrationStatus.Entity;
			}
			set
			{
				T_SYS_AribitrationStatus previousValue = this._T_SYS_AribitrationStatus.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_AribitrationStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_AribitrationStatus.Entity = null;
						previousValue.T_ArbitrationCase.Remove(this);
					}
					this._T_SYS_AribitrationStatus.Entity = value;
					if ((value != null))
					{
						value.T_ArbitrationCase.Add(this);
						this._StatusId = value.Id;
					}
					else
					{
						this._StatusId = default(int);
					}
					this.SendPropertyChanged(T_SYS_AribitrationStatusField);
				}
			}
		}
		
		/// <summary>
		/// EmitDefaultValue=false makes the serializer leave this member out when the getter
		/// returns null, which is how an unloaded collection is kept out of the message.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 17, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ArbitrationCaseLink_T_ArbitrationCase", Storage="_T_ArbitrationCaseLink", OtherKey="CaseId", DeleteRule="NO ACTION")]
		public EntitySet<T_ArbitrationCaseLink> T_ArbitrationCaseLink
		{
			get
			{
				// Enumerating an EntitySet that has not loaded starts a deferred database query,
				// and returning null during serialization avoids it. Outside serialization the set
				// itself is returned, so ordinary code still loads it on demand.
				if (serializing && !_T_ArbitrationCaseLink.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_ArbitrationCaseLink;
			}
			set
			{
				// Assign replaces the set's contents, running detach for removed links and attach
				// for added ones, so each link's CaseId follows. During deserialization this runs
				// after OnDeserializing has created the set.
				this._T_ArbitrationCaseLink.Assign(value);
			}
		}
		
		/// <summary>
		/// Link rows where this case is the linked-to side, through CaseLinkId. The same
		/// null-while-unloaded rule applies.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 18, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ArbitrationCaseLink_T_ArbitrationCase1", Storage="_T_ArbitrationCaseLink_T_ArbitrationCase1", OtherKey="CaseLinkId", DeleteRule="NO ACTION")]
		public EntitySet<T_ArbitrationCaseLink> T_ArbitrationCaseLink_T_ArbitrationCase1
		{
			get
			{
				if (serializing && !_T_ArbitrationCaseLink_T_ArbitrationCase1.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_ArbitrationCaseLink_T_ArbitrationCase1;
			}
			set
			{
				this._T_ArbitrationCaseLink_T_ArbitrationCase1.Assign(value);
			}
		}
		
		/// <summary>
		/// Sessions whose ArbitrationCaseId refers to this case, serialized under the same
		/// null-while-unloaded rule.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 19, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ArbitrationSession_T_ArbitrationCase", Storage="_T_ArbitrationSession", OtherKey="ArbitrationCaseId", DeleteRule="NO ACTION")]
		public EntitySet<T_ArbitrationSession> T_ArbitrationSession
		{
			get
			{
				if (serializing && !_T_ArbitrationSession.HasLoadedOrAssignedValues)
				{
					return null;
				}
				return this._T_ArbitrationSession;
			}
			set
			{
				this._T_ArbitrationSession.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a link enters T_ArbitrationCaseLink. If the add came from the link's own
		/// setter, its reference already points here and the assignment does nothing. Otherwise the
		/// assignment copies this.Id into the link's CaseId.
		/// </summary>
		private void attach_T_ArbitrationCaseLink(T_ArbitrationCaseLink entity)
		{
			this.SendPropertyChanging();
			entity.T_ArbitrationCase = this;
		}
		
		/// <summary>
		/// Runs when a link leaves the set. Clearing the link's reference also sets its CaseId to
		/// 0.
		/// </summary>
		private void detach_T_ArbitrationCaseLink(T_ArbitrationCaseLink entity)
		{
			this.SendPropertyChanging();
			entity.T_ArbitrationCase = null;
		}
		
		/// <summary>
		/// The counterpart for the CaseLink side: setting the link's CaseLink copies this.Id into
		/// CaseLinkId.
		/// </summary>
		private void attach_T_ArbitrationCaseLink_T_ArbitrationCase1(T_ArbitrationCaseLink entity)
		{
			this.SendPropertyChanging();
			entity.CaseLink = this;
		}
		
		/// <summary>
		/// Clears CaseLink, so the link's CaseLinkId becomes 0.
		/// </summary>
		private void detach_T_ArbitrationCaseLink_T_ArbitrationCase1(T_ArbitrationCaseLink entity)
		{
			this.SendPropertyChanging();
			entity.CaseLink = null;
		}
		
		/// <summary>
		/// Keeps each session's T_ArbitrationCase pointing at this case while the session is in the
		/// set, and null once it is removed.
		/// </summary>
		private void attach_T_ArbitrationSession(T_ArbitrationSession entity)
		{
			this.SendPropertyChanging();
			entity.T_ArbitrationCase = this;
		}
		
		private void detach_T_ArbitrationSession(T_ArbitrationSession entity)
		{
			this.SendPropertyChanging();
			entity.T_ArbitrationCase = null;
		}

		/// <summary>
		/// Builds empty references, plus sets bound to this object's callbacks. The collection
		/// setters call Assign on these sets, so the fields must exist before the serializer fills
		/// members.
		/// </summary>
		void Initialize()
		{
			this._T_ParticipantAgreement = default(EntityRef<T_ParticipantAgreement>);
			this._MemberDefendant = default(EntityRef<T_ParticipantAgreement>);
			this._T_SYS_AribitrationStatus = default(EntityRef<T_SYS_AribitrationStatus>);
			// Each set has its own attach and detach pair. Swapping the two link pairs would write
			// this case into the wrong foreign key of each link.
			this._T_ArbitrationCaseLink = new EntitySet<T_ArbitrationCaseLink>(new Action<T_ArbitrationCaseLink>(this.attach_T_ArbitrationCaseLink), new Action<T_ArbitrationCaseLink>(this.detach_T_ArbitrationCaseLink));
			this._T_ArbitrationCaseLink_T_ArbitrationCase1 = new EntitySet<T_ArbitrationCaseLink>(new Action<T_ArbitrationCaseLink>(this.attach_T_ArbitrationCaseLink_T_ArbitrationCase1), new Action<T_ArbitrationCaseLink>(this.detach_T_ArbitrationCaseLink_T_ArbitrationCase1));
			this._T_ArbitrationSession = new EntitySet<T_ArbitrationSession>(new Action<T_ArbitrationSession>(this.attach_T_ArbitrationSession), new Action<T_ArbitrationSession>(this.detach_T_ArbitrationSession));
		}

		/// <summary>
		/// DataContractSerializer creates the object without calling a constructor, so on the
		/// receiving side the sets are created only here.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Runs before the serializer reads any member, so the collection getters already see the
		/// flag.
		/// </summary>
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			this.serializing = true;
		}
		
		/// <summary>
		/// Clearing the flag means code that reads the collections after sending gets the live sets
		/// again.
		/// </summary>
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
		
		/// <summary>
		/// Display-only values with no column mapping, so LINQ to SQL never loads or saves them.
		/// They have no Order, so the serializer writes them ahead of the ordered members, sorted
		/// by name.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string MemberPlaintiffName { get; set; }
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string MemberDefendantName { get; set; }
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<System.DateTime> DateNextMeeting { get; set; }
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string LinkNumbers { get; set; }
		
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string Status { get; set; }
	}
}
#pragma warning restore 1591
