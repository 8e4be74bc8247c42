/*
 * Maps dbo.T_SROMemberFormActivity, a record of an action on a member form with its date, status,
 * theme, outcome, comment, initiator and executor, and also carries it as a WCF data contract.
 * Column setters skip equal values; otherwise they call a partial Changing hook,
 * SendPropertyChanging, write the field, SendPropertyChanged and a partial Changed hook. Four
 * parent associations keep foreign key fields and the parents' collections in step, and the child
 * message set uses attach and detach handlers to set each message's back reference. Serialization
 * callbacks toggle a flag so an unloaded message set is left out, and after loading, OnLoaded
 * fills display-only properties from the parent entities.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Consts;

namespace TelreDor.WCFServer.DAL
{
	[Table(Name="dbo.T_SROMemberFormActivity")]
	[DataContract]
	public partial class T_SROMemberFormActivity : StateEntity
	{
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string SROMemberFormIdField = "SROMemberFormId";
		public const string DateActionField = "DateAction";
		public const string ActivityStatusIdField = "ActivityStatusId";
		public const string ThemeEventField = "ThemeEvent";
		public const string OutcomeEventField = "OutcomeEvent";
		public const string CommentField = "Comment";
		public const string InitiatorField = "Initiator";
		public const string ExecutorField = "Executor";
		public const string GidField = "Gid";

		/// <summary>
		/// Names sent when an association property changes, as opposed to the column names above.
		/// </summary>
		public const string T_SROMemberFormField = "T_SROMemberForm";
		public const string T_SYS_ActivityStatusField = "T_SYS_ActivityStatus";
		public const string T_UserField = "T_User";
		public const string InitiatorT_UserField = "InitiatorT_User";
		public const string T_SROMemberFormActivityMessageField = "T_SROMemberFormActivityMessage";

		/// <summary>
		/// Notification names for the display properties near the end of the class, which are not
		/// columns.
		/// </summary>
		public const string ShortNameField = "ShortName";
		public const string TimeActionField = "TimeAction";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// True only between OnSerializing and OnSerialized; the message collection getter reads it
		/// to decide whether to return null.
		/// </summary>
		private bool serializing;

#region Primitive Properties

		private int _Id;
		[DataMember(Order = 1)]
		[Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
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
					// Each Changing and Changed call goes to a partial method; if no other part of
					// this partial class implements it, the call does nothing.
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		private Binary _Timestamp;

		[DataMember(Order = 2)]
		[Column(Storage="_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
					this.OnTimestampChanged();
				}
			}
		}
		
	    private int _ChangeUserId;

		[DataMember(Order = 3)]
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanged(ChangeUserIdField);
                    this.OnChangeUserIdChanged();
                }
            }
		}

		private DateTime _ChangeDate;

		[DataMember(Order = 4)]
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public DateTime ChangeDate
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

		private int _SROMemberFormId;

		[DataMember(Order = 5)]
		[Column(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				if ((this._SROMemberFormId != value))
				{
                    // When ClientSettings.IsQuicklyClient is true the guard is bypassed, so the id
                    // can change while T_SROMemberForm still holds the earlier parent; otherwise a
                    // loaded or assigned parent makes this throw.
                    if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSROMemberFormIdChanging(value);
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
					this.OnSROMemberFormIdChanged();
				}
			}
		}

		private DateTime _DateAction;

		[DataMember(Order = 6)]
		[Column(Storage="_DateAction", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public DateTime DateAction
		{
			get
			{
				return this._DateAction;
			}
			set
			{
				if ((this._DateAction != value))
				{
					this.OnDateActionChanging(value);
					this.SendPropertyChanging();
					this._DateAction = value;
					this.SendPropertyChanged(DateActionField);
					this.OnDateActionChanged();
				}
			}
		}

		private int _ActivityStatusId;

		[DataMember(Order = 7)]
		[Column(Storage="_ActivityStatusId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ActivityStatusId
		{
			get
			{
				return this._ActivityStatusId;
			}
			set
			{
				if ((this._ActivityStatusId != value))
				{
					// Unlike SROMemberFormId, this guard has no client exception: once the status
					// reference is loaded or assigned, only T_SYS_ActivityStatus may change the
					// status.
					if (this._T_SYS_ActivityStatus.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnActivityStatusIdChanging(value);
					this.SendPropertyChanging();
					this._ActivityStatusId = value;
					this.SendPropertyChanged(ActivityStatusIdField);
					this.OnActivityStatusIdChanged();
				}
			}
		}
		
	    private string _ThemeEvent;

		[DataMember(Order = 8)]
        [Column(Storage = "_ThemeEvent", DbType = "NVarChar(500) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string ThemeEvent
		{
			get
			{
				return this._ThemeEvent;
			}
			set
			{
				if ((this._ThemeEvent != value))
				{
					this.OnThemeEventChanging(value);
					this.SendPropertyChanging();
					this._ThemeEvent = value;
					this.SendPropertyChanged(ThemeEventField);
					this.OnThemeEventChanged();
				}
			}
		}

		private string _OutcomeEvent;

		[DataMember(Order = 9)]
		[Column(Storage="_OutcomeEvent", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string OutcomeEvent
		{
			get
			{
				return this._OutcomeEvent;
			}
			set
			{
				if ((this._OutcomeEvent != value))
				{
					this.OnOutcomeEventChanging(value);
					this.SendPropertyChanging();
					this._OutcomeEvent = value;
					this.SendPropertyChanged(OutcomeEventField);
					this.OnOutcomeEventChanged();
				}
			}
		}

        private string _Comment;

		[DataMember(Order = 10)]
        [Column(Storage = "_Comment", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged(CommentField);
					this.OnCommentChanged();
				}
			}
		}

		private int? _Initiator;

		[DataMember(Order = 11)]
		[Column(Storage="_Initiator", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? Initiator
		{
			get
			{
				return this._Initiator;
			}
			set
			{
				if ((this._Initiator != value))
				{
					// Initiator is guarded by the InitiatorT_User reference, not by T_User; the
					// two user keys each have their own association.
					if (this._InitiatorT_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInitiatorChanging(value);
					this.SendPropertyChanging();
					this._Initiator = value;
					this.SendPropertyChanged(InitiatorField);
					this.OnInitiatorChanged();
				}
			}
		}

		private int? _Executor;

		[DataMember(Order = 12)]
		[Column(Storage="_Executor", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public int? Executor
		{
			get
			{
				return this._Executor;
			}
			set
			{
				if ((this._Executor != value))
				{
					// Executor is paired with the association named T_User, so a loaded T_User
					// blocks changes to this id.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnExecutorChanging(value);
					this.SendPropertyChanging();
					this._Executor = value;
					this.SendPropertyChanged(ExecutorField);
					this.OnExecutorChanged();
				}
			}
		}
		
		private System.Guid _Gid;

		[DataMember(Order = 13)]
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
                    OnGidChanging(value);
                    this.SendPropertyChanging();
                    this._Gid = value;
                    this.SendPropertyChanged(GidField);
                    OnGidChanged();
                }
            }
		}

		#endregion

#region Parent Properties

		private EntityRef<T_SROMemberForm> _T_SROMemberForm;

        [Association(Name = "FK_T_SROMemberFormActivity_T_SROMemberForm", Storage = "_T_SROMemberForm", ThisKey = "SROMemberFormId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				// Runs when the parent differs or the reference was never set; the old form loses
				// this activity from its collection, the new form gains it, and the key is copied.
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means a callback from the parent's
						// collection into this setter finds no previous value.
						this._T_SROMemberForm.Entity = null;
						previousValue.T_SROMemberFormActivity.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormActivity.Add(this);
                        // Writes the field, not the property, so the guard cannot throw; this path
                        // also skips the SROMemberFormId hooks and notification, raising only the
                        // T_SROMemberForm notification. Example: a form with Id 40 sets
                        // SROMemberFormId to 40; null sets it to 0.
                        this._SROMemberFormId = value.Id;
					}
					else
					{
					    this._SROMemberFormId = default(int);
					}
                    this.SendPropertyChanged(T_SROMemberFormField);
				}
			}
		}
		
		private EntityRef<T_SYS_ActivityStatus> _T_SYS_ActivityStatus;

        [Association(Name = "FK_T_SROMemberFormActivity_T_SYS_ActivityStatus", Storage = "_T_SYS_ActivityStatus", ThisKey = "ActivityStatusId", IsForeignKey = true)]
		public T_SYS_ActivityStatus T_SYS_ActivityStatus
		{
			get
			{
				return this._T_SYS_ActivityStatus.Entity;
			}
			set
			{
				T_SYS_ActivityStatus previousValue = this._T_SYS_ActivityStatus.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_ActivityStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_ActivityStatus.Entity = null;
						previousValue.T_SROMemberFormActivity.Remove(this);
					}
					this._T_SYS_ActivityStatus.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormActivity.Add(this);
						// The status Id is copied straight into the key; a null status leaves
						// ActivityStatusId at 0.
						this._ActivityStatusId = value.Id;
					}
					else
					{
						this._ActivityStatusId = default(int);
					}
                    this.SendPropertyChanged(T_SYS_ActivityStatusField);
				}
			}
		}
		
		private EntityRef<T_User> _T_User;

        /// <summary>
        /// Executor association: adding or removing uses the user's T_SROMemberFormActivity
        /// collection, while the initiator association below uses a separate collection, so one
        /// user can appear in both roles.
        /// </summary>
        [Association(Name = "FK_T_SROMemberFormActivity_T_User_Executor", Storage = "_T_User", ThisKey = "Executor", IsForeignKey = true)]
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
						previousValue.T_SROMemberFormActivity.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormActivity.Add(this);
						this._Executor = value.Id;
					}
					else
					{
						// Because Executor is nullable, clearing the user sets the key to null
						// rather than 0.
						this._Executor = default(Nullable<int>);
					}
                    this.SendPropertyChanged(T_UserField);
				}
			}
		}
		
		private EntityRef<T_User> _InitiatorT_User;

        [Association(Name = "FK_T_SROMemberFormActivity_T_User_Initiator", Storage = "_InitiatorT_User", ThisKey = "Initiator", IsForeignKey = true)]
		public T_User InitiatorT_User
		{
			get
			{
				return this._InitiatorT_User.Entity;
			}
			set
			{
				T_User previousValue = this._InitiatorT_User.Entity;
				if (((previousValue != value) 
							|| (this._InitiatorT_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._InitiatorT_User.Entity = null;
						// The initiator side uses the user's
						// T_SROMemberFormActivity_T_User_Initiator collection, keeping it apart
						// from the executor collection.
						previousValue.T_SROMemberFormActivity_T_User_Initiator.Remove(this);
					}
					this._InitiatorT_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormActivity_T_User_Initiator.Add(this);
						this._Initiator = value.Id;
					}
					else
					{
						// Clearing the initiator makes the key null.
						this._Initiator = default(Nullable<int>);
					}
                    this.SendPropertyChanged(InitiatorT_UserField);
				}
			}
		}

        #endregion

#region Children

		private EntitySet<T_SROMemberFormActivityMessage> _T_SROMemberFormActivityMessage;

        /// <summary>
        /// Child messages are matched by their ActivityId column; EmitDefaultValue=false lets the
        /// serializer omit the set when the getter returns null.
        /// </summary>
        [Association(Name = "FK_T_SROMemberFormActivityMessage_T_SROMemberFormActivity", Storage = "_T_SROMemberFormActivityMessage", OtherKey = "ActivityId", DeleteRule = "NO ACTION")]
		[DataMember(Order = 14, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormActivityMessage> T_SROMemberFormActivityMessage
		{
			get
			{
                // During serialization an untouched set returns null instead of being enumerated,
                // which would otherwise trigger a lazy load of every message.
                if (serializing && !_T_SROMemberFormActivityMessage.HasLoadedOrAssignedValues)
                    return null;
                return this._T_SROMemberFormActivityMessage;
			}
			set
			{
                // Assign replaces the set's contents, running the attach and detach handlers for
                // the entities that enter or leave.
                this._T_SROMemberFormActivityMessage.Assign(value);
			}
		}

        #endregion

#region Attachers

        /// <summary>
        /// Called by the EntitySet when a message is added; setting the message's back reference
        /// links it to this activity through the message's own T_SROMemberFormActivity property.
        /// </summary>
        private void attach_T_SROMemberFormActivityMessage(T_SROMemberFormActivityMessage entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormActivity = this;
		}
		
		/// <summary>
		/// Called when a message leaves the set; clearing its back reference unlinks it from this
		/// activity.
		/// </summary>
		private void detach_T_SROMemberFormActivityMessage(T_SROMemberFormActivityMessage entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormActivity = null;
		}

        #endregion

#region AttachChildren
        #endregion

#region Events
        #endregion

		public T_SROMemberFormActivity()
		{
			this.Initialize();
		}
		
        /// <summary>
        /// Shared by the constructor and OnDeserializing: references start empty and the message
        /// set is created with the attach and detach handlers, which must exist before any message
        /// is added; OnCreated is the last step.
        /// </summary>
        private void Initialize()
        {
            this._T_SROMemberForm = default( EntityRef<T_SROMemberForm> );
            this._T_SYS_ActivityStatus = default( EntityRef<T_SYS_ActivityStatus> );
            this._T_User = default( EntityRef<T_User> );
            this._InitiatorT_User = default( EntityRef<T_User> );
            this._T_SROMemberFormActivityMessage = new EntitySet<T_SROMemberFormActivityMessage>(new Action<T_SROMemberFormActivityMessage>(this.attach_T_SROMemberFormActivityMessage), new Action<T_SROMemberFormActivityMessage>(this.detach_T_SROMemberFormActivityMessage));
			OnCreated();
        }

       [OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

        /// <summary>
        /// Sets the flag read by the message collection getter; OnSerialized clears it afterwards.
        /// </summary>
        [OnSerializing(),EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            serializing = true;
            return;
        }
        
        [OnSerialized(),EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            serializing = false;
            return;
        }

#region Display Properties

		/// <summary>
		/// The display properties below have no Column attribute, so LINQ to SQL does not store
		/// them; they travel only in the data contract.
		/// </summary>
		[DataMember]
		public string ActivityStatus { get; set; }

		private DateTime _timeAction;

		[DataMember]
		public DateTime TimeAction
		{
			get
			{
				return this._timeAction;
			}
			set
			{
				if (this._timeAction == value)
				{
					return;
				}
				// Copies the time of day into DateAction, keeping DateAction's date and dropping
				// TimeAction's date. Example: DateAction at midnight and TimeAction 14:30:15.250
				// give DateAction 14:30:15.250 on the same day, raising DateAction's own
				// notifications.
				this.SendPropertyChanging();
				this._timeAction = value;
				this.DateAction = this.DateAction.Date
					.AddHours(this._timeAction.Hour)
					.AddMinutes(this._timeAction.Minute)
					.AddSeconds(this._timeAction.Second)
					.AddMilliseconds(this._timeAction.Millisecond);
				this.SendPropertyChanged(TimeActionField);
			}
		}

		[DataMember]
		public string ShortName { get; set; }

		[DataMember]
		public int MessagesCount { get; set; }

		/// <summary>
		/// After an entity is loaded, fills the display properties from the row and its parents, so
		/// loading an activity also reads its status, member form and message set; both parent
		/// references must resolve to entities here.
		/// </summary>
		partial void OnLoaded()
		{
			// TimeAction's setter rebuilds DateAction from its own date plus this same time,
			// producing an equal value, so DateAction's setter sees no change.
			this.TimeAction = this.DateAction;
			this.ActivityStatus = this.T_SYS_ActivityStatus.Name;
			this.ShortName = this.T_SROMemberForm.ShortName;
			this.MessagesCount = this.T_SROMemberFormActivityMessage.Count;
		}

        #endregion

        #region Partial
        /// <summary>
        /// Hooks for other parts of this partial class; OnCreated runs at the end of Initialize,
        /// and OnLoaded is the method implemented above.
        /// </summary>
        partial void OnCreated();
        partial void OnLoaded();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnTimestampChanging(System.Data.Linq.Binary value);
        partial void OnTimestampChanged();
        partial void OnChangeUserIdChanging(int value);
        partial void OnChangeUserIdChanged();
        partial void OnChangeDateChanging(System.DateTime value);
        partial void OnChangeDateChanged();
        partial void OnSROMemberFormIdChanging(int value);
        partial void OnSROMemberFormIdChanged();
        partial void OnDateActionChanging(System.DateTime value);
        partial void OnDateActionChanged();
        partial void OnActivityStatusIdChanging(int value);
        partial void OnActivityStatusIdChanged();
        partial void OnThemeEventChanging(string value);
        partial void OnThemeEventChanged();
        partial void OnOutcomeEventChanging(string value);
        partial void OnOutcomeEventChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnInitiatorChanging(int? value);
        partial void OnInitiatorChanged();
        partial void OnExecutorChanging(int? value);
        partial void OnExecutorChanged();
        partial void OnGidChanging(System.Guid value);
        partial void OnGidChanged();
        #endregion
	}
}
