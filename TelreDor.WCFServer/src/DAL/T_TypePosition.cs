/*
 * Maps one row of the position-type table to an object that LINQ to SQL can track and that WCF can
 * send as a data contract. Scalar setters skip equal values and call the base class's changing and
 * changed hooks around each store. Two child collections (inspectors and committee users) and one
 * parent reference (the changing user) are kept in step from both ends by attach and detach
 * callbacks wired in Initialize. The serializing flag is raised by OnSerializing and lowered by
 * OnSerialized. While it is up, unloaded child collections read as null, so serialization leaves
 * them out instead of enumerating them.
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
	using System.Runtime.Serialization;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_TypePosition")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class T_TypePosition : global::TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private global::System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _Name;
		
		private System.Guid _Gid;
		
		private EntitySet<T_Inspector> _T_Inspector;
		
		private EntitySet<T_TypeOversightCommitteeUser> _T_TypeOversightCommitteeUser;
		
		private EntityRef<T_User> _T_User;

		private bool serializing;


		public T_TypePosition()
		{
			this.Initialize();
		}

		public const string IdField = "Id";
		/// <summary>
		/// Identity primary key filled by the database. AutoSync.OnInsert copies the generated
		/// value back after insert, so before submit this holds whatever was set, 0 by default.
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
		
		public const string TimestampField = "Timestamp";
		/// <summary>
		/// Row version column. As IsVersion it is the only value LINQ to SQL compares for
		/// optimistic concurrency, because every other column is UpdateCheck.Never. The database
		/// generates it, and it is synced back after insert.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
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

		public const string ChangeUserIdField = "ChangeUserId";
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
					// Once T_User has been loaded or assigned, the link must change through that
					// reference. Changing the raw key here would leave the two out of step, so
					// LINQ to SQL's exception is thrown instead.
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
		
		public const string ChangeDateField = "ChangeDate";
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
		
		public const string NameField = "Name";
		[Column(Storage="_Name", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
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
		
		public const string GidField = "Gid";
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public global::System.Guid Gid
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
		
		public const string T_InspectorField = "T_Inspector";
		/// <summary>
		/// Children whose PositionId points at this row. EmitDefaultValue=false lets the null
		/// returned during serialization drop the member from the message.
		/// </summary>
		[Association(Name="FK_T_Inspector_T_TypePosition", Storage="_T_Inspector", OtherKey="PositionId", DeleteRule="NO ACTION")]
		[DataMember(Order=7, EmitDefaultValue=false)]
		public global::System.Data.Linq.EntitySet<global::TelreDor.WCFServer.DAL.T_Inspector> T_Inspector
		{
			get
			{
				// While serializing, a collection that was never loaded or assigned reads as null.
				// The serializer then does not enumerate it and trigger a deferred load; loaded
				// collections are sent as usual.
				if (serializing && !_T_Inspector.HasLoadedOrAssignedValues)
					return null;
				
				return this._T_Inspector;
			}
			set
			{
				// Assign replaces the contents, which fires the detach callback for removed items
				// and the attach callback for added ones.
				this._T_Inspector.Assign(value);
			}
		}
		
		public const string T_TypeOversightCommitteeUserField = "T_TypeOversightCommitteeUser";
		[Association(Name="FK_T_TypeOversightCommitteeUser_T_TypePosition", Storage="_T_TypeOversightCommitteeUser", OtherKey="PositionId", DeleteRule="NO ACTION")]
		[DataMember(Order=8, EmitDefaultValue=false)]
		public global::System.Data.Linq.EntitySet<global::TelreDor.WCFServer.DAL.T_TypeOversightCommitteeUser> T_TypeOversightCommitteeUser
		{
			get
			{
				if (serializing && !_T_TypeOversightCommitteeUser.HasLoadedOrAssignedValues)
					return null;
				
				return this._T_TypeOversightCommitteeUser;
			}
			set
			{
				this._T_TypeOversightCommitteeUser.Assign(value);
			}
		}

		public const string T_UserField = "T_User";
		/// <summary>
		/// Not a DataMember, so only ChangeUserId crosses the wire; the user object itself is never
		/// serialized.
		/// </summary>
		[Association(Name="FK_T_TypePosition_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
					// The reference is cleared before this is removed from the old user's
					// collection. If that collection calls back into this setter with null, the
					// previous and new values then match, and the call does nothing instead of
					// recursing.
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_TypePosition.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_TypePosition.Add(this);
						// The key is written to the field directly. This bypasses the ChangeUserId
						// setter, which would throw now that the reference holds a value. Example:
						// assigning a user with Id 12 makes ChangeUserId 12; assigning null makes
						// it 0.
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

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		public void OnDeserializing(StreamingContext context)
		{
		    // DataContract deserialization does not run the constructor. Without this call the
		    // EntitySet fields would be null on a deserialized instance, and the association
		    // getters and setters would fail.
		    Initialize();
		}

		/// <summary>
		/// Called by _T_Inspector when an inspector is added, so the inspector's reference points
		/// back here and both ends agree.
		/// </summary>
		private void attach_T_Inspector(T_Inspector entity)
		{
			this.SendPropertyChanging();
			entity.T_TypePosition = this;
		}
		
		/// <summary>
		/// Called when an inspector is removed from the set; it clears the inspector's reference to
		/// this position.
		/// </summary>
		private void detach_T_Inspector(T_Inspector entity)
		{
			this.SendPropertyChanging();
			entity.T_TypePosition = null;
		}
		
		private void attach_T_TypeOversightCommitteeUser(T_TypeOversightCommitteeUser entity)
		{
			this.SendPropertyChanging();
			entity.T_TypePosition = this;
		}
		
		private void detach_T_TypeOversightCommitteeUser(T_TypeOversightCommitteeUser entity)
		{
			this.SendPropertyChanging();
			entity.T_TypePosition = null;
		}

		/// <summary>
		/// Shared by the constructor and OnDeserializing. It binds each child set to its
		/// attach/detach pair and resets the user reference to unloaded.
		/// </summary>
		private void Initialize()
		{
			this._T_Inspector = new EntitySet<T_Inspector>(new Action<T_Inspector>(this.attach_T_Inspector), new Action<T_Inspector>(this.detach_T_Inspector));
			this._T_TypeOversightCommitteeUser = new EntitySet<T_TypeOversightCommitteeUser>(new Action<T_TypeOversightCommitteeUser>(this.attach_T_TypeOversightCommitteeUser), new Action<T_TypeOversightCommitteeUser>(this.detach_T_TypeOversightCommitteeUser));
			this._T_User = default(EntityRef<T_User>);
		}
		
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
		    // The flag is per instance and stays true only between this callback and OnSerialized,
		    // which the serializer calls around writing this object.
		    serializing = true;
		}

		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
		    serializing = false;
		}
	}
}
#pragma warning restore 1591
