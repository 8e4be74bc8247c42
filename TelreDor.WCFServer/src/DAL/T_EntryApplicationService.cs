/*
 * LINQ to SQL entity for the dbo.T_EntryApplicationService table, also exposed as a WCF data
 * contract. Each mapped column has a setter that raises change notices only when the value
 * differs. The foreign-key setters refuse a new key once the related entity is loaded or assigned.
 * The association properties keep both sides of each link in step. Unmapped properties carry
 * display data such as codes, names and positions, filled by ConvertFromView or ConvertFrom from
 * query results. The StateEntity overrides decide when a row counts as modified, how its
 * properties appear in the UI, and when two rows are equal.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Interfaces;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Maps the class to the table; only members with ColumnAttribute are read or written by the
	/// data context.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EntryApplicationService")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class T_EntryApplicationService : StateEntity, IConnectedService
	{
		/// <summary>
		/// Property-name constants used as case labels in CreatePropertyDescription and
		/// GetPropertyDescription. Each must match the property name exactly for its case to apply,
		/// and several name unmapped or association properties.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string ApprovedField = "Approved";
		public const string ApprovedDangerousField = "ApprovedDangerous";
		public const string CategoryIdField = "CategoryId";
		public const string ServiceIdField = "ServiceId";
		public const string EntryApplicationIdField = "EntryApplicationId";
		public const string ApplicatedField = "Applicated";
		public const string ApplicatedDangerousField = "ApplicatedDangerous";
		public const string RecommendedField = "Recommended";
		public const string RecommendedDangerousField = "RecommendedDangerous";
		public const string ApplicatedUniqueField = "ApplicatedUnique";
		public const string ApplicatedAtomField = "ApplicatedAtom";
		public const string ApprovedAtomField = "ApprovedAtom";
		public const string ApprovedUniqueField = "ApprovedUnique";
		public const string RecommendedAtomField = "RecommendedAtom";
		public const string RecommendedUniqueField = "RecommendedUnique";
		public const string GidField = "Gid";
		public const string T_EntryApplicationField = "T_EntryApplication";
		public const string T_ServiceField = "T_Service";
		public const string T_ServiceCategoryField = "T_ServiceCategory";
		public const string T_EntryApplicationServiceDetailField = "T_EntryApplicationServiceDetail";
		public const string CodeField = "Code";
		public const string NameField = "Name";
		public const string ServiceCodeField = "ServiceCode";
		public const string ServiceNameField = "ServiceName";
		public const string ServiceCategoryPositionField = "ServiceCategoryPosition";
		public const string ServicePositionField = "ServicePosition";
		public const string IsDecreaseServiceField = "IsDecreaseService";

		/// <summary>
		/// Backing fields named in each column's Storage. ConvertFrom writes them directly, which
		/// skips the change notices and foreign-key checks in the setters.
		/// </summary>
		private int _Id;
		private Binary _Timestamp;
		private int _ChangeUserId;
		private DateTime _ChangeDate;
		private Nullable<bool> _Approved;
		private Nullable<bool> _ApprovedDangerous;
		private int _CategoryId;
		private Nullable<int> _ServiceId;
		private int _EntryApplicationId;
		private Nullable<bool> _Applicated;
		private Nullable<bool> _ApplicatedDangerous;
		private Nullable<bool> _Recommended;
		private Nullable<bool> _RecommendedDangerous;
		private Nullable<bool> _ApplicatedUnique;
		private Nullable<bool> _ApplicatedAtom;
		private Nullable<bool> _ApprovedAtom;
		private Nullable<bool> _ApprovedUnique;
		private Nullable<bool> _RecommendedAtom;
		private Nullable<bool> _RecommendedUnique;
		private Guid _Gid;

		/// <summary>
		/// Default EntityRef values start unloaded; HasLoadedOrAssignedValue stays false until the
		/// context loads the entity or a setter assigns one.
		/// </summary>
		private EntityRef<T_EntryApplication> _T_EntryApplication;
		private EntityRef<T_Service> _T_Service;
		private EntityRef<T_ServiceCategory> _T_ServiceCategory;
		/// <summary>
		/// Created in Initialize with attach and detach callbacks, so adding or removing a detail
		/// updates that detail's back reference.
		/// </summary>
		private EntitySet<T_EntryApplicationServiceDetail> _T_EntryApplicationServiceDetail;

		/// <summary>
		/// True only between OnSerializing and OnSerialized. During that window the detail set
		/// getter returns null for an unloaded set, so serialization does not enumerate, and
		/// thereby load, it.
		/// </summary>
		private bool serializing;
		
		public T_EntryApplicationService()
		{
			// The constructor and OnDeserializing both call Initialize, because the data contract
			// serializer does not run constructors.
			this.Initialize();
		}

		/// <summary>
		/// Identity key generated by the database; AutoSync.OnInsert copies the new value back
		/// after the insert is submitted. Columns use UpdateCheck.Never, leaving conflict detection
		/// to the Timestamp version column.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Like the other column setters, this raises the changing notice before the write
				// and the changed notice after it, and does neither when the value is equal.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// Row version set by the database and used as the concurrency token. ConvertFromView
		/// leaves it null when called without ids.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Approved", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> Approved
		{
			get
			{
				return this._Approved;
			}
			set
			{
				if ((this._Approved != value))
				{
					this.SendPropertyChanging();
					this._Approved = value;
					this.SendPropertyChanged("Approved");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedDangerous", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> ApprovedDangerous
		{
			get
			{
				return this._ApprovedDangerous;
			}
			set
			{
				if ((this._ApprovedDangerous != value))
				{
					this.SendPropertyChanging();
					this._ApprovedDangerous = value;
					this.SendPropertyChanged("ApprovedDangerous");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				if ((this._CategoryId != value))
				{
					// Once the category entity is loaded or assigned, changing the raw key throws
					// ForeignKeyReferenceAlreadyHasValueException. To change it then, assign
					// T_ServiceCategory instead, which rewrites the key itself.
					if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CategoryId = value;
					this.SendPropertyChanged("CategoryId");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				if ((this._ServiceId != value))
				{
					// Same guard as CategoryId, against the loaded or assigned T_Service.
					if (this._T_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceId = value;
					this.SendPropertyChanged("ServiceId");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int EntryApplicationId
		{
			get
			{
				return this._EntryApplicationId;
			}
			set
			{
				if ((this._EntryApplicationId != value))
				{
					// Same guard, against the loaded or assigned T_EntryApplication.
					if (this._T_EntryApplication.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryApplicationId = value;
					this.SendPropertyChanged("EntryApplicationId");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Applicated", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> Applicated
		{
			get
			{
				return this._Applicated;
			}
			set
			{
				if ((this._Applicated != value))
				{
					this.SendPropertyChanging();
					this._Applicated = value;
					this.SendPropertyChanged("Applicated");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedDangerous", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> ApplicatedDangerous
		{
			get
			{
				return this._ApplicatedDangerous;
			}
			set
			{
				if ((this._ApplicatedDangerous != value))
				{
					this.SendPropertyChanging();
					this._ApplicatedDangerous = value;
					this.SendPropertyChanged("ApplicatedDangerous");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recommended", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> Recommended
		{
			get
			{
				return this._Recommended;
			}
			set
			{
				if ((this._Recommended != value))
				{
					this.SendPropertyChanging();
					this._Recommended = value;
					this.SendPropertyChanged("Recommended");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendedDangerous", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> RecommendedDangerous
		{
			get
			{
				return this._RecommendedDangerous;
			}
			set
			{
				if ((this._RecommendedDangerous != value))
				{
					this.SendPropertyChanging();
					this._RecommendedDangerous = value;
					this.SendPropertyChanged("RecommendedDangerous");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedUnique", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> ApplicatedUnique
		{
			get
			{
				return this._ApplicatedUnique;
			}
			set
			{
				if ((this._ApplicatedUnique != value))
				{
					this.SendPropertyChanging();
					this._ApplicatedUnique = value;
					this.SendPropertyChanged("ApplicatedUnique");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApplicatedAtom", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> ApplicatedAtom
		{
			get
			{
				return this._ApplicatedAtom;
			}
			set
			{
				if ((this._ApplicatedAtom != value))
				{
					this.SendPropertyChanging();
					this._ApplicatedAtom = value;
					this.SendPropertyChanged("ApplicatedAtom");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedAtom", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> ApprovedAtom
		{
			get
			{
				return this._ApprovedAtom;
			}
			set
			{
				if ((this._ApprovedAtom != value))
				{
					this.SendPropertyChanging();
					this._ApprovedAtom = value;
					this.SendPropertyChanged("ApprovedAtom");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedUnique", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> ApprovedUnique
		{
			get
			{
				return this._ApprovedUnique;
			}
			set
			{
				if ((this._ApprovedUnique != value))
				{
					this.SendPropertyChanging();
					this._ApprovedUnique = value;
					this.SendPropertyChanged("ApprovedUnique");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendedAtom", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> RecommendedAtom
		{
			get
			{
				return this._RecommendedAtom;
			}
			set
			{
				if ((this._RecommendedAtom != value))
				{
					this.SendPropertyChanging();
					this._RecommendedAtom = value;
					this.SendPropertyChanged("RecommendedAtom");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecommendedUnique", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public Nullable<bool> RecommendedUnique
		{
			get
			{
				return this._RecommendedUnique;
			}
			set
			{
				if ((this._RecommendedUnique != value))
				{
					this.SendPropertyChanging();
					this._RecommendedUnique = value;
					this.SendPropertyChanged("RecommendedUnique");
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public Guid Gid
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationService_T_EntryApplication", Storage="_T_EntryApplication", ThisKey="EntryApplicationId", IsForeignKey=true)]
		public T_EntryApplication T_EntryApplication
		{
			get
			{
				return this._T_EntryApplication.Entity;
			}
			set
			{
				// The body runs when the entity changes, or when nothing is loaded yet, even if
				// the value equals null.
				T_EntryApplication previousValue = this._T_EntryApplication.Entity;
				if (((previousValue != value) 
							|| (this._T_EntryApplication.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove. If the parent's collection calls back
						// into this setter during Remove, previousValue and value are then both
						// null, so the callback does nothing instead of recursing.
						this._T_EntryApplication.Entity = null;
						previousValue.T_EntryApplicationService.Remove(this);
					}
					this._T_EntryApplication.Entity = value;
					if ((value != null))
					{
						// Entity is already set before Add, so a callback that assigns this parent
						// again finds the same value and stops. The key is copied from value.Id
						// into the field directly, bypassing the throwing key setter: a parent
						// with Id 5 gives EntryApplicationId 5.
						value.T_EntryApplicationService.Add(this);
						this._EntryApplicationId = value.Id;
					}
					else
					{
						// Clearing the parent sets the non-nullable key to 0.
						this._EntryApplicationId = default(int);
					}
					this.SendPropertyChanged("T_EntryApplication");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationService_T_Service", Storage="_T_Service", ThisKey="ServiceId", IsForeignKey=true)]
		public T_Service T_Service
		{
			get
			{
				return this._T_Service.Entity;
			}
			set
			{
				T_Service previousValue = this._T_Service.Entity;
				// Same guarded two-way relinking as T_EntryApplication, with T_Service's
				// collection.
				if (((previousValue != value) 
							|| (this._T_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Service.Entity = null;
						previousValue.T_EntryApplicationService.Remove(this);
					}
					this._T_Service.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplicationService.Add(this);
						// The service's Id is copied into the nullable key field.
						this._ServiceId = value.Id;
					}
					else
					{
						// Because ServiceId is nullable, clearing the service sets it to null
						// rather than 0. A null ServiceId is what makes Code, Name and CodeName
						// fall back to the category.
						this._ServiceId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Service");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationService_T_ServiceCategory", Storage="_T_ServiceCategory", ThisKey="CategoryId", IsForeignKey=true)]
		public T_ServiceCategory T_ServiceCategory
		{
			get
			{
				return this._T_ServiceCategory.Entity;
			}
			set
			{
				T_ServiceCategory previousValue = this._T_ServiceCategory.Entity;
				// Same guarded two-way relinking, with the category's collection.
				if (((previousValue != value) 
							|| (this._T_ServiceCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ServiceCategory.Entity = null;
						previousValue.T_EntryApplicationService.Remove(this);
					}
					this._T_ServiceCategory.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplicationService.Add(this);
						this._CategoryId = value.Id;
					}
					else
					{
						// Clearing the category sets CategoryId to 0.
						this._CategoryId = default(int);
					}
					this.SendPropertyChanged("T_ServiceCategory");
				}
			}
		}

		/// <summary>
		/// Child details are matched on their EntryApplicationServiceId. With
		/// EmitDefaultValue=false, the null returned for an unloaded set during serialization is
		/// left out of the message.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationServiceDetail_T_EntryApplicationService", Storage="_T_EntryApplicationServiceDetail", OtherKey="EntryApplicationServiceId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationServiceDetail> T_EntryApplicationServiceDetail
		{
			get
			{
				// Null is returned only while serializing and only when nothing has been loaded or
				// assigned; at other times the set itself is returned.
				if ((this.serializing 
							&& (this._T_EntryApplicationServiceDetail.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_EntryApplicationServiceDetail;
			}
			set
			{
				// Assign replaces the set's contents with the given items instead of replacing the
				// set object.
				this._T_EntryApplicationServiceDetail.Assign(value);
			}
		}

		/// <summary>
		/// Runs when a detail is added to the set; it points the detail back at this row.
		/// </summary>
		private void attach_T_EntryApplicationServiceDetail(T_EntryApplicationServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplicationService = this;
		}

		/// <summary>
		/// Runs when a detail is removed; it clears the detail's back reference.
		/// </summary>
		private void detach_T_EntryApplicationServiceDetail(T_EntryApplicationServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplicationService = null;
		}

		private void Initialize()
		{
			this._T_EntryApplication = default(EntityRef<T_EntryApplication>);
			this._T_Service = default(EntityRef<T_Service>);
			this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
			this._T_EntryApplicationServiceDetail = new EntitySet<T_EntryApplicationServiceDetail>(new Action<T_EntryApplicationServiceDetail>(this.attach_T_EntryApplicationServiceDetail), new Action<T_EntryApplicationServiceDetail>(this.detach_T_EntryApplicationServiceDetail));
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Without this, a deserialized object would have a null detail set and no callbacks,
			// because no constructor ran.
			this.Initialize();
		}

		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = true;
		}

		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = false;
		}

		/// <summary>
		/// Builds an unattached entity from a stored-procedure row, through the property setters.
		/// When isWithId is false, Id becomes 0 and Timestamp null, so no database identity is
		/// carried over.
		/// </summary>
		public static T_EntryApplicationService ConvertFromView(Sp_selectentryapplicationservicesResult p, bool isWithId)
		{
			var obj = new T_EntryApplicationService();

			obj.Id = isWithId ? (p.Id ?? 0) : 0;
			obj.Applicated = p.Applicated;
			obj.ApplicatedDangerous = p.ApplicatedDangerous;
			obj.ApplicatedUnique = p.ApplicatedUnique;
			obj.ApplicatedAtom = p.ApplicatedAtom;
			obj.Approved = p.Approved;
			obj.ApprovedDangerous = p.ApprovedDangerous;
			obj.ApprovedUnique = p.ApprovedUnique;
			obj.ApprovedAtom = p.ApprovedAtom;
			obj.Recommended = p.Recommended;
			obj.RecommendedDangerous = p.RecommendedDangerous;
			obj.RecommendedUnique = p.RecommendedUnique;
			obj.RecommendedAtom = p.RecommendedAtom;
			obj.CategoryCode = p.CategoryCode;
			// The row must have ServiceCategoryId; calling .Value on null throws
			// InvalidOperationException. On a fresh object no category is loaded, so the key
			// setter does not throw.
			obj.CategoryId = p.ServiceCategoryId.Value;
			obj.CategoryName = p.CategoryName;
			// A missing application id becomes 0.
			obj.EntryApplicationId = p.EntryApplicationId ?? 0;
			obj.ServiceCategoryPosition = p.ServiceCategoryRange;
			obj.ServiceCode = p.ServiceCode;
			obj.ServiceId = p.ServiceId;
			obj.ServiceName = p.ServiceName;
			obj.ServicePosition = p.ServiceRange;
			obj.Timestamp = isWithId ? p.Timestamp : null;
			// ServiceCategoryPeriodId must also be present for the same .Value reason; a missing
			// IsGeneral becomes false.
			obj.ServiceCategoryPeriodId = p.ServiceCategoryPeriodId.Value;
			obj.IsGeneral = p.IsGeneral ?? false;
			return obj;
		}

		public override bool IsModified
		{
			get
			{
				// A decrease row always counts as modified, whatever its flags.
				if (this.IsDecreaseService)
					return true;
				// A new row whose twelve flags are all null or false counts as unmodified, so an
				// untouched blank row is not treated as a change. With any one flag true, for
				// example Recommended, the answer comes from base.IsModified.
				if (this.IsNew()
					&& !(this.Applicated ?? false)
					&& !(this.ApplicatedDangerous ?? false)
					&& !(this.ApplicatedUnique ?? false)
					&& !(this.ApplicatedAtom ?? false)
					&& !(this.Recommended ?? false)
					&& !(this.RecommendedDangerous ?? false)
					&& !(this.RecommendedUnique ?? false)
					&& !(this.RecommendedAtom ?? false)
					&& !(this.Approved ?? false)
					&& !(this.ApprovedDangerous ?? false)
					&& !(this.ApprovedUnique ?? false)
					&& !(this.ApprovedAtom ?? false))
					return false;
				return base.IsModified;
			}
		}

		public string CodeName
		{
			get
			{
				// Without a service, the category is shown. With CategoryCode "A" and CategoryName
				// "B" the result is "A B"; null strings add nothing, leaving just " ".
				if (!this.ServiceId.HasValue)
					return this.CategoryCode + " " + this.CategoryName;
				return this.ServiceCode + " " + this.ServiceName;
			}
		}

		/// <summary>
		/// These properties have no ColumnAttribute, so they are never stored in the table. They
		/// carry display and state data between the server and its clients.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsDecreaseService { get; set; }

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CategoryCode { get; set; }

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string CategoryName { get; set; }

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int? ServiceCategoryPosition { get; set; }

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int? ServicePosition { get; set; }

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ServiceCode { get; set; }

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string ServiceName { get; set; }

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int ServiceCategoryPeriodId { get; set; }

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool IsGeneral { get; set; }

		/// <summary>
		/// Returns the service code when ServiceId has a value and the category code otherwise;
		/// Name below makes the same choice.
		/// </summary>
		public string Code
		{
			get
			{
				if (!this.ServiceId.HasValue)
					return this.CategoryCode;
				return this.ServiceCode;
			}
		}

		public string Name
		{
			get
			{
				if (!this.ServiceId.HasValue)
					return this.CategoryName;
				return this.ServiceName;
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool? OldApprovedService { get; set; }

		public static T_EntryApplicationService ConvertFrom(F_selectEntryApplicationServiceResult p)
		{
			var obj = new T_EntryApplicationService();

			// Writes backing fields directly, so no change notices fire and no foreign-key guard
			// runs. Missing Id, CategoryId and EntryApplicationId become 0, while Gid, Timestamp
			// and the change fields stay at their defaults.
			obj._Id = p.Id ?? 0;
			obj._Applicated = p.IsServiceApplicated;
			obj._ApplicatedAtom = p.IsAtomApplicated;
			obj._ApplicatedDangerous = p.IsDangerousApplicated;
			obj._ApplicatedUnique = p.IsUniqueApplicated;
			obj._Approved = p.IsServiceApproved;
			obj._ApprovedAtom = p.IsAtomApproved;
			obj._ApprovedDangerous = p.IsDangerousApproved;
			obj._ApprovedUnique = p.IsUniqueApproved;
			obj._CategoryId = p.CategoryId ?? 0;
			obj._EntryApplicationId = p.EntryApplicationId ?? 0;
			obj._Recommended = p.IsServiceRecommended;
			obj._RecommendedAtom = p.IsAtomRecommended;
			obj._RecommendedDangerous = p.IsDangerousRecommended;
			obj._RecommendedUnique = p.IsUniqueRecommended;
			obj._ServiceId = p.ServiceId;
			obj.ServicePosition = p.ServiceRange;
			obj.ServiceCategoryPosition = p.CategoryRange;
			// The single Code and Name of the result go into both the category and service fields,
			// so Code and Name return the same value whether or not ServiceId is set.
			obj.CategoryCode = p.Code;
			obj.ServiceCode = p.Code;
			obj.CategoryName = p.Name;
			obj.ServiceName = p.Name;
			return obj;
		}

		public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
		{
			// Starts from the base description and adds UI captions. The three plain flags
			// (Approved, Applicated, Recommended) also get IsCheckPass.
			var info = base.CreatePropertyDescription(propertyName);
			switch (propertyName)
			{
				case ApprovedField:
					info.Caption = "Выбрана простая*";
					info.IsCheckPass = true;
					info.IsNullable = true;
					break;
				case ApprovedDangerousField:
					info.Caption = "Присутствует в допуске";
					info.IsNullable = true;
					break;
				case CategoryIdField:
					info.Caption = "Категория";
					break;
				// The service column is marked nullable and a foreign key, since a row may name a
				// category without a service.
				case ServiceIdField:
					info.Caption = "Работа";
					info.IsNullable = true;
					info.IsFK = true;
					break;
				case ApplicatedField:
					info.Caption = "Заявлена простая*";
					info.IsCheckPass = true;
					info.IsNullable = true;
					break;
				case ApplicatedDangerousField:
					info.Caption = "Заявлена к допуску";
					info.IsNullable = true;
					break;
				case RecommendedField:
					info.Caption = "Рекомендована простая*";
					info.IsCheckPass = true;
					info.IsNullable = true;
					break;
				case RecommendedDangerousField:
					info.Caption = "Рекомендована к допуску";
					info.IsNullable = true;
					break;
				// Any property not listed, including Id, Gid, the Atom and Unique flags and the
				// display fields, is hidden and read-only.
				default:
					info.IsHidden = true;
					info.IsOnlyRead = true;
					break;
			}
			return info;
		}

		public override EntityPropertyInfo GetPropertyDescription(string propertyName)
		{
			// Adds lookup sources for the two key columns; other properties keep the base
			// description.
			var info = base.GetPropertyDescription(propertyName);
			switch (propertyName)
			{
				case CategoryIdField:
					info.IsFK = true;
					info.LookUpType = LookUpSourceType.ServiceCategory;
					// The category lookup is filtered by the application's SROId only when an
					// application entity is present; otherwise the filter value is left as the
					// base set it.
					if (this.T_EntryApplication != null)
						info.FilterList["CompanyId"].Value = this.T_EntryApplication.SROId;
					break;
				case ServiceIdField:
					info.IsFK = true;
					info.LookUpType = LookUpSourceType.Service;
					// The service lookup is filtered by the row's current CategoryId, so it offers
					// services of the chosen category.
					info.FilterList["ServiceCategoryId"].Value = this.CategoryId;
					break;
			}
			return info;
		}

		public override string GetDescription()
		{
			// Fixed description text for this entity type.
			return "Работа по допуску";
		}

		public override bool DBEquals(StateEntity objEntity)
		{
			var other = objEntity as T_EntryApplicationService;
			// Base equality is checked first and settles the answer when it is true.
			if (base.DBEquals(objEntity))
				return true;
			// Otherwise another row of this type counts as the same when ServiceId and CategoryId
			// match, whatever their Ids. For example, rows with Id 3 and 7, both with category 4
			// and no service, are equal, since null equals null for ServiceId.
			return other != null
				&& this.ServiceId == other.ServiceId
				&& this.CategoryId == other.CategoryId;
		}
	}
}
