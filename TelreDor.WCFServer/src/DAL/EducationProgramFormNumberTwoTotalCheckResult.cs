/*
 * Gives the shape of one result row that lists an SRO member form by id, full name, INN, an
 * integer Status and a Year. LINQ to SQL reads each column into the field named in Storage. WCF
 * serializes the properties in order 1 to 5. Every member is nullable, so a row may have any of
 * these values missing.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
  [DataContract]
  public class EducationProgramFormNumberTwoTotalCheckResult
  {
    #region Закрытые поля

    /// <summary>
    /// The int fields are nullable to match the Int columns, which carry no NOT NULL.
    /// </summary>
    private int? _SROMemberFormId;

    private string _SROMemberFormFullName;

    private string _INN;

    private int? _Status;

    private int? _Year;

    #endregion
    #region Открытые свойства
    
    [Column(Storage="_SROMemberFormId", DbType="Int")]
    [DataMember(Order = 1)]
    public int? SROMemberFormId
    {
      get
      {
        return _SROMemberFormId;
      }
      set
      {
        if (_SROMemberFormId != value)
        {
          _SROMemberFormId = value;
        }
      }
    }
    
    [Column(Storage="_SROMemberFormFullName", DbType="NVarChar(2048)")]
    [DataMember(Order = 2)]
    public string SROMemberFormFullName
    {
      get
      {
        return _SROMemberFormFullName;
      }
      set
      {
        if (_SROMemberFormFullName != value)
        {
          _SROMemberFormFullName = value;
        }
      }
    }
    
    /// <summary>
    /// NVarChar(20) holds up to twenty characters in the database. The setter does not check
    /// length, so longer values are rejected only when they reach SQL Server.
    /// </summary>
    [Column(Storage="_INN", DbType="NVarChar(20)")]
    [DataMember(Order = 3)]
    public string INN
    {
      get
      {
        return _INN;
      }
      set
      {
        if (_INN != value)
        {
          _INN = value;
        }
      }
    }
    
    /// <summary>
    /// Status is passed through as a bare integer. Its values are not interpreted here.
    /// </summary>
    [Column(Storage="_Status", DbType="Int")]
    [DataMember(Order = 4)]
    public int? Status
    {
      get
      {
        return _Status;
      }
      set
      {
        if (_Status != value)
        {
          _Status = value;
        }
      }
    }
    
    [Column(Storage="_Year", DbType="Int")]
    [DataMember(Order = 5)]
    public int? Year
    {
      get
      {
        return _Year;
      }
      set
      {
        if (_Year != value)
        {
          _Year = value;
        }
      }
    }

    #endregion
  }
}
