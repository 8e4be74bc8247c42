/*
 * Loads statistics reports by calling stored procedures through MainDataClassesDataContext and
 * copying each result row into the matching V_ view type. Every loader opens its own context in a
 * using block, reads the whole result with ToList while the context is open, and then maps the
 * rows in memory. Loaders that take a FormParameterList look up optional keys and leave each
 * filter null or at a default when its key has no value. Loaders that take explicit arguments turn
 * a zero SRO id into null. The financial discipline loader also folds consecutive per-month rows
 * into one entry per organization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Класс управления данными статистик
    /// </summary>
    public class StatisticsManager : BaseDataManager<V_MemberEntryServiceDifference, V_MemberEntryServiceDifference>
    {
      
        /// <summary>
        /// Инициализирует экземпляр класса
        /// </summary>
        public StatisticsManager(UserContext userContext) : base(userContext) { }
        
        /// <summary>
        /// Runs Sp_MemberEntryServiceDifference with up to five optional filters and returns one
        /// V_MemberEntryServiceDifference per result row. Each key is read only if HasValue reports
        /// it set, so a missing key passes null to the procedure. In the mapping, Id is 0 on every
        /// row, missing category counts become 0, and fee amounts become double with null turned
        /// into 0, so a row without fee data reports 0 rather than null.
        /// </summary>
        public List<V_MemberEntryServiceDifference> LoadMemberEntryServiceDifferenceByFilter(FormParameterList parameters)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // CommandTimeout is in seconds, so 3600 gives the procedure up to one hour before
                // the command times out.
                dc.CommandTimeout = 3600;
                int? SROId = null;
                string Organization = null;
                string INN = null;
                int? MemberStatus = null;
                int? ServiceChange = null;

                if (parameters.HasValue("SROId"))
                    SROId = parameters["SROId"].Parse<int>();
                if (parameters.HasValue("Organization"))
                    Organization = parameters["Organization"].Parse<string>();
                if (parameters.HasValue("INN"))
                    INN = parameters["INN"].Parse<string>();
                if (parameters.HasValue("MemberStatus"))
                    MemberStatus = parameters["MemberStatus"].Parse<int>();
                if (parameters.HasValue("ServiceChange"))
                    ServiceChange = parameters["ServiceChange"].Parse<int>();

                // ToList runs the procedure and buffers every row while the context is still open.
                // The projection that follows works on this in-memory list, not on the database.
                List<Sp_MemberEntryServiceDifferenceResult> resultList = dc.Sp_MemberEntryServiceDifference(SROId,Organization,INN,MemberStatus,ServiceChange).ToList();
                List<V_MemberEntryServiceDifference> returnResultList = (from p in resultList
                                                                         select new V_MemberEntryServiceDifference()
                                                                         {
                                                                             Id = 0,
                                                                             SROId = p.SROId,                                                                             
                                                                             SROMemberFormId = p.SROMemberFormId,
                                                                             MemberFellowId = p.MemberFellowId,
                                                                             SROName = p.SROName,
                                                                             Organization = p.Organization,
                                                                             INN = p.INN,
                                                                             OldServiceList = p.OldServiceList,
                                                                             NewServiceList = p.NewServiceList,
                                                                             AddedServiceList = p.AddedServiceList,
                                                                             DeletedServiceList = p.DeletedServiceList,
                                                                             NewServiceCategoryCount = p.NewCategoryCount ?? 0,
                                                                             OldServiceCategoryCount = p.OldCategoryCount ?? 0,
                                                                             NewMemberFeeAmount = (double)(p.NewMemberFeeAmount ?? 0),
                                                                             OldMemberFeeAmount = (double)(p.OldMemberFeeAmount ?? 0)

                                                                         }).ToList();



                return returnResultList;
            }
        }

        public bool SaveMemberEntryServiceDifferenceLists(S_ListModifications<V_MemberEntryServiceDifference> memberEntryServiceDifference)
        {
            
            return false;
        }


        /// <summary>
        /// Runs Sp_CategoryAddedServiceCount for an optional SRO, organization and INN and copies
        /// Code, AddedCount and DeletedCount from each row, with Id set to 0 on every row.
        /// organization and iNN are passed through unchanged, including null.
        /// </summary>
        public List<V_CategoryAddedServiceCount> LoadCategoryAddedServiceCountByFilter(int? sROId,string organization, string iNN)
        {
            // A zero SRO id is replaced by null before the call, so 0 is sent the same way as no
            // id: 0 becomes null, 5 stays 5, and null stays null.
            if (sROId == 0 && sROId != null)
                sROId = null;
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // 1800 seconds, which is half an hour.
                dc.CommandTimeout = 1800;

                List<Sp_CategoryAddedServiceCountResult> resultList = dc.Sp_CategoryAddedServiceCount(sROId, organization,iNN).ToList();
                List<V_CategoryAddedServiceCount> returnResultList = (from p in resultList
                                                                           select new V_CategoryAddedServiceCount()
                                                                           {
                                                                               Id = 0,
                                                                               Code = p.Code,
                                                                               AddedCount = p.AddedCount,
                                                                               DeletedCount = p.DeletedCount
                                                                           }).ToList();
                return returnResultList;
            }
        }

        public bool SaveCategoryAddedServiceCountLists(S_ListModifications<V_CategoryAddedServiceCount> categoryAddedServiceCount)
        {

            return false;
        }

        /// <summary>
        /// Follows the same steps with Sp_MemberEntryServiceCount. A zero SRO id becomes null, and
        /// each result row becomes a V_MemberEntryServiceCount carrying its SRO, member and
        /// organization ids and names and its ServiceCount, with Id set to 0.
        /// </summary>
        public List<V_MemberEntryServiceCount> LoadMemberEntryServiceCountByFilter(int? sROId, string organization, string iNN)
        {
            if (sROId == 0 && sROId != null)
                sROId = null;
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                dc.CommandTimeout = 1800;

                List<Sp_MemberEntryServiceCountResult> resultList = dc.Sp_MemberEntryServiceCount(sROId, organization, iNN).ToList();
                List<V_MemberEntryServiceCount> returnResultList = (from p in resultList
                                                                    select new V_MemberEntryServiceCount()
                                                                    {
                                                                        Id = 0,
                                                                        SROId = p.SROId,
                                                                        SROMemberFormId = p.SROMemberFormId,
                                                                        MemberFellowId = p.MemberFellowId,
                                                                        SROName = p.SROName,
                                                                        Organization = p.Organization,
                                                                        INN = p.INN,
                                                                        ServiceCount = p.ServiceCount
                                                                    }).ToList();
                return returnResultList;
            }
        }

        public bool SaveMemberEntryServiceCountLists(S_ListModifications<V_MemberEntryServiceCount> memberEntryServiceCount)
        {

            return false;
        }

        /// <summary>
        /// Runs Sp_DimensionGainPercent with the same three filters and copies each row's SRO id,
        /// organization count, totals and both percent values as they come, with Id set to 0.
        /// </summary>
        public List<V_DimensionGainPercent> LoadDimensionGainPercentByFilter(int? sROId, string organization, string iNN)
        {
            if (sROId == 0 && sROId != null)
                sROId = null;
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                dc.CommandTimeout = 1800;

                List<Sp_DimensionGainPercentResult> resultList = dc.Sp_DimensionGainPercent(sROId, organization, iNN).ToList();
                List<V_DimensionGainPercent> returnResultList = (from p in resultList
                                                                 select new V_DimensionGainPercent()
                                                                      {
                                                                          Id = 0,
                                                                          SROId = p.SROId,
                                                                          OrganizationCount = p.OrganizationCount,
                                                                          DimensionAllTotal = p.DimensionAllTotal,
                                                                          MemberAmountTotal = p.MemberAmountTotal,
                                                                          PercentTotal = p.PercentTotal,
                                                                          PercentTotal100 = p.PercentTotal100
                                                                      }).ToList();

                

                return returnResultList;
            }
        }

        public bool SaveDimensionGainPercentLists(S_ListModifications<V_DimensionGainPercent> dimensionGainPercent)
        {

            return false;
        }



        /// <summary>
        /// Загружает статистику по разницы в оплате взносов членами СРО
        /// </summary>
        public List<V_MemberFeeDifference> LoadMemberFeeDifferenceByFilter(FormParameterList parameters)
        {
            // Reads the same five filters as the entry-service difference loader, plus an optional
            // DateBegin and DateEnd, and passes the period to Sp_MemberFeeDifference.
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                dc.CommandTimeout = 3600;
                // Without date parameters, the period is the whole calendar year of
                // DateTime.Today, from its first day to its last.
                DateTime dateBegin = new DateTime(DateTime.Today.Year, 1 ,1);
                DateTime dateEnd =new DateTime(DateTime.Today.Year, 12 ,31);
                int? SROId = null;
                string Organization = null;
                string INN = null;
                int? MemberStatus = null;
                int? ServiceChange = null;

                if (parameters.HasValue("SROId"))
                    SROId = parameters["SROId"].Parse<int>();
                if (parameters.HasValue("Organization"))
                    Organization = parameters["Organization"].Parse<string>();
                if (parameters.HasValue("INN"))
                    INN = parameters["INN"].Parse<string>();
                if (parameters.HasValue("MemberStatus"))
                    MemberStatus = parameters["MemberStatus"].Parse<int>();
                if (parameters.HasValue("ServiceChange"))
                    ServiceChange = parameters["ServiceChange"].Parse<int>();
                if (parameters.HasValue("DateBegin"))
                    dateBegin = parameters["DateBegin"].Parse<DateTime>();
                if (parameters.HasValue("DateEnd"))
                    dateEnd = parameters["DateEnd"].Parse<DateTime>();

                // Moves dateEnd to the last second of its day: a DateEnd at 10:00 on some day
                // becomes 00:00 that day, then 00:00 the next day, then 23:59:59 of the original
                // day. The default year end becomes 23:59:59 of the year's last day in the same
                // way. dateBegin keeps whatever time it came with.
                dateEnd = dateEnd.Date.AddDays(1).AddSeconds(-1);
                
                List<Sp_MemberFeeDifferenceResult> resultList = dc.Sp_MemberFeeDifference(SROId, Organization, INN, dateBegin, dateEnd, MemberStatus, ServiceChange).ToList();
                // Null counts become 0, fee amounts and the period sum become double with null as
                // 0, and a null IsExclude becomes false. DateBegin and DateEnd on every row are
                // the values actually sent to the procedure, so a client sees the stretched end
                // time rather than the one it asked for.
                List<V_MemberFeeDifference> returnResultList = (from p in resultList
                                                                select new V_MemberFeeDifference()
                                                                {
                                                                    Id = 0,
                                                                    SROId = p.SROId,
                                                                    SROMemberFormId = p.SROMemberFormId,
                                                                    MemberFellowId = p.MemberFellowId,
                                                                    SROName = p.SROName,
                                                                    Organization = p.Organization,
                                                                    INN = p.INN,
                                                                    AddedServiceList = p.AddedServiceList,
                                                                    DeletedServiceList = p.DeletedServiceList,
                                                                    BeginServiceCategoryCount = p.BeginCategoryCount ?? 0,
                                                                    EndServiceCategoryCount = p.EndCategoryCount ?? 0,
                                                                    BeginMemberFeeAmount = (double)(p.BeginMemberFeeAmount ?? 0),
                                                                    EndMemberFeeAmount = (double)(p.EndMemberFeeAmount ?? 0),
                                                                    MemberFeePeriodSum = (double)(p.MemberFeePeriodSum ?? 0),
                                                                    IsExclude = (p.IsExclude ?? false),
                                                                    DateBegin = dateBegin,
                                                                    DateEnd = dateEnd
                                                                }).ToList();

                return returnResultList;
            }
        }

        /// <summary>
        /// Загружает информацию (таблица) для расчета статистики прироста взносов
        /// </summary>        
        public List<V_StatisticsGainInfo> LoadStatisticsGainInfoByFilter(FormParameterList parameters)
        {
            // Collects optional filters, including lists of category and service ids, and runs
            // Sp_StatisticDimensionGainAnalyze. Unlike the other loaders, it sets no
            // CommandTimeout, so the context keeps the timeout it was created with.
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                int? SROId = null;
                string Organization = null;
                string INN = null;
                int? DecisionTypeId = null;
                int? MemberCategoryId = null;
                // The lists start empty and isIncludeAllService starts false, so a request without
                // these keys sends null id strings and false.
                List<int> CategoryIdList = new List<int>();
                List<int> ServiceIdList = new List<int>();
                bool isIncludeAllService = false;

                if (parameters.HasValue("SROId"))
                    SROId = parameters["SROId"].Parse<int>();
                if (parameters.HasValue("Organization"))
                    Organization = parameters["Organization"].Parse<string>();
                if (parameters.HasValue("INN"))
                    INN = parameters["INN"].Parse<string>();
                if (parameters.HasValue("DecisionTypeId"))
                    DecisionTypeId = parameters["DecisionTypeId"].Parse<int>();
                if (parameters.HasValue("FilterMemberCategoryId"))
                    MemberCategoryId = parameters["FilterMemberCategoryId"].Parse<int>();
                if (parameters.HasValue("FilterCategoryId"))
                    CategoryIdList = parameters["FilterCategoryId"].Parse<List<int>>();
                if (parameters.HasValue("FilterServiceId"))
                    ServiceIdList = parameters["FilterServiceId"].Parse<List<int>>();
                if (parameters.HasValue("FilterIsIncludeAllService"))
                    isIncludeAllService = parameters["FilterIsIncludeAllService"].Parse<bool>();

                string categoryIdListStr = null;
                string serviceIdListStr = null;

                // A null list and an empty one both leave categoryIdListStr null.
                if (CategoryIdList != null && CategoryIdList.Count > 0)
                {
                    // Joins the ids with commas. Starting from null, appending 3 yields "3",
                    // because C# concatenation treats null as empty, so [3, 7, 12] gives "3,7,12".
                    // A comma is added only before the second and later ids.
                    for (int i = 0; i < CategoryIdList.Count; i++)
                    {
                        if (i > 0)
                            categoryIdListStr += ",";                       
                        categoryIdListStr += CategoryIdList[i];                       
                    }
                        
                }
                // Builds serviceIdListStr the same way as the category ids, and it also stays null
                // for a null or empty list.
                if (ServiceIdList != null && ServiceIdList.Count > 0)
                {
                    for (int i = 0; i < ServiceIdList.Count; i++)
                    {
                        if (i > 0)
                            serviceIdListStr += ",";
                        serviceIdListStr += ServiceIdList[i];
                    }
                        
                }
                // The procedure receives the id lists as comma-separated strings rather than as
                // lists.
                var resultList = dc.Sp_StatisticDimensionGainAnalyze(SROId,
                                                Organization,
                                                INN,
                                                DecisionTypeId,
                                                MemberCategoryId,
                                                categoryIdListStr,
                                                serviceIdListStr,
                                                isIncludeAllService).ToList();
                List<V_StatisticsGainInfo> returnResultList = (from s in resultList
                                                               select new V_StatisticsGainInfo()
                                                          {
                                                              // Unlike the other loaders, Id comes from the row.
                                                              // Null ids and counts become 0, and null IsGeneral
                                                              // or IsAdvanced become false. The Dimension and
                                                              // Charge values are copied as they come, without
                                                              // substitution.
                                                              Id = s.Id ?? 0,
                                                              SROMemberFormId = s.SROMemberFormId ?? 0,
                                                              MemberFellowId = s.MemberFellowId ?? 0,
                                                              EntryApplicationId = s.EntryApplicationId ?? 0,
                                                              DecisionTypeId = s.DecisionTypeId ?? 0,
                                                              SROId = s.SROId ?? 0,
                                                              SROName = s.SROName,
                                                              Organization = s.Organization,
                                                              INN = s.INN,
                                                              SimpleServiceCount = s.SimpleServiceCount ?? 0,
                                                              IsGeneral = s.IsGeneral ?? false,
                                                              IsAdvanced = s.IsAdvanced ?? false,

                                                              DimensionSimple = s.DimensionSimple,
                                                              DimensionGeneral = s.DimensionGeneral,
                                                              DimensionAdvanced = s.DimensionAdvanced,
                                                              DimensionTotal = s.DimensionTotal,
                                                              ChargeSimple = s.ChargeSimple,
                                                              ChargeGeneral = s.ChargeGeneral,
                                                              ChargeAdvanced = s.ChargeAdvanced,
                                                              ChargeTotal = s.ChargeTotal,
                                                              SimpleRucCount = s.SimpleRucCount ?? 0,
                                                              SimpleItrCount = s.SimpleItrCount ?? 0,
                                                              SimpleLinCount = s.SimpleLinCount ?? 0,
                                                              SimpleKRabCount = s.SimpleKRabCount ?? 0,
                                                              TotalRucCount = s.TotalRucCount ?? 0,
                                                              TotalItrCount = s.TotalItrCount ?? 0,
                                                              TotalLinCount = s.TotalLinCount ?? 0,
                                                              TotalKRabCount = s.TotalKRabCount ?? 0,
                                                          }).ToList();
              

                return returnResultList;
            }
        }




        /// <summary>
        /// Загружает информацию по финансовой дисциплине организаций
        /// </summary>        
        public List<V_FinancialDiscipleOrganization> LoadFinancialDiscipleOrganizationByFilter(FormParameterList parameters)
        {
            // Builds one V_FinancialDiscipleOrganization per organization from
            // Sp_FinancialDisciplineMonthInfo rows, each of which carries a Year and Month with
            // its charge and payment. reportTypeId defaults to 1 when the parameter is absent.
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                dc.CommandTimeout = 3600;

                int reportTypeId = 1;
                int? SROId = null;
                string Organization = null;
                string INN = null;
                int? DecisionTypeId = null;

                if (parameters.HasValue("ReportTypeId"))
                    reportTypeId = parameters["ReportTypeId"].Parse<int>();
                if (parameters.HasValue("SROId"))
                    SROId = parameters["SROId"].Parse<int>();
                if (parameters.HasValue("Organization"))
                    Organization = parameters["Organization"].Parse<string>();
                if (parameters.HasValue("INN"))
                    INN = parameters["INN"].Parse<string>();
                if (parameters.HasValue("DecisionTypeId"))
                    DecisionTypeId = parameters["DecisionTypeId"].Parse<int>();

                var resultList = dc.Sp_FinancialDisciplineMonthInfo(reportTypeId, SROId, Organization, INN, DecisionTypeId).ToList();
                List<V_FinancialDiscipleOrganization> returnResultList = new List<V_FinancialDiscipleOrganization>();
                // org is the organization being filled. It joins the result only when a row with a
                // different id pair arrives, or after the loop ends.
                V_FinancialDiscipleOrganization org = null;
                foreach (Sp_FinancialDisciplineMonthInfoResult p in resultList)
                {
                    bool isAddOrg = false;
                    // A new group starts when SROMemberFormId or SROId differs from the current
                    // org, with null read as 0 just as org stored them. Grouping depends on rows
                    // of one organization being adjacent: rows with ids (10, 1), (10, 1), (11, 1)
                    // give two entries, the first with two months, while a pair that reappears
                    // after another pair starts a second entry.
                    if (org != null && (org.SROMemberFormId != (p.SROMemberFormId ?? 0) || 
                                        org.SROId != (p.SROId ?? 0)))
                    {
                        returnResultList.Add(org);
                        isAddOrg = true;
                    }
                    if (isAddOrg || org == null)
                    {
                        // The header fields come from the first row of each group; later rows of
                        // that group only add months.
                        org = new V_FinancialDiscipleOrganization()
                        {
                            Id = p.Id ?? 0,
                            SROMemberFormId = p.SROMemberFormId ?? 0,
                            SROId = p.SROId ?? 0,
                            SROName = p.SROName,
                            Organization = p.Organization,
                            INN = p.INN
                        };
                    }

                    // A null IsOverpaid counts as false, so such a row is treated as an ordinary
                    // month.
                    V_FinancialDiscipleMonth month = new V_FinancialDiscipleMonth()
                                                         {
                                                             Id = 0,
                                                             Charge = p.Charge,
                                                             Paid = p.Paid,
                                                             Year = p.Year,
                                                             Month = p.Month,
                                                             IsOverpaid = p.IsOverpaid ?? false
                                                         };
                    // Ordinary months go into a list created on first use, so an organization
                    // whose rows are all overpaid keeps a null month list. An overpaid row instead
                    // sets Overpaid to its Paid value, and a later overpaid row in the same group
                    // replaces the earlier value.
                    if (month.IsOverpaid == false)
                    {
                        if (org.FinancialDiscipleMonthList == null)
                            org.FinancialDiscipleMonthList = new List<V_FinancialDiscipleMonth>();
                        org.FinancialDiscipleMonthList.Add(month);
                    }
                    else
                        org.Overpaid = month.Paid;
                }

                // Adds the last group, since no following row triggers its addition inside the
                // loop. With no rows at all, org stays null and an empty list is returned.
                if (org != null)
                    returnResultList.Add(org);

                return returnResultList;
            }
        }

    }
}
