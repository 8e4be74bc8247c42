/*
 * Maps one row of dbo.T_SROMemberWorkerCalc, holding CategoryId, FactCount, PlanCount, SROId and
 * IsGeneral for an SRO member form and optionally an entry application, to a LINQ to SQL entity
 * that is also a data contract. Each scalar setter returns early on an equal value and otherwise
 * wraps the store in the base class's change notifications. SROMemberFormId and EntryApplicationId
 * are paired with EntityRef associations whose setters keep the key, the reference and the
 * parent's T_SROMemberWorkerCalc collection in step, while the key setters refuse changes once a
 * reference is loaded. Delta is derived from the two counts on every read.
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
  /// Only Timestamp is compared on submit: it is the IsVersion rowversion column and every other
  /// column is mapped with UpdateCheck.Never.
  /// </summary>
  [Table(Name = "dbo.T_SROMemberWorkerCalc")]
  [DataContract]
  public class T_SROMemberWorkerCalc : StateEntity
  {

    public const string IdField = "Id";
    public const string TimestampField = "Timestamp";
    public const string ChangeUserIdField = "ChangeUserId";
    public const string ChangeDateField = "ChangeDate";
    public const string SROMemberFormIdField = "SROMemberFormId";
    public const string EntryApplicationIdField = "EntryApplicationId";
    public const string CategoryIdField = "CategoryId";
    public const string FactCountField = "FactCount";
    public const string PlanCountField = "PlanCount";
    public const string SROIdField = "SROId";
    public const string IsGeneralField = "IsGeneral";
    public const string GidField = "Gid";
    public const string T_EntryApplicationField = "T_EntryApplication";
    public const string T_SROMemberFormField = "T_SROMemberForm";
    /// <summary>
    /// Names the computed Delta property; no setter in this class reports it, so a change to
    /// FactCount or PlanCount is announced only under those two names.
    /// </summary>
    public const string DeltaField = "Delta";

    /// <summary>
    /// Backing fields named in each Column attribute's Storage, so LINQ to SQL fills them directly
    /// when loading a row, bypassing the setters.
    /// </summary>
    private int _Id;
    private System.Data.Linq.Binary _Timestamp;
    private int _ChangeUserId;
    private System.DateTime _ChangeDate;
    private int _SROMemberFormId;
    private System.Nullable<int> _EntryApplicationId;
    private int _CategoryId;
    private int _FactCount;
    private int _PlanCount;
    /// <summary>
    /// Unlike the nullable SROId of T_SROMemberLicence, this is a NOT NULL int with no association,
    /// so unset it reads 0.
    /// </summary>
    private int _SROId;
    private bool _IsGeneral;
    private System.Guid _Gid;
    private EntityRef<T_EntryApplication> _T_EntryApplication;
    private EntityRef<T_SROMemberForm> _T_SROMemberForm;
    
    
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    public T_SROMemberWorkerCalc()
    {
      this.Initialize();
    }

    /// <summary>
    /// Identity column; AutoSync.OnInsert copies the generated value back after insert, so a new
    /// row reads 0 until submitted.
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
        if ((this._Id != value))
        {
				this.SendPropertyChanging();
          this._Id = value;
				this.SendPropertyChanged("Id");
        }
      }
    }

    /// <summary>
    /// Server-generated rowversion; a stored value different from the one read makes the update or
    /// delete fail as a change conflict.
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
            // Refuses a new key while T_SROMemberForm is loaded or assigned, unless
            // ClientSettings.IsQuicklyClient is true, in which case the key and the loaded form
            // can disagree.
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

    [DataMember(Order = 6)]
    [Column(Storage = "_EntryApplicationId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
    public System.Nullable<int> EntryApplicationId
    {
      get
      {
        return this._EntryApplicationId;
      }
      set
      {
        if ((this._EntryApplicationId != value))
        {
          // The key cannot change while T_EntryApplication is loaded or assigned; assign the
          // association instead, which rewrites _EntryApplicationId.
          if (this._T_EntryApplication.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
						this.SendPropertyChanging();
          this._EntryApplicationId = value;
						this.SendPropertyChanged(EntryApplicationIdField);
        }
      }
    }

    /// <summary>
    /// CategoryId has no EntityRef, so its setter has no loaded-reference guard and the value is
    /// not checked here against any row.
    /// </summary>
    [DataMember(Order = 7)]
    [Column(Storage = "_CategoryId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public int CategoryId
    {
      get
      {
        return this._CategoryId;
      }
      set
      {
        if ((this._CategoryId != value))
        {
						this.SendPropertyChanging();
          this._CategoryId = value;
						this.SendPropertyChanged(CategoryIdField);
        }
      }
    }

    [DataMember(Order = 8)]
    [Column(Storage = "_FactCount", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public int FactCount
    {
      get
      {
        return this._FactCount;
      }
      set
      {
        if ((this._FactCount != value))
        {
						this.SendPropertyChanging();
          this._FactCount = value;
						this.SendPropertyChanged(FactCountField);
        }
      }
    }

    [DataMember(Order = 9)]
    [Column(Storage = "_PlanCount", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public int PlanCount
    {
      get
      {
        return this._PlanCount;
      }
      set
      {
        if ((this._PlanCount != value))
        {
						this.SendPropertyChanging();
          this._PlanCount = value;
						this.SendPropertyChanged(PlanCountField);
        }
      }
    }

    [DataMember(Order = 10)]
    [Column(Storage = "_SROId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
						this.SendPropertyChanging();
          this._SROId = value;
						this.SendPropertyChanged(SROIdField);
        }
      }
    }

    /// <summary>
    /// Bit NOT NULL; a new row reads false until set.
    /// </summary>
    [DataMember(Order = 11)]
    [Column(Storage = "_IsGeneral", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public bool IsGeneral
    {
      get
      {
        return this._IsGeneral;
      }
      set
      {
        if ((this._IsGeneral != value))
        {
						this.SendPropertyChanging();
          this._IsGeneral = value;
						this.SendPropertyChanged(IsGeneralField);
        }
      }
    }

    [DataMember(Order = 12)]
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
    /// Assigning an application removes this row from the old application's T_SROMemberWorkerCalc
    /// collection, adds it to the new one and copies the new Id into _EntryApplicationId; assigning
    /// null sets the key to null, which the nullable column allows.
    /// </summary>
    [Association(Name = "FK_T_SROMemberWorkerCalc_T_EntryApplication", Storage = "_T_EntryApplication", ThisKey = "EntryApplicationId", IsForeignKey = true)]
    public T_EntryApplication T_EntryApplication
    {
      get
      {
        return this._T_EntryApplication.Entity;
      }
      set
      {
        T_EntryApplication previousValue = this._T_EntryApplication.Entity;
        // Also runs when nothing is loaded or assigned yet, so setting null on a fresh row still
        // raises both notifications and writes null to the key.
        if (((previousValue != value) 
                    || (this._T_EntryApplication.HasLoadedOrAssignedValue == false)))
        {
					this.SendPropertyChanging();
          if ((previousValue != null))
          {
            // The reference is cleared before the old application's collection is updated, so
            // during Remove this side no longer points at it.
            this._T_EntryApplication.Entity = null;
            previousValue.T_SROMemberWorkerCalc.Remove(this);
          }
          this._T_EntryApplication.Entity = value;
          if ((value != null))
          {
            value.T_SROMemberWorkerCalc.Add(this);
            // Writes the backing field directly, so no change is reported under
            // EntryApplicationIdField, only under T_EntryApplicationField.
            this._EntryApplicationId = value.Id;
          }
          else
          {
            this._EntryApplicationId = default(Nullable<int>);
          }
					this.SendPropertyChanged(T_EntryApplicationField);
        }
      }
    }

    [Association(Name = "FK_T_SROMemberWorkerCalc_T_SROMemberForm", Storage = "_T_SROMemberForm", ThisKey = "SROMemberFormId", IsForeignKey = true)]
    public T_SROMemberForm T_SROMemberForm
    {
      get
      {
        return this._T_SROMemberForm.Entity;
      }
      set
      {
        T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
        // Same rule as T_EntryApplication: a real change, or any assignment while nothing is
        // loaded, runs the detach, attach and key copy.
        if (((previousValue != value) 
                    || (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
        {
					this.SendPropertyChanging();
          if ((previousValue != null))
          {
            this._T_SROMemberForm.Entity = null;
            previousValue.T_SROMemberWorkerCalc.Remove(this);
          }
          this._T_SROMemberForm.Entity = value;
          if ((value != null))
          {
            value.T_SROMemberWorkerCalc.Add(this);
            // Bypasses the SROMemberFormId setter, so its guard and its own notification do not
            // run.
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

    /// <summary>
    /// Resets both association holders to empty references; shared by the constructor and
    /// OnDeserializing.
    /// </summary>
    private void Initialize()
    {
      this._T_EntryApplication = default(EntityRef<T_EntryApplication>);
      this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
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
    /// Has neither Column nor DataMember, so it is neither stored nor serialised; it is recomputed
    /// from the current counts on each read. Positive when the fact count exceeds the plan:
    /// FactCount 12 and PlanCount 10 give 2, FactCount 7 and PlanCount 10 give -3.
    /// </summary>
    public int Delta
    {
        get
        {
            return FactCount - PlanCount;
        }
    }


  }
}
