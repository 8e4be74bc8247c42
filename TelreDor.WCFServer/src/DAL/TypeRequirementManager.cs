/*
 * Reads and saves type requirement records. The list load reads every row and then sorts by code
 * in memory, while saving is handed to the base manager's SaveEntity and SaveEntityList with fixed
 * flag values. Lookup by Id returns null when the row is absent.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.Helpers;

namespace TelreDor.WCFServer.DAL
{
    public class TypeRequirementManager : BaseDataManager<T_TypeRequirement, T_TypeRequirement>
    {
        public TypeRequirementManager(UserContext userContext) : base(userContext)
        {
        }

        public List<T_TypeRequirement> LoadTypeRequirementByFilter(int? typeActivity)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                IQueryable<T_TypeRequirement> query = dataContext.T_TypeRequirement;
                
                // The rows are read with ToList before sorting because a custom comparer like
                // ServiceCodeComparer cannot be turned into SQL, so the ordering runs in memory
                // over the whole table.
                var res = query.ToList().OrderBy(o => o.Code, new ServiceCodeComparer()).ToList();
                
                return res;
            }
        }

        /// <summary>
        /// Passes the modification set with the flag false to the base class, which performs the
        /// actual save.
        /// </summary>
        public bool SaveTypeRequirementLists(S_ListModifications<T_TypeRequirement> typeRequirement)
        {
            return SaveEntityList(typeRequirement, false);
        }

        /// <summary>
        /// Saves one item through the base SaveEntity with flags false and true and returns what
        /// that call returns.
        /// </summary>
        public T_TypeRequirement SaveRequirementSoursable(T_TypeRequirement item)
        {
            return SaveEntity(item, false, true);
        }

        /// <summary>
        /// Returns null when no type requirement has this Id.
        /// </summary>
        public T_TypeRequirement GetTypeRequirementById(int id)
        {
            MainDataClassesDataContext dataContext = CreateDataContext();
            using (dataContext)
            {
                return dataContext.T_TypeRequirement.FirstOrDefault(p => p.Id == id);
            }
        }
    }
}
