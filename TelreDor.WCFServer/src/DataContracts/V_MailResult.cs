/*
 * Result carrying an error flag and message through IError.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL.Interfaces;

namespace TelreDor.WCFServer.DataContracts
{
	[DataContract]
	public class V_MailResult : IError
	{	
		[DataMember]
		public string ErrorMessage { get; set; }

		[DataMember]
		public bool HasError { get; set; }
	}
}
