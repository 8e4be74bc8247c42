/*
 * Bundle of client reference dictionaries delivered in one data contract, so the client can load
 * them in a single call. Each property is a list for one reference set. GeneralValueDictionary is
 * the only list typed as DictionaryPropertyChild; every other list uses DictionaryProperty. Fee
 * type and operation type lists come in several variants: full, short, without debt relief and
 * only debt relief. Each variant is a separate property, and nothing here derives one variant from
 * another or checks that they agree. Lists that are never assigned serialize as null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
	/// <summary>
	/// Справочники клиента
	/// </summary>
	[DataContract]
	public class V_Dictionary
	{
		[DataMember]
		public List<DictionaryProperty> ActivityCategoryDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> AffiliateTypeDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> BranchTypesDictionary { get; set; }

		/// <summary>
		/// DecisionTypes and InsuranceTypes lack the Dictionary suffix but serialize like the other
		/// lists, under their property names.
		/// </summary>
		[DataMember]
		public List<DictionaryProperty> DecisionTypes { get; set; }

		[DataMember]
		public List<DictionaryProperty> EducationTypeDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> EntryApplicationStatusDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> EntryApplicationTypeDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> FeeTypeDictionary { get; set; }

		/// <summary>
		/// The short variant is an independent list; adding an entry to FeeTypeDictionary does not
		/// add it here.
		/// </summary>
		[DataMember]
		public List<DictionaryProperty> FeeTypeDictionaryShort { get; set; }

		/// <summary>
		/// The debt-relief split of fee types is held as two more lists, each with its own short
		/// form below.
		/// </summary>
		[DataMember]
		public List<DictionaryProperty> FeeTypeDictionaryWithoutDebtRelief { get; set; }

		[DataMember]
		public List<DictionaryProperty> FeeTypeDictionaryWithoutDebtReliefShort { get; set; }

		[DataMember]
		public List<DictionaryProperty> FeeTypeDictionaryOnlyDebtRelief { get; set; }

		[DataMember]
		public List<DictionaryProperty> FeeTypeDictionaryOnlyDebtReliefShort { get; set; }

		[DataMember]
		public List<DictionaryProperty> GainsTypeDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> IncomingDocumentKindDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> InsuranceTypes { get; set; }

		[DataMember]
		public List<DictionaryProperty> JurLeaderTypesDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> LicenceTypeDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> OperationTypeDictionary { get; set; }

		/// <summary>
		/// Operation types have the same debt-relief split as fee types, but without short forms.
		/// </summary>
		[DataMember]
		public List<DictionaryProperty> OperationTypeDictionaryWithoutDebtRelief { get; set; }

		[DataMember]
		public List<DictionaryProperty> OperationTypeDictionaryOnlyDebtRelief { get; set; }

		[DataMember]
		public List<DictionaryProperty> PartyTypeDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> RecomendationTypeDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> RegionDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> ServicePeriodDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> SRODictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> TrainingTypeDictionary { get; set; }

		[DataMember]
		public List<DictionaryProperty> WorkTypeDictionary { get; set; }

		/// <summary>
		/// The only list whose element type is DictionaryPropertyChild.
		/// </summary>
		[DataMember]
		public List<DictionaryPropertyChild> GeneralValueDictionary { get; set; }

		/// <summary>
		/// The base stereotype list and its two entity-specific variants are filled separately.
		/// </summary>
		[DataMember]
		public List<DictionaryProperty> EntityStereotype { get; set; }

		[DataMember]
		public List<DictionaryProperty> EntityStereotypeSroMemberForm { get; set; }

		[DataMember]
		public List<DictionaryProperty> EntityStereotypeEntryApplication { get; set; }

		[DataMember]
		public List<DictionaryProperty> InspectionActivityStatus { get; set; }

		[DataMember]
		public List<DictionaryProperty> InspectionResultType { get; set; }

		/// <summary>
		/// Last list in the bundle; each new reference set needs its own DataMember property here
		/// to reach the client.
		/// </summary>
		[DataMember]
		public List<DictionaryProperty> FeeSignedBillStatus { get; set; }
	}
}
