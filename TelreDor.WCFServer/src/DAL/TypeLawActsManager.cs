/*
 * Each method opens its own LINQ to SQL data context and disposes of it before returning, so
 * entities leave here detached from any context. The list method reads every type and stores on
 * each the count of its non-deleted files. The load method replaces a type's item collection with
 * freshly queried items sorted by code. Saves hand off to the base class helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.Helpers;

namespace TelreDor.WCFServer.DAL
{
    public class TypeLawActsManager : BaseDataManager<T_TypeLawActs, T_TypeLawActs>
    {
        private const int TypeLawActsStereoTypeId = 34;

        public TypeLawActsManager(UserContext userContext) : base(userContext) { }

        public List<T_TypeLawActs> LoadTypeLawActsByFilter(FormParameterList parameters)
        {
            IQueryable<T_TypeLawActs> query;
            int numberVal;
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {

                // No filter is applied, so the parameters are ignored and every row is returned.
                query = dataContext.T_TypeLawActs;
                foreach (T_TypeLawActs type in query)
                {
                    var linkedDocsCount = dataContext.T_LinkedDocumentHeader.Count(
                                    p => p.RowId == type.Id
                                        && p.LinkStereoTypeId == TypeLawActsStereoTypeId
                                        && p.IsDeleted == false
                                        );
                    // Files are matched on the type's Gid, not its Id, and only rows marked with
                    // this stereotype that are not deleted are counted, so a type with no files
                    // gets zero.
                    numberVal = dataContext.T_Main_FileHeader.Count(
                                    p => p.RowId == type.Gid
                                        && p.StereoTypeId == TypeLawActsStereoTypeId
                                        && p.IsDeleted == false
                                        );
                    type.DocumentCount = numberVal; 
                }
                return query.ToList();
            }
  
        }

        public bool SaveTypeLawActsLists(S_ListModifications<T_TypeLawActs> typeLawActs)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                bool res = SaveEntityList<T_TypeLawActs>(dataContext, typeLawActs, false);
                // Changes are submitted once, after the whole batch has been applied to the
                // context.
                dataContext.SubmitChangesAndProcessConflicts();
                return res;
            }
        }

        public T_TypeLawActs GetTypeLawActsById(int id)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                T_TypeLawActs typeLawact = dataContext.T_TypeLawActs.FirstOrDefault(p => p.Id == id);
                // An unknown id yields null instead of an exception.
                if (typeLawact == null)
                    return null;
                ServiceCodeComparer comparer = new ServiceCodeComparer();
                typeLawact.T_TypeLawActsItem.Clear();
                // The items are materialized with ToList before sorting because the custom
                // comparer can only run in memory. Clearing first leaves only these sorted items
                // in the collection.
                typeLawact.T_TypeLawActsItem.AddRange(dataContext.T_TypeLawActsItem.Where(p => p.TypeLawActId == typeLawact.Id).ToList().OrderBy(o => o.Code, comparer).ToList());

                return typeLawact;
            }
        }

        public T_TypeLawActs SaveTypeLawActsSoursable(T_TypeLawActs typeLawActs)
        {
            return SaveEntity(typeLawActs, false, true);
        }
    }
}
