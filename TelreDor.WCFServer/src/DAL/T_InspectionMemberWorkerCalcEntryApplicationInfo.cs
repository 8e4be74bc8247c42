/*
 * A LINQ to SQL entity for one row of dbo.T_InspectionMemberWorkerCalcEntryApplicationInfo, also
 * sent over WCF through its DataMember properties. Each row points to one T_EntryApplication and
 * one T_SROMemberFormInspection, and owns a set of T_InspectionMemberWorkerCalcResult rows. The
 * constructor and OnDeserializing both call Initialize, which builds the child EntitySet with
 * attach/detach callbacks that keep each child's back-reference in step. While the object is being
 * serialized, the serializing flag makes the child collection report null if it was never loaded
 * or assigned, so the serializer leaves it out.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
	[Table( Name = "dbo.T_InspectionMemberWorkerCalcEntryApplicationInfo" )]
	[DataContract]
	public class T_InspectionMemberWorkerCalcEntryApplicationInfo : StateEntity
	{
		private int _Id;
		private System.Data.Linq.Binary _Timestamp;
		private int _ChangeUserId;
		private System.DateTime _ChangeDate;
		private int _SROMemberFormInspectionId;
		private int _EntryApplicationId;
		private bool _IsSOD;
		private string _ServiceString;
		private System.Guid _Gid;
		/// <summary>
		/// A default EntityRef has no loaded or assigned value, so the foreign-key setters can
		/// still change the key until a parent is loaded or set.
		/// </summary>
		private EntityRef<T_EntryApplication> _T_EntryApplication;
		private EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;
		/// <summary>
		/// EntitySet is a class, so this stays null until Initialize runs; Initialize is called by
		/// the constructor and before deserialization.
		/// </summary>
		private EntitySet<T_InspectionMemberWorkerCalcResult> _T_InspectionMemberWorkerCalcResult;

		public T_InspectionMemberWorkerCalcEntryApplicationInfo()
		{
			// Initialize must run before any association is used, because the child collection's
			// EntitySet is only created there.
			this.Initialize();
		}

		/// <summary>
		/// The key comes from the database identity; AutoSync.OnInsert reads the new value back
		/// after insert.
		/// </summary>
		public const string IdField = "Id";
		[DataMember( Order = 1 )]
		[Column( Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never )]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if( (this._Id != value) )
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged( "Id" );
				}
			}
		}

		/// <summary>
		/// This is the version column (IsVersion); with every other column set to
		/// UpdateCheck.Never, conflict checks on update rest on this rowversion alone.
		/// </summary>
		public const string TimestampField = "Timestamp";
		[DataMember( Order = 2 )]
		[Column( Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never )]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if( (this._Timestamp != value) )
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged( "Timestamp" );
				}
			}
		}

		public const string ChangeUserIdField = "ChangeUserId";
		[DataMember( Order = 3 )]
		[Column( Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never )]
		public int ChangeUserId
		{
			get
			{
				return this._ChangeUserId;
			}
			set
			{
				if( (this._ChangeUserId != value) )
				{
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged( "ChangeUserId" );
				}
			}
		}

		public const string ChangeDateField = "ChangeDate";
		[DataMember( Order = 4 )]
		[Column( Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never )]
		public System.DateTime ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				if( (this._ChangeDate != value) )
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged( "ChangeDate" );
				}
			}
		}

		public const string SROMemberFormInspectionIdField = "SROMemberFormInspectionId";
		[DataMember( Order = 5 )]
		[Column( Storage = "_SROMemberFormInspectionId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never )]
		public int SROMemberFormInspectionId
		{
			get
			{
				return this._SROMemberFormInspectionId;
			}
			set
			{
				if( (this._SROMemberFormInspectionId != value) )
				{
					// Once the reference has been loaded or assigned, the key can't be written
					// directly, so the number can't drift from the referenced entity; change the
					// reference property instead, which sets the key itself.
					if( this._T_SROMemberFormInspection.HasLoadedOrAssignedValue )
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormInspectionId = value;
					this.SendPropertyChanged( "SROMemberFormInspectionId" );
				}
			}
		}

		public const string EntryApplicationIdField = "EntryApplicationId";
		[DataMember( Order = 6 )]
		[Column( Storage = "_EntryApplicationId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never )]
		public int EntryApplicationId
		{
			get
			{
				return this._EntryApplicationId;
			}
			set
			{
				if( (this._EntryApplicationId != value) )
				{
					if( this._T_EntryApplication.HasLoadedOrAssignedValue )
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryApplicationId = value;
					this.SendPropertyChanged( EntryApplicationIdField );
				}
			}
		}

		public const string IsSODField = "IsSOD";
		[DataMember( Order = 7 )]
		[Column( Storage = "_IsSOD", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never )]
		public bool IsSOD
		{
			get
			{
				return this._IsSOD;
			}
			set
			{
				if( (this._IsSOD != value) )
				{
					this.SendPropertyChanging();
					this._IsSOD = value;
					this.SendPropertyChanged( "IsSOD" );
				}
			}
		}

		/// <summary>
		/// This is the only mapped column here without NOT NULL, so null is a valid stored value.
		/// </summary>
		public const string ServiceStringField = "ServiceString";
		[DataMember( Order = 8 )]
		[Column( Storage = "_ServiceString", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never )]
		public string ServiceString
		{
			get
			{
				return this._ServiceString;
			}
			set
			{
				if( (this._ServiceString != value) )
				{
					this.SendPropertyChanging();
					this._ServiceString = value;
					this.SendPropertyChanged( "ServiceString" );
				}
			}
		}

		public const string GidField = "Gid";
		[DataMember( Order = 9 )]
		[Column( Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never )]
		public System.Guid Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				if( (this._Gid != value) )
				{
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged( "Gid" );
				}
			}
		}

		public const string T_EntryApplicationField = "T_EntryApplication";
		[Association( Name = "FK_T_InspectionMemberWorkerCalcEntryApplicationInfo_T_EntryApplication", Storage = "_T_EntryApplication", ThisKey = "EntryApplicationId", IsForeignKey = true )]
		public T_EntryApplication T_EntryApplication
		{
			get
			{
				return this._T_EntryApplication.Entity;
			}
			set
			{
				T_EntryApplication previousValue = this._T_EntryApplication.Entity;
				// The setter also runs when the reference was never loaded or assigned. So
				// assigning null to a fresh entity still marks it assigned and sets the key to 0.
				if( ((previousValue != value) 
							|| (this._T_EntryApplication.HasLoadedOrAssignedValue == false)) )
				{
					this.SendPropertyChanging();
					if( (previousValue != null) )
					{
						// The reference is cleared before Remove. If the parent's collection
						// callback writes back to this property, it then finds previousValue equal
						// to value and stops instead of recursing.
						this._T_EntryApplication.Entity = null;
						previousValue.T_InspectionMemberWorkerCalcEntryApplicationInfo.Remove( this );
					}
					this._T_EntryApplication.Entity = value;
					if( (value != null) )
					{
						value.T_InspectionMemberWorkerCalcEntryApplicationInfo.Add( this );
						// This writes the backing field, not EntryApplicationId. Going through the
						// property would throw, because the reference now has an assigned value.
						this._EntryApplicationId = value.Id;
					}
					else
					{
						// Clearing the reference stores 0 in a NOT NULL key column.
						this._EntryApplicationId = default(int);
					}
					this.SendPropertyChanged( T_EntryApplicationField );
				}
			}
		}

		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
		[Association( Name = "FK_T_InspectionMemberWorkerCalcEntryApplicationInfo_T_SROMemberFormInspection", Storage = "_T_SROMemberFormInspection", ThisKey = "SROMemberFormInspectionId", IsForeignKey = true )]
		public T_SROMemberFormInspection T_SROMemberFormInspection
		{
			get
			{
				return this._T_SROMemberFormInspection.Entity;
			}
			set
			{
				// This works like the T_EntryApplication setter, for the inspection reference and
				// its key.
				T_SROMemberFormInspection previousValue = this._T_SROMemberFormInspection.Entity;
				if( ((previousValue != value) 
							|| (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue == false)) )
				{
					this.SendPropertyChanging();
					if( (previousValue != null) )
					{
						this._T_SROMemberFormInspection.Entity = null;
						previousValue.T_InspectionMemberWorkerCalcEntryApplicationInfo.Remove( this );
					}
					this._T_SROMemberFormInspection.Entity = value;
					if( (value != null) )
					{
						value.T_InspectionMemberWorkerCalcEntryApplicationInfo.Add( this );
						this._SROMemberFormInspectionId = value.Id;
					}
					else
					{
						this._SROMemberFormInspectionId = default(int);
					}
					this.SendPropertyChanged( T_SROMemberFormInspectionField );
				}
			}
		}

		public const string T_InspectionMemberWorkerCalcResultField = "T_InspectionMemberWorkerCalcResult";
		/// <summary>
		/// EmitDefaultValue = false means that when the getter returns null during serialization,
		/// the element is omitted from the output.
		/// </summary>
		[DataMember(Order = 10, EmitDefaultValue = false)]
		[Association( Name = "FK_T_InspectionMemberWorkerCalcResult_T_InspectionMemberWorkerCalcEntryApplicationInfo", Storage = "_T_InspectionMemberWorkerCalcResult", OtherKey = "InspectionMemberWorkerCalcEntryApplicationInfoId", DeleteRule = "NO ACTION" )]
		public EntitySet<T_InspectionMemberWorkerCalcResult> T_InspectionMemberWorkerCalcResult
		{
			get
			{
				// While serializing, a set that was never loaded or assigned returns null. This
				// keeps the serializer from enumerating it and so starting a deferred load.
				if( this.serializing && !this._T_InspectionMemberWorkerCalcResult.HasLoadedOrAssignedValues ) return null;
				return this._T_InspectionMemberWorkerCalcResult;
			}
			set
			{
				// Assign replaces the set's contents. The attach and detach callbacks run for the
				// entities added and removed, updating their back-references.
				this._T_InspectionMemberWorkerCalcResult.Assign( value );
			}
		}

		/// <summary>
		/// The EntitySet calls this when a child is added. Setting the child's reference also sets
		/// the child's key to this.Id.
		/// </summary>
		private void attach_T_InspectionMemberWorkerCalcResult( T_InspectionMemberWorkerCalcResult entity )
		{
			this.SendPropertyChanging();
			entity.T_InspectionMemberWorkerCalcEntryApplicationInfo = this;
		}

		/// <summary>
		/// The EntitySet calls this when a child is removed. Clearing the child's reference sets
		/// its key to 0.
		/// </summary>
		private void detach_T_InspectionMemberWorkerCalcResult( T_InspectionMemberWorkerCalcResult entity )
		{
			this.SendPropertyChanging();
			entity.T_InspectionMemberWorkerCalcEntryApplicationInfo = null;
		}

		/// <summary>
		/// This runs from both the constructor and OnDeserializing, so a new or deserialized object
		/// always has a live EntitySet with its callbacks.
		/// </summary>
		private void Initialize()
		{
			this._T_EntryApplication = default(EntityRef<T_EntryApplication>);
			this._T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
			this._T_InspectionMemberWorkerCalcResult = new EntitySet<T_InspectionMemberWorkerCalcResult>(new Action<T_InspectionMemberWorkerCalcResult>(this.attach_T_InspectionMemberWorkerCalcResult), new Action<T_InspectionMemberWorkerCalcResult>(this.detach_T_InspectionMemberWorkerCalcResult));
		}
		#region Serialization
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer does not run constructors, so without this a deserialized
            // object would have a null child EntitySet.
            this.Initialize();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            // Raised before serialization starts; the collection getter checks this flag.
            this.serializing = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            // Reset after serialization, so normal reads of the collection behave as before.
            this.serializing = false;
        }

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
	
		#endregion
		#region bool serializing
		private bool serializing;
		#endregion
	}
}
