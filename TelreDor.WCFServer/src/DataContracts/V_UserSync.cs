/*
 * Data contract that compares one organization's user account, found by INN and organization name,
 * across two systems: passport and portal. For each system it carries the password string, whether
 * the account exists and whether it is blocked. It also carries a Status text. The class derives
 * from StateEntity.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
	/// <summary>
	/// Пользователь в реестре (ЭП) и на портале
	/// </summary>
	[DataContract]
	public class V_UserSync : StateEntity
	{
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string INN { get; set; }

		[DataMember]
		public string OrgName { get; set; }

		[DataMember]
		public string PassportPassword { get; set; }

		[DataMember]
		public string PortalPassword { get; set; }

		[DataMember]
		public bool ExistsAtPassport { get; set; }

		[DataMember]
		public bool ExistsAtPortal { get; set; }

		[DataMember]
		public string Status { get; set; }

		[DataMember]
		public bool IsBlockedAtPassport { get; set; }

		[DataMember]
		public bool IsBlockedAtPortal { get; set; }

		[DataMember]
		public bool IsOrganizationNameChangeOnly { get; set; }
	}
}
