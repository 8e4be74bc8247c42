/*
 * Builds the list of approved entry-application services for an SRO in a period, filling in
 * category and service codes from their lookup tables. ServiceFromMemberFellow finds a fellow's
 * latest document-history record, loads the entry application it references, and passes it on with
 * the fellow's SROId. ServiceFromLastEntryApplication picks the newest matching application, keeps
 * services with any approval flag set, and sets their codes. Both methods return an empty list
 * when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace TelreDor.WCFServer.DAL.Helpers
{
    public static class EntryApplicationHelper
    {
        public static List<T_EntryApplicationService> ServiceFromLastEntryApplication(MainDataClassesDataContext dc, List<T_EntryApplication> entries,
            int sroId, int periodId)
        {
            var services = new List<T_EntryApplicationService>();
            if (entries != null && entries.Count > 0)
            {
                // If the requested period is later than every entry's period, the latest one
                // present is used instead. For example, with periods 3 and 5, a periodId of 7
                // becomes 5, while 4 stays 4 and may match nothing.
                int max = entries.Max(q => q.PeriodId);
                if (max < periodId)
                {
                    periodId = max;
                }
                // Among this SRO's entries in that period, the highest Id is treated as the most
                // recent application.
                var entry =
                    entries.Where(p => periodId == p.PeriodId
                                       && sroId ==
                                       p.SROId).OrderByDescending(o => o.Id).
                        FirstOrDefault();
                if (entry != null)
                {
                    // The loaded association is used when it has rows; otherwise the services are
                    // queried directly by EntryApplicationId.
                    if (entry.T_EntryApplicationService != null &&
                        entry.T_EntryApplicationService.Count > 0)
                    {
                        services = entry.T_EntryApplicationService.ToList();
                    }
                    else
                    {
                        services =
                            dc.T_EntryApplicationService.Where(
                                p =>
                                    p.EntryApplicationId ==
                                    entry.Id).ToList();
                    }

                    // A service is kept if at least one of the four approval flags is true. Null
                    // and false flags both count as not approved.
                    services = services.Where(p =>
                        p.Approved == true ||
                        p.ApprovedAtom == true ||
                        p.ApprovedDangerous == true ||
                        p.ApprovedUnique == true).ToList();

                    if (services != null && services.Count > 0)
                    {
                        //Узнаем категории и услуги
                        var categoryIds = new List<int>();
                        categoryIds.AddRange(services.Select(s => s.CategoryId).ToList());
                        var serviceIds = new List<int>();
                        // A null ServiceId becomes 0 only in this key list; items whose ServiceId
                        // is null are skipped in the loop below.
                        serviceIds.AddRange(services.Select(s => s.ServiceId ?? 0).ToList());
                        // Each lookup table is read with one query, and the results are then
                        // matched in memory per item rather than queried once per service.
                        var categories = dc.T_ServiceCategory.Where(p => categoryIds.Contains(p.Id)).ToList();
                        var serviceOf = dc.T_Service.Where(p => serviceIds.Contains(p.Id)).ToList();
                        foreach (var item in services)
                        {
                            var category = categories.Where(p => item.CategoryId == p.Id).FirstOrDefault();
                            if (category != null)
                            {
                                item.CategoryCode = category.Code;
                            }
                            if (item.ServiceId != null)
                            {
                                var service = serviceOf
                                    .Where(
                                        p => item.ServiceId == p.Id)
                                    .FirstOrDefault();
                                if (service != null)
                                {
                                    item.ServiceCode = service.Code;
                                }
                            }
                        }
                    }
                }
            }

            // The list is empty when entries is null or empty, when no entry matches, or when no
            // service is approved.
            return services;
        }

        public static List<T_EntryApplicationService> ServiceFromMemberFellow(MainDataClassesDataContext dc, int fellowId,
            int periodId)
        {
            var services = new List<T_EntryApplicationService>();
            // An unknown fellowId leads to the empty list.
            var fellow = dc.T_MemberFellow.Where(p => p.Id == fellowId).FirstOrDefault();
            if (fellow != null)
            {
                // Only the highest-Id history record counts, so only the single entry application
                // it references is considered.
                var history =
                    dc.T_MemberFellowDocumentHistory.Where(
                        p => p.MemberFellowId == fellow.Id)
                        .OrderByDescending(o => o.Id)
                        .FirstOrDefault();
                if (history != null)
                {
                    var entries = dc.T_EntryApplication.Where(p => p.Id == history.EntryApplicationId).ToList();
                    if (entries != null && entries.Count > 0)
                    {
                        // The application must still match the fellow's SRO and the (possibly
                        // capped) period, or the result is empty.
                        return ServiceFromLastEntryApplication(dc, entries, fellow.SROId, periodId);
                    }
                }
            }
            return services;
        }
    }
}
