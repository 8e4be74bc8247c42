/*
 * Maps dbo.T_SROMemberOrderInfoType, a row of Id, Name and Gid, to a LINQ to SQL entity that also
 * serialises as a data contract. Each setter returns early on an equal value and otherwise wraps
 * the store in the base class's change notifications; there are no associations, so Initialize has
 * nothing to reset.
 */
using System;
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
  /// There is no version column and no column sets UpdateCheck, so LINQ to SQL's default applies:
  /// on update the original values of Name and Gid are compared with the stored row, and a mismatch
  /// is reported as a change conflict.
  /// </summary>
  [Table(Name = "dbo.T_SROMemberOrderInfoType")]
  [DataContract]
  public class T_SROMemberOrderInfoType : StateEntity
  {

    public const string IdField = "Id";
    public const string NameField = "Name";
    public const string GidField = "Gid";

    private int _Id;
    private string _Name;
    private System.Guid _Gid;
    

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    public T_SROMemberOrderInfoType()
    {
      this.Initialize();
    }

    /// <summary>
    /// Identity column; AutoSync.OnInsert copies the generated value into _Id after insert, so a
    /// new row reads 0 until submitted.
    /// </summary>
    [DataMember(Order = 1)]
    [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
    /// NVarChar(50) NOT NULL; this setter accepts null and any length, so such values are rejected
    /// only by the database on submit.
    /// </summary>
    [DataMember(Order = 2)]
    [Column(Storage = "_Name", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
    public string Name
    {
      get
      {
        return this._Name;
      }
      set
      {
        if ((this._Name != value))
        {
						this.SendPropertyChanging();
          this._Name = value;
						this.SendPropertyChanged(NameField);
        }
      }
    }

    [DataMember(Order = 3)]
    [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL")]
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
    /// Left empty because this type has no EntityRef fields; the constructor and OnDeserializing
    /// still call it.
    /// </summary>
    private void Initialize()
    {
    }

    [global::System.Runtime.Serialization.OnDeserializingAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public void OnDeserializing(StreamingContext context)
    {
      this.Initialize();
    }
  }
}
