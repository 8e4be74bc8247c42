/*
 * Builds one V_Dictionary holding every lookup list the client reads, each an id/text pair
 * projected from a reference table. One data context serves all queries, which run in sequence,
 * and each result is turned into a list with ToList before the context is disposed, so the
 * returned object keeps no database link. Several lists read the same table with different
 * filters, so changing one table's rules may need matching edits to its sibling lists.
 */
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
	{
		/// <summary>
		/// Nothing is caught: a failing query throws out of the method, the using block still
		/// disposes the context, and no partly filled dictionary is returned.
		/// </summary>
		public V_Dictionary GetDictionary()
		{
			var data = new V_Dictionary();
			using (var dataContext = CreateDataContext())
			{
				// Each entry copies the key into both Id and NullableId, giving the same value as
				// int and as int?. No ordering is applied, so items arrive in database order.
				data.ActivityCategoryDictionary = dataContext.T_SYS_ActivityCategory
					.Select(s => new DictionaryProperty { Id = s.Id, NullableId = (int?)s.Id, Value = s.Value })
					.ToList();

				data.AffiliateTypeDictionary = dataContext.T_AffiliateType
					.Select(s => new DictionaryProperty { Id = s.Id, NullableId = (int?)s.Id, Value = s.Name })
					.ToList();

				data.BranchTypesDictionary = dataContext.T_SYS_BranchType
					.Select(s => new DictionaryProperty { Id = s.Id, NullableId = (int?)s.Id, Value = s.Value })
					.ToList();

				data.DecisionTypes = dataContext.T_SYS_DecisionType
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Name })
					.ToList();

				data.EducationTypeDictionary = dataContext.T_SYS_EducationType
					.Select(s => new DictionaryProperty { Id = s.Id, NullableId = (int?)s.Id, Value = s.Value })
					.ToList();

				data.EntryApplicationStatusDictionary = dataContext.T_SYS_EntryApplicationStatus
					.Select(s => new DictionaryProperty { Id = s.Id, NullableId = (int?)s.Id, Value = s.Value })
					.ToList();

				data.EntryApplicationTypeDictionary = dataContext.T_SYS_EntryApplicationType
					.Select(s => new DictionaryProperty { Id = s.Id, NullableId = (int?)s.Id, Value = s.Value })
					.ToList();

				// The first four fee-type lists all drop id 4, and each full/short pair differs
				// only in taking Name or ShortName. NullableId takes p.Id without a cast here; the
				// implicit int to int? conversion gives the same value as the (int?) cast used
				// elsewhere.
				data.FeeTypeDictionary = dataContext.T_SYS_FeeType.Where(p => p.Id != 4)
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.Name })
					.ToList();

				data.FeeTypeDictionaryShort = dataContext.T_SYS_FeeType.Where(p => p.Id != 4)
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.ShortName })
					.ToList();

				// These drop id 5 as well as id 4, while the two lists after them keep only id 5,
				// so together they split the rows that are not id 4.
				data.FeeTypeDictionaryWithoutDebtRelief = dataContext.T_SYS_FeeType
					.Where(p => p.Id != 4 && p.Id != 5)
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.Name })
					.ToList();

				data.FeeTypeDictionaryWithoutDebtReliefShort = dataContext.T_SYS_FeeType
					.Where(p => p.Id != 4 && p.Id != 5)
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.ShortName })
					.ToList();

				data.FeeTypeDictionaryOnlyDebtRelief = dataContext.T_SYS_FeeType.Where(p => p.Id == 5)
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.Name })
					.ToList();

				data.FeeTypeDictionaryOnlyDebtReliefShort = dataContext.T_SYS_FeeType.Where(p => p.Id == 5)
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.ShortName })
					.ToList();

				data.GainsTypeDictionary = dataContext.T_SYS_GainType
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.Name })
					.ToList();

				// Joins Name and Code with a hyphen, so a kind named "Letter" with code "07" shows
				// as "Letter-07".
				data.IncomingDocumentKindDictionary = dataContext.T_SYS_IncomingDocumentKind
					.Select(s => new DictionaryProperty { Id = s.Id, NullableId = (int?)s.Id, Value = string.Format("{0}-{1}", s.Name, s.Code) })
					.ToList();

				data.InsuranceTypes = dataContext.T_InsuranceType
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Name })
					.ToList();

				data.JurLeaderTypesDictionary = dataContext.T_SYS_LeaderType
					.Select(s => new DictionaryProperty { Id = s.Id, NullableId = (int?)s.Id, Value = s.Value })
					.ToList();

				data.LicenceTypeDictionary = dataContext.T_SYS_LicenceType
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Name })
					.ToList();

				data.OperationTypeDictionary = dataContext.T_SYS_OperationType
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Name })
					.ToList();

				// Splits operation types around id 3: this list has every row except id 3, the
				// next has only id 3, and OperationTypeDictionary above has both.
				data.OperationTypeDictionaryWithoutDebtRelief = dataContext.T_SYS_OperationType.Where(p => p.Id != 3)
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Name })
					.ToList();

				data.OperationTypeDictionaryOnlyDebtRelief = dataContext.T_SYS_OperationType.Where(p => p.Id == 3)
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Name })
					.ToList();

				data.PartyTypeDictionary = dataContext.T_SYS_PartyType
					.Select(s => new DictionaryProperty { Id = s.Id, NullableId = (int?)s.Id, Value = s.Value })
					.ToList();

				data.RecomendationTypeDictionary = dataContext.T_SYS_RecomendationType
					.Select(s => new DictionaryProperty { Id = s.Id, NullableId = (int?)s.Id, Value = s.Value })
					.ToList();

				// Shows T_Region's ShortName; this is a separate table from the T_SYS_Region used
				// by the address lookup.
				data.RegionDictionary = dataContext.T_Region
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.ShortName })
					.ToList();

				data.ServicePeriodDictionary = dataContext.T_ServiceCategoryPeriod
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Name })
					.ToList();

				// Keeps only companies exactly one level below a root: the company must have a
				// parent and that parent must have none. For a chain A → B → C with A parentless,
				// only B is listed; A fails the first test and C the second.
				data.SRODictionary = dataContext.T_Company
					.Where(p => p.ParentCompany != null && p.ParentCompany.ParentCompany == null)
					.Select(s => new DictionaryProperty { Id = s.Id, NullableId = (int?)s.Id, Value = s.ShortName })
					.ToList();

				data.TrainingTypeDictionary = dataContext.T_SYS_EducationTrainingType.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Name })
					.ToList();

				data.WorkTypeDictionary = dataContext.T_SYS_WorkType.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Name })
					.ToList();

				// DictionaryPropertyChild adds ParentId, filled from SROId, so each general value
				// carries the SRO id it is tied to.
				data.GeneralValueDictionary = dataContext.T_SYS_GeneralValue.Select(p => new DictionaryPropertyChild { Id = p.Id, NullableId = (int?)p.Id, ParentId = (int?)p.SROId, Value = p.Name })
					.ToList();

				data.EntityStereotype = dataContext.T_SYS_EntityStereotype.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.VerboseName })
						.ToList();

				// The stereotype table feeds three lists: every row above, then rows flagged
				// IsSROMemberFormRecommendation here and IsEntryApplicationRecommendation below; a
				// row with both flags appears in both filtered lists.
				data.EntityStereotypeSroMemberForm = dataContext.T_SYS_EntityStereotype.Where(q => q.IsSROMemberFormRecommendation)
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.VerboseName })
						.ToList();

				data.EntityStereotypeEntryApplication = dataContext.T_SYS_EntityStereotype.Where(q => q.IsEntryApplicationRecommendation)
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.VerboseName })
						.ToList();

				data.InspectionActivityStatus = dataContext
					.T_SYS_InspectionActivityStatus
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Name })
					.ToList();

				data.InspectionResultType = dataContext.T_SYS_InspectionResultType
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Value })
					.ToList();

				data.FeeSignedBillStatus = dataContext.T_SYS_FeeSignedBillStatus
					.Select(p => new DictionaryProperty { Id = p.Id, NullableId = (int?)p.Id, Value = p.Name })
					.ToList();
			}
			return data;
		}
	}
}
