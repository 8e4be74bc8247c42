/*
 * Maps one row of dbo.T_SROMemberLicence to a LINQ to SQL entity that is also a data contract, so
 * the same object is read from the database and serialised across the service. Each scalar setter
 * returns early on an equal value and otherwise wraps the store in SendPropertyChanging and
 * SendPropertyChanged, which come from the StateEntity base. Three foreign keys (TypeId,
 * SROMemberFormId, LinkedDocumentId) are paired with EntityRef associations whose setters keep the
 * key field, the reference and the parent's T_SROMemberLicence collection in step, and the key
 * setters refuse a new value while the matching reference is loaded. Overrides at the end supply
 * per-property UI metadata, a display string and an equality test on SROId, TypeId and Number.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Attributes;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DAL.Enums;
using System.Transactions;
using System.ServiceModel;
using TelreDor.Common.Consts;
namespace TelreDor.WCFServer.DAL
{
  /// <summary>
  /// Only Timestamp takes part in the optimistic concurrency check: it is the rowversion column
  /// marked IsVersion, and every other column is mapped with UpdateCheck.Never, so edits by others
  /// to those columns are not compared on submit.
  /// </summary>
  [Table(Name = "dbo.T_SROMemberLicence")]
  [DataContract]
  public class T_SROMemberLicence : StateEntity
  {

    /// <summary>
    /// Property-name constants passed to SendPropertyChanged and used as the case labels in
    /// CreatePropertyDescription and GetPropertyDescription; a case only matches when the caller
    /// passes exactly this string.
    /// </summary>
    public const string IdField = "Id";
    public const string TimestampField = "Timestamp";
    public const string ChangeUserIdField = "ChangeUserId";
    public const string ChangeDateField = "ChangeDate";
    public const string TypeIdField = "TypeId";
    public const string NumberField = "Number";
    public const string IssueDateField = "IssueDate";
    public const string IssuedByField = "IssuedBy";
    public const string SROMemberFormIdField = "SROMemberFormId";
    public const string ApplicationLicenseField = "ApplicationLicense";
    public const string ExpirationDateField = "ExpirationDate";
    public const string LinkedDocumentIdField = "LinkedDocumentId";
    public const string SROIdField = "SROId";
    public const string GidField = "Gid";
    /// <summary>
    /// These three name the association properties, and their setters report a change under these
    /// names, not under the matching foreign-key names.
    /// </summary>
    public const string T_LinkedDocumentHeaderField = "T_LinkedDocumentHeader";
    public const string T_SROMemberFormField = "T_SROMemberForm";
    public const string T_SYS_LicenceTypeField = "T_SYS_LicenceType";
    public const string DocumentCountField = "DocumentCount";

    /// <summary>
    /// Backing fields named in each Column attribute's Storage, so LINQ to SQL writes them directly
    /// when it materialises a row, without running the setters or raising notifications.
    /// </summary>
    private int _Id;
    private System.Data.Linq.Binary _Timestamp;
    private int _ChangeUserId;
    private System.DateTime _ChangeDate;
    private int _TypeId;
    private string _Number;
    private System.DateTime _IssueDate;
    private string _IssuedBy;
    private int _SROMemberFormId;
    private string _ApplicationLicense;
    private System.Nullable<System.DateTime> _ExpirationDate;
    private System.Nullable<int> _LinkedDocumentId;
    private System.Nullable<int> _SROId;
    private System.Guid _Gid;
    /// <summary>
    /// EntityRef is a struct, so these start as empty references and Initialize resets them to that
    /// same empty state.
    /// </summary>
    private EntityRef<T_LinkedDocumentHeader> _T_LinkedDocumentHeader;
    private EntityRef<T_SROMemberForm> _T_SROMemberForm;
    private EntityRef<T_SYS_LicenceType> _T_SYS_LicenceType;
    

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    /// <summary>
    /// Runs Initialize so the association holders start empty; deserialised objects reach the same
    /// reset through OnDeserializing, since the data contract serializer does not call this
    /// constructor.
    /// </summary>
    public T_SROMemberLicence()
    {
      this.Initialize();
    }

    /// <summary>
    /// Identity column generated by the server; AutoSync.OnInsert copies the new value back into
    /// _Id after the insert is submitted, so a new licence reads 0 until then.
    /// </summary>
    [DataMember(Order = 1)]
    [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
    public int Id
    {
      get
      {
        return this._Id;
      }
      set
      {
        // An equal value returns without any notification, so assigning the current value is
        // silent.
        if ((this._Id != value))
        {
				this.SendPropertyChanging();
          this._Id = value;
				this.SendPropertyChanged("Id");
        }
      }
    }

    /// <summary>
    /// Server-generated rowversion; LINQ to SQL compares it on update and delete, and a different
    /// stored value means the row changed since it was read, which surfaces as a change conflict on
    /// submit.
    /// </summary>
    [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 2)]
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

    [DataMember(Order = 3)]
    [Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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

    [DataMember(Order = 4)]
    [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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

    [DataMember(Order = 5)]
    [Column(Storage = "_TypeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
          // While the licence-type reference is loaded or assigned, the raw key cannot be changed,
          // because it would then disagree with the referenced row; assign T_SYS_LicenceType
          // instead, which rewrites _TypeId itself.
          if (this._T_SYS_LicenceType.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
						this.SendPropertyChanging();
          this._TypeId = value;
						this.SendPropertyChanged(TypeIdField);
        }
      }
    }

    /// <summary>
    /// NVarChar(1024) NOT NULL; CreatePropertyDescription repeats the 1024 limit as MaxLength, so
    /// both must change together.
    /// </summary>
    [DataMember(Order = 6)]
    [Column(Storage = "_Number", DbType = "NVarChar(1024) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public string Number
    {
      get
      {
        return this._Number;
      }
      set
      {
        if ((this._Number != value))
        {
						this.SendPropertyChanging();
          this._Number = value;
						this.SendPropertyChanged(NumberField);
        }
      }
    }

    [DataMember(Order = 7)]
    [Column(Storage = "_IssueDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public System.DateTime IssueDate
    {
      get
      {
        return this._IssueDate;
      }
      set
      {
        if ((this._IssueDate != value))
        {
						this.SendPropertyChanging();
          this._IssueDate = value;
						this.SendPropertyChanged(IssueDateField);
        }
      }
    }

    [DataMember(Order = 8)]
    [Column(Storage = "_IssuedBy", DbType = "NVarChar(250)", UpdateCheck = UpdateCheck.Never)]
    public string IssuedBy
    {
      get
      {
        return this._IssuedBy;
      }
      set
      {
        if ((this._IssuedBy != value))
        {
						this.SendPropertyChanging();
          this._IssuedBy = value;
						this.SendPropertyChanged(IssuedByField);
        }
      }
    }

    [DataMember(Order = 9)]
    [Column(Storage = "_SROMemberFormId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
            // Same guard as TypeId, except that it is skipped while ClientSettings.IsQuicklyClient
            // is true; in that mode the key can change even though T_SROMemberForm still holds the
            // previously referenced form.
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

    [DataMember(Order = 10)]
    [Column(Storage = "_ApplicationLicense", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
    public string ApplicationLicense
    {
      get
      {
        return this._ApplicationLicense;
      }
      set
      {
        if ((this._ApplicationLicense != value))
        {
						this.SendPropertyChanging();
          this._ApplicationLicense = value;
						this.SendPropertyChanged(ApplicationLicenseField);
        }
      }
    }

    [DataMember(Order = 11)]
    [Column(Storage = "_ExpirationDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
    public System.Nullable<System.DateTime> ExpirationDate
    {
      get
      {
        return this._ExpirationDate;
      }
      set
      {
        // Lifted Nullable comparison: null to a date or a date to null counts as a change, null to
        // null does not.
        if ((this._ExpirationDate != value))
        {
						this.SendPropertyChanging();
          this._ExpirationDate = value;
						this.SendPropertyChanged(ExpirationDateField);
        }
      }
    }

    [DataMember(Order = 12)]
    [Column(Storage = "_LinkedDocumentId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
    public System.Nullable<int> LinkedDocumentId
    {
      get
      {
        return this._LinkedDocumentId;
      }
      set
      {
        if ((this._LinkedDocumentId != value))
        {
          // The key cannot change while T_LinkedDocumentHeader is loaded or assigned; assign the
          // header itself to move the link.
          if (this._T_LinkedDocumentHeader.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
						this.SendPropertyChanging();
          this._LinkedDocumentId = value;
						this.SendPropertyChanged(LinkedDocumentIdField);
        }
      }
    }

    [DataMember(Order = 13)]
    [Column(Storage = "_SROId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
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
						this.SendPropertyChanging();
          this._SROId = value;
						this.SendPropertyChanged(SROIdField);
        }
      }
    }

    [DataMember(Order = 14)]
    [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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

    /// <summary>
    /// Assigning a header removes this licence from the old header's T_SROMemberLicence collection,
    /// adds it to the new one and copies the new header's Id into _LinkedDocumentId; assigning null
    /// sets the key to null.
    /// </summary>
    [Association(Name = "FK_T_SROMemberLicence_T_LinkedDocumentHeader", Storage = "_T_LinkedDocumentHeader", ThisKey = "LinkedDocumentId", IsForeignKey = true)]
    public T_LinkedDocumentHeader T_LinkedDocumentHeader
    {
      get
      {
        return this._T_LinkedDocumentHeader.Entity;
      }
      set
      {
        T_LinkedDocumentHeader previousValue = this._T_LinkedDocumentHeader.Entity;
        // The body also runs when nothing has been loaded or assigned yet, even if value equals
        // the current null entity; for example, setting null on a fresh licence still raises both
        // notifications and writes null to the key.
        if (((previousValue != value) 
                    || (this._T_LinkedDocumentHeader.HasLoadedOrAssignedValue == false)))
        {
					this.SendPropertyChanging();
          if ((previousValue != null))
          {
            // The reference is cleared before the old header's collection is updated, so during
            // Remove this side no longer points at the old header.
            this._T_LinkedDocumentHeader.Entity = null;
            previousValue.T_SROMemberLicence.Remove(this);
          }
          this._T_LinkedDocumentHeader.Entity = value;
          if ((value != null))
          {
            value.T_SROMemberLicence.Add(this);
            // The key field is written directly, so no change is reported under
            // LinkedDocumentIdField, only under T_LinkedDocumentHeaderField.
            this._LinkedDocumentId = value.Id;
          }
          else
          {
            this._LinkedDocumentId = default(Nullable<int>);
          }
					this.SendPropertyChanged(T_LinkedDocumentHeaderField);
        }
      }
    }

    [Association(Name = "FK_T_SROMemberLicence_T_SROMemberForm", Storage = "_T_SROMemberForm", ThisKey = "SROMemberFormId", IsForeignKey = true)]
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
            previousValue.T_SROMemberLicence.Remove(this);
          }
          this._T_SROMemberForm.Entity = value;
          if ((value != null))
          {
            value.T_SROMemberLicence.Add(this);
            // Writes the backing field directly, so the SROMemberFormId setter and its guard are
            // bypassed here.
            this._SROMemberFormId = value.Id;
          }
          else
          {
            // The key is not nullable, so clearing the form leaves _SROMemberFormId at 0.
            this._SROMemberFormId = default(int);
          }
					this.SendPropertyChanged(T_SROMemberFormField);
        }
      }
    }

    [Association(Name = "FK_T_SROMemberLicence_T_SYS_LicenceType", Storage = "_T_SYS_LicenceType", ThisKey = "TypeId", IsForeignKey = true)]
    public T_SYS_LicenceType T_SYS_LicenceType
    {
      get
      {
        return this._T_SYS_LicenceType.Entity;
      }
      set
      {
        T_SYS_LicenceType previousValue = this._T_SYS_LicenceType.Entity;
        if (((previousValue != value) 
                    || (this._T_SYS_LicenceType.HasLoadedOrAssignedValue == false)))
        {
					this.SendPropertyChanging();
          if ((previousValue != null))
          {
            this._T_SYS_LicenceType.Entity = null;
            previousValue.T_SROMemberLicence.Remove(this);
          }
          this._T_SYS_LicenceType.Entity = value;
          if ((value != null))
          {
            value.T_SROMemberLicence.Add(this);
            this._TypeId = value.Id;
          }
          else
          {
            // Clearing the licence type leaves the non-nullable _TypeId at 0.
            this._TypeId = default(int);
          }
					this.SendPropertyChanged(T_SYS_LicenceTypeField);
        }
      }
    }

    /// <summary>
    /// Resets all three association holders to empty references; shared by the constructor and
    /// OnDeserializing.
    /// </summary>
    private void Initialize()
    {
      this._T_LinkedDocumentHeader = default(EntityRef<T_LinkedDocumentHeader>);
      this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
      this._T_SYS_LicenceType = default(EntityRef<T_SYS_LicenceType>);
    }

    /// <summary>
    /// Runs before the serializer fills the members, giving deserialised objects the same empty
    /// association holders as constructed ones.
    /// </summary>
    [global::System.Runtime.Serialization.OnDeserializingAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public void OnDeserializing(StreamingContext context)
    {
      this.Initialize();
    }

    /// <summary>
    /// DocumentCount has no Column attribute, so LINQ to SQL never loads or saves it; it exists
    /// only in memory and in the serialised data contract.
    /// </summary>
    private int _documentCount = default(int);

    [DataMember]
    [NotTruncated]
    public int DocumentCount
    {
        get
        {
            return this._documentCount;
        }
        set
        {
            if (this._documentCount != value)
            {
                this.SendPropertyChanging();
                this._documentCount = value;
                this.SendPropertyChanged(DocumentCountField);
            }
        }
    }


    /// <summary>
    /// Starts from the base description and overlays caption, length limit, nullability and FK flag
    /// for the seven user-facing columns; MaxLength values 1024, 250 and 4000 repeat the NVarChar
    /// sizes in the Column attributes.
    /// </summary>
    public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
    {           
        EntityPropertyInfo info = base.CreatePropertyDescription(propertyName);

        switch (propertyName)
        {
            case TypeIdField:
                info.Caption = "Тип";
                info.IsFK = true;
                break;
            case NumberField:
                info.Caption = "Номер";
                info.MaxLength = 1024;
                break;
            case IssueDateField:
                info.Caption = "Дата выдачи";
                break;
            case IssuedByField:
                info.Caption = "Кем выдана";
                info.MaxLength = 250;
                info.IsNullable = true;
                break;
            case ApplicationLicenseField:
                info.Caption = "Область применения лицензии";
                info.MaxLength = 4000;
                info.IsNullable = true;
                break;
            case ExpirationDateField:
                info.Caption = "Срок действия лицензии";
                info.IsNullable = true;
                break;
            case SROIdField:
                info.Caption = "СРО";
                info.IsNullable = true;
                break;
            // Any name not listed, such as Id, Timestamp, ChangeUserId, ChangeDate,
            // SROMemberFormId, LinkedDocumentId, Gid, DocumentCount or an association name, is
            // made hidden and read-only; LinkedDocumentId is nullable in the table but still lands
            // here.
            default:
                info.IsHidden = true;
                info.IsOnlyRead = true;
                break;
        }

        return info;
    }

    /// <summary>
    /// Adds lookup sources to the two keys that point at reference data, TypeId to licence types
    /// and SROId to SROs; SROId is flagged IsFK only in this method, TypeId in both, and every
    /// other name keeps the base description unchanged.
    /// </summary>
    public override EntityPropertyInfo GetPropertyDescription(string propertyName)
    {
        EntityPropertyInfo info = base.GetPropertyDescription(propertyName);

        switch (propertyName)
        {
            case TypeIdField:
                info.IsFK = true;
                info.LookUpType = LookUpSourceType.LicenceType;
                break;
            case SROIdField:
                info.IsFK = true;
                info.LookUpType = LookUpSourceType.SRO;
                break;
        }

        return info;
    }

    /// <summary>
    /// Uses Number and only the date part of IssueDate, formatted with the current culture's short
    /// date pattern; a null Number leaves an empty slot in the text.
    /// </summary>
    public override string GetDescription()
    {
        return string.Format("Лицензия № {0} от {1}", Number, IssueDate.Date.ToShortDateString());
    }

    /// <summary>
    /// True when the base comparison succeeds, or when the other object is also a licence with
    /// equal SROId, TypeId and Number, so rows with different Ids can match. SROId uses lifted
    /// equality, so two nulls are equal, and Number uses case-sensitive ordinal comparison.
    /// Example: SROId null, TypeId 3 and Number "A-1" on both sides gives true with Ids 5 and 9;
    /// any other entity type leaves only the base result.
    /// </summary>
    public override bool DBEquals(StateEntity objEntity)
    {
        T_SROMemberLicence other = objEntity as T_SROMemberLicence;

        return base.DBEquals(objEntity) ||
            (other != null &&
              this.SROId == other.SROId &&
              this.TypeId == other.TypeId &&
              this.Number == other.Number);
    }
  }
}
