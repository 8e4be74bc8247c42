/*
 * Maps a row of dbo.T_SYS_WordTemplatesKeyWords: a keyword name tied to a case type, with a user
 * id, a row version and a Gid. It serves LINQ to SQL and acts as a WCF data contract. Scalar
 * setters skip equal values; otherwise they call SendPropertyChanging before the write and
 * SendPropertyChanged after it. CaseTypeId and the T_SYS_CaseType reference describe the same
 * link. The reference setter moves this keyword between case types' T_SYS_WordTemplatesKeyWords
 * collections and copies the type's Id into the key. The key setter refuses to change once the
 * reference is loaded or assigned. Initialize clears the reference on construction and before
 * deserialization, since the reference is not a data member.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL {
	/// <summary>
	/// Ключевые слова для шаблонов Word
	/// </summary>
	[Table(Name="dbo.T_SYS_WordTemplatesKeyWords")]
	[DataContract]
	public class T_SYS_WordTemplatesKeyWords : StateEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public const string IdField = "Id";
		
		public const string KeywordNameField = "KeywordName";
		
		public const string CaseTypeIdField = "CaseTypeId";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string TimestampField = "Timestamp";
		
		public const string GidField = "Gid";

		public const string T_SYS_CaseTypeField = "T_SYS_CaseType";

		private int _Id;
		
		private string _KeywordName;
		
		private int _CaseTypeId;
		
		private int _ChangeUserId;
		
		private Binary _Timestamp;
		
		private System.Guid _Gid;
		
		private EntityRef<T_SYS_CaseType> _T_SYS_CaseType;
		#region Конструкторы

		public T_SYS_WordTemplatesKeyWords()
		{
			this.Initialize();
		}
		#endregion

		/// <summary>
		/// Plain primary key, neither identity nor database-generated, so the caller must choose a
		/// unique Id before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 1)]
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
		/// Required keyword of at most 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeywordName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 2)]
		public string KeywordName
		{
			get
			{
				return this._KeywordName;
			}
			set
			{
				if ((this._KeywordName != value))
				{
					this.SendPropertyChanging();
					this._KeywordName = value;
					this.SendPropertyChanged(KeywordNameField);
				}
			}
		}
		
		/// <summary>
		/// Foreign key to T_SYS_CaseType. It is NOT NULL, so a keyword with no case type holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 3)]
		public int CaseTypeId
		{
			get
			{
				return this._CaseTypeId;
			}
			set
			{
				if ((this._CaseTypeId != value))
				{
					// After T_SYS_CaseType has been loaded or assigned, changing the key alone
					// would contradict the reference, so the setter throws. Change the link
					// through T_SYS_CaseType instead.
					if (this._T_SYS_CaseType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CaseTypeId = value;
					this.SendPropertyChanged(CaseTypeIdField);
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain required integer; this type has no association behind it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 4)]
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
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		/// <summary>
		/// Database-maintained row version and the only column checked for conflicts on update and
		/// delete; it is refreshed after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 5)]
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
					this.SendPropertyChanged(TimestampField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 6)]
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
		/// Assigning a case type with Id 3 removes this keyword from the previous type's collection
		/// and adds it to the new one. It also sets CaseTypeId to 3 without passing through the
		/// CaseTypeId guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_WordKeyWords_T_SYS_CaseType", Storage="_T_SYS_CaseType", ThisKey="CaseTypeId", IsForeignKey=true)]
		public T_SYS_CaseType T_SYS_CaseType
		{
			get
			{
				return this._T_SYS_CaseType.Entity;
			}
			set
			{
				T_SYS_CaseType previousValue = this._T_SYS_CaseType.Entity;
				// A first assignment passes even when it equals the current Entity, so the
				// reference becomes marked as assigned. A nested call from the collection's Add,
				// with the same value, fails both tests and does nothing.
				if (((previousValue != value) 
							|| (this._T_SYS_CaseType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before removal from the old collection, and set
						// before insertion into the new one, so it already matches the collection
						// being changed.
						this._T_SYS_CaseType.Entity = null;
						previousValue.T_SYS_WordTemplatesKeyWords.Remove(this);
					}
					this._T_SYS_CaseType.Entity = value;
					if ((value != null))
					{
						value.T_SYS_WordTemplatesKeyWords.Add(this);
						this._CaseTypeId = value.Id;
					}
					else
					{
						// The key column cannot be null, so detaching the case type writes 0.
						this._CaseTypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_CaseTypeField);
				}
			}
		}
		
		/// <summary>
		/// Leaves the case type reference empty and unloaded, the state that the CaseTypeId guard
		/// and the association setter's first-assignment test both expect.
		/// </summary>
		private void Initialize()
		{
			this._T_SYS_CaseType = default(EntityRef<T_SYS_CaseType>);
		}

		/// <summary>
		/// No constructor runs during deserialization, so this gives the deserialized object an
		/// empty reference before its members are filled.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}

}
