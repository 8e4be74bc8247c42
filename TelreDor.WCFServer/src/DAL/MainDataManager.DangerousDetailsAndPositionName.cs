/*
 * Collects the distinct detail entries of approved-dangerous services in one entry application
 * category, and resolves a position's name by id. The detail collector runs on a context its
 * caller passes in, while the name lookup opens and disposes its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Transactions;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {

        /// <summary>
        /// The caller owns dc; this method neither creates nor disposes it. It returns new
        /// T_EntryApplicationServiceDetail objects rather than the queried rows, each carrying the
        /// three ids plus Code and FullName copied from the matching T_ServiceDetail.
        /// </summary>
        private List<T_EntryApplicationServiceDetail> AllianceCategoryDangerousDetails(MainDataClassesDataContext dc, F_selectEntryApplicationServiceResult item)
        {
            List<T_EntryApplicationServiceDetail> list = new List<T_EntryApplicationServiceDetail>();
            List<T_EntryApplicationService> listService = dc.T_EntryApplicationService.Where(p => p.EntryApplicationId == item.EntryApplicationId && p.CategoryId == item.CategoryId && p.ApprovedDangerous != null && p.ApprovedDangerous == true).ToList();
            if (listService != null)
            {
                List<string> listName = new List<string>();
                // All service detail rows are loaded once, so the Code and FullName lookups inside
                // the loop search memory instead of querying per detail.
                var lisServiceDetails = dc.T_ServiceDetail.ToList();
                foreach (var service in listService)
                {
                    var details = dc.T_EntryApplicationServiceDetail.Where(p => p.EntryApplicationServiceId == service.Id).ToList();
                    if (details != null)
                    {
                        foreach (var detail in details)
                        {
                            T_EntryApplicationServiceDetail rez = new T_EntryApplicationServiceDetail();
                            rez.ServiceCategoryId = detail.ServiceCategoryId;
                            rez.ServiceId = detail.ServiceId;
                            rez.ServiceDetailId = detail.ServiceDetailId;
                            rez.Code = lisServiceDetails.FirstOrDefault(p => p.Id == detail.ServiceDetailId).Code;
                            rez.FullName = lisServiceDetails.FirstOrDefault(p => p.Id == detail.ServiceDetailId).FullName;
                            // Deduplicates by FullName with ordinal comparison, keeping the first
                            // seen: if two services both list a detail named "X", only the first
                            // service's copy is returned.
                            if (!listName.Contains(rez.FullName))
                            {
                                listName.Add(rez.FullName);
                                list.Add(rez);
                            }
                        }
                    }
                }
            }
            return list;
        }

        private string GetPositionNameById(int id)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                T_TypePosition position = dc.T_TypePosition.FirstOrDefault(p => p.Id == id);
                // An absent position yields an empty string, not null, unlike the Get...ById
                // methods that return null.
                if (position == null)
                    return string.Empty;
                return position.Name;
            }
        }
    }
}
