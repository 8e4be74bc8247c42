/*
 * Maps one row of dbo.T_UserCompany, which links a user to a company, for LINQ to SQL and for WCF
 * data contracts. Column setters write their field only on a real change, calling
 * SendPropertyChanging before the write and SendPropertyChanged after it. CompanyId and UserId are
 * foreign keys bound to the T_Company and T_User references. Assigning a reference updates the key
 * and both parents' T_UserCompany collections, and a direct key write throws once the reference is
 * loaded or assigned. Login, FIO and IsBlocked travel with the row but are not mapped to any
 * column.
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
	/// Without IsReference the serializer writes this contract as a plain tree, so a row reached
	/// twice in one graph is written twice.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_UserCompany")]
	public class T_UserCompany : global::TelreDor.WCFServer.DataContracts.Base.StateEntity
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
		/// ChangeUserId
		/// </summary>
		public const string ChangeUserIdField = "ChangeUserId";
		
		/// <summary>
		/// ChangeDate
		/// </summary>
		public const string ChangeDateField = "ChangeDate";
		
		/// <summary>
		/// CompanyId
		/// </summary>
		public const string CompanyIdField = "CompanyId";
		
		/// <summary>
		/// UserId
		/// </summary>
		public const string UserIdField = "UserId";
		
		/// <summary>
		/// Gid
		/// </summary>
		public const string GidField = "Gid";
		
		/// <summary>
		/// T_Company
		/// </summary>
		public const string T_CompanyField = "T_Company";

		/// <summary>
		/// T_User
		/// </summary>
		public const string T_UserField = "T_User";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _CompanyId;
		
		private int _UserId;
		
		private System.Guid _Gid;
		
		private System.Data.Linq.EntityRef<T_Company> _T_Company;
		
		private System.Data.Linq.EntityRef<T_User> _T_User;
		
		/// <summary>
		/// Auto-properties with DataMember but no ColumnAttribute: LINQ to SQL neither loads nor
		/// saves them, so they hold only what other code sets before the object is sent. With no
		/// Order given, the serializer writes them before the ordered members, in alphabetical
		/// order.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember()]
		public string Login { get; set; }
		[global::System.Runtime.Serialization.DataMember()]
		public string FIO { get; set; }
		[global::System.Runtime.Serialization.DataMember()]
		public bool IsBlocked { get; set; }
		
		public T_UserCompany()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity primary key generated by the database and read back into _Id after an insert
		/// because of AutoSync.OnInsert.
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
		/// rowversion column used by LINQ to SQL for optimistic concurrency, which is why the other
		/// columns use UpdateCheck.Never.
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
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		/// <summary>
		/// Unlike UserId, this key has no association in this class, so its setter writes freely
		/// without any foreign-key guard.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable here, unlike in T_FeePeriodInterval; default(DateTime) lies before the
		/// earliest value the SQL DateTime type stores.
		/// </summary>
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
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
					// Direct writes are allowed only until T_Company is loaded or assigned; after
					// that the key changes only through the T_Company property.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					// Same guard for the user: once T_User is loaded or assigned, UserId changes
					// only through that property.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
		/// Association property without DataMember, so the company object is not serialized;
		/// CompanyId carries the link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_UserCompany_T_Company", Storage="_T_Company", ThisKey="CompanyId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// The block also runs on the first assignment even when the value equals the
				// current one, so assigning null to a fresh row marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removal means that while the old company's
						// collection changes, this row no longer points at it.
						this._T_Company.Entity = null;
						previousValue.T_UserCompany.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_UserCompany.Add(this);
						this._CompanyId = value.Id;
					}
					else
					{
						// CompanyId is not nullable, so a null company leaves the key at 0.
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		/// <summary>
		/// UserId, not ChangeUserId, is the key behind this reference; clearing it sets UserId to
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_UserCompany_T_User", Storage="_T_User", ThisKey="UserId", IsForeignKey=true)]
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
						previousValue.T_UserCompany.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_UserCompany.Add(this);
						this._UserId = value.Id;
					}
					else
					{
						this._UserId = default(int);
					}
					this.SendPropertyChanged("T_User");
				}
			}
		}
		
		/// <summary>
		/// Resets both references to empty EntityRef values for the constructor and for
		/// deserialization, where constructors do not run.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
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
