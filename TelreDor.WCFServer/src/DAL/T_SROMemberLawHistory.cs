/*
 * Maps one history row of dbo.T_SROMemberLawHistory for LINQ to SQL and WCF. Its setter pattern
 * matches the developer-objects entity: equal values are ignored, and other writes are wrapped in
 * SendPropertyChanging and SendPropertyChanged. Two foreign keys pair an id with an EntityRef,
 * SROId with T_Company and SROMemberFormId with T_SROMemberForm, and the entity-side setters keep
 * the id and each parent's T_SROMemberLawHistory collection in step. Three overrides supply
 * property metadata. CreatePropertyDescription sets captions, lengths and visibility per property,
 * GetPropertyDescription marks SROId as a lookup into SRO records, and GetDescription returns the
 * entity's display name.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DAL.Enums;
namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// История
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberLawHistory")]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class T_SROMemberLawHistory
		: StateEntity
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Names of the mapped properties. CreatePropertyDescription and GetPropertyDescription
		/// switch on these constants, so a renamed property needs its constant changed too.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string SROMemberFormIdField = "SROMemberFormId";
		public const string NumberField = "Number";
		public const string DocumentChangesInfoField = "DocumentChangesInfo";
		public const string HistoryChangeDateField = "HistoryChangeDate";
		public const string DescriptionField = "Description";
		public const string SROIdField = "SROId";
		public const string GidField = "Gid";
		public const string T_CompanyField = "T_Company";
		public const string T_SROMemberFormField = "T_SROMemberForm";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _SROMemberFormId;
		
		private string _Number;
		
		private string _DocumentChangesInfo;
		
		private System.Nullable<System.DateTime> _HistoryChangeDate;
		
		private string _Description;
		
		private System.Nullable<int> _SROId;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Reference to the company behind SROId; while it is loaded or assigned, SROId cannot be
		/// set directly.
		/// </summary>
		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		
		/// <summary>
		/// Starts both references empty through Initialize.
		/// </summary>
		public T_SROMemberLawHistory()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Database identity key, copied back into _Id after insert by AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=1)]
		public int Id
		{
			get { return this._Id; }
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
		/// Server-generated rowversion; with UpdateCheck.Never on every other column, this version
		/// value is the only thing LINQ to SQL compares for concurrency.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=2)]
		public System.Data.Linq.Binary Timestamp
		{
			get { return this._Timestamp; }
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

		[global::System.Runtime.Serialization.DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ChangeUserId
		{
			get { return this._ChangeUserId; }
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
		
		[global::System.Runtime.Serialization.DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime ChangeDate
		{
			get { return this._ChangeDate; }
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
		
		[global::System.Runtime.Serialization.DataMember(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SROMemberFormId
		{
			get { return this._SROMemberFormId; }
			set
			{
				if ((this._SROMemberFormId != value))
				{
					// Changing the raw form id is refused once T_SROMemberForm is loaded or
					// assigned, except on a client whose ClientSettings.IsQuicklyClient is true.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged("SROMemberFormId");
				}
			}
		}

		/// <summary>
		/// Up to 1024 characters, the same limit CreatePropertyDescription reports as MaxLength;
		/// the setter itself does not enforce it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="NVarChar(1024) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=6)]
		public string Number
		{
			get { return this._Number; }
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentChangesInfo", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=7)]
		public string DocumentChangesInfo
		{
			get { return this._DocumentChangesInfo; }
			set
			{
				if ((this._DocumentChangesInfo != value))
				{
					this.SendPropertyChanging();
					this._DocumentChangesInfo = value;
					this.SendPropertyChanged("DocumentChangesInfo");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMember(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HistoryChangeDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> HistoryChangeDate
		{
			get { return this._HistoryChangeDate; }
			set
			{
				if ((this._HistoryChangeDate != value))
				{
					this.SendPropertyChanging();
					this._HistoryChangeDate = value;
					this.SendPropertyChanged("HistoryChangeDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=9)]
		public string Description
		{
			get { return this._Description; }
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=10)]
		public System.Nullable<int> SROId
		{
			get { return this._SROId; }
			set
			{
				if ((this._SROId != value))
				{
					// Same guard as for the form, but with no client exception: any change after
					// T_Company is loaded or assigned throws.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged("SROId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=11)]
		public System.Guid Gid
		{
			get { return this._Gid; }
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawHistory_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get { return this._T_Company.Entity; }
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// Runs when the company changes or the reference is still untouched, so even
				// assigning the current value marks it as assigned.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove. If the old company's collection calls back into
						// this setter with null, the reference is already assigned and empty, so
						// the nested call does nothing.
						this._T_Company.Entity = null;
						previousValue.T_SROMemberLawHistory.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawHistory.Add(this);
						// Writes the field directly: company Id 12 makes _SROId 12 without passing
						// through the SROId setter, which would now throw.
						this._SROId = value.Id;
					}
					else
					{
						this._SROId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawHistory_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get { return this._T_SROMemberForm.Entity; }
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
						previousValue.T_SROMemberLawHistory.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawHistory.Add(this);
						this._SROMemberFormId = value.Id;
					}
					else
					{
						// The form id is a non-nullable int, so detaching leaves 0 rather than
						// null.
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberForm");
				}
			}
		}
		
		/// <summary>
		/// Resets both EntityRefs to unloaded and unassigned; shared by the constructor and
		/// OnDeserializing.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
		}
		
		/// <summary>
		/// DataContractSerializer skips constructors, so this callback resets the references
		/// explicitly before the data members are read.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Starts from the base description and adjusts it by property name. The five listed
		/// columns get a caption, and the text ones get a MaxLength equal to their column size
		/// (1024, 1000, 4000). The nullable ones are flagged IsNullable, and SROId is also flagged
		/// as a foreign key. Every other name, including Id, Timestamp, ChangeUserId, ChangeDate,
		/// SROMemberFormId, Gid and the association names, falls to default and is hidden and
		/// read-only.
		/// </summary>
		public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
		{
			EntityPropertyInfo description = base.CreatePropertyDescription(propertyName);
			switch (propertyName)
			{
				case NumberField:
					description.Caption = "Порядковый номер";
					description.MaxLength = 1024;
					break;
				case DocumentChangesInfoField:
					description.Caption = "Сведения об изменениях в учредительных документах юр.лица";
					description.MaxLength = 1000;
					description.IsNullable = true;
					break;
				case HistoryChangeDateField:
					description.Caption = "Дата изменения";
					description.IsNullable = true;
					break;
				case DescriptionField:
					description.Caption = "Примечание ";
					description.MaxLength = 4000;
					description.IsNullable = true;
					break;
				case SROIdField:
					description.Caption = "СРО";
					description.IsFK = true;
					description.IsNullable = true;
					break;
				// Example: CreatePropertyDescription("Gid") matches no case and returns a
				// description with IsHidden and IsOnlyRead both true.
				default:
					description.IsHidden = true;
					description.IsOnlyRead = true;
					break;
			}
			return description;
		}
		
		/// <summary>
		/// Adjusts the description from the base GetPropertyDescription instead of building one.
		/// Only SROId changes: it is marked as a foreign key whose lookup source is
		/// LookUpSourceType.SRO. Any other name returns the base result untouched.
		/// </summary>
		public override EntityPropertyInfo GetPropertyDescription(string propertyName)
		{
			EntityPropertyInfo description = base.GetPropertyDescription(propertyName);
			switch (propertyName)
			{
				case SROIdField:
					description.IsFK = true;
					description.LookUpType = LookUpSourceType.SRO;
					break;
			}
			return description;
		}
		
		/// <summary>
		/// The format string has no placeholders and the argument array is empty, so the result is
		/// the literal caption unchanged.
		/// </summary>
		public override string GetDescription() 
		{
			return String.Format("История", new object[0]);
		}

	}
}
#pragma warning restore 1591
