/*
 * Maps one row of dbo.T_FeePeriodInterval, a size range with inclusive or exclusive ends attached
 * to a fee period, for both LINQ to SQL and WCF data contracts. Each column property writes its
 * backing field only when the value really changes, calling SendPropertyChanging before the write
 * and SendPropertyChanged after it. The two foreign keys, PeriodId and ChangeUserId, are kept in
 * step with the T_FeePeriod and T_User references. Setting a reference rewrites its key and moves
 * this row between the parents' child collections. Writing a key directly is refused once its
 * reference has been loaded or assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// IsReference=true makes the data contract serializer keep object identity, so a row reached
	/// twice in one graph is written once and referenced after that.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_FeePeriodInterval")]
	public class T_FeePeriodInterval : global::TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		/// <summary>
		/// Id
		/// </summary>
		public const string IdField = "Id";
		
		/// <summary>
		/// Timestamp
		/// </summary>
		public const string TimestampField = "Timestamp";
		
		/// <summary>
		/// Создатель версии
		/// </summary>
		public const string ChangeUserIdField = "ChangeUserId";
		
		/// <summary>
		/// Дата версии
		/// </summary>
		public const string ChangeDateField = "ChangeDate";
		
		/// <summary>
		/// SizeFrom
		/// </summary>
		public const string SizeFromField = "SizeFrom";
		
		/// <summary>
		/// SizeTo
		/// </summary>
		public const string SizeToField = "SizeTo";
		
		/// <summary>
		/// IncludeFrom
		/// </summary>
		public const string IsFromIncludeField = "IsFromInclude";
		
		/// <summary>
		/// IncludeTo
		/// </summary>
		public const string IsToIncludeField = "IsToInclude";
		
		/// <summary>
		/// PeriodId
		/// </summary>
		public const string PeriodIdField = "PeriodId";
		
		/// <summary>
		/// Gid
		/// </summary>
		public const string GidField = "Gid";
		
		/// <summary>
		/// T_FeePeriod
		/// </summary>
		public const string T_FeePeriodField = "T_FeePeriod";
		
		/// <summary>
		/// T_User
		/// </summary>
		public const string T_UserField = "T_User";
		
		/// <summary>
		/// Formats the range in interval notation: a square bracket marks an included end and a
		/// round one an excluded end, and SizeTo equal to int.MaxValue prints as oo for an
		/// unbounded top; e.g. SizeFrom 10, SizeTo 20 with only IsFromInclude set gives "[10 -
		/// 20)", and SizeFrom 0, SizeTo int.MaxValue with both ends included gives "[0 - oo]".
		/// </summary>
		public override string ToString()
		{
			return (IsFromInclude ? "[" : "(") + SizeFrom.ToString() + " - " + (SizeTo == int.MaxValue ? "oo" : SizeTo.ToString()) + (IsToInclude ? "]" : ")");
		}

		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.Nullable<System.DateTime> _ChangeDate;
		
		private int _SizeFrom;
		
		private int _SizeTo;
		
		private bool _IsFromInclude;
		
		private bool _IsToInclude;
		
		private System.Nullable<int> _PeriodId;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// EntityRef holders for the two parents; their HasLoadedOrAssignedValue flags drive the
		/// guards in the PeriodId and ChangeUserId setters.
		/// </summary>
		private System.Data.Linq.EntityRef<T_FeePeriod> _T_FeePeriod;
		
		private System.Data.Linq.EntityRef<T_User> _T_User;
		
		/// <summary>
		/// Starts both references unset, so their keys can be written directly until a reference is
		/// loaded or assigned.
		/// </summary>
		public T_FeePeriodInterval()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity primary key filled by the database; AutoSync.OnInsert has LINQ to SQL read the
		/// generated value back into _Id after an insert, so it stays 0 before then.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Order=1)]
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// rowversion column marked IsVersion, so LINQ to SQL uses it for optimistic concurrency
		/// checks, which is why the other columns carry UpdateCheck.Never; AutoSync.OnInsert
		/// reloads it after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1811:AvoidUncalledPrivateCode", Justification="Used by LINQ to SQL")]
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
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=3)]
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
					// The key may be written directly only while T_User has never been loaded or
					// assigned; after that this exception is thrown, and the change has to go
					// through the T_User property, which updates the key and the user's collection
					// together.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=4)]
		public System.Nullable<System.DateTime> ChangeDate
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
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeFrom", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=5)]
		public int SizeFrom
		{
			get
			{
				return this._SizeFrom;
			}
			set
			{
				if ((this._SizeFrom != value))
				{
					this.SendPropertyChanging();
					this._SizeFrom = value;
					this.SendPropertyChanged(SizeFromField);
				}
			}
		}
		
		/// <summary>
		/// Upper bound of the range; ToString treats int.MaxValue here as no upper limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeTo", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=6)]
		public int SizeTo
		{
			get
			{
				return this._SizeTo;
			}
			set
			{
				if ((this._SizeTo != value))
				{
					this.SendPropertyChanging();
					this._SizeTo = value;
					this.SendPropertyChanged(SizeToField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFromInclude", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1811:AvoidUncalledPrivateCode", Justification="Used by LINQ to SQL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public bool IsFromInclude
		{
			get
			{
				return this._IsFromInclude;
			}
			set
			{
				if ((this._IsFromInclude != value))
				{
					this.SendPropertyChanging();
					this._IsFromInclude = value;
					this.SendPropertyChanged(IsFromIncludeField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsToInclude", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1811:AvoidUncalledPrivateCode", Justification="Used by LINQ to SQL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public bool IsToInclude
		{
			get
			{
				return this._IsToInclude;
			}
			set
			{
				if ((this._IsToInclude != value))
				{
					this.SendPropertyChanging();
					this._IsToInclude = value;
					this.SendPropertyChanged(IsToIncludeField);
				}
			}
		}
		
		/// <summary>
		/// Nullable key, so an interval can exist without a period; the setter has the same guard
		/// as ChangeUserId, tied to the T_FeePeriod reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public System.Nullable<int> PeriodId
		{
			get
			{
				return this._PeriodId;
			}
			set
			{
				if ((this._PeriodId != value))
				{
					if (this._T_FeePeriod.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeriodId = value;
					this.SendPropertyChanged(PeriodIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=10)]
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
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}
		
		/// <summary>
		/// This property has no DataMember, so the parent period is not sent over WCF; only
		/// PeriodId travels with the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodInterval_T_FeePeriod", Storage="_T_FeePeriod", ThisKey="PeriodId", IsForeignKey=true)]
		public T_FeePeriod T_FeePeriod
		{
			get
			{
				return this._T_FeePeriod.Entity;
			}
			set
			{
				T_FeePeriod previousValue = this._T_FeePeriod.Entity;
				// The block also runs when the reference was never loaded or assigned, so even
				// assigning null to a fresh row marks it assigned and sets PeriodId to null.
				if (((previousValue != value) 
							|| (this._T_FeePeriod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old period's
						// collection, so while that collection changes this side no longer points
						// at the old parent.
						this._T_FeePeriod.Entity = null;
						previousValue.T_FeePeriodInterval.Remove(this);
					}
					this._T_FeePeriod.Entity = value;
					if ((value != null))
					{
						// Joins the new period's collection and copies its current Id into the
						// key, keeping both sides and the column in agreement.
						value.T_FeePeriodInterval.Add(this);
						this._PeriodId = value.Id;
					}
					else
					{
						// With no period the key becomes null rather than 0.
						this._PeriodId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_FeePeriodField);
				}
			}
		}
		
		/// <summary>
		/// Same pattern as T_FeePeriod, for the user behind ChangeUserId; this reference is not
		/// serialized either.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodInterval_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						previousValue.T_FeePeriodInterval.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_FeePeriodInterval.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						// ChangeUserId is not nullable, so clearing the user leaves the key at 0.
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}
		
		/// <summary>
		/// Resets both references to empty EntityRef values; the constructor and OnDeserializing
		/// share it because the data contract serializer creates objects without running
		/// constructors.
		/// </summary>
		private void Initialize()
		{
			this._T_FeePeriod = default(EntityRef<T_FeePeriod>);
			this._T_User = default(EntityRef<T_User>);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2238:ImplementSerializationMethodsCorrectly")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId="context")]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
