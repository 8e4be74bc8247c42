/*
 * Carries a member's id, name, address, type, date and INN across the WCF service as a data
 * contract, with every property serialized.
 */
using System;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts.Web {
  [DataContract]
  public class V_Member {
    [DataMember]
    public int Id { get; set; }
    [DataMember]
    public string Name { get; set; }
    [DataMember]
    public string Address { get; set; }
    [DataMember]
    public string Type { get; set; }
    [DataMember]
    public DateTime Date { get; set; }
    [DataMember]
    public string INN { get; set; }
  }
}
