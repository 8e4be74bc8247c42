/*
 * Maps one row of the dbo.T_SROMemberLawJurWorker table to a LINQ to SQL entity that is also a WCF
 * data contract. The row holds an employee's name, post, two optional dates and free-text
 * education, qualification and duties. Every column setter raises change notifications around its
 * assignment. The two foreign-key ids are kept in step with their EntityRef associations:
 * assigning T_Company or T_SROMemberForm rewrites SROId or SROMemberFormId and updates the
 * parent's child collection, while a direct id change is refused once the matching reference has a
 * value. The StateEntity overrides supply per-property UI metadata, a display string and a
 * content-based equality test.
 */
namespace TelreDor.WCFServer.DAL
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	using TelreDor.Common.Consts;
	using TelreDor.WCFServer.DataContracts.Base;
	using TelreDor.WCFServer.DataContracts.Base.Info;
	using TelreDor.WCFServer.DAL.Enums;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberLawJurWorker")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class T_SROMemberLawJurWorker : StateEntity
	{

		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs("");

		/// <summary>
		/// These constants are passed to SendPropertyChanged and used as case labels in the
		/// metadata switches below. Each must equal its property's name exactly, or notifications
		/// and metadata stop matching that property.
		/// </summary>
		public const string IdField = "Id"; 
		public const string TimestampField = "Timestamp"; 
		public const string ChangeUserIdField = "ChangeUserId"; 
		public const string ChangeDateField = "ChangeDate"; 
		public const string SROMemberFormIdField = "SROMemberFormId"; 
		public const string FIOField = "FIO"; 
		public const string PostField = "Post"; 
		public const string BirthdayField = "Birthday"; 
		public const string EducationField = "Education"; 
		public const string QualificationField = "Qualification"; 
		public const string EnterDateField = "EnterDate"; 
		public const string ResponsibilityField = "Responsibility"; 
		public const string SROIdField = "SROId"; 
		public const string GidField = "Gid"; 
		public const string T_CompanyField = "T_Company"; 
		public const string T_SROMemberFormField = "T_SROMemberForm"; 
		
		
		/// <summary>
		/// Backing fields named in each ColumnAttribute's Storage. LINQ to SQL reads and writes
		/// them directly when materializing rows, so the setters' checks and notifications do not
		/// run on load.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _SROMemberFormId;
		
		private string _FIO;
		
		private string _Post;
		
		private System.Nullable<System.DateTime> _Birthday;
		
		private string _Education;
		
		private string _Qualification;
		
		private System.Nullable<System.DateTime> _EnterDate;
		
		private string _Responsibility;
		
		private System.Nullable<int> _SROId;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// EntityRef holders for the two parent rows. Their HasLoadedOrAssignedValue flag is what
		/// the id setters test before accepting a new raw id.
		/// </summary>
		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		
		/// <summary>
		/// Initialize puts both EntityRefs into their empty state. OnDeserializing calls it as
		/// well, because data contract deserialization does not run this constructor.
		/// </summary>
		public T_SROMemberLawJurWorker()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity primary key: the database generates the value, and AutoSync.OnInsert copies it
		/// back into _Id after the insert. A value set here beforehand is not sent on insert.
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
				// Every setter follows this pattern. An equal value is a no-op; otherwise
				// SendPropertyChanging fires before the field changes and SendPropertyChanged
				// fires after it with the property's name.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// A rowversion column marked IsVersion, which LINQ to SQL uses for optimistic concurrency
		/// on update and delete. Because every other column has UpdateCheck.Never, this is the only
		/// value compared. It is refreshed after insert.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				if ((this._SROMemberFormId != value))
				{
					// Once the T_SROMemberForm reference is loaded or assigned, a new raw id would
					// contradict it, so this throws. The exception is when
					// ClientSettings.IsQuicklyClient is true: the id is then overwritten and the
					// reference is left untouched. Otherwise change the form through the
					// T_SROMemberForm property.
					if ((this._T_SROMemberForm.HasLoadedOrAssignedValue && (!ClientSettings.IsQuicklyClient)))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
				}
			}
		}
		
		/// <summary>
		/// FIO maps to a NOT NULL NVarChar(500) column. CreatePropertyDescription reports the same
		/// 500-character limit and does not mark it nullable.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FIO", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string FIO
		{
			get
			{
				return this._FIO;
			}
			set
			{
				if ((this._FIO != value))
				{
					this.SendPropertyChanging();
					this._FIO = value;
					this.SendPropertyChanged(FIOField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Post", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string Post
		{
			get
			{
				return this._Post;
			}
			set
			{
				if ((this._Post != value))
				{
					this.SendPropertyChanging();
					this._Post = value;
					this.SendPropertyChanged(PostField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Birthday
		{
			get
			{
				return this._Birthday;
			}
			set
			{
				if ((this._Birthday != value))
				{
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged(BirthdayField);
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Education", DbType="NVarChar(2048)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string Education
		{
			get
			{
				return this._Education;
			}
			set
			{
				if ((this._Education != value))
				{
					this.SendPropertyChanging();
					this._Education = value;
					this.SendPropertyChanged(EducationField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qualification", DbType="NVarChar(2048)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public string Qualification
		{
			get
			{
				return this._Qualification;
			}
			set
			{
				if ((this._Qualification != value))
				{
					this.SendPropertyChanging();
					this._Qualification = value;
					this.SendPropertyChanged(QualificationField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnterDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> EnterDate
		{
			get
			{
				return this._EnterDate;
			}
			set
			{
				if ((this._EnterDate != value))
				{
					this.SendPropertyChanging();
					this._EnterDate = value;
					this.SendPropertyChanged(EnterDateField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Responsibility", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Responsibility
		{
			get
			{
				return this._Responsibility;
			}
			set
			{
				if ((this._Responsibility != value))
				{
					this.SendPropertyChanging();
					this._Responsibility = value;
					this.SendPropertyChanged(ResponsibilityField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public System.Nullable<int> SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				if ((this._SROId != value))
				{
					// Unlike SROMemberFormId, this check has no client-setting bypass. Any change
					// to SROId after T_Company is loaded or assigned throws.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged(SROIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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
		/// Keeps the reference, both companies' child collections and SROId consistent in a single
		/// assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurWorker_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// The second test lets the first assignment run even when value equals the current
				// null entity. Assigning null to a never-loaded reference therefore still marks it
				// as assigned and clears SROId.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before this row is removed from the old
						// company's collection, so it is already clear while that collection
						// changes.
						this._T_Company.Entity = null;
						previousValue.T_SROMemberLawJurWorker.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawJurWorker.Add(this);
						// Writes the backing field rather than SROId, whose setter would throw now
						// that the reference has a value. For example, moving from a company with
						// Id 7 to one with Id 12 removes this row from company 7's collection,
						// adds it to company 12's and leaves SROId at 12. Assigning null leaves
						// SROId null.
						this._SROId = value.Id;
					}
					else
					{
						this._SROId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_CompanyField);
				}
			}
		}
		
		/// <summary>
		/// Works like the T_Company setter. Because SROMemberFormId is a non-nullable int, clearing
		/// the form sets it to 0 rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurWorker_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberForm.Entity = null;
						previousValue.T_SROMemberLawJurWorker.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawJurWorker.Add(this);
						this._SROMemberFormId = value.Id;
					}
					else
					{
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormField);
				}
			}
		}
		
		/// <summary>
		/// Resets both associations to unloaded, unassigned EntityRefs.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
		}

		/// <summary>
		/// The serializer creates the object without the constructor, so this hook runs Initialize
		/// before member values are filled in.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// Starts from the base metadata for the name and overrides caption, length limit and
		/// nullability for user-editable columns. MaxLength mirrors each column's NVarChar size.
		/// Responsibility is NVarChar(MAX), so it gets no limit.
		/// </summary>
		public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
		{
			var basePropInfo = base.CreatePropertyDescription(propertyName);
			switch (propertyName)
		    {
				case FIOField:
			        basePropInfo.Caption = "ФИО сотрудника";
			        basePropInfo.MaxLength = 500;  
			        break;
				case PostField:
			        basePropInfo.Caption = "Должность";
			        basePropInfo.MaxLength = 500;
			        basePropInfo.IsNullable = true;
			        break;
		        case BirthdayField:
			        basePropInfo.Caption = "Дата рождения сотрудника";
			        basePropInfo.IsNullable = true;
			        break;
				case EducationField:
			        basePropInfo.Caption = "Данные об образовании сотрудника";
			        basePropInfo.MaxLength = 2048;  
			        basePropInfo.IsNullable = true;
			        break;
				case QualificationField:
			        basePropInfo.Caption = "Специальность/Квалификация сотрудника";
			        basePropInfo.MaxLength = 2048;  
			        basePropInfo.IsNullable = true;
			        break;
				case EnterDateField:
			        basePropInfo.Caption = "Дата приказа о принятии сотрудника в штат";
			        basePropInfo.IsNullable = true;
			        break;
				case ResponsibilityField:
			        basePropInfo.Caption = "Функциональные обязанности сотрудника";
			        basePropInfo.IsNullable = true;
			        break;
		        case SROIdField:
			        basePropInfo.Caption = "СРО";
			        basePropInfo.IsFK = true;
			        basePropInfo.IsNullable = true;
			        break;
				// Any name not listed falls through to here and is hidden and read-only. That
				// includes Id, Timestamp, ChangeUserId, ChangeDate, SROMemberFormId, Gid, the
				// association names and unknown strings.
				default:              
			        basePropInfo.IsHidden  = true;             
			        basePropInfo.IsOnlyRead  = true;           
			        break;
		    } 
			return basePropInfo;
		}
		
		/// <summary>
		/// string.Format renders a null FIO or Post as empty. A worker with no post therefore
		/// yields text with nothing after the post label.
		/// </summary>
		public override string GetDescription()
		{
			return string.Format(@"Сотрудник: {0} Должность: {1}",FIO,Post);
		}

		/// <summary>
		/// Only SROId is adjusted here: it is flagged as a foreign key filled from the SRO lookup
		/// source. Every other name gets the base description unchanged.
		/// </summary>
		public override EntityPropertyInfo GetPropertyDescription(string propertyName) {
			var basePropInfo = base.GetPropertyDescription(propertyName);

			switch (propertyName)
			{
				case SROIdField:
					basePropInfo.IsFK = true;
					basePropInfo.LookUpType = LookUpSourceType.SRO;
					break;
			} 
				
			return basePropInfo;
		}

		/// <summary>
		/// Two objects count as the same record when the base comparison says so, or when the other
		/// is also this type and SROId, FIO and Birthday match. Two null SROIds match, and a
		/// missing Birthday is treated as DateTime.MinValue, so two missing birthdays match.
		/// Birthdays are compared with their time part, so the same day at different times does not
		/// match. Post and the text columns are ignored.
		/// </summary>
		public override bool DBEquals(StateEntity objEntity) {
			T_SROMemberLawJurWorker dataEntity = objEntity as T_SROMemberLawJurWorker;
			
			return base.DBEquals(objEntity) || (dataEntity != null && 
						this.SROId == dataEntity.SROId &&
						this.FIO == dataEntity.FIO &&
						(this.Birthday ?? DateTime.MinValue) == (dataEntity.Birthday ?? DateTime.MinValue)
						);
		}
	}
}
