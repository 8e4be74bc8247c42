/*
 * Data access for inspection type requirements, which form a tree through ParentId, are grouped by
 * SROId and carry service and law-item link rows. Each method opens its own data context. Loads
 * eagerly fetch both link collections so they arrive with the requirement rows before the context
 * is disposed. Saving a list first removes from deletion any requirement still used by an
 * inspection requirement, together with its ancestors. It then deletes the link rows of the
 * remaining deletions and passes the rest to the base SaveEntityList. Lookups match by SRO, level,
 * trimmed name or a slash-separated ancestor path.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.Helpers;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DAL
{
    public class InspectionTypeRequirementManager : BaseDataManager<T_InspectionTypeRequirement, T_InspectionTypeRequirement>
    {
        public InspectionTypeRequirementManager(UserContext userContext)
            : base(userContext)
        {
        }      

        /// <summary>
        /// Returns every requirement, or only one SRO's, sorted by Code with ServiceCodeComparer.
        /// The sort runs in memory after ToList because LINQ to SQL cannot translate a custom
        /// comparer into SQL.
        /// </summary>
        public List<T_InspectionTypeRequirement> LoadInspectionTypeRequirementByFilter(FormParameterList parameters)
        {
            using (var dataContext = CreateDataContext())
            {
                DataLoadOptions loadOptions = new DataLoadOptions();
                loadOptions.LoadWith<T_InspectionTypeRequirement>(p => p.T_InspectionTypeRequirementService);
                loadOptions.LoadWith<T_InspectionTypeRequirement>(p => p.T_InspectionTypeRequirementLawItem);
                dataContext.LoadOptions = loadOptions;

                var query = dataContext.T_InspectionTypeRequirement.AsQueryable();

                if (parameters.HasValue("SROId"))
                {
                    var parsedsroId = parameters["SROId"].Parse<int?>();
                    // An SROId that parses to null leaves the query unfiltered rather than
                    // matching nothing.
                    if (parsedsroId != null)
                    {
                        query = query.Where(p => p.SROId == parsedsroId.Value);
                    }
                }

               List<T_InspectionTypeRequirement> query1 = query.ToList();

                ServiceCodeComparer comparer = new ServiceCodeComparer();

                query1 =
                    query1.OrderBy((T_InspectionTypeRequirement o) => { return o.Code; }, comparer)
                        .ToList<T_InspectionTypeRequirement>();
                return query1;
            }
        }

        /// <summary>
        /// Returns false whenever at least one requested deletion was kept back, even if the rest
        /// saved; otherwise it returns SaveEntityList's result.
        /// </summary>
        public bool SaveInspectionTypeRequirementList(S_ListModifications<T_InspectionTypeRequirement> modifications)
        {
            // მონიშნულია წასაშლელად, მაგრამ მისი შვილებია ინსტრუქ გამოყენებული, ამიტომ არ უნდა წაიშალოს 
                bool clearRes = false;

            
                using (var dataContext = CreateDataContext())
                {
                    // Collects ids to keep: each referenced requirement plus every ancestor up its
                    // ParentId chain, so a kept child keeps its parents. Example: deleting 2, 5
                    // and 7 where only 5 is referenced and 5's parent is 2 gives [5, 2], so only 7
                    // is deleted.
                    var curValidIdes = new List<int>();
                    foreach (var cur in modifications.DeletedIdList)
                    {
                          var curReq =  dataContext.T_InspectionRequirement.FirstOrDefault(p =>p.TypeRequirementId == (int)cur );
                          if (curReq != null)
                          {
                              clearRes = true;

                              int? curId = (int)cur;

                              while (curId != null)
                              {
                                  var cur01 = dataContext.T_InspectionTypeRequirement.FirstOrDefault(p => p.Id == curId.Value);
                                  curValidIdes.Add(cur01.Id);
                                  curId = cur01.ParentId;
                              }


                          }
                    }

                    var newDeletedIdList = modifications.DeletedIdList.ToList();
                    foreach (var curItem in curValidIdes)
                    {
                    
                        // Ancestors that were never requested for deletion are not in the list, so
                        // Remove does nothing for them.
                        newDeletedIdList.Remove(curItem);
                    }
                    modifications.DeletedIdList = newDeletedIdList;                 

                    // Only the law-item and service link rows are removed here; the requirement
                    // ids stay in DeletedIdList for SaveEntityList to handle.
                    foreach (var curReqId in modifications.DeletedIdList.Cast<int>())
                    {
                        dataContext.T_InspectionTypeRequirementLawItem.DeleteAllOnSubmit(dataContext.T_InspectionTypeRequirementLawItem.Where(p => p.TypeRequirementId == curReqId));

                        dataContext.T_InspectionTypeRequirementService.DeleteAllOnSubmit(dataContext.T_InspectionTypeRequirementService.Where(p => p.TypeRequirementId == curReqId));                      

                    }

                    // Commits the link-row deletions in a submit of their own, before
                    // SaveEntityList runs.
                    dataContext.SubmitChangesAndProcessConflicts();
                }

                //დასამატებლად, შესაცვლელად დარჩენილის დალაგება, იმისთვის რომ ჯერ მშობელი შეინახოს მერე შვილი, რომ სხვა ელემენტებმა მშობელი წაიკითხონ
                modifications.ModifiedList = modifications.ModifiedList.Reverse().ToList();
                {
                    // Runs even when some deletions were kept back, so additions and edits are
                    // still saved.
                    bool res = this.SaveEntityList(modifications, false);

                    // A caller getting false cannot tell a kept-back deletion from a failed save.
                    if (clearRes)
                        return false;

                    return res;
                }
         
          
        }

        /// <summary>
        /// Returns null when no row has this id; service and law-item links are fetched with the
        /// row.
        /// </summary>
        public T_InspectionTypeRequirement GetInspectionTypeRequirementById(int id)
        {
            using (var dataContext = CreateDataContext())
            {
                DataLoadOptions loadOptions = new DataLoadOptions();
                loadOptions.LoadWith<T_InspectionTypeRequirement>(p => p.T_InspectionTypeRequirementService);
                loadOptions.LoadWith<T_InspectionTypeRequirement>(p => p.T_InspectionTypeRequirementLawItem);
                dataContext.LoadOptions = loadOptions;

                var query = dataContext.T_InspectionTypeRequirement.FirstOrDefault(p => p.Id == id);
                return query;
            }
        }

        /// <summary>
        /// ServiceString is rebuilt from services not flagged IsDeleted, before the commit, so the
        /// stored text reflects only the remaining services. The returned object is reloaded from a
        /// fresh context, not the passed-in item.
        /// </summary>
        public T_InspectionTypeRequirement SaveInspectionTypeRequirement(T_InspectionTypeRequirement item)
        {
            using (var dataContext = CreateDataContext())
            {
                item.ServiceString = MainDataManager.GetServiceString(dataContext, item.T_InspectionTypeRequirementService.Where(p => !p.IsDeleted).Cast<IConnectedService>());

                item.CommitChanges(dataContext, true);

                foreach (var cur in item.T_InspectionTypeRequirementService.Where(p => p.IsDeleted).Select(p => p.Id))
                {
                    // Each flagged service is fetched again by Id from this context so
                    // DeleteOnSubmit gets an entity attached to it.
                    dataContext.T_InspectionTypeRequirementService.DeleteOnSubmit(dataContext.T_InspectionTypeRequirementService.First(p => p.Id == cur));


                }
                dataContext.SubmitChangesAndProcessConflicts();


            }
            return this.GetInspectionTypeRequirementById(item.Id);
        }

        /// <summary>
        /// Passes each SROEnum value's requirements separately to FillEntityListEmptyCodes with
        /// true and "0.". It returns true whenever it finishes.
        /// </summary>
        public bool FillInspectionTypeRequirementsEmptyCodes()
        {
            using (var dataContext = CreateDataContext())
            {
                foreach (SROEnum curSRO in Enum.GetValues(typeof(SROEnum)))
                {
                    MainDataManager.FillEntityListEmptyCodes(dataContext,
                                             dataContext.T_InspectionTypeRequirement.Where(p => p.SROId == (int)curSRO),true, "0.");
                }
            }
            return true;
        }

        /// <summary>
        /// Filters combine with AND. Names are compared after trimming and lowercasing on both
        /// sides. When FullPath is present, only a path match is returned, even if other filters
        /// already match rows.
        /// </summary>
        public T_InspectionTypeRequirement GetFirstInspectionTypeRequirement(FormParameterList parameterList)
        {
            using (var dataContext = CreateDataContext())
            {
                var query = dataContext.T_InspectionTypeRequirement.AsQueryable();
                if (parameterList.HasValue("SROId"))
                {
                    int sroId = parameterList["SROId"].Parse<int>();
                    query = query.Where(p => p.SROId == sroId);
                }

                if (parameterList.HasValue("LevelId"))
                {
                    int levelId =  parameterList["LevelId"].Parse<int>();
                    query = query.Where(p => p.LevelId == levelId);
                }
                

                if (parameterList.HasValue("NameTrimmed"))
                {

                    var name = parameterList["NameTrimmed"].Parse<string>();
                    if (!string.IsNullOrEmpty(name))
                    {
                        name = name.Trim().ToLower();
                        query = query.Where(p => p.NameText.Trim().ToLower() == name);
                    }
                }

                if (parameterList.HasValue("FullPath"))
                {
                    var path = parameterList["FullPath"].Parse<string>();

                    if (!string.IsNullOrEmpty(path))
                    {
                        // Example: "A/B/C" becomes [C, B, A]. A candidate matches when its name is
                        // C, its Parent's is B and its grandparent's is A. Levels above A are not
                        // checked, so the path need not start at a root.
                        var parts = path.Split('/').Reverse().ToList();

                        // Enumerating runs the query; the first matching candidate in database
                        // order is returned.
                        foreach (var cur in query)
                        { 
                            var curParent = cur;
                            var valid = true;
                            for (int i = 0; i < parts.Count; i++)
                            {
                                // A parent chain shorter than the path cannot match.
                                if (curParent == null)
                                {
                                    valid = false;
                                    break;
                                }
                                if (curParent.NameText.Trim().ToLower() != parts[i].Trim().ToLower())
                                {
                                    valid = false;
                                    break;
                                }
                                else
                                {
                                    curParent = curParent.Parent;
                                }
                            }

                            if (valid)
                                return cur;
                        }
                    }
                }
               // FullPath present but empty, or with no match, yields null rather than the first
               // filtered row.
               return parameterList.HasValue("FullPath") ? null : query.FirstOrDefault();
            }
        }

        /// <summary>
        /// Unlike GetFirstInspectionTypeRequirement, the name is compared exactly as given, with no
        /// trimming or lowercasing in code.
        /// </summary>
        public bool IsInspectionTypeRequirementExist(string name, int sroId)
        {
            using (var dataContext = CreateDataContext())
            {
                var item = dataContext.T_InspectionTypeRequirement.FirstOrDefault(p => p.NameText == name &&  p.SROId == sroId);
                return item != null;
            }
        
        }

        /// <summary>
        /// Turns a services string into service link rows through MainDataManager, using its own
        /// data context.
        /// </summary>
        public List<T_InspectionTypeRequirementService> GetTypeRequirementServices(string services)
        {
            using (var dataContext = CreateDataContext())
            {
                return MainDataManager.GetConnectedServicesFromString<T_InspectionTypeRequirementService>(dataContext, services);
            }
        
        }
    }
}
