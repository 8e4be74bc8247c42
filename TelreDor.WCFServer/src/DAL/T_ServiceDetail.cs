/*
 * Maps one row of dbo.T_ServiceDetail for LINQ to SQL and for DataContract transfer, and every
 * column setter runs the same sequence: unchanged check, Changing hook, SendPropertyChanging,
 * store, SendPropertyChanged, then the Changed hook. Two foreign keys, ServiceCategoryId and the
 * optional ServiceId, each pair with an EntityRef. The reference setters keep the key field, the
 * reference and the other side's T_ServiceDetail collection in step, and the key setters refuse
 * changes once their reference is loaded or assigned. Linked entry application details sit in an
 * EntitySet that Initialize builds, resetting both references, in the constructor and before
 * deserialization.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;

	[Table(Name = "dbo.T_ServiceDetail")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class T_ServiceDetail : StateEntity
	{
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

		/// <summary>
		/// As the only version column, this rowversion is what updates and deletes compare for
		/// conflicts; every other column opts out with UpdateCheck.Never.
		/// </summary>
		[DataMember(Order = 2)]
		[Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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

		[DataMember(Order = 3)]
		[Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
        
		[DataMember(Order = 4)]
		[Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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

		[DataMember(Order = 5)]
		[Column(Storage = "_ServiceCategoryId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public int ServiceCategoryId
		{
			get
			{
				return this._ServiceCategoryId;
			}
			set
			{
				if ((this._ServiceCategoryId != value))
				{
					// Once the category reference has been loaded or assigned, the key may change
					// only through T_ServiceCategory. For example, reading T_ServiceCategory on a
					// detail with key 3 and then setting ServiceCategoryId to 5 throws, while
					// assigning a category whose Id is 5 sets the key to 5.
					if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnServiceCategoryIdChanging(value);
					this.SendPropertyChanging();
					this._ServiceCategoryId = value;
					this.SendPropertyChanged("ServiceCategoryId");
					this.OnServiceCategoryIdChanged();
				}
			}
		}

		/// <summary>
		/// The key is nullable, so a detail need not belong to a service, and a null key gives a
		/// null T_Service.
		/// </summary>
		[DataMember(Order = 6)]
		[Column(Storage = "_ServiceId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				if ((this._ServiceId != value))
				{
					// This is the same guard as ServiceCategoryId: after the service reference is
					// loaded or assigned, the link must change through T_Service.
					if (this._T_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnServiceIdChanging(value);
					this.SendPropertyChanging();
					this._ServiceId = value;
					this.SendPropertyChanged("ServiceId");
					this.OnServiceIdChanged();
				}
			}
		}

		/// <summary>
		/// Unlike FullName, Code may be null; its 50-character limit applies only when the row is
		/// written.
		/// </summary>
		[DataMember(Order = 7)]
		[Column(Storage = "_Code", DbType = "NVarChar(50)", UpdateCheck = UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}

		[DataMember(Order = 8)]
		[Column(Storage = "_FullName", DbType = "NVarChar(2500) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this.OnFullNameChanging(value);
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
					this.OnFullNameChanged();
				}
			}
		}

		[DataMember(Order = 9)]
		[Column(Storage = "_Range", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> Range
		{
			get
			{
				return this._Range;
			}
			set
			{
				// Lifted != treats null and any number as different, so replacing 7 with null, or
				// null with 7, raises notifications.
				if ((this._Range != value))
				{
					this.OnRangeChanging(value);
					this.SendPropertyChanging();
					this._Range = value;
					this.SendPropertyChanged("Range");
					this.OnRangeChanged();
				}
			}
		}

		[DataMember(Order = 10)]
		[Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
		
		[DataMember(Order = 11, EmitDefaultValue=false)]
		[Association(Name="FK_T_EntryApplicationServiceDetail_T_ServiceDetail", Storage="_T_EntryApplicationServiceDetail", OtherKey="ServiceDetailId", DeleteRule="NO ACTION")]
		public System.Data.Linq.EntitySet<T_EntryApplicationServiceDetail> T_EntryApplicationServiceDetail
		{
			get
			{
				// While serializing, an unloaded set is reported as null, so
				// EmitDefaultValue=false omits it and no deferred query for linked entry
				// application details runs.
				if (serializing && !this._T_EntryApplicationServiceDetail.HasLoadedOrAssignedValues)
					return null;
				return this._T_EntryApplicationServiceDetail;
			}
			set
			{
				// Assign swaps the contents, calling the detach and attach callbacks below for
				// each removed and added entity.
				this._T_EntryApplicationServiceDetail.Assign(value);
			}
		}
		
		[Association(Name="FK_T_ServiceDetail_T_Service", Storage="_T_Service", ThisKey="ServiceId", IsForeignKey=true)]
		public T_Service T_Service
		{
			get
			{
				return this._T_Service.Entity;
			}
			set
			{
				T_Service previousValue = this._T_Service.Entity;
				// The body runs when the target differs or the reference was never loaded or
				// assigned, so even a first assignment of null marks the reference as assigned and
				// clears ServiceId.
				if (((previousValue != value) 
							|| (this._T_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if removal sets this detail's
						// T_Service back to null, the re-entered setter finds no change and stops
						// instead of recursing.
						this._T_Service.Entity = null;
						previousValue.T_ServiceDetail.Remove(this);
					}
					this._T_Service.Entity = value;
					if ((value != null))
					{
						// The reference already holds value when the detail is added to the new
						// service's collection, so a callback that assigns T_Service = value again
						// does nothing.
						value.T_ServiceDetail.Add(this);
						// The key field is written directly, bypassing the ServiceId setter, so
						// its guard, hooks and notifications do not run and only T_Service is
						// reported; assigning a service with Id 12 makes ServiceId 12.
						this._ServiceId = value.Id;
					}
					else
					{
						this._ServiceId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Service");
				}
			}
		}
		
		[Association(Name="FK_T_ServiceDetail_T_ServiceCategory", Storage="_T_ServiceCategory", ThisKey="ServiceCategoryId", IsForeignKey=true)]
		public T_ServiceCategory T_ServiceCategory
		{
			get
			{
				return this._T_ServiceCategory.Entity;
			}
			set
			{
				T_ServiceCategory previousValue = this._T_ServiceCategory.Entity;
				// This uses the same entry test as T_Service and the same clear, remove, assign,
				// add order, for the same re-entrancy reason.
				if (((previousValue != value) 
							|| (this._T_ServiceCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ServiceCategory.Entity = null;
						previousValue.T_ServiceDetail.Remove(this);
					}
					this._T_ServiceCategory.Entity = value;
					if ((value != null))
					{
						value.T_ServiceDetail.Add(this);
						// Copies the category's Id as it is at the moment of assignment, which is
						// 0 for a category not yet inserted.
						this._ServiceCategoryId = value.Id;
					}
					else
					{
						// Because the key is a non-nullable int, clearing the category sets it to
						// 0 rather than null.
						this._ServiceCategoryId = default(int);
					}
					this.SendPropertyChanged("T_ServiceCategory");
				}
			}
		}
		
		/// <summary>
		/// Runs when an entry application detail joins this detail's set: marks this object as
		/// changing, then points the entry back at it.
		/// </summary>
		private void attach_T_EntryApplicationServiceDetail(T_EntryApplicationServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceDetail = this;
		}

		private void detach_T_EntryApplicationServiceDetail(T_EntryApplicationServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceDetail = null;
		}

		public T_ServiceDetail()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Deserialization skips the constructor, so this call rebuilds the EntitySet and empties
		/// both references before any members are filled in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing()]
		public void OnSerializing(StreamingContext context)
		{
			// The flag is true only between these two callbacks.
			serializing = true;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized()]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}

		// The method is called from the constructor
		private void Initialize()
		{
			this._T_EntryApplicationServiceDetail = new EntitySet<T_EntryApplicationServiceDetail>(new Action<T_EntryApplicationServiceDetail>(this.attach_T_EntryApplicationServiceDetail), new Action<T_EntryApplicationServiceDetail>(this.detach_T_EntryApplicationServiceDetail));
			// A default EntityRef holds no entity and counts as neither loaded nor assigned, which
			// lets the key setters accept their values during deserialization.
			this._T_Service = default(EntityRef<T_Service>);
			this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
		}

		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string ServiceCategoryIdField = "ServiceCategoryId";
		public const string ServiceIdField = "ServiceId";
		public const string CodeField = "Code";
		public const string FullNameField = "FullName";
		public const string RangeField = "Range";
		public const string GidField = "Gid";
		public const string T_EntryApplicationServiceDetailField = "T_EntryApplicationServiceDetail";
		public const string T_ServiceField = "T_Service";
		public const string T_ServiceCategoryField = "T_ServiceCategory";
		
		bool serializing;
		int _Id;
		System.Data.Linq.Binary _Timestamp;
		int _ChangeUserId;
		System.DateTime _ChangeDate;
		int _ServiceCategoryId;
		System.Nullable<int> _ServiceId;
		string _Code;
		string _FullName;
		System.Nullable<int> _Range;
		System.Guid _Gid;
		private System.Data.Linq.EntitySet<T_EntryApplicationServiceDetail> _T_EntryApplicationServiceDetail;
		private System.Data.Linq.EntityRef<T_Service> _T_Service;
		private System.Data.Linq.EntityRef<T_ServiceCategory> _T_ServiceCategory;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region Changing and Changed Handlers
		/// <summary>
		/// These are optional partial hooks; calls to any left unimplemented are removed, so they
		/// add no cost.
		/// </summary>
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnChangeUserIdChanging(int value);
		partial void OnChangeUserIdChanged();
		partial void OnChangeDateChanging(System.DateTime value);
		partial void OnChangeDateChanged();
		partial void OnServiceCategoryIdChanging(int value);
		partial void OnServiceCategoryIdChanged();
		partial void OnServiceIdChanging(System.Nullable<int> value);
		partial void OnServiceIdChanged();
		partial void OnCodeChanging(string value);
		partial void OnCodeChanged();
		partial void OnFullNameChanging(string value);
		partial void OnFullNameChanged();
		partial void OnRangeChanging(System.Nullable<int> value);
		partial void OnRangeChanged();
		partial void OnGidChanging(System.Guid value);
		partial void OnGidChanged();
		#endregion
	}
}
#pragma warning restore 1591
