/*
 * Gives a LINQ to SQL result set its shape: four Money columns, simple, general, advanced and
 * sumResult, each read into a nullable decimal. The DataContract exposes the same values to WCF
 * clients in order 1 to 4. Every property just stores and returns its field, and it does not check
 * sign or range.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
  [DataContract]
  public class CalculateMemberFeeAmountForEachWorkTypeResult
  {
    #region Закрытые поля

    /// <summary>
    /// Storage in each Column attribute points here, so a loaded row fills the fields without
    /// calling the setters.
    /// </summary>
    private decimal? _Simple;

    private decimal? _General;

    private decimal? _Advanced;

    private decimal? _SumResult;
    
    #endregion
    #region Открытые свойства
    
    [Column(Name="simple", Storage="_Simple", DbType="Money")]
    [DataMember(Order = 1)]
    public decimal? Simple
    {
      get
      {
        return this._Simple;
      }
      set
      {
        if ((this._Simple != value))
        {
          this._Simple = value;
        }
      }
    }
    
    [Column(Name="general", Storage="_General", DbType="Money")]
    [DataMember(Order = 2)]
    public decimal? General
    {
      get
      {
        return this._General;
      }
      set
      {
        if ((this._General != value))
        {
          this._General = value;
        }
      }
    }
    
    [Column(Name="advanced", Storage="_Advanced", DbType="Money")]
    [DataMember(Order = 3)]
    public decimal? Advanced
    {
      get
      {
        return this._Advanced;
      }
      set
      {
        if ((this._Advanced != value))
        {
          this._Advanced = value;
        }
      }
    }
    
    /// <summary>
    /// The DataMember Order values fix the element sequence in the serialized message. Inserting a
    /// member between them changes that sequence.
    /// </summary>
    [Column(Name="sumResult", Storage="_SumResult", DbType="Money")]
    [DataMember(Order = 4)]
    public decimal? SumResult
    {
      get
      {
        return this._SumResult;
      }
      set
      {
        if ((this._SumResult != value))
        {
          this._SumResult = value;
        }
      }
    }
    #endregion
  }
}
