using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts.LookUpViews
{
	/// <summary>
	/// Организации-участники СРО
	/// </summary>
	[DataContract]
	public class AffilateOrganizationLookUpItem : BaseLookUpItem
	{
		public const string INNField = "INN";
		public const string ShortNameField = "ShortName";
		public const string FullNameField = "FullName";

		/// <summary>
		/// ИНН
		/// </summary>
		[DisplayName("ИНН")]
		[DataMember]
		public String INN { get; set; }

		/// <summary>
		/// Краткое наименование организации-участника
		/// </summary>
		[DataMember]
		[DisplayName("Краткое наименование")]
		public String ShortName { get; set; }

		/// <summary>
		/// Полное название организации-участника
		/// </summary>
		[Browsable(false)]
		[DataMember]
		public String FullName { get; set; }

		/// <summary>
		/// ФИО руководителя
		/// </summary>
		[DataMember]
		[DisplayName("ФИО руководителя")]
		public String DirectorFIO { get; set; }

		internal override System.Type GetTableType()
		{
			return typeof(T_SROMemberForm);
		}
	}
}
