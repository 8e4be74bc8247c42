/*
 * Receives rows of a nullable Code string and a nullable Range integer from a LINQ to SQL query
 * and serializes them for WCF in that order.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
  [DataContract]
  public class F_GetEntryApplicationServiceListResult
  {
    #region Закрытые поля

    private string _Code;

    private int? _Range;

    #endregion
    #region Открытые свойства
    
    [Column(Storage="_Code", DbType="NVarChar(1024)")]
    [DataMember(Order = 1)]
    public string Code
    {
      get
      {
        return _Code;
      }
      set
      {
        if (_Code != value)
        {
          _Code = value;
        }
      }
    }
    
    /// <summary>
    /// With no Column Name, the result column must be called Range to bind to this property.
    /// </summary>
    [Column(Storage="_Range", DbType="Int")]
    [DataMember(Order = 2)]
    public int? Range
    {
      get
      {
        return _Range;
      }
      set
      {
        if (_Range != value)
        {
          _Range = value;
        }
      }
    }

    #endregion
  }
}
