/*
 * Maps one staff line of a training form, which pairs a person with an education programme, to its
 * own table and to a data contract. It holds two foreign key pairs, the parent form and the
 * programme, each an int column plus an EntityRef that its association setter keeps in step. It
 * also holds an EntitySet of attendance rows whose callbacks point each row back here. Unmapped
 * data members carry programme and organisation details, and two read-only properties build
 * display titles from them.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	using System.Diagnostics.CodeAnalysis;

	using System.Runtime.Serialization;
	using System.ServiceModel;
	using System.Xml.Serialization;
	using System.Xml.Linq;
	using TelreDor.WCFServer.DataContracts.Base;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EducationProgramFormNumberTwoLocalDetail")]
	[DataContract]
	public class T_EducationProgramFormNumberTwoLocalDetail : StateEntity
	{

/// <summary>
/// Member names as strings; each must stay spelled exactly like its property.
/// </summary>
public const string IdField = "Id";
public const string TimestampField = "Timestamp";
public const string EducationProgramFormNumberTwoLocalIdField = "EducationProgramFormNumberTwoLocalId";
public const string EducationProgramIdField = "EducationProgramId";
public const string StudentFIOField = "StudentFIO";
public const string StudentPositionField = "StudentPosition";
public const string IsDeletedField = "IsDeleted";
public const string GidField = "Gid";
public const string T_EducationProgramFactEducationField = "T_EducationProgramFactEducation";
public const string T_EducationProgramField = "T_EducationProgram";
public const string T_EducationProgramFormNumberTwoLocalField = "T_EducationProgramFormNumberTwoLocal";

/// <summary>
/// Names of the unmapped and computed members below; note the constant for
/// EducationProgramTypeFullName ends in Filed.
/// </summary>
public const string CodeField = "Code";
public const string ProgramNameField = "ProgramName";
public const string OrganizationNameField = "OrganizationName";
public const string OrganizationCityField = "OrganizationCity";
public const string OrganizationFullNameField = "OrganizationFullName";
public const string DateBeginField = "DateBegin";
public const string DateEndField = "DateEnd";
public const string EducationProgramTypeFullNameFiled = "EducationProgramTypeFullName";
public const string IsOutsideProgramField = "IsOutsideProgram";
public const string SROIdField = "SROId";

private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);


private int _Id;

private System.Data.Linq.Binary _Timestamp;

private int _EducationProgramFormNumberTwoLocalId;

private int _EducationProgramId;

private string _StudentFIO;

private string _StudentPosition;

private System.Nullable<bool> _IsDeleted;

private System.Guid _Gid;

private EntitySet<T_EducationProgramFactEducation> _T_EducationProgramFactEducation;

private EntityRef<T_EducationProgram> _T_EducationProgram;

private EntityRef<T_EducationProgramFormNumberTwoLocal> _T_EducationProgramFormNumberTwoLocal;

private bool serializing;

    public T_EducationProgramFormNumberTwoLocalDetail()
    {
		this.Initialize();
    }

	/// <summary>
	/// IDENTITY key written by the database and read back on insert; it is 0 until submitted.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
				this.SendPropertyChanged("Id");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
	[DataMember(Order=2)]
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
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EducationProgramFormNumberTwoLocalId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
	[DataMember(Order=3)]
	public int EducationProgramFormNumberTwoLocalId
	{
		get
		{
			return this._EducationProgramFormNumberTwoLocalId;
		}
		set
		{
			if ((this._EducationProgramFormNumberTwoLocalId != value))
			{
				// Unlike the parent form's id setter, this check has no client-setting exception:
				// once the form reference is loaded or assigned, any id change throws. Move a line
				// to another form by setting T_EducationProgramFormNumberTwoLocal instead.
				if (this._T_EducationProgramFormNumberTwoLocal.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._EducationProgramFormNumberTwoLocalId = value;
				this.SendPropertyChanged("EducationProgramFormNumberTwoLocalId");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EducationProgramId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
	[DataMember(Order=4)]
	public int EducationProgramId
	{
		get
		{
			return this._EducationProgramId;
		}
		set
		{
			if ((this._EducationProgramId != value))
			{
				// The same rule holds for the programme id; set T_EducationProgram to change it.
				if (this._T_EducationProgram.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._EducationProgramId = value;
				this.SendPropertyChanged("EducationProgramId");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentFIO", DbType="NVarChar(2048) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
	[DataMember(Order=5)]
	public string StudentFIO
	{
		get
		{
			return this._StudentFIO;
		}
		set
		{
			if ((this._StudentFIO != value))
			{
				this.SendPropertyChanging();
				this._StudentFIO = value;
				this.SendPropertyChanged("StudentFIO");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentPosition", DbType="NVarChar(2048) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
	[DataMember(Order=6)]
	public string StudentPosition
	{
		get
		{
			return this._StudentPosition;
		}
		set
		{
			if ((this._StudentPosition != value))
			{
				this.SendPropertyChanging();
				this._StudentPosition = value;
				this.SendPropertyChanged("StudentPosition");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
	[DataMember(Order=7)]
	public System.Nullable<bool> IsDeleted
	{
		get
		{
			return this._IsDeleted;
		}
		set
		{
			if ((this._IsDeleted != value))
			{
				this.SendPropertyChanging();
				this._IsDeleted = value;
				this.SendPropertyChanged("IsDeleted");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
	[DataMember(Order=8)]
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
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramFactEducation_T_EducationProgramFormNumberTwoLocalDetail", Storage="_T_EducationProgramFactEducation", OtherKey="EducationProgramFormNumberTwoLocalDetailId", DeleteRule="NO ACTION")]
	[DataMember(Order=9,EmitDefaultValue = false)]public EntitySet<T_EducationProgramFactEducation> T_EducationProgramFactEducation
	{
		get
		{

			// While serializing, a set that was never loaded returns null so the serializer
			// neither triggers a deferred load nor writes the member, as EmitDefaultValue is
			// false.
			if ((serializing && !this._T_EducationProgramFactEducation.HasLoadedOrAssignedValues))
			{
				return null;
			}
			return this._T_EducationProgramFactEducation;
		}
		set
		{
			// Assign replaces the contents, and each removal and addition goes through the detach
			// and attach callbacks below.
			this._T_EducationProgramFactEducation.Assign(value);
		}
	}
	
	/// <summary>
	/// Not a data member, so only EducationProgramId is serialized.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramFormNumberTwoLocalDetail_T_EducationProgram", Storage="_T_EducationProgram", ThisKey="EducationProgramId", IsForeignKey=true)]
	public T_EducationProgram T_EducationProgram
	{
		get
		{
			return this._T_EducationProgram.Entity;
		}
		set
		{
			T_EducationProgram previousValue = this._T_EducationProgram.Entity;
			if (((previousValue != value) 
						|| (this._T_EducationProgram.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._T_EducationProgram.Entity = null;
					previousValue.T_EducationProgramFormNumberTwoLocalDetail.Remove(this);
				}
				this._T_EducationProgram.Entity = value;
				if ((value != null))
				{
					value.T_EducationProgramFormNumberTwoLocalDetail.Add(this);
					this._EducationProgramId = value.Id;
				}
				else
				{
					this._EducationProgramId = default(int);
				}
				this.SendPropertyChanged("T_EducationProgram");
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgramFormNumberTwoLocalDetail_T_EducationProgramFormNumberTwoLocal", Storage="_T_EducationProgramFormNumberTwoLocal", ThisKey="EducationProgramFormNumberTwoLocalId", IsForeignKey=true)]
	public T_EducationProgramFormNumberTwoLocal T_EducationProgramFormNumberTwoLocal
	{
		get
		{
			return this._T_EducationProgramFormNumberTwoLocal.Entity;
		}
		set
		{
			T_EducationProgramFormNumberTwoLocal previousValue = this._T_EducationProgramFormNumberTwoLocal.Entity;
			if (((previousValue != value) 
						|| (this._T_EducationProgramFormNumberTwoLocal.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// Clearing the reference before Remove matters here. The form's detach
					// callback assigns null to this property, which now matches the cleared value,
					// so the setter stops.
					this._T_EducationProgramFormNumberTwoLocal.Entity = null;
					previousValue.T_EducationProgramFormNumberTwoLocalDetail.Remove(this);
				}
				// Storing the parent before Add matters too. The form's attach callback assigns
				// this same form back, which is now equal and already assigned, so the setter
				// returns without a second Add.
				this._T_EducationProgramFormNumberTwoLocal.Entity = value;
				if ((value != null))
				{
					value.T_EducationProgramFormNumberTwoLocalDetail.Add(this);
					this._EducationProgramFormNumberTwoLocalId = value.Id;
				}
				else
				{
					// With no parent the foreign key becomes 0.
					this._EducationProgramFormNumberTwoLocalId = default(int);
				}
				this.SendPropertyChanged("T_EducationProgramFormNumberTwoLocal");
			}
		}
	}
	
	/// <summary>
	/// Invoked by the attendance EntitySet on add or Assign, so each attendance row's reference
	/// ends up pointing at this line.
	/// </summary>
	private void attach_T_EducationProgramFactEducation(T_EducationProgramFactEducation entity)
	{
		this.SendPropertyChanging();
		entity.T_EducationProgramFormNumberTwoLocalDetail = this;
	}
	
	private void detach_T_EducationProgramFactEducation(T_EducationProgramFactEducation entity)
	{
		this.SendPropertyChanging();
		entity.T_EducationProgramFormNumberTwoLocalDetail = null;
	}

	/// <summary>
	/// These have no ColumnAttribute, so they are never loaded from or saved to the table. They
	/// carry only values that code assigns, and cross the service as data members.
	/// </summary>
	[DataMember]
	public string Code {get;set;}

	[DataMember]
	public string ProgramName {get;set;}

	[DataMember]
	public string OrganizationName {get;set;}

	[DataMember]
	public string OrganizationCity {get;set;}

	/// <summary>
	/// Joins name and city with a comma and a literal prefix. The no-break space keeps the prefix
	/// on the city's line, so "Alpha" and "Omsk" give "Alpha, г. Omsk". A null part formats as
	/// empty, and the member is not serialized.
	/// </summary>
	public string OrganizationFullName {get { return string.Format("{0}, г.\u00A0{1}", this.OrganizationName, this.OrganizationCity); }}

	[DataMember]
	public DateTime DateBegin {get;set;}

	[DataMember]
	public DateTime DateEnd {get;set;}

	[DataMember]
	public bool IsOutsideProgram{get;set;}
	
	[DataMember]
	public int? SROId {get;set;}

	/// <summary>
	/// Trims the code, drops trailing dots and adds its own dot. Code " 1.2. " and ProgramName
	/// "Safety" give "1.2. Safety", and "3.." becomes "3. Safety". A null Code throws
	/// NullReferenceException.
	/// </summary>
	public string EducationProgramTypeFullName{get { return string.Format("{0}. {1}", this.Code.Trim().TrimEnd('.'), this.ProgramName); }}

	private void Initialize()
	{
		// The attendance set gets its callbacks here. The EntityRef fields are structs, so default
		// leaves them unloaded and unassigned.
		this._T_EducationProgramFactEducation = new EntitySet<T_EducationProgramFactEducation>(new Action<T_EducationProgramFactEducation>(this.attach_T_EducationProgramFactEducation), new Action<T_EducationProgramFactEducation>(this.detach_T_EducationProgramFactEducation));
		this._T_EducationProgram = default(EntityRef<T_EducationProgram>);
		this._T_EducationProgramFormNumberTwoLocal = default(EntityRef<T_EducationProgramFormNumberTwoLocal>);
	}
	
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
	[global::System.Runtime.Serialization.OnDeserializing()]
	[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
	public void OnDeserializing(StreamingContext context)
	{
		// The serializer skips constructors, so this rebuilds the EntitySet that the getter, the
		// setter and Assign depend on.
		this.Initialize();
	}


	[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
	[global::System.Runtime.Serialization.OnSerializing()]
	public void OnSerializing(StreamingContext context)
	{
		// Turned back off in OnSerialized, so loaded access works again once this object is
		// written.
		this.serializing = true;
	}
	
	[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
	[global::System.Runtime.Serialization.OnSerialized()]
	public void OnSerialized(StreamingContext context)
	{
		this.serializing = false;
	} 
	}
}
