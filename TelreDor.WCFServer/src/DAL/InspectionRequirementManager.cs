/*
 * Provides data access for inspection requirements through LINQ to SQL, with each public method
 * opening its own context from CreateDataContext and disposing it before returning. Saving stores
 * a service string built from the live services, commits the entity, deletes services flagged as
 * deleted, submits, and then reloads through GetInspectionRequirementById.
 * GetFirstInspectionRequirement narrows a query by whichever optional parameters are present.
 * GenerateRequirementsFromReference picks type requirements for an SRO and copies them into new
 * requirement entities that it does not save.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DAL
{
	public class InspectionRequirementManager : BaseDataManager<T_InspectionRequirement, T_InspectionRequirement>
	{
		public InspectionRequirementManager(UserContext userContext)
			: base(userContext)
		{
		}

		public T_InspectionRequirement GetInspectionRequirementById(int id)
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				DataLoadOptions opt = new DataLoadOptions();
				// Services and law items are loaded eagerly because the context is disposed before
				// callers read these collections.
				opt.LoadWith<T_InspectionRequirement>(p => p.T_InspectionRequirementService);
				opt.LoadWith<T_InspectionRequirement>(p => p.T_InspectionRequirementLawItem);
				context.LoadOptions = opt;

				var result = context.T_InspectionRequirement.FirstOrDefault(p => p.Id == id);
				if (result != null)
					result.SROId = result.T_SROMemberFormInspection.SROId;
				return result;
			}
		}

		public T_InspectionRequirement SaveInspectionRequirement(T_InspectionRequirement item)
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				// The service string is built only from services not flagged as deleted, and is
				// set before CommitChanges so it is stored with the item.
				item.ServiceString = MainDataManager.GetServiceString(context, item.T_InspectionRequirementService.Where(p => !p.IsDeleted).Cast<IConnectedService>());
				item.CommitChanges(context, true);

				// Each service flagged as deleted is fetched again by Id from this context; First
				// throws if no row with that Id exists.
				foreach (int id in item.T_InspectionRequirementService.Where(p => p.IsDeleted).Select(p => p.Id))
				{
					context.T_InspectionRequirementService.DeleteOnSubmit(context.T_InspectionRequirementService.First(p => p.Id == id));
				}

				MainDataClassestHelper.SubmitChangesAndProcessConflicts(context);
			}

			// Reloading after the context is disposed gives the caller the stored state, including
			// the Id and the eagerly loaded collections.
			return GetInspectionRequirementById(item.Id);
		}

		public bool FillInspectionRequirementsEmptyCodes()
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				// Empty codes are filled separately for each SROEnum value, so each SRO's
				// requirements are processed as their own list.
				foreach (SROEnum curSRO in System.Enum.GetValues(typeof(SROEnum)))
				{
					MainDataManager.FillEntityListEmptyCodes(context, context.T_InspectionRequirement.Where(p => p.SROId == (int)curSRO), true, "0.");
				}
			}

			return true;
		}

		public T_InspectionRequirement GetFirstInspectionRequirement(FormParameterList parameterList)
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				// Filters combine with AND; an absent parameter adds no filter, and with no
				// ordering the query does not fix which match comes first.
				var result = context.T_InspectionRequirement.AsQueryable();

				if (parameterList.HasValue("SROId"))
				{
					int sroId = parameterList["SROId"].Parse<int>();
					result = result.Where(p => p.T_SROMemberFormInspection.SROId == sroId);
				}
	
				if (parameterList.HasValue("LevelId"))
				{
					int levelId = parameterList["LevelId"].Parse<int>();
					result = result.Where(p => p.LevelId == levelId);
				}

				if (parameterList.HasValue("NameTrimmed"))
				{
					var name = parameterList["NameTrimmed"].Parse<string>();
					if (!string.IsNullOrEmpty(name))
					{
						// Both sides are trimmed and lowercased, so " Fire Check " matches a
						// stored "fire check".
						name = name.Trim().ToLower();
						result = result.Where(p => p.NameText.Trim().ToLower() == name);
					}
				}

				if (parameterList.HasValue("ParentNameTrimmed"))
				{
					var parentName = parameterList["ParentNameTrimmed"].Parse<string>();
					if (!string.IsNullOrEmpty(parentName))
					{
						parentName = parentName.Trim().ToLower();
						result = result.Where(p => p.Parent.NameText.Trim().ToLower() == parentName);
					}
				}

				return result.FirstOrDefault();
			}
		}

		public bool IsInspectionRequirementExist(string name, int sroId)
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				// Unlike the trimmed filters above, this compares NameText exactly as given.
				return context.T_InspectionRequirement.FirstOrDefault(p => p.NameText == name && p.T_SROMemberFormInspection.SROId == sroId) != null;
			}
		}

		public List<T_InspectionRequirementService> GetRequirementServices(string services)
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				return MainDataManager.GetConnectedServicesFromString<T_InspectionRequirementService>(context, services);
			}
		}

		public List<T_InspectionRequirement> GenerateRequirementsFromReference(int sroMemberFormId, int sroId)
		{
			using (MainDataClassesDataContext context = CreateDataContext())
			{
				var resultRequirementList = new List<T_InspectionRequirement>();
				var requirements = new List<T_InspectionTypeRequirement>();
				// Type requirements flagged IsAddToInspection for the SRO are included whatever
				// services the member has.
				requirements.AddRange(context.T_InspectionTypeRequirement.Where(p => p.SROId == sroId && p.IsAddToInspection));
				var sroMemberForm = context.T_SROMemberForm.FirstOrDefault(p => p.Id == sroMemberFormId);
				// A missing form, member fellow or document history ends the method with an empty
				// list.
				if (sroMemberForm == null) return resultRequirementList;
				// When several member fellow rows exist, the one with the highest Id is used.
				var memberFellow = context.T_MemberFellow.Where(p => p.SROMemberFormId == sroMemberFormId && p.SROId == sroId)
					.OrderByDescending(p => p.Id).FirstOrDefault();
				if (memberFellow == null) return resultRequirementList;
				var memberFellowDocumentHistory = memberFellow.T_MemberFellowDocumentHistory.Where(p => p.MemberFellowId == memberFellow.Id)
					.OrderByDescending(p => p.Id).FirstOrDefault();
				if (memberFellowDocumentHistory == null) return resultRequirementList;
				// A service counts as approved when any one of its four approval flags is true.
				var applicationServices = memberFellowDocumentHistory.T_EntryApplicationService.Where(p => p.EntryApplicationId == memberFellowDocumentHistory.EntryApplicationId &&
				                                                                                           (p.Approved == true || p.ApprovedUnique == true || p.ApprovedDangerous == true || p.ApprovedAtom == true));
				foreach (var cur in context.T_InspectionTypeRequirement.Where(p => p.SROId == sroId))
				{
					// Type requirements with entries in this self-referencing collection are
					// skipped, as are ones already chosen.
					if (cur.T_InspectionTypeRequirement_T_InspectionTypeRequirement.Count != 0) continue;
					if (requirements.Any(p => p.Id == cur.Id)) continue;
					var typeRequirementServices = cur.T_InspectionTypeRequirementService;
					// Entries without a ServiceId match by category and entries with one match by
					// service; for example, a category-only entry for category 5 adds the
					// requirement if any approved service has CategoryId 5.
					var catSunRequirement = typeRequirementServices.Where(p => !p.ServiceId.HasValue).Select(p => p.CategoryId);
					var appCat = applicationServices.Any(p => catSunRequirement.Contains(p.CategoryId));
					var servSunRequirement = typeRequirementServices.Where(p => p.ServiceId.HasValue).Select(p => p.ServiceId.Value);
					var appServ = applicationServices.Where(p => p.ServiceId.HasValue).Any(p => servSunRequirement.Contains(p.ServiceId.Value));
					if (appCat || appServ)
						requirements.Add(cur);
				}

				foreach (var item in requirements)
				{
					// Copies start with no code, LevelId 1, not marked as obeyed, and
					// TypeRequirementId pointing back to their source.
					var requirement = new T_InspectionRequirement
					{
						Code = null,
						NameText = item.NameText,
						NameRtf = item.NameRtf,
						ViolationText = item.ViolationText,
						ViolationRtf = item.ViolationRtf,
						NonViolationText = item.NonViolationText,
						NonViolationRtf = item.NonViolationRtf,
						ActItem = item.ActItem,
						ServiceString = item.ServiceString,
						IsObeyingRequirement = false,
						TypeRequirementId = item.Id,
						LevelId = 1
					};

					foreach (T_InspectionTypeRequirementService serv in item.T_InspectionTypeRequirementService)
					{
						var newServ = new T_InspectionRequirementService
						{
							CategoryId = serv.CategoryId,
							ServiceId = serv.ServiceId,
						};

						// SetAsNew marks each copy for insertion on a later commit; nothing is
						// written to the database here.
						newServ.SetAsNew();

						requirement.T_InspectionRequirementService.Add(newServ);
					}

					foreach (T_InspectionTypeRequirementLawItem lawItem in item.T_InspectionTypeRequirementLawItem)
					{
						var newLawItem = new T_InspectionRequirementLawItem
						{
							LawItemName = lawItem.LawItemName,
							LawItemText = lawItem.LawItemText,
							Comment = lawItem.Comment
						};

						newLawItem.SetAsNew();

						requirement.T_InspectionRequirementLawItem.Add(newLawItem);
					}

					requirement.SetAsNew();

					resultRequirementList.Add(requirement);
				}

				// The returned requirements have not been saved, so the caller has to save them.
				return resultRequirementList;
			}
		}
	}
}
