/*
 * Data access for presidium meeting structure rows. It offers a load filtered by SRO and active
 * flag, and a list save handed to the base SaveEntityList.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.Helpers;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
    public class PresidiumMeetingStructureManager : BaseDataManager<T_PresidiumMeetingStructure, T_PresidiumMeetingStructure>
    {
        public PresidiumMeetingStructureManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// A null sROId returns rows for every SRO. Both filters combine with AND. The list is
        /// built before the context is disposed.
        /// </summary>
        public List<T_PresidiumMeetingStructure> LoadPresidiumMeetingStructureByFilter(int? sROId, bool isOnlyActive)
        {
            using (var dataContext = CreateDataContext())
            {
                var query = dataContext.T_PresidiumMeetingStructure.AsQueryable();
                if (sROId.HasValue)
                {
                    query = query.Where(p => p.SROId == sROId);
                }
                if (isOnlyActive)
                {
                    query = query.Where(p => p.IsActive);
                }

                return query.ToList();
            }


        }  
        public bool SavePresidiumMeetingStructureLists(S_ListModifications<T_PresidiumMeetingStructure> presidiumMeetingStructure)
        {
            return this.SaveEntityList(presidiumMeetingStructure,false);
        }
    }
}
