/*
 * Maps one row of dbo.T_SROMemberLawJurLeader to a LINQ to SQL entity that also travels over WCF
 * as a data contract. Each column property stores its value in a private field, and only when the
 * value really changes does it call SendPropertyChanging before the store and SendPropertyChanged
 * after it. The three foreign-key ids refuse direct edits once their matching EntityRef holds an
 * entity. The association setters keep the parent's collection and the id field in step.
 * CreatePropertyDescription and GetPropertyDescription add captions, lengths, nullability and
 * lookup sources on top of the base descriptions, and DBEquals widens the base equality test with
 * the SROId and TypeId pair.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

using System.Runtime.Serialization;

using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Columns are serialized in DataMember order 1 to 17. The three association properties carry
	/// no DataMember, so only the key ids cross the wire and the related entities do not.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberLawJurLeader")]
    [DataContract]
	public class T_SROMemberLawJurLeader : StateEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The four shared column names come from EntityFields. The remaining constants must stay
		/// equal to the property names, because setters pass them to SendPropertyChanged and the
		/// switches in CreatePropertyDescription and GetPropertyDescription match on them.
		/// </summary>
		public const String IdField = EntityFields.Id;
		public const String TimestampField = EntityFields.Timestamp; 
		public const String ChangeUserIdField = EntityFields.ChangeUserId; 
		public const String ChangeDateField = EntityFields.ChangeDate; 
    
		public const String SROMemberFormIdField = "SROMemberFormId";
		public const String PostField = "Post";
		public const String FIOField = "FIO";
		public const String PhoneField = "Phone";
		public const String MobilePhoneField = "MobilePhone";
		public const String OfficialPhoneField = "OfficialPhone";
		public const String EmailField = "Email";
		public const String ICQField = "ICQ";
		public const String SkypeField = "Skype";
		public const String DescriptionField = "Description";
		public const String TypeIdField = "TypeId";
		public const String SROIdField = "SROId";
		public const String GidField = "Gid";
		
		/// <summary>
		/// Names raised as the changed property by the association setters.
		/// </summary>
		public const String T_CompanyField = "T_Company";
		public const String T_SROMemberFormField = "T_SROMemberForm";
		public const String T_SYS_LeaderTypeField = "T_SYS_LeaderType";

		private int _Id;
		
		private global::System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private global::System.DateTime _ChangeDate;
		
		private int _SROMemberFormId;
		
		private string _Post;
		
		private string _FIO;
		
		private string _Phone;
		
		private string _MobilePhone;
		
		private string _OfficialPhone;
		
		private string _Email;
		
		private string _ICQ;
		
		private string _Skype;
		
		private string _Description;
		
		private int _TypeId;
		
		private global::System.Nullable<int> _SROId;
		
		private System.Guid _Gid;

		/// <summary>
		/// Hold the related rows for the three associations. Their HasLoadedOrAssignedValue flag is
		/// what blocks direct edits of SROId, SROMemberFormId and TypeId once an entity is
		/// attached.
		/// </summary>
		private global::System.Data.Linq.EntityRef<T_Company> _T_Company;
		
		private global::System.Data.Linq.EntityRef<T_SROMemberForm> _T_SROMemberForm;
		
		private EntityRef<T_SYS_LeaderType> _T_SYS_LeaderType;

		public T_SROMemberLawJurLeader()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity primary key filled by the database. AutoSync OnInsert reads the generated value
		/// back after insert, so a new entity holds 0 until it has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
        /// Rowversion column marked IsVersion. Every other column uses UpdateCheck.Never, so this
        /// value alone decides whether an update or delete matches a row that has not changed since
        /// it was read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public global::System.Data.Linq.Binary Timestamp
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
        [DataMember(Order = 3)]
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
       
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
		public global::System.DateTime ChangeDate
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
      
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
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
					// Once T_SROMemberForm has been loaded or assigned, changing the id alone
					// would leave it disagreeing with the attached entity, so the setter throws.
					// The check is skipped when ClientSettings.IsQuicklyClient is set, which lets
					// the id change while the reference keeps its old entity.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
				}
			}
		}
      
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Post", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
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
        
		/// <summary>
		/// Declared NOT NULL with CanBeNull=false, unlike the other text columns.
		/// CreatePropertyDescription leaves its IsNullable as the base set it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FIO", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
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
       
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged(PhoneField);
				}
			}
		}
     
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobilePhone", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
		public string MobilePhone
		{
			get
			{
				return this._MobilePhone;
			}
			set
			{
				if ((this._MobilePhone != value))
				{
					this.SendPropertyChanging();
					this._MobilePhone = value;
					this.SendPropertyChanged(MobilePhoneField);
				}
			}
		}
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficialPhone", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 10)]
		public string OfficialPhone
		{
			get
			{
				return this._OfficialPhone;
			}
			set
			{
				if ((this._OfficialPhone != value))
				{
					this.SendPropertyChanging();
					this._OfficialPhone = value;
					this.SendPropertyChanged(OfficialPhoneField);
				}
			}
		}
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 11)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged(EmailField);
				}
			}
		}
       
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICQ", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 12)]
		public string ICQ
		{
			get
			{
				return this._ICQ;
			}
			set
			{
				if ((this._ICQ != value))
				{
					this.SendPropertyChanging();
					this._ICQ = value;
					this.SendPropertyChanged(ICQField);
				}
			}
		}
       
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Skype", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 13)]
		public string Skype
		{
			get
			{
				return this._Skype;
			}
			set
			{
				if ((this._Skype != value))
				{
					this.SendPropertyChanging();
					this._Skype = value;
					this.SendPropertyChanged(SkypeField);
				}
			}
		}
     
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 14)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged(DescriptionField);
				}
			}
		}
       
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 15)]
		public int TypeId
		{
			get
			{
				return this._TypeId;
			}
			set
			{
				if ((this._TypeId != value))
				{
					// Same guard as SROMemberFormId but without the IsQuicklyClient escape: once
					// T_SYS_LeaderType holds an entity, a new leader type has to be assigned
					// through that property instead.
					if (this._T_SYS_LeaderType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeId = value;
					this.SendPropertyChanged(TypeIdField);
				}
			}
		}
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 16)]
		public global::System.Nullable<int> SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				if ((this._SROId != value))
				{
					// Nullable != counts null against a value as a change, so going from 5 to null
					// also reaches this check and throws while T_Company is loaded or assigned.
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
        [DataMember(Order = 17)]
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
		/// ThisKey SROId ties this reference to the nullable SROId column, so a leader can exist
		/// with no company attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurLeader_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				global::TelreDor.WCFServer.DAL.T_Company previousValue = this._T_Company.Entity;
				// Runs on a real change, or on the first assignment even when old and new are both
				// null. For example, on a fresh object with SROId set directly to 5, assigning
				// T_Company = null still enters the body because the reference was never assigned,
				// and SROId becomes null.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if removing from the old
						// company's collection leads back into this setter, that call finds no
						// previous value and has nothing left to detach.
						this._T_Company.Entity = null;
						previousValue.T_SROMemberLawJurLeader.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawJurLeader.Add(this);
						// Writes the backing field rather than SROId, because the SROId setter
						// would now throw: the reference has just been assigned.
						this._SROId = value.Id;
					}
					else
					{
						this._SROId = default(global::System.Nullable<int>);
					}
					this.SendPropertyChanged(T_CompanyField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurLeader_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				// Same flow as T_Company. Because this column is Int NOT NULL, assigning null
				// resets the id to 0 rather than null.
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberForm.Entity = null;
						previousValue.T_SROMemberLawJurLeader.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawJurLeader.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurLeader_T_SYS_LeaderType", Storage="_T_SYS_LeaderType", ThisKey="TypeId", IsForeignKey=true)]
		public T_SYS_LeaderType T_SYS_LeaderType
		{
			get
			{
				return this._T_SYS_LeaderType.Entity;
			}
			set
			{
				T_SYS_LeaderType previousValue = this._T_SYS_LeaderType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_LeaderType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        this._T_SYS_LeaderType.Entity = null;
                        previousValue.T_SROMemberLawJurLeader.Remove(this);
					}
					this._T_SYS_LeaderType.Entity = value;
					if ((value != null))
					{
                        value.T_SROMemberLawJurLeader.Add(this);
						// Copies the type's key into the field. For example, a leader type with Id
						// 3 makes TypeId 3, and from then on TypeId can only change through this
						// property.
						this._TypeId = value.Id;
					}
					else
					{
						this._TypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_LeaderTypeField);
				}
			}
		}
        /// <summary>
        /// Resets the three EntityRef fields to empty references. The constructor and
        /// OnDeserializing both call it, so both ways of creating the object start from the same
        /// state.
        /// </summary>
        private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
            this._T_SYS_LeaderType = default(EntityRef<T_SYS_LeaderType>);
		}
		
		/// <summary>
		/// Runs before the DataContract serializer fills the members. The associations are not data
		/// members, so after deserialization they stay empty and only the id fields arrive.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// Starts from the base description and overlays a caption, a maximum length and
        /// nullability for each editable column. MaxLength mirrors the NVarChar size in the
        /// column's DbType; for example, ICQ is NVarChar(20), so it gets 20.
        /// </summary>
        public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            EntityPropertyInfo res = base.CreatePropertyDescription(propertyName);
            switch (propertyName)
            {
                case PostField:                
                    res.Caption = "Должность руководителя";                
                    res.MaxLength = 500;
                    res.IsNullable = true;
                    break;
                
                // Has no IsNullable line, so FIO keeps whatever the base set, in line with its NOT
                // NULL column.
                case FIOField:                
                    res.Caption = "ФИО руководителя";                
                    res.MaxLength = 500;                                
                    break;
                
                // The six contact fields share one caption and differ only in MaxLength.
                case PhoneField:                
                    res.Caption = "Способ связи с руководителем";                
                    res.MaxLength = 50;
                    res.IsNullable = true;
                    break;
                
                case MobilePhoneField:                
                    res.Caption = "Способ связи с руководителем";                
                    res.MaxLength = 50;
                    res.IsNullable = true;
                    break;
                
                case OfficialPhoneField:                
                    res.Caption = "Способ связи с руководителем";                
                    res.MaxLength = 50;
                    res.IsNullable = true;
                    break;
                
                case EmailField:                
                    res.Caption = "Способ связи с руководителем";                
                    res.MaxLength = 50;
                    res.IsNullable = true;
                    break;
                
                case ICQField:                
                    res.Caption = "Способ связи с руководителем";                
                    res.MaxLength = 20;
                    res.IsNullable = true;
                    break;
                
                case SkypeField:                
                    res.Caption = "Способ связи с руководителем";                
                    res.MaxLength = 50;
                    res.IsNullable = true;
                    break;
                
                case DescriptionField:                
                    res.Caption = "Примечание";                
                    res.MaxLength = 4000;
                    res.IsNullable = true;
                    break;                
                
                // Both foreign keys are flagged IsFK. Only SROId is marked nullable, matching its
                // Int column against TypeId's Int NOT NULL.
                case TypeIdField:
                    res.Caption = "Тип";                  
                    res.IsFK = true;                    
                    break;
                
                case SROIdField:
                    res.Caption = "СРО";
                    res.IsFK = true;
                    res.IsNullable = true;
                    break;
              
                // Every other name is hidden and read-only. This covers Id, Timestamp,
                // ChangeUserId, ChangeDate, SROMemberFormId, Gid, the association names and any
                // unknown name.
                default:
                    res.IsHidden = true;
                    res.IsOnlyRead = true;
                    break;
            }
            return res;
        }

        public override string GetDescription()
        {
            // Builds the label from FIO and MobilePhone only. A null MobilePhone prints as
            // nothing, because String.Format renders null arguments as empty.
            return String.Format("Руководитель: {0} Тел.: {1}", FIO, MobilePhone);
        }

        /// <summary>
        /// Adds lookup sources for the two foreign keys on top of the base description: SRO for
        /// SROId and LeaderType for TypeId. Every other name comes back as the base produced it.
        /// </summary>
        public override EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            EntityPropertyInfo res = base.GetPropertyDescription(propertyName);            

            switch (propertyName)
            {
                case SROIdField:
                    res.IsFK = true;
                    res.LookUpType = LookUpSourceType.SRO;
                    break;
                case TypeIdField:
                    res.IsFK = true;
                    res.LookUpType = LookUpSourceType.LeaderType;
                    break;
            }

            return res;
        }

        /// <summary>
        /// Takes base.DBEquals first. Only when the base answers false and the other entity is also
        /// a T_SROMemberLawJurLeader does it fall back to comparing SROId and TypeId. For example,
        /// two leaders with SROId 7 and TypeId 2 count as equal even if the base says not, and two
        /// null SROIds compare equal under Nullable rules. For any other entity type, the base
        /// answer stands.
        /// </summary>
        public override bool DBEquals(StateEntity objEntity)
        {
            T_SROMemberLawJurLeader obj = objEntity as T_SROMemberLawJurLeader;
            bool res = base.DBEquals(objEntity);
            if(obj != null && !res)
            res = (SROId == obj.SROId) &&
                  (TypeId == obj.TypeId);
            return res;
        }

	}
}
