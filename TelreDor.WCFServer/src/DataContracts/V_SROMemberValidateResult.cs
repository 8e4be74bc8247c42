/*
 * Holds the result of checking an SRO member form's INN, KPP and OGRN: flags for an INN,
 * INN-and-KPP or OGRN match, and the matching companies as strings.
 */
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
	public class V_SROMemberValidateResult
	{
		[DataMember]
		public int SROMemberFormId { get; set; }

		[DataMember]
		public string INN { get; set; }

		[DataMember]
		public string KPP { get; set; }

		[DataMember]
		public string OGRN { get; set; }

		[DataMember]
		public bool INNExists { get; set; }

		[DataMember]
		public string INNExistsCompanies { get; set; }

		[DataMember]
		public bool INNAndKPPExists { get; set; }

		[DataMember]
		public bool OGRNExists { get; set; }

		[DataMember]
		public string OGRNExistsCompanies { get; set; }
	}
}
