/*
 * Maps one row of dbo.T_SROMemberLawDeveloperObjects for LINQ to SQL and, through the DataContract
 * attributes, for WCF serialization. Every mapped property setter ignores a write of an equal
 * value and otherwise wraps the field update in SendPropertyChanging and SendPropertyChanged.
 * Three foreign keys each pair a scalar id with an EntityRef: SROId with T_Company,
 * SROMemberFormId with T_SROMemberForm, and DeveloperObjectId with T_SROMemberFormDeveloperObject.
 * Assigning the entity side writes the id and keeps the parent's T_SROMemberLawDeveloperObjects
 * collection in step, while assigning the id side is refused once the reference is loaded or
 * assigned. Initialize runs both on construction and before deserialization, so the references
 * start empty.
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
	/// Every column is mapped with UpdateCheck.Never, so LINQ to SQL checks concurrency only
	/// through the Timestamp version column and does not compare each original value.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberLawDeveloperObjects")]
	[System.Runtime.Serialization.DataContractAttribute()]
	public class T_SROMemberLawDeveloperObjects
		: StateEntity
	{
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Property names as strings, equal to the names passed to SendPropertyChanged, for code
		/// that refers to members by name.
		/// </summary>
		public const string ChangeDateField = "ChangeDate";
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string SROMemberFormIdField = "SROMemberFormId";
		public const string NumberField = "Number";
		public const string DeveloperObjectIdField = "DeveloperObjectId";
		public const string AmountOfWorksField = "AmountOfWorks";
		public const string WorkCompleteDateField = "WorkCompleteDate";
		public const string AggreementInfoField = "AggreementInfo";
		public const string SROIdField = "SROId";
		public const string GidField = "Gid";
		public const string T_CompanyField = "T_Company";
		public const string T_SROMemberFormField = "T_SROMemberForm";
		public const string T_SROMemberFormDeveloperObjectField = "T_SROMemberFormDeveloperObject";
		
		private System.DateTime _ChangeDate;
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private int _SROMemberFormId;
		
		private string _Number;
		
		private int _DeveloperObjectId;
		
		private System.Nullable<decimal> _AmountOfWorks;
		
		private System.Nullable<System.DateTime> _WorkCompleteDate;
		
		private string _AggreementInfo;
		
		private System.Nullable<int> _SROId;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Reference to the company behind SROId; HasLoadedOrAssignedValue on it decides whether
		/// SROId may still be set directly.
		/// </summary>
		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		
		private EntityRef<T_SROMemberFormDeveloperObject> _T_SROMemberFormDeveloperObject;
		
		/// <summary>
		/// Runs Initialize so all three references begin as empty EntityRefs with nothing loaded or
		/// assigned.
		/// </summary>
		public T_SROMemberLawDeveloperObjects()
		{
			this.Initialize();
		}
		
		[global::System.Runtime.Serialization.DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime ChangeDate
		{
			get { return this._ChangeDate; }
			set
			{
				// An equal value returns without raising either change event.
				if ((this._ChangeDate != value))
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}

		/// <summary>
		/// Identity primary key produced by the database; AutoSync.OnInsert copies the generated
		/// value back into _Id after the row is inserted, so for a new object it stays 0 until
		/// then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMember(Order=2)]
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
		/// Row version assigned by the server; as the IsVersion column it is the value LINQ to SQL
		/// compares on update and delete, and AutoSync.OnInsert refreshes it after insert.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Runtime.Serialization.DataMember(Order=4)]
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
		
		[global::System.Runtime.Serialization.DataMember(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SROMemberFormId
		{
			get { return this._SROMemberFormId; }
			set
			{
				if ((this._SROMemberFormId != value))
				{
					// Once the T_SROMemberForm reference is loaded or assigned, the raw id may no
					// longer change, because the two would disagree. A client where
					// ClientSettings.IsQuicklyClient is true skips this check and can overwrite
					// the id.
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
		/// Required text of up to 20 characters; the setter itself accepts null and longer strings,
		/// leaving the limit to the column.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Runtime.Serialization.DataMember(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeveloperObjectId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DeveloperObjectId
		{
			get { return this._DeveloperObjectId; }
			set
			{
				if ((this._DeveloperObjectId != value))
				{
					// Unlike SROMemberFormId, there is no client exception here: any change after
					// the developer-object reference is loaded or assigned throws.
					if (this._T_SROMemberFormDeveloperObject.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DeveloperObjectId = value;
					this.SendPropertyChanged("DeveloperObjectId");
				}
			}
		}
		
		/// <summary>
		/// Nullable money amount; the != comparison treats null and any number as different, so
		/// switching between them raises the events.
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountOfWorks", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> AmountOfWorks
		{
			get { return this._AmountOfWorks; }
			set
			{
				if ((this._AmountOfWorks != value))
				{
					this.SendPropertyChanging();
					this._AmountOfWorks = value;
					this.SendPropertyChanged("AmountOfWorks");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMember(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkCompleteDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> WorkCompleteDate
		{
			get { return this._WorkCompleteDate; }
			set
			{
				if ((this._WorkCompleteDate != value))
				{
					this.SendPropertyChanging();
					this._WorkCompleteDate = value;
					this.SendPropertyChanged("WorkCompleteDate");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMember(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AggreementInfo", DbType="NVarChar(1000)", UpdateCheck=UpdateCheck.Never)]
		public string AggreementInfo
		{
			get { return this._AggreementInfo; }
			set
			{
				if ((this._AggreementInfo != value))
				{
					this.SendPropertyChanging();
					this._AggreementInfo = value;
					this.SendPropertyChanged("AggreementInfo");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMember(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SROId
		{
			get { return this._SROId; }
			set
			{
				if ((this._SROId != value))
				{
					// SROId is nullable, so null is a valid unlinked state; changing it after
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
		
		[global::System.Runtime.Serialization.DataMember(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawDeveloperObjects_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get { return this._T_Company.Entity; }
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// Proceeds either when the company really changes or when the reference has never
				// been loaded or assigned. Assigning the same object, or null, to an untouched
				// reference still records it as assigned.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removal from the old
						// company's collection calls back into this setter with null, it finds the
						// reference already assigned and empty, and does nothing.
						this._T_Company.Entity = null;
						previousValue.T_SROMemberLawDeveloperObjects.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawDeveloperObjects.Add(this);
						// Example: assigning a company with Id 7 writes 7 into _SROId directly.
						// This bypasses the SROId setter, which would throw now that the reference
						// is assigned, and raises no SROId change event.
						this._SROId = value.Id;
					}
					else
					{
						// Clearing the company leaves SROId null, the nullable column's unlinked
						// state.
						this._SROId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawDeveloperObjects_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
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
						previousValue.T_SROMemberLawDeveloperObjects.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawDeveloperObjects.Add(this);
						this._SROMemberFormId = value.Id;
					}
					else
					{
						// SROMemberFormId is a non-nullable int, so clearing the form leaves the
						// id at 0 rather than null.
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberForm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawDeveloperObjects_T_SROMemberFormDeveloperObject", Storage="_T_SROMemberFormDeveloperObject", ThisKey="DeveloperObjectId", IsForeignKey=true)]
		public T_SROMemberFormDeveloperObject T_SROMemberFormDeveloperObject
		{
			get { return this._T_SROMemberFormDeveloperObject.Entity; }
			set
			{
				T_SROMemberFormDeveloperObject previousValue = this._T_SROMemberFormDeveloperObject.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberFormDeveloperObject.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberFormDeveloperObject.Entity = null;
						previousValue.T_SROMemberLawDeveloperObjects.Remove(this);
					}
					this._T_SROMemberFormDeveloperObject.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberLawDeveloperObjects.Add(this);
						this._DeveloperObjectId = value.Id;
					}
					else
					{
						// As with the form, clearing this reference resets DeveloperObjectId to 0.
						this._DeveloperObjectId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberFormDeveloperObject");
				}
			}
		}
		
		/// <summary>
		/// Sets every EntityRef back to its default state, unloaded and unassigned. Calling it on a
		/// live object would drop any loaded references.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
			this._T_SROMemberFormDeveloperObject = default(EntityRef<T_SROMemberFormDeveloperObject>);
		}
		
		/// <summary>
		/// DataContractSerializer does not run the constructor, so this callback runs Initialize
		/// before member data is read. The EntityRef fields are not data members and are never
		/// filled from the stream.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

	}
}
#pragma warning restore 1591
