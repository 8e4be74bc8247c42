/*
 * Maps one row of dbo.T_FeePeriodIntervalValue, an amount tied to a size range of one fee period
 * size, for LINQ to SQL and WCF. IsReference is set so that shared objects keep their identity
 * when serialized. Column setters notify only on change and call partial hooks, and the two key
 * columns are locked once their related object is loaded or assigned. The two associations keep
 * the parent's collection and this row's key in step. ToString renders the range in interval
 * notation, and AdditionalPropertyKey exposes that text.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	[DataContract(IsReference = true)]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_FeePeriodIntervalValue")]
	public partial class T_FeePeriodIntervalValue : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial change hooks; calls to a hook with no body elsewhere are dropped.
		/// </summary>
		partial void OnCreated();
		partial void OnChangeDateChanging(System.DateTime value);
		partial void OnChangeDateChanged();
		partial void OnChangeUserIdChanging(int value);
		partial void OnChangeUserIdChanged();
		partial void OnGidChanging(System.Guid value);
		partial void OnGidChanged();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnIsFromIncludeChanging(bool value);
		partial void OnIsFromIncludeChanged();
		partial void OnIsToIncludeChanging(bool value);
		partial void OnIsToIncludeChanged();
		partial void OnPeriodSizeIdChanging(int value);
		partial void OnPeriodSizeIdChanged();
		partial void OnSizeFromChanging(int value);
		partial void OnSizeFromChanged();
		partial void OnSizeToChanging(int value);
		partial void OnSizeToChanged();
		partial void OnTimestampChanging(System.Data.Linq.Binary value);
		partial void OnTimestampChanged();
		partial void OnValueChanging(decimal value);
		partial void OnValueChanged();
		#endregion

		/// <summary>
		/// Read-only in effect: the getter returns ToString and the setter discards any value. It
		/// has no DataMember attribute, so it is not part of the data contract.
		/// </summary>
		public string AdditionalPropertyKey
		{
			get
			{
				return this.ToString();
			}
			set { return; }
		}


		private void OnLoaded() { }

		public override string ToString()
		{
			// A bracket marks an inclusive end and a parenthesis an exclusive one, and a SizeTo of
			// int.MaxValue prints oo as an open upper end. SizeFrom 0 included with SizeTo
			// int.MaxValue excluded gives "[0 - oo)"; 10 to 20 with both ends excluded gives "(10
			// - 20)".
			return (this.IsFromInclude ? "[" : "(").ToString() + this.SizeFrom.ToString() + " - " + (this.SizeTo == int.MaxValue ? "oo" : this.SizeTo.ToString()).ToString() + (this.IsToInclude ? "]" : ")").ToString();
		}

		/// <summary>
		/// Name constants for the properties; setters pass them to SendPropertyChanged, except that
		/// Id passes a literal.
		/// </summary>
		public const string AdditionalPropertyKeyField = "AdditionalPropertyKey";
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string ChangeDateField = "ChangeDate";
		
		public const string PeriodSizeIdField = "PeriodSizeId";
		
		public const string SizeFromField = "SizeFrom";
		
		public const string SizeToField = "SizeTo";
		
		public const string IsFromIncludeField = "IsFromInclude";
		
		public const string IsToIncludeField = "IsToInclude";
		
		public const string ValueField = "Value";
		
		public const string GidField = "Gid";
		
		public const string T_FeePeriodSizeField = "T_FeePeriodSize";
		
		public const string T_UserField = "T_User";
		
		/// <summary>
		/// Backing fields that LINQ to SQL fills directly through each column's Storage setting,
		/// bypassing the setters.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		/// <summary>
		/// Key of the owning size row; T_FeePeriod.DeleteEntity uses this column to choose which
		/// value rows to delete.
		/// </summary>
		private int _PeriodSizeId;
		
		private int _SizeFrom;
		
		private int _SizeTo;
		
		private bool _IsFromInclude;
		
		private bool _IsToInclude;
		
		private decimal _Value;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Parent references; the key setters check HasLoadedOrAssignedValue on these.
		/// </summary>
		private EntityRef<T_FeePeriodSize> _T_FeePeriodSize;
		
		private EntityRef<T_User> _T_User;
		
		#region Конструкторы
		/// <summary>
		/// Shares Initialize with OnDeserializing.
		/// </summary>
		public T_FeePeriodIntervalValue()
		{
			this.Initialize();
		}
		#endregion
		
		/// <summary>
		/// Identity key generated by the database and read back after an insert.
		/// </summary>
		[DataMember(Order = 1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Version column for optimistic concurrency; no other column is compared on update.
		/// </summary>
		[DataMember(Order = 2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[DataMember(Order = 3)]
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
					// Once T_User is loaded or assigned, the key changes only through that
					// property.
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
		
		[DataMember(Order = 4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[DataMember(Order = 5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodSizeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PeriodSizeId
		{
			get
			{
				return this._PeriodSizeId;
			}
			set
			{
				if ((this._PeriodSizeId != value))
				{
					// Same guard, tied to T_FeePeriodSize; to move a value to another size, use
					// that property.
					if (this._T_FeePeriodSize.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPeriodSizeIdChanging(value);
					this.SendPropertyChanging();
					this._PeriodSizeId = value;
					this.SendPropertyChanged(PeriodSizeIdField);
					this.OnPeriodSizeIdChanged();
				}
			}
		}
		
		[DataMember(Order = 6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeFrom", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SizeFrom
		{
			get
			{
				return this._SizeFrom;
			}
			set
			{
				// Changing the range raises a notification for SizeFrom only, not for
				// AdditionalPropertyKey, although that text changes too.
				if ((this._SizeFrom != value))
				{
					this.OnSizeFromChanging(value);
					this.SendPropertyChanging();
					this._SizeFrom = value;
					this.SendPropertyChanged(SizeFromField);
					this.OnSizeFromChanged();
				}
			}
		}
		
		[DataMember(Order = 7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeTo", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SizeTo
		{
			get
			{
				return this._SizeTo;
			}
			set
			{
				// int.MaxValue here reads as unbounded in ToString.
				if ((this._SizeTo != value))
				{
					this.OnSizeToChanging(value);
					this.SendPropertyChanging();
					this._SizeTo = value;
					this.SendPropertyChanged(SizeToField);
					this.OnSizeToChanged();
				}
			}
		}
		
		[DataMember(Order = 8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFromInclude", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsFromInclude
		{
			get
			{
				return this._IsFromInclude;
			}
			set
			{
				// Chooses between [ and ( in ToString.
				if ((this._IsFromInclude != value))
				{
					this.OnIsFromIncludeChanging(value);
					this.SendPropertyChanging();
					this._IsFromInclude = value;
					this.SendPropertyChanged(IsFromIncludeField);
					this.OnIsFromIncludeChanged();
				}
			}
		}
		
		[DataMember(Order = 9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsToInclude", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsToInclude
		{
			get
			{
				return this._IsToInclude;
			}
			set
			{
				// Chooses between ] and ) in ToString.
				if ((this._IsToInclude != value))
				{
					this.OnIsToIncludeChanging(value);
					this.SendPropertyChanging();
					this._IsToInclude = value;
					this.SendPropertyChanged(IsToIncludeField);
					this.OnIsToIncludeChanged();
				}
			}
		}
		
		[DataMember(Order = 10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged(ValueField);
					this.OnValueChanged();
				}
			}
		}
		
		[DataMember(Order = 11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodIntervalValue_T_FeePeriodSize", Storage="_T_FeePeriodSize", ThisKey="PeriodSizeId", IsForeignKey=true)]
		public T_FeePeriodSize T_FeePeriodSize
		{
			get
			{
				return this._T_FeePeriodSize.Entity;
			}
			set
			{
				// Two-sided update, as in the parent associations of T_FeePeriod: this row leaves
				// the old size's T_FeePeriodIntervalValue collection and joins the new one's. The
				// key then copies the new size's Id, or becomes 0 for null.
				T_FeePeriodSize previousValue = this._T_FeePeriodSize.Entity;
				if (((previousValue != value) 
							|| (this._T_FeePeriodSize.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_FeePeriodSize.Entity = null;
						previousValue.T_FeePeriodIntervalValue.Remove(this);
					}
					this._T_FeePeriodSize.Entity = value;
					if ((value != null))
					{
						value.T_FeePeriodIntervalValue.Add(this);
						this._PeriodSizeId = value.Id;
					}
					else
					{
						this._PeriodSizeId = default(int);
					}
					this.SendPropertyChanged(T_FeePeriodSizeField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodIntervalValue_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Same pattern for the user, whose T_FeePeriodIntervalValue collection tracks this
				// row.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_FeePeriodIntervalValue.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_FeePeriodIntervalValue.Add(this);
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Only the two references need resetting because this type owns no child sets; OnCreated
		/// runs last.
		/// </summary>
		private void Initialize()
		{
			this._T_FeePeriodSize = default(EntityRef<T_FeePeriodSize>);
			this._T_User = default(EntityRef<T_User>);
			OnCreated();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer skips constructors, so the references are reset here before
			// members are read.
			Initialize();
		}
	}
}
