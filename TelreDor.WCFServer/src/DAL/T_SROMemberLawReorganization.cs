/*
 * Maps a row of dbo.T_SROMemberLawReorganization, holding a reorganization form, two optional
 * dates and a note, to a LINQ to SQL entity exposed as a WCF data contract. Column setters notify
 * before and after each change. The T_Company and T_SROMemberForm association setters keep SROId
 * and SROMemberFormId in step with the referenced parents and their child collections, and a
 * direct id change is refused once its reference is set. The StateEntity overrides give
 * per-property UI metadata, a fixed display text and an equality test on SRO and the two dates.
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


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberLawReorganization")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class T_SROMemberLawReorganization : StateEntity
	{

		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs("");

		/// <summary>
		/// Each constant is both the name sent with change notifications and a case label in the
		/// metadata switches, so it must match its property's name exactly.
		/// </summary>
		public const string IdField = "Id"; 
		public const string TimestampField = "Timestamp"; 
		public const string ChangeUserIdField = "ChangeUserId"; 
		public const string ChangeDateField = "ChangeDate"; 
		public const string SROMemberFormIdField = "SROMemberFormId"; 
		public const string ReorganizationFormField = "ReorganizationForm"; 
		public const string EGRULEnterDateField = "EGRULEnterDate"; 
		public const string ReorganizationDecisionDateField = "ReorganizationDecisionDate"; 
		public const string DescriptionField = "Description"; 
		public const string SROIdField = "SROId"; 
		public const string GidField = "Gid"; 
		public const string T_CompanyField = "T_Company"; 
		public const string T_SROMemberFormField = "T_SROMemberForm"; 
		
		
		/// <summary>
		/// Storage fields that LINQ to SQL fills directly when loading rows, bypassing the setters
		/// below.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _SROMemberFormId;
		
		private string _ReorganizationForm;
		
		private System.Nullable<System.DateTime> _EGRULEnterDate;
		
		private System.Nullable<System.DateTime> _ReorganizationDecisionDate;
		
		private string _Description;
		
		private System.Nullable<int> _SROId;
		
		private System.Guid _Gid;
		
		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;

		
		public T_SROMemberLawReorganization()
		{
			this.Initialize();
		}

		/// <summary>
		/// Identity primary key generated by the database and read back after insert via
		/// AutoSync.OnInsert.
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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Version column for optimistic concurrency. It is the only column LINQ to SQL compares on
		/// update, since the others use UpdateCheck.Never.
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
					this.SendPropertyChanged(ChangeUserIdField);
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
				// Equal values do nothing. A real change throws once the form reference is loaded
				// or assigned, unless ClientSettings.IsQuicklyClient is true; in that case only
				// the raw id changes and the loaded reference keeps the old form.
				if ((this._SROMemberFormId != value))
				{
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
		/// The only required text column, NOT NULL NVarChar(255). Its 255 limit is repeated in
		/// CreatePropertyDescription.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReorganizationForm", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ReorganizationForm
		{
			get
			{
				return this._ReorganizationForm;
			}
			set
			{
				if ((this._ReorganizationForm != value))
				{
					this.SendPropertyChanging();
					this._ReorganizationForm = value;
					this.SendPropertyChanged(ReorganizationFormField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EGRULEnterDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public System.Nullable<System.DateTime> EGRULEnterDate
		{
			get
			{
				return this._EGRULEnterDate;
			}
			set
			{
				if ((this._EGRULEnterDate != value))
				{
					this.SendPropertyChanging();
					this._EGRULEnterDate = value;
					this.SendPropertyChanged(EGRULEnterDateField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReorganizationDecisionDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> ReorganizationDecisionDate
		{
			get
			{
				return this._ReorganizationDecisionDate;
			}
			set
			{
				if ((this._ReorganizationDecisionDate != value))
				{
					this.SendPropertyChanging();
					this._ReorganizationDecisionDate = value;
					this.SendPropertyChanged(ReorganizationDecisionDateField);
				}
			}
		}
		
		/// <summary>
		/// Optional note of up to 4000 characters, the same limit reported in the metadata.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					// No client-setting bypass here. Once T_Company is loaded or assigned, any
					// different SROId throws, so change the SRO through T_Company.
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
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}
		
		/// <summary>
		/// Reassigns the SRO company and keeps SROId and both companies'
		/// T_SROMemberLawReorganization collections consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawReorganization_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// Also runs when the reference was never loaded or assigned, so a first assignment
				// of null still records the reference as assigned.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_SROMemberLawReorganization.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawReorganization.Add(this);
						// Sets the backing field, because the SROId setter would throw now that
						// the reference holds a value. Moving from a company with Id 3 to none,
						// for instance, removes the row from company 3's collection and sets SROId
						// to null.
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
		/// Mirrors the T_Company setter for the form. A null form resets the non-nullable
		/// SROMemberFormId to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawReorganization_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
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
						previousValue.T_SROMemberLawReorganization.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawReorganization.Add(this);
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
		
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
		}

		/// <summary>
		/// Runs before deserialized members are set, giving both EntityRefs the same empty state
		/// the constructor gives, which the serializer skips.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// Adds captions, length limits matching the NVarChar sizes, and nullability to the
		/// editable columns, working on the description returned by the base class.
		/// </summary>
		public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
		{
			var basePropInfo = base.CreatePropertyDescription(propertyName);
			switch (propertyName)
		    {
				case ReorganizationFormField:
			        basePropInfo.Caption = "Данные о форме реорганизации ";
			        basePropInfo.MaxLength = 255;  
			        break;
				case EGRULEnterDateField:
			        basePropInfo.Caption = "Дата внесения изменений В ЕГРЮЛ";
			        basePropInfo.IsNullable = true;
			        break;
				case ReorganizationDecisionDateField:
			        basePropInfo.Caption = "Дата принятия решения о реорганизации";
			        basePropInfo.IsNullable = true;
			        break;
				case DescriptionField:
			        basePropInfo.Caption = "Примечание";
			        basePropInfo.MaxLength = 4000;  
			        basePropInfo.IsNullable = true;
			        break;
		        case SROIdField:
			        basePropInfo.Caption = "СРО";
			        basePropInfo.IsFK = true;
			        basePropInfo.IsNullable = true;
			        break;
				// Everything else is hidden and read-only: Id, Timestamp, ChangeUserId,
				// ChangeDate, SROMemberFormId, Gid, the association names and unrecognised names.
				default:              
			        basePropInfo.IsHidden  = true;             
			        basePropInfo.IsOnlyRead  = true;           
			        break;
		    } 
			return basePropInfo;
		}
		
		/// <summary>
		/// Always returns the same fixed text, whatever the field values, because the format string
		/// has no placeholders.
		/// </summary>
		public override string GetDescription()
		{
			return string.Format(@"Реорганизация");
		}

		/// <summary>
		/// Changes only SROId, marking it as a foreign key looked up from the SRO source. Other
		/// names keep the base description as returned.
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
		/// Equal when the base comparison agrees, or when the other object is this type with the
		/// same SROId and the same calendar day in both dates. .Date drops the time, so the same
		/// day at different hours matches. A null date becomes DateTime.MinValue first, so two
		/// nulls match. ReorganizationForm and Description are not compared.
		/// </summary>
		public override bool DBEquals(StateEntity objEntity) {
			T_SROMemberLawReorganization dataEntity = objEntity as T_SROMemberLawReorganization;
			
			return base.DBEquals(objEntity) || (dataEntity != null && 
						this.SROId == dataEntity.SROId &&
						(this.EGRULEnterDate ?? DateTime.MinValue).Date == (dataEntity.EGRULEnterDate ?? DateTime.MinValue).Date &&
						(this.ReorganizationDecisionDate ?? DateTime.MinValue).Date == (dataEntity.ReorganizationDecisionDate ?? DateTime.MinValue).Date
						);
		}
	}
}
