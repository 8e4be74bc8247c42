/*
 * Maps one row of dbo.T_SROMemberFormActivityMessage as a LINQ to SQL entity that is also a WCF
 * data contract. Each column setter skips equal values, runs the partial Changing hook, raises the
 * changing notification, stores the field, raises the changed notification by name and runs the
 * Changed hook. ActivityId and the parent reference hold the same link. The parent setter keeps
 * the parent's message collection and the key in step, and the key setter refuses changes once a
 * parent has been loaded or assigned. Construction and deserialization both go through Initialize.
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
	[Table(Name="dbo.T_SROMemberFormActivityMessage")]
	[DataContract]
	public partial class T_SROMemberFormActivityMessage : StateEntity
	{
		/// <summary>
		/// Property-name strings that the setters pass to SendPropertyChanged for Timestamp,
		/// UserId, ActivityId, CreateDate and Message; the Id and Gid setters pass matching
		/// literals instead.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string UserIdField = "UserId";
		public const string ActivityIdField = "ActivityId";
		public const string CreateDateField = "CreateDate";
		public const string MessageField = "Message";
		public const string GidField = "Gid";

		public const string T_SROMemberFormActivityField = "T_SROMemberFormActivity";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

#region Primitive Properties

		private int _Id;
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert copies it back into the
		/// entity after the insert.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		private Binary _Timestamp;

        /// <summary>
        /// The rowversion column is the version column for optimistic concurrency. Because every
        /// other column uses UpdateCheck.Never, a stale update is detected through this value
        /// alone.
        /// </summary>
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
					this.OnTimestampChanged();
				}
			}
		}

		private int _UserId;

        [Column(Storage = "_UserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		[DataMember(Order = 3)]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.OnUserIdChanging(value);
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged(UserIdField);
					this.OnUserIdChanged();
				}
			}
		}
		
		private int _ActivityId;

		/// <summary>
		/// Foreign key to the parent activity, kept consistent with the T_SROMemberFormActivity
		/// reference.
		/// </summary>
		[DataMember(Order = 4)]
        [Column(Storage = "_ActivityId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int ActivityId
		{
			get
			{
				return this._ActivityId;
			}
			set
			{
				if ((this._ActivityId != value))
				{
					// Once the parent reference holds a value, the key can only change by
					// assigning a new parent. Setting the number directly would let it disagree
					// with the referenced entity, so this throws.
					if (this._T_SROMemberFormActivity.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnActivityIdChanging(value);
					this.SendPropertyChanging();
					this._ActivityId = value;
					this.SendPropertyChanged(ActivityIdField);
					this.OnActivityIdChanged();
				}
			}
		}

		private System.DateTime _CreateDate;

		[DataMember(Order = 5)]
        [Column(Storage = "_CreateDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged(CreateDateField);
					this.OnCreateDateChanged();
				}
			}
		}
		
		private string _Message;

		[DataMember(Order = 6)]
		[Column(Storage="_Message", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				if ((this._Message != value))
				{
					this.OnMessageChanging(value);
					this.SendPropertyChanging();
					this._Message = value;
					this.SendPropertyChanged(MessageField);
					this.OnMessageChanged();
				}
			}
		}

		private System.Guid _Gid;

        [DataMember(Order = 7)]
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
					this.OnGidChanging(value);
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
					this.OnGidChanged();
				}
			}
		}

		#endregion

#region Parent Properties

		private EntityRef<T_SROMemberFormActivity> _T_SROMemberFormActivity;

        /// <summary>
        /// ThisKey ties the association to ActivityId. The setter writes _ActivityId directly
        /// because the ActivityId setter would throw once Entity is set.
        /// </summary>
        [Association(Name = "FK_T_SROMemberFormActivityMessage_T_SROMemberFormActivity", Storage = "_T_SROMemberFormActivity", ThisKey = "ActivityId", IsForeignKey = true)]
		public T_SROMemberFormActivity T_SROMemberFormActivity
		{
			get
			{
				return this._T_SROMemberFormActivity.Entity;
			}
			set
			{
				T_SROMemberFormActivity previousValue = this._T_SROMemberFormActivity.Entity;
				// The body also runs when the same value is assigned to a reference that was never
				// loaded or assigned. This marks the reference as assigned; for example, assigning
				// null sets the key to 0.
				if (((previousValue != value) 
							|| (this._T_SROMemberFormActivity.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this message is removed from the old
						// parent's collection, so it is already detached while that collection
						// changes.
						this._T_SROMemberFormActivity.Entity = null;
						previousValue.T_SROMemberFormActivityMessage.Remove(this);
					}
					this._T_SROMemberFormActivity.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormActivityMessage.Add(this);
						// Copies the parent's Id so the stored key matches the new parent; for
						// example, a parent with Id 42 gives ActivityId 42.
						this._ActivityId = value.Id;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._ActivityId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormActivityField);
				}
			}
		}

#endregion

#region Children

#endregion

#region Attachers

#endregion

#region AttachChildren
#endregion

#region Events
#endregion

		public T_SROMemberFormActivityMessage()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Shared by the constructor and OnDeserializing. It resets the parent reference to an
		/// empty EntityRef so HasLoadedOrAssignedValue starts out false, then runs the OnCreated
		/// hook.
		/// </summary>
		private void Initialize()
		{
			this._T_SROMemberFormActivity = default(EntityRef<T_SROMemberFormActivity>);
            OnCreated();
		}

       /// <summary>
       /// DataContractSerializer does not run constructors, so this callback runs Initialize before
       /// members are filled in; otherwise the EntityRef and OnCreated setup would be skipped.
       /// </summary>
       [OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

        #region Partial
        /// <summary>
        /// Optional hooks that a partial part of this class may implement. The Changing hooks
        /// receive the new value before it is stored, and the Changed hooks run after the
        /// notification.
        /// </summary>
        partial void OnCreated();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnTimestampChanging(System.Data.Linq.Binary value);
        partial void OnTimestampChanged();
        partial void OnUserIdChanging(int value);
        partial void OnUserIdChanged();
        partial void OnActivityIdChanging(int value);
        partial void OnActivityIdChanged();
        partial void OnCreateDateChanging(System.DateTime value);
        partial void OnCreateDateChanged();
        partial void OnMessageChanging(string value);
        partial void OnMessageChanged();
        partial void OnGidChanging(System.Guid value);
        partial void OnGidChanged();
        #endregion
	}
}
