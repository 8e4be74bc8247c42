/*
 * Maps one row of dbo.T_FeePeriod to an object for LINQ to SQL and for WCF data-contract
 * serialization. Each column property raises change notifications through the base class's
 * SendPropertyChanging and SendPropertyChanged, plus partial hooks, but only when the value
 * differs. A foreign-key column refuses a direct edit once its related object is loaded or
 * assigned. The four parent associations keep both sides in step and copy the parent's Id into the
 * key. The interval and size collections set each child's back reference through attach and detach
 * callbacks. IsModified and DeleteEntity widen the base state tracking to cover sizes and their
 * interval values, and a serializing flag keeps unloaded collections out of the serialized output.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_FeePeriod")]
	public partial class T_FeePeriod : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks around each property change; under C# partial method rules, calls to a
		/// hook with no body in another part of this partial class are dropped, so calling it costs
		/// nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnAmountChanging(decimal value);
		partial void OnAmountChanged();
		partial void OnChangeDateChanging(System.DateTime value);
		partial void OnChangeDateChanged();
		partial void OnChangeUserIdChanging(int value);
		partial void OnChangeUserIdChanged();
		partial void OnCompanyIdChanging(int value);
		partial void OnCompanyIdChanged();
		partial void OnDateEndChanging(System.DateTime value);
		partial void OnDateEndChanged();
		partial void OnDateStartChanging(System.DateTime value);
		partial void OnDateStartChanged();
		partial void OnFeeTypeIdChanging(int value);
		partial void OnFeeTypeIdChanged();
		partial void OnGidChanging(System.Guid value);
		partial void OnGidChanged();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnInsuranceTypeIdChanging(System.Nullable<int> value);
		partial void OnInsuranceTypeIdChanged();
		partial void OnIsApplicatedServiceCalcChanging(Nullable<bool> value);
		partial void OnIsApplicatedServiceCalcChanged();
		partial void OnIsOneTimeChanging(System.Nullable<bool> value);
		partial void OnIsOneTimeChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		#endregion

		
		/// <summary>
		/// Property-name constants passed to SendPropertyChanged, so each must match its property's
		/// name exactly; the Id setter alone passes a literal instead.
		/// </summary>
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string ChangeDateField = "ChangeDate";
		
		public const string FeeTypeIdField = "FeeTypeId";
		
		public const string CompanyIdField = "CompanyId";
		
		public const string DateStartField = "DateStart";
		
		public const string DateEndField = "DateEnd";
		
		public const string AmountField = "Amount";
		
		public const string InsuranceTypeIdField = "InsuranceTypeId";
		
		public const string GidField = "Gid";
		
		public const string IsOneTimeField = "IsOneTime";

		public const string IsApplicatedServiceCalcField = "IsApplicatedServiceCalc";
		
		/// <summary>
		/// Names raised by the association properties below when a related object is swapped.
		/// </summary>
		public const string T_CompanyField = "T_Company";
		
		public const string T_InsuranceTypeField = "T_InsuranceType";
		
		public const string T_SYS_FeeTypeField = "T_SYS_FeeType";
		
		public const string T_UserField = "T_User";
		
		public const string T_FeePeriodIntervalField = "T_FeePeriodInterval";
		
		public const string T_FeePeriodSizeField = "T_FeePeriodSize";
		
		/// <summary>
		/// Each ColumnAttribute names one of these fields as its Storage, and LINQ to SQL writes
		/// that field directly when loading rows, so loads skip the setters and their
		/// notifications.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _FeeTypeId;
		
		private int _CompanyId;
		
		private System.DateTime _DateStart;
		
		private System.DateTime _DateEnd;
		
		private decimal _Amount;
		
		private System.Nullable<int> _InsuranceTypeId;
		
		private System.Guid _Gid;
		
		private System.Nullable<bool> _IsOneTime;

		private System.Nullable<bool> _IsApplicatedServiceCalc;

		/// <summary>
		/// Parent references start as default EntityRef values; HasLoadedOrAssignedValue stays
		/// false until one is loaded or assigned, and the key setters check that flag.
		/// </summary>
		private EntityRef<T_Company> _T_Company;

		private EntityRef<T_InsuranceType> _T_InsuranceType;

		private EntityRef<T_SYS_FeeType> _T_SYS_FeeType;
		
		private EntityRef<T_User> _T_User;
		
		/// <summary>
		/// Child collections matched on the children's PeriodId; Initialize builds them with attach
		/// and detach callbacks.
		/// </summary>
		private EntitySet<T_FeePeriodInterval> _T_FeePeriodInterval;
		
		private EntitySet<T_FeePeriodSize> _T_FeePeriodSize;
		
		/// <summary>
		/// True only between OnSerializing and OnSerialized. While it is set, the collection
		/// getters return null for sets never loaded or assigned, so with EmitDefaultValue=false
		/// those sets are left out rather than enumerated, which could start a deferred load.
		/// </summary>
		private bool serializing = false;

		public override bool IsModified
		{
			get
			{
				// Starts from the base flag and, only if that is false, scans the size rows for
				// one reporting IsModified, stopping at the first hit; base false with sizes
				// [unchanged, changed] gives true. The field is enumerated directly, bypassing the
				// serializing check, and interval rows are not consulted.
				bool isModified = base.IsModified;
				if (!isModified)
				{
					foreach (T_FeePeriodSize size in _T_FeePeriodSize)
					{
						if (size.IsModified)
						{
							isModified = true;
							break;
						}
					}
				}
				return isModified;
			}
		}

		/// <summary>
		/// For size deletions, first removes interval value rows whose PeriodSizeId is in
		/// deletedList; its items must be boxed int ids, since each is unboxed with a cast. Other
		/// entity types pass straight to the base.
		/// </summary>
		public override void DeleteEntity<TStateEntity>(DataContext dc, List<object> deletedList, bool withSubmit)
		{
			if (typeof(TStateEntity) == typeof(T_FeePeriodSize))
			{
				// An empty list returns at once, so base.DeleteEntity is skipped as well.
				if (deletedList.Count == 0) { return; }

				var feePeriodValueTable = dc.GetTable<T_FeePeriodIntervalValue>();
				// A null table raises NullReferenceException before anything is queued.
				if (feePeriodValueTable == null) { throw new NullReferenceException(); }

				foreach (var item in deletedList)
				{
					// Queues every value row of each listed size; for ids {5, 7}, all rows with
					// PeriodSizeId 5 or 7 are queued.
					feePeriodValueTable.DeleteAllOnSubmit(feePeriodValueTable.Where(p=>p.PeriodSizeId == (int)item));
				}
				// The value deletions are submitted here, ahead of base.DeleteEntity and
				// regardless of withSubmit, so they reach the database before any size deletion
				// the base performs.
				MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
			}
			base.DeleteEntity<TStateEntity>(dc, deletedList, withSubmit);
		}
		
		#region Конструкторы
		/// <summary>
		/// Shares Initialize with OnDeserializing, so both paths get the same EntitySets and
		/// callbacks.
		/// </summary>
		public T_FeePeriod()
		{
			this.Initialize();
		}
		#endregion
		
		/// <summary>
		/// Database identity key; IsDbGenerated plus AutoSync.OnInsert makes LINQ to SQL read the
		/// new value back after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Setter pattern shared by every column below: an equal value does nothing.
				// Otherwise the changing hook and notification run, the field is set, and then the
				// changed notification and hook follow.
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
		/// A rowversion column marked IsVersion, so LINQ to SQL uses it for optimistic concurrency
		/// on update and delete; the other columns set UpdateCheck.Never and are not compared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					this.SendPropertyChanged(TimestampField);
					this.OnTimestampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
					// Once T_User is loaded or assigned, the key may only change through that
					// property, which keeps the key and the object in agreement.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChangeUserIdChanging(value);
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
					this.OnChangeUserIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
					this.SendPropertyChanged(ChangeDateField);
					this.OnChangeDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public int FeeTypeId
		{
			get
			{
				return this._FeeTypeId;
			}
			set
			{
				if ((this._FeeTypeId != value))
				{
					// Same guard, tied to T_SYS_FeeType.
					if (this._T_SYS_FeeType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnFeeTypeIdChanging(value);
					this.SendPropertyChanging();
					this._FeeTypeId = value;
					this.SendPropertyChanged(FeeTypeIdField);
					this.OnFeeTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public int CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				if ((this._CompanyId != value))
				{
					// Same guard, tied to T_Company.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCompanyIdChanging(value);
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged(CompanyIdField);
					this.OnCompanyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateStart", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public System.DateTime DateStart
		{
			get
			{
				return this._DateStart;
			}
			set
			{
				if ((this._DateStart != value))
				{
					this.OnDateStartChanging(value);
					this.SendPropertyChanging();
					this._DateStart = value;
					this.SendPropertyChanged(DateStartField);
					this.OnDateStartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateEnd", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public System.DateTime DateEnd
		{
			get
			{
				return this._DateEnd;
			}
			set
			{
				if ((this._DateEnd != value))
				{
					this.OnDateEndChanging(value);
					this.SendPropertyChanging();
					this._DateEnd = value;
					this.SendPropertyChanged(DateEndField);
					this.OnDateEndChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged(AmountField);
					this.OnAmountChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable key where null means no insurance type; the lifted != treats null and a number
		/// as different, so going from null to 3 notifies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsuranceTypeId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public System.Nullable<int> InsuranceTypeId
		{
			get
			{
				return this._InsuranceTypeId;
			}
			set
			{
				if ((this._InsuranceTypeId != value))
				{
					// Same guard, tied to T_InsuranceType.
					if (this._T_InsuranceType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInsuranceTypeIdChanging(value);
					this.SendPropertyChanging();
					this._InsuranceTypeId = value;
					this.SendPropertyChanged(InsuranceTypeIdField);
					this.OnInsuranceTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
					this.SendPropertyChanged(GidField);
					this.OnGidChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable bit with three states: true, false or unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOneTime", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public System.Nullable<bool> IsOneTime
		{
			get
			{
				return this._IsOneTime;
			}
			set
			{
				if ((this._IsOneTime != value))
				{
					this.OnIsOneTimeChanging(value);
					this.SendPropertyChanging();
					this._IsOneTime = value;
					this.SendPropertyChanged(IsOneTimeField);
					this.OnIsOneTimeChanged();
				}
			}
		}

        /// <summary>
        /// Mapped like the columns above though written with short attribute names; it is data
        /// member 13, after IsOneTime.
        /// </summary>
        [DataMember(Order = 13)]
        [Column(Storage = "_IsApplicatedServiceCalc", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
        public Nullable<bool> IsApplicatedServiceCalc
        {
            get
            {
                return this._IsApplicatedServiceCalc;
            }
            set
            {
                if ((this._IsApplicatedServiceCalc != value))
                {
                    this.OnIsApplicatedServiceCalcChanging(value);
                    this.SendPropertyChanging();
                    this._IsApplicatedServiceCalc = value;
                    this.SendPropertyChanged(IsApplicatedServiceCalcField);
                    this.OnIsApplicatedServiceCalcChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriod_T_Company", Storage="_T_Company", ThisKey="CompanyId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				// Runs when the parent differs or when the reference was never loaded or assigned,
				// so even setting null on a fresh entity marks it assigned.
				T_Company previousValue = this._T_Company.Entity;
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before this row leaves the old parent's collection, so
						// when the detach callback sets this property to null, it finds nothing to
						// change and returns.
						this._T_Company.Entity = null;
						previousValue.T_FeePeriod.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection fires its attach callback, which
						// sets this property to value; that call sees an equal, assigned reference
						// and does nothing. The key is then copied from the parent's Id.
						value.T_FeePeriod.Add(this);
						this._CompanyId = value.Id;
					}
					else
					{
						// With no parent, the key is left at 0.
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged(T_CompanyField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriod_T_InsuranceType", Storage="_T_InsuranceType", ThisKey="InsuranceTypeId", IsForeignKey=true)]
		public T_InsuranceType T_InsuranceType
		{
			get
			{
				return this._T_InsuranceType.Entity;
			}
			set
			{
				T_InsuranceType previousValue = this._T_InsuranceType.Entity;
				if (((previousValue != value) 
							|| (this._T_InsuranceType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_InsuranceType.Entity = null;
						previousValue.T_FeePeriod.Remove(this);
					}
					this._T_InsuranceType.Entity = value;
					if ((value != null))
					{
						value.T_FeePeriod.Add(this);
						this._InsuranceTypeId = value.Id;
					}
					else
					{
						// With no insurance type, the key is left null rather than 0.
						this._InsuranceTypeId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_InsuranceTypeField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriod_T_SYS_FeeType", Storage="_T_SYS_FeeType", ThisKey="FeeTypeId", IsForeignKey=true)]
		public T_SYS_FeeType T_SYS_FeeType
		{
			get
			{
				return this._T_SYS_FeeType.Entity;
			}
			set
			{
				T_SYS_FeeType previousValue = this._T_SYS_FeeType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_FeeType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_FeeType.Entity = null;
						previousValue.T_FeePeriod.Remove(this);
					}
					this._T_SYS_FeeType.Entity = value;
					if ((value != null))
					{
						value.T_FeePeriod.Add(this);
						this._FeeTypeId = value.Id;
					}
					else
					{
						this._FeeTypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_FeeTypeField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriod_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						previousValue.T_FeePeriod.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_FeePeriod.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodInterval_T_FeePeriod", Storage="_T_FeePeriodInterval", OtherKey="PeriodId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14, EmitDefaultValue=false)]
		public EntitySet<T_FeePeriodInterval> T_FeePeriodInterval
		{
			get
			{
				// During serialization, a set never loaded or assigned yields null; at all other
				// times the live set is returned.
				if ((serializing && (this._T_FeePeriodInterval.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_FeePeriodInterval;
			}
			set
			{
				// Assign replaces the set's contents, running the callbacks as rows are removed
				// and added.
				this._T_FeePeriodInterval.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodSize_T_FeePeriod", Storage="_T_FeePeriodSize", OtherKey="PeriodId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15, EmitDefaultValue=false)]
		public EntitySet<T_FeePeriodSize> T_FeePeriodSize
		{
			get
			{
				if ((serializing && (this._T_FeePeriodSize.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_FeePeriodSize;
			}
			set
			{
				this._T_FeePeriodSize.Assign(value);
			}
		}
		
		/// <summary>
		/// Attach callback: signals that this period is changing, then points the child at this
		/// period through the child's own setter.
		/// </summary>
		private void attach_T_FeePeriodInterval(T_FeePeriodInterval entity)
		{
			this.SendPropertyChanging();
			entity.T_FeePeriod = this;
		}
		
		/// <summary>
		/// Detach callback: clears the child's back reference through its setter.
		/// </summary>
		private void detach_T_FeePeriodInterval(T_FeePeriodInterval entity)
		{
			this.SendPropertyChanging();
			entity.T_FeePeriod = null;
		}
		
		private void attach_T_FeePeriodSize(T_FeePeriodSize entity)
		{
			this.SendPropertyChanging();
			entity.T_FeePeriod = this;
		}
		
		private void detach_T_FeePeriodSize(T_FeePeriodSize entity)
		{
			this.SendPropertyChanging();
			entity.T_FeePeriod = null;
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Resets the four parent references, builds both child sets wired to their callbacks, and
		/// calls OnCreated last so a hook sees fields that are ready.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_InsuranceType = default(EntityRef<T_InsuranceType>);
			this._T_SYS_FeeType = default(EntityRef<T_SYS_FeeType>);
			this._T_User = default(EntityRef<T_User>);
			this._T_FeePeriodInterval = new EntitySet<T_FeePeriodInterval>(new Action<T_FeePeriodInterval>(this.attach_T_FeePeriodInterval), new Action<T_FeePeriodInterval>(this.detach_T_FeePeriodInterval));
			this._T_FeePeriodSize = new EntitySet<T_FeePeriodSize>(new Action<T_FeePeriodSize>(this.attach_T_FeePeriodSize), new Action<T_FeePeriodSize>(this.detach_T_FeePeriodSize));
			OnCreated();
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer does not run constructors, so without this the EntitySet
			// fields would be null and IsModified or the collection getters would throw.
			Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Stays true until OnSerialized, and the collection getters read it.
			serializing = true;
		}

		[OnSerialized()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}
	}
}
