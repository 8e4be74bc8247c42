/*
 * Maps rows of the database view dbo.V_G_EntryApplicationDimensionGain to objects that LINQ to SQL
 * can query and WCF can serialize. Each column has a private field named in Storage, a property
 * with a matching DataMember, and UpdateCheck.Never. That setting leaves every column out of the
 * optimistic concurrency comparison LINQ to SQL builds when it submits changes. The class inherits
 * from StateEntity.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
  /// <summary>
  /// The Table name must match the view name in the database. LINQ to SQL queries against this type
  /// select from that view.
  /// </summary>
  [Table(Name = "dbo.V_G_EntryApplicationDimensionGain")]
  [DataContract]
  public class V_G_EntryApplicationDimensionGain : StateEntity
  {
    #region Закрытые поля

    /// <summary>
    /// LINQ to SQL fills these fields directly through the Storage names. Renaming a field
    /// therefore requires changing its Storage string as well.
    /// </summary>
    private int _Id;

    private Binary _Timestamp;

    private int _ChangeUserId;

    private DateTime _ChangeDate;

    private int _EntryApplicationId;

    private int _Year;

    private decimal _DimensionAll;

    private decimal? _DimensionSimple;

    private decimal? _DimensionGeneral;

    private decimal? _DimensionAdvanced;

    private string _Description;

    private int _GainTypeId;

    private int? _SROId;

    private int _SROMemberFormId;

    private string _EntryApplicationNumber;

    private int _PeriodId;

    #endregion
    #region Открытые свойства
    
    /// <summary>
    /// Non-nullable CLR types here mirror NOT NULL in DbType. A NULL coming back in such a column
    /// could not be stored in the int, DateTime or decimal field.
    /// </summary>
    [Column(Storage = "_Id", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 1)]
    public int Id
    {
      get
      {
        return _Id;
      }
      set
      {
        // Every setter in this class uses the same guard: an equal value leaves the field
        // untouched, and nothing else runs.
        if (_Id != value)
          _Id = value;
      }
    }

    /// <summary>
    /// IsVersion marks this rowversion column as the row's version member, whose value the database
    /// generates. CanBeNull = false declares that the column never holds NULL.
    /// </summary>
    [Column(Storage = "_Timestamp", DbType = "rowversion NOT NULL", CanBeNull = false, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 2)]
    public Binary Timestamp
    {
      get
      {
        return _Timestamp;
      }
      set
      {
        if (_Timestamp != value)
          _Timestamp = value;
      }
    }

    [Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 3)]
    public int ChangeUserId
    {
      get
      {
        return _ChangeUserId;
      }
      set
      {
        if (_ChangeUserId != value)
          _ChangeUserId = value;
      }
    }

    [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 4)]
    public DateTime ChangeDate
    {
      get
      {
        return _ChangeDate;
      }
      set
      {
        if (_ChangeDate != value)
          _ChangeDate = value;
      }
    }
    
    [Column(Storage = "_EntryApplicationId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 5)]
    public int EntryApplicationId
    {
      get
      {
        return _EntryApplicationId;
      }
      set
      {
        if (_EntryApplicationId != value)
          _EntryApplicationId = value;
      }
    }
    
    [Column(Storage = "_Year", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 6)]
    public int Year
    {
      get
      {
        return _Year;
      }
      set
      {
        if (_Year != value)
          _Year = value;
      }
    }
    
    /// <summary>
    /// DimensionAll is required, while the three Dimension parts below are nullable Money columns.
    /// A reader must therefore tell null apart from zero for the parts.
    /// </summary>
    [Column(Storage = "_DimensionAll", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 7)]
    public decimal DimensionAll
    {
      get
      {
        return _DimensionAll;
      }
      set
      {
        if (_DimensionAll != value)
          _DimensionAll = value;
      }
    }
    
    [Column(Storage = "_DimensionSimple", DbType = "Money", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 8)]
    public decimal? DimensionSimple
    {
      get
      {
        return _DimensionSimple;
      }
      set
      {
        if (_DimensionSimple != value)
          _DimensionSimple = value;
      }
    }
    
    [Column(Storage = "_DimensionGeneral", DbType = "Money", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 9)]
    public decimal? DimensionGeneral
    {
      get
      {
        return _DimensionGeneral;
      }
      set
      {
        if (_DimensionGeneral != value)
          _DimensionGeneral = value;
      }
    }
    
    [Column(Storage = "_DimensionAdvanced", DbType = "Money", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 10)]
    public decimal? DimensionAdvanced
    {
      get
      {
        return _DimensionAdvanced;
      }
      set
      {
        if (_DimensionAdvanced != value)
          _DimensionAdvanced = value;
      }
    }
    
    [Column(Storage = "_Description", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 11)]
    public string Description
    {
      get
      {
        return _Description;
      }
      set
      {
        if (_Description != value)
          _Description = value;
      }
    }
    
    [Column(Storage = "_GainTypeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 12)]
    public int GainTypeId
    {
      get
      {
        return _GainTypeId;
      }
      set
      {
        if (_GainTypeId != value)
          _GainTypeId = value;
      }
    }
    
    /// <summary>
    /// SROId is the only nullable integer column in the view mapping. A null here means the row
    /// carries no value for it.
    /// </summary>
    [Column(Storage = "_SROId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 13)]
    public int? SROId
    {
      get
      {
        return _SROId;
      }
      set
      {
        if (_SROId != value)
          _SROId = value;
      }
    }

    [Column(Storage = "_SROMemberFormId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 14)]
    public int SROMemberFormId
    {
      get
      {
        return _SROMemberFormId;
      }
      set
      {
        if (_SROMemberFormId != value)
          _SROMemberFormId = value;
      }
    }
    
    /// <summary>
    /// CanBeNull = false makes LINQ to SQL treat this string as required. NVarChar(10) limits it to
    /// ten characters in the database.
    /// </summary>
    [Column(Storage = "_EntryApplicationNumber", DbType = "NVarChar(10) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 15)]
    public string EntryApplicationNumber
    {
      get
      {
        return _EntryApplicationNumber;
      }
      set
      {
        if (_EntryApplicationNumber != value)
          _EntryApplicationNumber = value;
      }
    }
    
    /// <summary>
    /// DataMember orders run from 1 to 16 without gaps. DataContractSerializer writes elements in
    /// this order, so renumbering changes the serialized format.
    /// </summary>
    [Column(Storage = "_PeriodId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
    [DataMember(Order = 16)]
    public int PeriodId
    {
      get
      {
        return _PeriodId;
      }
      set
      {
        if (_PeriodId != value)
          _PeriodId = value;
      }
    }
    
    #endregion  
  }
}
