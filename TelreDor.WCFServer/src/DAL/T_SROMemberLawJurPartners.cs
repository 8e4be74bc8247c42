/*
 * Maps a row of dbo.T_SROMemberLawJurPartners to a LINQ to SQL entity sent over WCF as a data
 * contract, with Name, Info, Results and Plans text columns and two associations. Column setters
 * skip unchanged values and otherwise store to a private field between SendPropertyChanging and
 * SendPropertyChanged. SROMemberFormId and SROId refuse direct changes once their association
 * holds an entity. The T_Company and T_SROMemberForm setters move this row between the parents'
 * T_SROMemberLawJurPartners collections and copy the parent's Id into the key field. It overrides
 * none of the StateEntity description or equality methods.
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


namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Columns are serialized in DataMember order 1 to 11. The two associations have no DataMember,
	/// so only their key ids are carried.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberLawJurPartners")]
    [DataContract]
	public class T_SROMemberLawJurPartners : StateEntity
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public const String IdField = EntityFields.Id;
		public const String TimestampField = EntityFields.Timestamp; 
		public const String ChangeUserIdField = EntityFields.ChangeUserId; 
		public const String ChangeDateField = EntityFields.ChangeDate;

		/// <summary>
		/// Must stay equal to the property names, since the setters raise change notifications
		/// under these strings.
		/// </summary>
		public const String SROMemberFormIdField = "SROMemberFormId";
		public const String NameField = "Name";
		public const String InfoField = "Info";
		public const String ResultsField = "Results";
		public const String PlansField = "Plans";
		public const String SROIdField = "SROId";
		public const String GidField = "Gid";
		
		public const String T_CompanyField = "T_Company";
		public const String T_SROMemberFormField = "T_SROMemberForm";

		private int _Id;
		
		private global::System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private global::System.DateTime _ChangeDate;
		
		private int _SROMemberFormId;
		
		private string _Name;
		
		private string _Info;
		
		private string _Results;
		
		private string _Plans;
		
		private global::System.Nullable<int> _SROId;
		
		private System.Guid _Gid;

		/// <summary>
		/// HasLoadedOrAssignedValue on these references is what locks SROId and SROMemberFormId
		/// against direct edits.
		/// </summary>
		private global::System.Data.Linq.EntityRef<T_Company> _T_Company;
		
		private global::System.Data.Linq.EntityRef<T_SROMemberForm> _T_SROMemberForm;

		public T_SROMemberLawJurPartners()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Database identity key. AutoSync OnInsert copies the generated number back after insert,
		/// so new objects hold 0 until then.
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
		/// Version column for optimistic concurrency. All other columns use UpdateCheck.Never, so
		/// only this value is compared when a change is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					// Throws when T_SROMemberForm is already loaded or assigned, so the id cannot
					// drift from the attached form. When ClientSettings.IsQuicklyClient is set,
					// the check is skipped and the id changes on its own.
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
       
		/// <summary>
		/// The only required text column, NOT NULL with CanBeNull=false. Info, Results and Plans
		/// allow null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged(NameField);
				}
			}
		}
        
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
		public string Info
		{
			get
			{
				return this._Info;
			}
			set
			{
				if ((this._Info != value))
				{
					this.SendPropertyChanging();
					this._Info = value;
					this.SendPropertyChanged(InfoField);
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Results", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
		public string Results
		{
			get
			{
				return this._Results;
			}
			set
			{
				if ((this._Results != value))
				{
					this.SendPropertyChanging();
					this._Results = value;
					this.SendPropertyChanged(ResultsField);
				}
			}
		}
      
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plans", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
		public string Plans
		{
			get
			{
				return this._Plans;
			}
			set
			{
				if ((this._Plans != value))
				{
					this.SendPropertyChanging();
					this._Plans = value;
					this.SendPropertyChanged(PlansField);
				}
			}
		}
       
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 10)]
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
					// Nullable comparison treats null against a value as a change, so clearing
					// SROId also throws while T_Company is attached.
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
        [DataMember(Order = 11)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurPartners_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				global::TelreDor.WCFServer.DAL.T_Company previousValue = this._T_Company.Entity;
				// Also enters the body on the first assignment of null to a never-set reference,
				// which clears an SROId that was set directly. For example, SROId 4 followed by
				// T_Company = null ends with SROId null.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means that, if Remove leads back
						// into this setter, the call sees no previous value to detach.
						this._T_Company.Entity = null;
						previousValue.T_SROMemberLawJurPartners.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawJurPartners.Add(this);
						// Assigns the backing field directly, because the SROId setter would throw
						// now that the reference holds an entity.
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurPartners_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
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
						previousValue.T_SROMemberLawJurPartners.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawJurPartners.Add(this);
						this._SROMemberFormId = value.Id;
					}
					else
					{
						// SROMemberFormId is Int NOT NULL, so detaching the form resets it to 0
						// rather than null.
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormField);
				}
			}
		}

        /// <summary>
        /// Empties both EntityRef fields. The constructor and OnDeserializing share it, so both
        /// creation paths start alike.
        /// </summary>
        private void Initialize()
		{
			this._T_Company = default(global::System.Data.Linq.EntityRef<T_Company>);
			this._T_SROMemberForm = default(global::System.Data.Linq.EntityRef<T_SROMemberForm>);
		}

        /// <summary>
        /// Invoked before the DataContract serializer fills the members. The associations are not
        /// serialized, so they come back empty and only the ids carry the links.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

	}
}
