/*
 * Carries pairs of NVarChar(MAX) strings, TableName and Result, from a LINQ to SQL result to WCF
 * clients in member order 1 and 2.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
  [DataContract]
  public class ConvertToExtensionResult
  {
    #region Закрытые поля

    private string _TableName;

    private string _Result;
    
    #endregion
    #region Открытые свойства
    
    /// <summary>
    /// No Name is given, so LINQ to SQL matches the result column by the member name TableName.
    /// </summary>
    [Column(Storage="_TableName", DbType="NVarChar(MAX)")]
    [DataMember(Order = 1)]
    public string TableName
    {
      get
      {
        return _TableName;
      }
      set
      {
        if (_TableName != value)
        {
          _TableName = value;
        }
      }
    }
    
    [Column(Storage="_Result", DbType="NVarChar(MAX)")]
    [DataMember(Order = 2)]
    public string Result
    {
      get
      {
        return _Result;
      }
      set
      {
        if (_Result != value)
        {
          _Result = value;
        }
      }
    }

    #endregion
  }
}
