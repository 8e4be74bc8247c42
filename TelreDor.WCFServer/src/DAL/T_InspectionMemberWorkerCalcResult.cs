/*
 * A LINQ to SQL entity for one row of dbo.T_InspectionMemberWorkerCalcResult, also a WCF data
 * contract: plan and fact counts for one MemberCategoryId under one
 * T_InspectionMemberWorkerCalcEntryApplicationInfo parent. The parent link is both a key column
 * and an EntityRef. Its setter works with the parent's EntitySet callbacks, so adding or removing
 * from either side updates the other and the key. Diff and DiffString are computed only, neither
 * stored nor serialized.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[DataContract]
	[Table( Name = "dbo.T_InspectionMemberWorkerCalcResult" )]
	public class T_InspectionMemberWorkerCalcResult : StateEntity
	{
		private int _Id;
		private System.Data.Linq.Binary _Timestamp;
		private int _ChangeUserId;
		private System.DateTime _ChangeDate;
		private int _InspectionMemberWorkerCalcEntryApplicationInfoId;
		private int _MemberCategoryId;
		private int _PlanCount;
		private int _FactCount;
		private bool _IsGeneral;
		private System.Nullable<bool> _Is21;
		private System.Guid _Gid;
		/// <summary>
		/// This starts empty (no loaded or assigned value), which lets the key setter accept writes
		/// until a parent is loaded or set.
		/// </summary>
		private EntityRef<T_InspectionMemberWorkerCalcEntryApplicationInfo> _T_InspectionMemberWorkerCalcEntryApplicationInfo;

		public T_InspectionMemberWorkerCalcResult()
		{
			// Initialize resets the parent reference; OnDeserializing calls it as well.
			this.Initialize();
		}

		/// <summary>
		/// The identity value is filled in by the database on insert (AutoSync.OnInsert).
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

		public const string InspectionMemberWorkerCalcEntryApplicationInfoIdField = "InspectionMemberWorkerCalcEntryApplicationInfoId";
		[DataMember( Order = 5 )]
		[Column( Storage = "_InspectionMemberWorkerCalcEntryApplicationInfoId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never )]
		public int InspectionMemberWorkerCalcEntryApplicationInfoId
		{
			get
			{
				return this._InspectionMemberWorkerCalcEntryApplicationInfoId;
			}
			set
			{
				if( (this._InspectionMemberWorkerCalcEntryApplicationInfoId != value) )
				{
					// After the parent reference is loaded or assigned, writing a different key
					// throws; assign T_InspectionMemberWorkerCalcEntryApplicationInfo instead,
					// which updates the key too.
					if( this._T_InspectionMemberWorkerCalcEntryApplicationInfo.HasLoadedOrAssignedValue )
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InspectionMemberWorkerCalcEntryApplicationInfoId = value;
					this.SendPropertyChanged( "InspectionMemberWorkerCalcEntryApplicationInfoId" );
				}
			}
		}

		public const string MemberCategoryIdField = "MemberCategoryId";
		[DataMember( Order = 6 )]
		[Column( Storage = "_MemberCategoryId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never )]
		public int MemberCategoryId
		{
			get
			{
				return this._MemberCategoryId;
			}
			set
			{
				if( (this._MemberCategoryId != value) )
				{
					this.SendPropertyChanging();
					this._MemberCategoryId = value;
					this.SendPropertyChanged( "MemberCategoryId" );
				}
			}
		}

		public const string PlanCountField = "PlanCount";
		[DataMember( Order = 7 )]
		[Column( Storage = "_PlanCount", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never )]
		public int PlanCount
		{
			get
			{
				return this._PlanCount;
			}
			set
			{
				if( (this._PlanCount != value) )
				{
					this.SendPropertyChanging();
					this._PlanCount = value;
					this.SendPropertyChanged( "PlanCount" );
				}
			}
		}

		public const string FactCountField = "FactCount";
		[DataMember( Order = 8 )]
		[Column( Storage = "_FactCount", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never )]
		public int FactCount
		{
			get
			{
				return this._FactCount;
			}
			set
			{
				if( (this._FactCount != value) )
				{
					this.SendPropertyChanging();
					this._FactCount = value;
					this.SendPropertyChanged( "FactCount" );
				}
			}
		}

		public const string IsGeneralField = "IsGeneral";
		[DataMember( Order = 9 )]
		[Column( Storage = "_IsGeneral", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never )]
		public bool IsGeneral
		{
			get
			{
				return this._IsGeneral;
			}
			set
			{
				if( (this._IsGeneral != value) )
				{
					this.SendPropertyChanging();
					this._IsGeneral = value;
					this.SendPropertyChanged( "IsGeneral" );
				}
			}
		}

		/// <summary>
		/// Unlike IsGeneral, this column allows NULL. The setter treats null as different from both
		/// true and false, so null to false raises change notifications.
		/// </summary>
		public const string Is21Field = "Is21";
		[DataMember( Order = 10 )]
		[Column( Storage = "_Is21", DbType = "Bit", UpdateCheck = UpdateCheck.Never )]
		public System.Nullable<bool> Is21
		{
			get
			{
				return this._Is21;
			}
			set
			{
				if( (this._Is21 != value) )
				{
					this.SendPropertyChanging();
					this._Is21 = value;
					this.SendPropertyChanged( "Is21" );
				}
			}
		}
		
		public const string GidField = "Gid";
		[DataMember(Order = 11)]
		[Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never )]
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

		public const string T_InspectionMemberWorkerCalcEntryApplicationInfoField = "T_InspectionMemberWorkerCalcEntryApplicationInfo";
		[Association( Name = "FK_T_InspectionMemberWorkerCalcResult_T_InspectionMemberWorkerCalcEntryApplicationInfo", Storage = "_T_InspectionMemberWorkerCalcEntryApplicationInfo", ThisKey = "InspectionMemberWorkerCalcEntryApplicationInfoId", IsForeignKey = true )]
		public T_InspectionMemberWorkerCalcEntryApplicationInfo T_InspectionMemberWorkerCalcEntryApplicationInfo
		{
			get
			{
				return this._T_InspectionMemberWorkerCalcEntryApplicationInfo.Entity;
			}
			set
			{
				// Trace of removal: Remove on the old parent's set calls its detach callback,
				// which sets this property to null again. By then the reference is already null
				// and marked assigned, so that inner call does nothing.
				T_InspectionMemberWorkerCalcEntryApplicationInfo previousValue = this._T_InspectionMemberWorkerCalcEntryApplicationInfo.Entity;
				if( ((previousValue != value) 
							|| (this._T_InspectionMemberWorkerCalcEntryApplicationInfo.HasLoadedOrAssignedValue == false)) )
				{
					this.SendPropertyChanging();
					if( (previousValue != null) )
					{
						this._T_InspectionMemberWorkerCalcEntryApplicationInfo.Entity = null;
						// The reference is cleared first so the re-entrant call from the parent's
						// detach callback finds nothing to change.
						previousValue.T_InspectionMemberWorkerCalcResult.Remove( this );
					}
					this._T_InspectionMemberWorkerCalcEntryApplicationInfo.Entity = value;
					if( (value != null) )
					{
						// Add runs the parent's attach callback, which assigns this property the
						// same parent. The reference was set just above, so that inner call makes
						// no change.
						value.T_InspectionMemberWorkerCalcResult.Add( this );
						// The key is written to the field directly, because the property setter
						// would throw now that the reference is assigned.
						this._InspectionMemberWorkerCalcEntryApplicationInfoId = value.Id;
					}
					else
					{
						// With no parent the key becomes 0, even though the column is NOT NULL.
						this._InspectionMemberWorkerCalcEntryApplicationInfoId = default(int);
					}
					this.SendPropertyChanged( T_InspectionMemberWorkerCalcEntryApplicationInfoField );
				}
			}
		}

		private void Initialize()
		{
			// EntityRef is a struct, so the default value means "no parent loaded or assigned".
			this._T_InspectionMemberWorkerCalcEntryApplicationInfo = default(EntityRef<T_InspectionMemberWorkerCalcEntryApplicationInfo>);
		}
		#region Serialization
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // Deserialization skips the constructor, so the parent reference is reset here.
            this.Initialize();
        }
		#endregion
		#region required by UI

		/// <summary>
		/// Diff has no Column or DataMember, so it is never stored or sent. For example, PlanCount
		/// 5 and FactCount 3 give 2; PlanCount 3 and FactCount 5 give -2.
		/// </summary>
		public const string DiffField = "Diff";
		public int Diff
		{
			get
			{
				var result = PlanCount - FactCount;
				return result;
			}
		}

		public const string DiffStringField = "DiffString";
		public string DiffString
		{
			get
			{
				var diff = Diff;
                // A zero difference shows as a dash instead of "0". Any other value uses
                // int.ToString, so -2 shows as "-2".
                if (diff == 0) return "–";
				return diff.ToString();
			}
		}
		#endregion

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
	}
}
