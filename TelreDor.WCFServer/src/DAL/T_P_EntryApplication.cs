/*
 * Maps one row of dbo.T_P_EntryApplication for LINQ to SQL and for WCF data contracts, linking an
 * entry application to a company through the EntryId and CompanyId keys. Each column setter does
 * nothing when the value is unchanged. Otherwise it calls SendPropertyChanging before the write
 * and SendPropertyChanged with the matching name constant after it. The two association setters
 * write the referenced entity's Id into the scalar key, and the key setters refuse a change once
 * their reference is loaded or assigned. The associations carry no DataMember, so only the scalar
 * columns are serialized.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Связь заявления с СРО
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_P_EntryApplication")]
	public class T_P_EntryApplication : StateEntity
	{
		/// <summary>
		/// Name constants passed to SendPropertyChanged, one per property.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string EntryIdField = "EntryId";

		public const string CompanyIdField = "CompanyId";

		public const string GidField = "Gid";

		public const string T_EntryApplicationField = "T_EntryApplication";

		public const string T_CompanyField = "T_Company";

		private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private int _EntryId;

		private int _CompanyId;

		private System.Guid _Gid;

		/// <summary>
		/// Deferred parent reference; the key setters test whether it has been loaded or assigned.
		/// </summary>
		private EntityRef<T_EntryApplication> _T_EntryApplication;

		private EntityRef<T_Company> _T_Company;

		public T_P_EntryApplication()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity primary key generated by the database; AutoSync.OnInsert copies the generated
		/// value back after an insert.
		/// </summary>
		[DataMember(Order=1)]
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
					this.SendPropertyChanged(IdField);
				}
			}
		}

		/// <summary>
		/// Row version column: IsVersion makes LINQ to SQL use it for optimistic concurrency, and
		/// its new value is read back after insert.
		/// </summary>
		[DataMember(Order=2)]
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
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}

		[DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int EntryId
		{
			get
			{
				return this._EntryId;
			}
			set
			{
				if ((this._EntryId != value))
				{
					// Once the reference is loaded or assigned, the key must follow it, so a
					// direct change throws instead of letting EntryId and T_EntryApplication
					// disagree.
					if (this._T_EntryApplication.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryId = value;
					this.SendPropertyChanged(EntryIdField);
				}
			}
		}

		[DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged(CompanyIdField);
				}
			}
		}

		[DataMember(Order=5)]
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
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged(GidField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_P_EntryApplication_T_EntryApplication", Storage="_T_EntryApplication", ThisKey="EntryId", IsForeignKey=true)]
		public T_EntryApplication T_EntryApplication
		{
			get
			{
				return this._T_EntryApplication.Entity;
			}
			set
			{
				T_EntryApplication previousValue = this._T_EntryApplication.Entity;
				// The second test lets a first assignment go through even when the values match,
				// so assigning null to a never-loaded reference still marks it assigned and zeroes
				// the key.
				if (((previousValue != value) 
						|| (this._T_EntryApplication.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old parent's
						// collection, so a handler that sets this property back to null finds no
						// change and does not recurse.
						this._T_EntryApplication.Entity = null;
						previousValue.T_P_EntryApplication.Remove(this);
					}
					this._T_EntryApplication.Entity = value;
					if ((value != null))
					{
						value.T_P_EntryApplication.Add(this);
						// The field is written directly because the EntryId setter would now
						// throw; a parent with Id 12 gives EntryId 12, and null gives 0.
						this._EntryId = value.Id;
					}
					else
					{
						this._EntryId = default(int);
					}
					this.SendPropertyChanged(T_EntryApplicationField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_P_EntryApplication_T_Company", Storage="_T_Company", ThisKey="CompanyId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				if (((previousValue != value) 
						|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_P_EntryApplication.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_P_EntryApplication.Add(this);
						// Same direct write as for EntryId; a company with Id 7 sets CompanyId to
						// 7.
						this._CompanyId = value.Id;
					}
					else
					{
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged(T_CompanyField);
				}
			}
		}

		/// <summary>
		/// Resets both references to an unloaded state; shared by the constructor and
		/// OnDeserializing.
		/// </summary>
		private void Initialize()
		{
			this._T_EntryApplication = default(EntityRef<T_EntryApplication>);
			this._T_Company = default(EntityRef<T_Company>);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
