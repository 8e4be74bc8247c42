/*
 * Carries one result row of integer counts. The row holds a documenthistoryid column and then four
 * nullable Int columns named simple, general, advanced and sumResult. LINQ to SQL fills the
 * private fields through the Storage names. WCF serializes the properties in DataMember order 1 to
 * 5, with Documenthistoryid placed first. No Table attribute is present, so the class describes
 * query output only.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
  [DataContract]
  public class CalculateServiceInclusiveCountResult
  {
    #region Закрытые поля

    /// <summary>
    /// Unlike the money-valued result rows, every field here is a nullable int, matching the Int
    /// DbType. A NULL column becomes null, not 0.
    /// </summary>
    private int? _Documenthistoryid;

    private int? _Simple;

    private int? _General;

    private int? _Advanced;

    private int? _SumResult;

    #endregion
    #region Открытые свойства
    
    /// <summary>
    /// Column Name gives the lowercase result column name explicitly, so the property name need not
    /// match the casing in the database.
    /// </summary>
    [Column(Name="documenthistoryid", Storage="_Documenthistoryid", DbType="Int")]
    [DataMember(Order = 1)]
    public int? Documenthistoryid
    {
      get
      {
        return this._Documenthistoryid;
      }
      set
      {
        // Lifted != returns true when exactly one side is null, so going from null to 0 does
        // assign.
        if ((this._Documenthistoryid != value))
        {
          this._Documenthistoryid = value;
        }
      }
    }
    
    [Column(Name="simple", Storage="_Simple", DbType="Int")]
    [DataMember(Order = 2)]
    public int? Simple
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
    
    [Column(Name="general", Storage="_General", DbType="Int")]
    [DataMember(Order = 3)]
    public int? General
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
    
    [Column(Name="advanced", Storage="_Advanced", DbType="Int")]
    [DataMember(Order = 4)]
    public int? Advanced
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
    /// SumResult is mapped and stored independently of the three counts above.
    /// </summary>
    [Column(Name="sumResult", Storage="_SumResult", DbType="Int")]
    [DataMember(Order = 5)]
    public int? SumResult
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
