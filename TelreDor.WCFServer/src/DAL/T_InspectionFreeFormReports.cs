/*
 * Maps one row of dbo.T_InspectionFreeFormReports to a LINQ to SQL entity that WCF also sends as a
 * data contract. Each scalar setter does nothing when the value is unchanged. Otherwise it calls
 * SendPropertyChanging before the write and SendPropertyChanged with the matching name constant
 * after it. Four integer keys are each paired with an EntityRef association. Setting an
 * association keeps its key and the parent's T_InspectionFreeFormReports collection in step, while
 * setting a key directly is refused once its association holds a value. Only the scalar columns
 * carry DataMember, so a deserialized copy arrives with its keys but with no parent objects.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Свободный отчёт о проверке.
	/// </summary>
	[Table(Name="dbo.T_InspectionFreeFormReports")]
	[DataContract]
	public class T_InspectionFreeFormReports : StateEntity
	{
		/// <summary>
		/// Names handed to SendPropertyChanged; each one equals its property's name, so renaming a
		/// property means changing its constant as well.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string SROIdField = "SROId";
		public const string OrganizationIdField = "OrganizationId";
		public const string AuthorIdField = "AuthorId";
		public const string InspectionIdField = "InspectionId";
		public const string ReportDateField = "ReportDate";
		public const string ReportRTFField = "ReportRTF";
		public const string ReportTextField = "ReportText";
		public const string GidField = "Gid";
		public const string T_CompanyField = "T_Company";
		public const string T_SROMemberFormField = "T_SROMemberForm";
		public const string T_UserField = "T_User";
		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";

		private int _Id;
		private Binary _Timestamp;
		private int _SROId;
		private int _OrganizationId;
		private int _AuthorId;
		private int _InspectionId;
		private DateTime _ReportDate;
		private string _ReportRTF;
		private string _ReportText;
		private Guid _Gid;
		/// <summary>
		/// Holders for the four parent rows; their HasLoadedOrAssignedValue flag is what the key
		/// setters test before they allow a change.
		/// </summary>
		private EntityRef<T_Company> _T_Company;
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		private EntityRef<T_User> _T_User;
		private EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;

		public T_InspectionFreeFormReports()
		{
			// Construction and deserialization both go through Initialize, so the association
			// holders start out the same way on either path.
			this.Initialize();
		}

		/// <summary>
		/// Identity primary key: the database assigns it, and AutoSync.OnInsert copies it back
		/// after the insert, so a new object reads 0 until it has been submitted.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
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
		/// Row version: IsVersion makes it the concurrency token for updates and deletes, and
		/// because every other column is UpdateCheck.Never, it is the only value compared; the
		/// server writes it and it is read back after insert.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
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

		[Column(Storage="_SROId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
		public int SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				if ((this._SROId != value))
				{
					// Once T_Company has been loaded or assigned, the key belongs to the
					// association, and changing it here would let the two disagree, so it throws;
					// re-setting the same value passes because the equality test comes first.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged(SROIdField);
				}
			}
		}

		[Column(Storage="_OrganizationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
		public int OrganizationId
		{
			get
			{
				return this._OrganizationId;
			}
			set
			{
				if ((this._OrganizationId != value))
				{
					// Same lock as for SROId, tied to the T_SROMemberForm reference.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrganizationId = value;
					this.SendPropertyChanged(OrganizationIdField);
				}
			}
		}

		[Column(Storage="_AuthorId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public int AuthorId
		{
			get
			{
				return this._AuthorId;
			}
			set
			{
				if ((this._AuthorId != value))
				{
					// Same lock, tied to the T_User reference.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AuthorId = value;
					this.SendPropertyChanged(AuthorIdField);
				}
			}
		}

		[Column(Storage="_InspectionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public int InspectionId
		{
			get
			{
				return this._InspectionId;
			}
			set
			{
				if ((this._InspectionId != value))
				{
					// Same lock, tied to the T_SROMemberFormInspection reference.
					if (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InspectionId = value;
					this.SendPropertyChanged(InspectionIdField);
				}
			}
		}

		[Column(Storage="_ReportDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
		public DateTime ReportDate
		{
			get
			{
				return this._ReportDate;
			}
			set
			{
				if ((this._ReportDate != value))
				{
					this.SendPropertyChanging();
					this._ReportDate = value;
					this.SendPropertyChanged(ReportDateField);
				}
			}
		}

		/// <summary>
		/// Both report bodies are nullable and independent; nothing here derives ReportText from
		/// ReportRTF or keeps the two in step.
		/// </summary>
		[Column(Storage="_ReportRTF", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public string ReportRTF
		{
			get
			{
				return this._ReportRTF;
			}
			set
			{
				if ((this._ReportRTF != value))
				{
					this.SendPropertyChanging();
					this._ReportRTF = value;
					this.SendPropertyChanged(ReportRTFField);
				}
			}
		}

		[Column(Storage="_ReportText", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
		public string ReportText
		{
			get
			{
				return this._ReportText;
			}
			set
			{
				if ((this._ReportText != value))
				{
					this.SendPropertyChanging();
					this._ReportText = value;
					this.SendPropertyChanged(ReportTextField);
				}
			}
		}

		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
		public Guid Gid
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

		/// <summary>
		/// The parent is reached through SROId. This association carries no DataMember, so it is
		/// never sent over WCF.
		/// </summary>
		[Association(Name="FK_T_InspectionFreeFormReports_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// The branch also runs when the old and new values are equal but the reference has
				// not been loaded or assigned: assigning null to a fresh reference still sets
				// SROId to 0 and marks the reference as assigned.
				if (((previousValue != value)
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection drops this
						// row. A call back into this setter with null then finds equal values and
						// an assigned reference, and it returns instead of looping.
						this._T_Company.Entity = null;
						previousValue.T_InspectionFreeFormReports.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_InspectionFreeFormReports.Add(this);
						// Writes the backing field, not SROId, because the SROId setter would
						// throw now that the reference holds a value. Example: assigning a company
						// whose Id is 12 makes SROId 12; assigning null makes it 0.
						this._SROId = value.Id;
					}
					else
					{
						this._SROId = default(int);
					}
					this.SendPropertyChanged(T_CompanyField);
				}
			}
		}

		[Association(Name="FK_T_InspectionFreeFormReports_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="OrganizationId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				// Same sequence as T_Company, applied to OrganizationId: detach from the old
				// form's collection, attach to the new one, then copy its Id, or 0 for null.
				if (((previousValue != value)
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberForm.Entity = null;
						previousValue.T_InspectionFreeFormReports.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_InspectionFreeFormReports.Add(this);
						this._OrganizationId = value.Id;
					}
					else
					{
						this._OrganizationId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormField);
				}
			}
		}

		[Association(Name="FK_T_InspectionFreeFormReports_T_User", Storage="_T_User", ThisKey="AuthorId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// Same sequence for the author; AuthorId follows the assigned user's Id, or
				// becomes 0 when null is assigned.
				if (((previousValue != value)
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_InspectionFreeFormReports.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InspectionFreeFormReports.Add(this);
						this._AuthorId = value.Id;
					}
					else
					{
						this._AuthorId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}

		[Association(Name="FK_T_InspectionFreeFormReports_T_SROMemberFormInspection", Storage="_T_SROMemberFormInspection", ThisKey="InspectionId", IsForeignKey=true)]
		public T_SROMemberFormInspection T_SROMemberFormInspection
		{
			get
			{
				return this._T_SROMemberFormInspection.Entity;
			}
			set
			{
				T_SROMemberFormInspection previousValue = this._T_SROMemberFormInspection.Entity;
				// Same sequence for the inspection; InspectionId follows the assigned inspection's
				// Id, or becomes 0 when null is assigned.
				if (((previousValue != value)
							|| (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberFormInspection.Entity = null;
						previousValue.T_InspectionFreeFormReports.Remove(this);
					}
					this._T_SROMemberFormInspection.Entity = value;
					if ((value != null))
					{
						value.T_InspectionFreeFormReports.Add(this);
						this._InspectionId = value.Id;
					}
					else
					{
						this._InspectionId = default(int);
					}
					this.SendPropertyChanged(T_SROMemberFormInspectionField);
				}
			}
		}

		/// <summary>
		/// Resets the four holders to empty references. The data contract serializer builds the
		/// object without running the constructor, so OnDeserializing calls this as well.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
			this._T_User = default(EntityRef<T_User>);
			this._T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
		}

		/// <summary>
		/// Runs before any data member is read in, so the holders are reset before the keys are
		/// filled.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
