/*
 * Maps a row of dbo.T_InsuranceCompany to a LINQ to SQL entity sent over WCF as a data contract.
 * It links up to the user who last changed the row and down to the T_SROMemberInsurance rows that
 * point at it through InsuranceCompanyId. The child collection is an EntitySet built in Initialize
 * with attach and detach callbacks, which set each child's T_InsuranceCompany, so adding or
 * removing a child updates both sides. A serializing flag, raised by OnSerializing and lowered by
 * OnSerialized, makes the collection getter return null for a set that has never been loaded, so
 * the serializer neither loads it nor writes it.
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
	/// Страховые компании
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_InsuranceCompany")]
	public class T_InsuranceCompany : StateEntity
	{
		/// <summary>
		/// Names passed to SendPropertyChanged; each must match its property's name.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string CodeField = "Code";

		public const string FullNameField = "FullName";

		public const string CommentField = "Comment";

		public const string ChangeUserIdField = "ChangeUserId";

		public const string ChangeDateField = "ChangeDate";

		public const string GidField = "Gid";

		public const string T_UserField = "T_User";

		public const string T_SROMemberInsuranceField = "T_SROMemberInsurance";

		private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private string _Code;

		private string _FullName;

		private string _Comment;

		private int _ChangeUserId;

		private System.DateTime _ChangeDate;

		private System.Guid _Gid;

		private EntityRef<T_User> _T_User;

		/// <summary>
		/// Child rows. It is created in Initialize with the attach and detach callbacks, so it is
		/// never null after construction or deserialization.
		/// </summary>
		private EntitySet<T_SROMemberInsurance> _T_SROMemberInsurance;

		/// <summary>
		/// True only while this instance is being serialized, between OnSerializing and
		/// OnSerialized.
		/// </summary>
		private bool serializing;

		public T_InsuranceCompany()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity key filled by the database and copied back after insert by AutoSync.OnInsert.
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
		/// Row version: the only concurrency check, since every other column is UpdateCheck.Never.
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

		/// <summary>
		/// The mapping limits it to 10 characters and NOT NULL; the setter checks neither.
		/// </summary>
		[DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(10) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged(CodeField);
				}
			}
		}

		[DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged(FullNameField);
				}
			}
		}

		[DataMember(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged(CommentField);
				}
			}
		}

		[DataMember(Order=6)]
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
					// Once T_User is loaded or assigned, the key follows that reference, and a
					// direct change throws rather than letting the two differ.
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

		[DataMember(Order=7)]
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
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}

		[DataMember(Order=8)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InsuranceCompany_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// The branch also runs for equal values on an unloaded, unassigned reference, so a
				// first assignment of null still sets ChangeUserId to 0.
				if (((previousValue != value) 
						|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old user's collection drops this
						// company, so a call back into this setter with null finds nothing to
						// change.
						this._T_User.Entity = null;
						previousValue.T_InsuranceCompany.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InsuranceCompany.Add(this);
						// Writes the backing field, because ChangeUserId's own setter would throw
						// now that the reference is set. Example: a user with Id 3 gives
						// ChangeUserId 3; null gives 0.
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

		/// <summary>
		/// Unlike the user reference, this collection is a data member. EmitDefaultValue=false
		/// leaves it out of the output whenever the getter returns null.
		/// </summary>
		[DataMember(Order=9, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberInsurance_T_InsuranceCompany", Storage="_T_SROMemberInsurance", OtherKey="InsuranceCompanyId", DeleteRule="NO ACTION")]
		public EntitySet<T_SROMemberInsurance> T_SROMemberInsurance
		{
			get
			{
				// While serializing, a set that was never loaded or assigned reads as null.
				// Otherwise the serializer would enumerate it and trigger a load. Outside
				// serialization the set itself is always returned.
				if (serializing && !this._T_SROMemberInsurance.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberInsurance;
			}
			set
			{
				// Assign fills the existing set with the given items instead of replacing the
				// field, so the set object and its callbacks stay the same.
				this._T_SROMemberInsurance.Assign(value);
			}
		}

		/// <summary>
		/// Called by the set when a child is added: it announces a change on this company, then
		/// points the child's T_InsuranceCompany at it.
		/// </summary>
		private void attach_T_SROMemberInsurance(T_SROMemberInsurance entity)
		{
			this.SendPropertyChanging();
			entity.T_InsuranceCompany = this;
		}

		/// <summary>
		/// Called by the set when a child is removed: it announces a change, then sets the child's
		/// T_InsuranceCompany to null.
		/// </summary>
		private void detach_T_SROMemberInsurance(T_SROMemberInsurance entity)
		{
			this.SendPropertyChanging();
			entity.T_InsuranceCompany = null;
		}

		private void Initialize()
		{
			this._T_User = default(EntityRef<T_User>);
			// The data contract serializer skips the constructor, so without the call from
			// OnDeserializing this field would stay null on deserialized objects.
			this._T_SROMemberInsurance = new EntitySet<T_SROMemberInsurance>(new Action<T_SROMemberInsurance>(this.attach_T_SROMemberInsurance), new Action<T_SROMemberInsurance>(this.detach_T_SROMemberInsurance));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Raised before any member is read, so the collection getter can hide a set that was
			// never loaded.
			this.serializing = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			// Lowered afterwards, so later reads return the set again and may load it.
			this.serializing = false;
		}
	}
}
