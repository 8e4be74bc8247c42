/*
 * Maps one row of dbo.T_ServiceCategoryPeriod to an object that LINQ to SQL tracks and
 * DataContract serialization sends in member order 1 to 10. Every column setter follows one
 * sequence: return if the value is unchanged, call the Changing hook, call SendPropertyChanging,
 * store the field, call SendPropertyChanged with the property name, then call the Changed hook.
 * The child categories live in an EntitySet whose attach and detach callbacks keep each category's
 * back-reference to this period. Initialize must run before anything touches that set, so both the
 * constructor and the pre-deserialization callback call it.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[Table(Name = "dbo.T_ServiceCategoryPeriod")]
	public partial class T_ServiceCategoryPeriod : StateEntity
	{
		/// <summary>
		/// The database identity column supplies the key, and AutoSync.OnInsert copies it back
		/// after an insert, so a new object keeps 0 until its changes are submitted.
		/// </summary>
		[DataMember(Order = 1)]
		[Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				// Because of the inequality test, assigning the current value raises no
				// notifications and records no change; every other setter keeps the same rule.
				if ((_Id != value))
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
		/// IsVersion makes this rowversion the one column LINQ to SQL compares on update and delete
		/// to detect concurrent edits, which is why every other column uses UpdateCheck.Never; a
		/// client must send back the Timestamp it received.
		/// </summary>
		[DataMember(Order = 2)]
		[Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
		public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return _Timestamp;
			}
			set
			{
				if ((_Timestamp != value))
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
				return _ChangeUserId;
			}
			set
			{
				if ((_ChangeUserId != value))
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
				return _ChangeDate;
			}
			set
			{
				if ((_ChangeDate != value))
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
		/// The setter checks neither null nor the 50-character limit; those mapped constraints
		/// apply only when the row is written.
		/// </summary>
		[DataMember(Order = 5)]
		[Column(Storage = "_Name", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				if ((_Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}

		/// <summary>
		/// Nothing in this class keeps DateFrom at or before DateTo; the two are set independently.
		/// </summary>
		[DataMember(Order = 6)]
		[Column(Storage = "_DateFrom", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public System.DateTime DateFrom
		{
			get
			{
				return this._DateFrom;
			}
			set
			{
				if ((this._DateFrom != value))
				{
					this.OnDateFromChanging(value);
					this.SendPropertyChanging();
					this._DateFrom = value;
					this.SendPropertyChanged("DateFrom");
					this.OnDateFromChanged();
				}
			}
		}

        [DataMember(Order = 7)]
        [Column(Storage = "_DateTo", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public System.DateTime DateTo
		{
			get
			{
				return this._DateTo;
			}
			set
			{
				if ((this._DateTo != value))
				{
					this.OnDateToChanging(value);
					this.SendPropertyChanging();
					this._DateTo = value;
					this.SendPropertyChanged("DateTo");
					this.OnDateToChanged();
				}
			}
		}

		[DataMember(Order = 8)]
		[Column(Storage = "_InUse", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public bool InUse
		{
			get
			{
				return _InUse;
			}
			set
			{
				if ((_InUse != value))
				{
					this.OnInUseChanging(value);
					this.SendPropertyChanging();
					this._InUse = value;
					this.SendPropertyChanged("InUse");
					this.OnInUseChanged();
				}
			}
		}

		[DataMember(Order = 9)]
		[Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public System.Guid Gid
		{
			get
			{
				return _Gid;
			}
			set
			{
				if ((_Gid != value))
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
		/// EmitDefaultValue=false works with the getter below, so a null result is left out of the
		/// serialized output entirely.
		/// </summary>
		[DataMember(Order = 10, EmitDefaultValue=false)]
		[Association(Name="FK_T_ServiceCategory_T_ServiceCategoryPeriod", Storage="_T_ServiceCategory", OtherKey="PeriodId", DeleteRule="NO ACTION")]
		public System.Data.Linq.EntitySet<T_ServiceCategory> T_ServiceCategory
		{
			get
			{
				// While serializing, a set that was never loaded or assigned is reported as null,
				// so the serializer skips it instead of enumerating it, which would start a
				// deferred load of the period's categories.
				if (serializing && !this._T_ServiceCategory.HasLoadedOrAssignedValues)
					return null;
				return this._T_ServiceCategory;
			}
			set
			{
				// Assign replaces the set's contents, running detach for each removed entity and
				// attach for each added one, so the categories' back-references follow.
				this._T_ServiceCategory.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a category enters the set: marks this period as about to change, then points
		/// the category's T_ServiceCategoryPeriod at this object so both sides agree.
		/// </summary>
		private void attach_T_ServiceCategory(T_ServiceCategory entity)
		{
			SendPropertyChanging();
			entity.T_ServiceCategoryPeriod = this;
		}
		
		private void detach_T_ServiceCategory(T_ServiceCategory entity)
		{
			SendPropertyChanging();
			entity.T_ServiceCategoryPeriod = null;
		}

		public T_ServiceCategoryPeriod()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Deserialization does not run the constructor, so without this call the EntitySet would
		/// be null and the T_ServiceCategory setter would fail on Assign.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		
		[OnSerializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			// Stays true only between OnSerializing and OnSerialized, the window in which the
			// collection getter may return null.
			serializing = true;
		}
		
		[OnSerialized()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}

		// The method is called from the constructor
		private void Initialize()
		{
			_T_ServiceCategory = new System.Data.Linq.EntitySet<T_ServiceCategory>(new Action<T_ServiceCategory>(this.attach_T_ServiceCategory), new Action<T_ServiceCategory>(this.detach_T_ServiceCategory));
		}

		/// <summary>
		/// These constants equal the property names, for code that needs a member name as a string.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string NameField = "Name";
		public const string DateFromField = "DateFrom";
		public const string DateToField = "DateTo";
		public const string InUseField = "InUse";
		public const string GidField = "Gid";
		public const string T_ServiceCategoryField = "T_ServiceCategory";
		
		bool serializing;
		int _Id;
		System.Data.Linq.Binary _Timestamp;
		int _ChangeUserId;
		System.DateTime _ChangeDate;
		string _Name;
		System.DateTime _DateFrom;
		System.DateTime _DateTo;
		bool _InUse;
		System.Guid _Gid;
		
		private System.Data.Linq.EntitySet<T_ServiceCategory> _T_ServiceCategory;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		#region Changing and Changed Handlers
		/// <summary>
		/// These are optional hooks; if no other part of this partial class implements one, the
		/// language drops its calls, so the setters cost nothing extra.
		/// </summary>
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnChangeUserIdChanging(int value);
		partial void OnChangeUserIdChanged();
		partial void OnChangeDateChanging(System.DateTime value);
		partial void OnChangeDateChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnDateFromChanging(System.DateTime value);
		partial void OnDateFromChanged();
		partial void OnDateToChanging(System.DateTime value);
		partial void OnDateToChanged();
		partial void OnInUseChanging(bool value);
		partial void OnInUseChanged();
		partial void OnGidChanging(System.Guid value);
		partial void OnGidChanged();
		#endregion
	}
}
#pragma warning restore 1591
