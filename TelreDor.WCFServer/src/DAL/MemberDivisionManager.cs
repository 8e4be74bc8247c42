/*
 * Loads member divisions with optional filters and hands saves to the base class SaveEntityList.
 * Each read uses its own data context, which is disposed before returning.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common;

using System.Transactions;

#endregion

namespace TelreDor.WCFServer.DAL
{
    public class MemberDivisionManager : BaseDataManager<T_MemberDivision,T_MemberDivision>
    {
        public MemberDivisionManager(UserContext userContext)
            : base(userContext)
        {
        }

        public List<T_MemberDivision> LoadSROMemberWorkerDivisionByFilter(int? sROId, int? memberCategoryId)
        {
            using (MainDataClassesDataContext flowContext = CreateDataContext())
            {
                IQueryable<T_MemberDivision> query = flowContext.T_MemberDivision;

                // A null argument leaves its filter off, and two given filters combine with AND.
                // With sROId 3 and memberCategoryId 7, only rows matching both remain.
                if (sROId != null)
                    query = query.Where(p => p.SROId == sROId);

                if (memberCategoryId != null)
                    query = query.Where(p => p.MemberCategoryId == memberCategoryId);

                return query.ToList();
            }
        }

        /// <summary>
        /// The add, update and delete lists arrive together in one modifications object. The false
        /// flag is passed unchanged to SaveEntityList.
        /// </summary>
        public bool SaveSROMemberWorkerDivisionLists(S_ListModifications<T_MemberDivision> sROMemberWorkerDivision)
        {
            return SaveEntityList(sROMemberWorkerDivision, false);
        }
    }
}
