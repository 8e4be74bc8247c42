/*
 * Loads a member's insurance records, information documents, and the service categories linked to
 * developer objects and MTB records, each within its own data context. The two category methods
 * return a full list. Saved links come first, with display fields copied from their category, and
 * every remaining category is appended as an unsaved row. The insurance loader adds a computed fee
 * amount, a count of attached files and the decision number of the linked history record. It also
 * adds the gain figures that were in force at the policy start date. GetSROMemberFormInsurances
 * wraps that loader in a context it opens and disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using System.Data.Linq;
namespace TelreDor.WCFServer.DAL
{
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {

        /// <summary>
        /// Fill T_SROMemberFormDeveloperObjectServiceCategory informations
        /// </summary>
        /// <param name="memberDeveloperObjectId"></param>
        /// <returns></returns>
        public List<T_SROMemberFormDeveloperObjectServiceCategory> GetSROMemberFormDeveloperObjectServiceCategories(int memberDeveloperObjectId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                List<T_SROMemberFormDeveloperObjectServiceCategory> result = new List<T_SROMemberFormDeveloperObjectServiceCategory>();
                // AddRange runs the query at once, so saved links are loaded before the loop fills
                // their display fields.
                result.AddRange(dc.T_SROMemberFormDeveloperObjectServiceCategory.Where(p => p.SROMemberFormDeveloperObjectId == memberDeveloperObjectId));

                foreach (var categoryItem in result)
                {
                    categoryItem.ServiceRange = categoryItem.T_ServiceCategory.Range;
                    categoryItem.CategoryCode = categoryItem.T_ServiceCategory.Code;
                    categoryItem.CategoryName = categoryItem.T_ServiceCategory.FullName;
                    // The category's CompanyId is used as the SRO id.
                    categoryItem.SROId = categoryItem.T_ServiceCategory.CompanyId;
                }

                // Every category whose id is not already among the saved links is appended as an
                // unsaved row, so each category appears once in the result.
                result.AddRange(dc.T_ServiceCategory.Where(p => !result.Select(w => w.ServiceCategoryId)
                        .Contains(p.Id)).ToList().Select(p => new T_SROMemberFormDeveloperObjectServiceCategory
                        {
                            SROMemberFormDeveloperObjectId = memberDeveloperObjectId,
                            ServiceCategoryId = p.Id,
                            ServiceRange = p.Range,
                            CategoryName = p.FullName,
                            CategoryCode = p.Code,
                            SROId = p.CompanyId
                        }));

                return result;
            }
        }
        /// <summary>
        /// Takes a context from the caller, so it can share a unit of work. Each insurance row is
        /// filled in place with computed and linked values.
        /// </summary>
        internal List<T_SROMemberInsurance> GetSROMemberFormInsurancesFromDC(MainDataClassesDataContext dc, int memberId)
        {
            List<T_SROMemberInsurance> result = dc.T_SROMemberInsurance.Where(p => p.SROMemberFormId == memberId).ToList();

            foreach (var current in result)
            {
                // The fee amount comes from the CalculateFeeAmount database function for the row's
                // member and SRO, using a fixed argument.
                current.AmountSufficiency = dc.CalculateFeeAmount(current.SROMemberFormId, 4, current.SROId, null);
                int countTcdResult = dc.T_LinkedDocumentHeader.Count(p => p.RowId == current.Id && p.LinkStereoTypeId == 6 && !(bool)p.IsDeleted);
                // Counts only non-deleted file headers linked through the insurance's Gid; only
                // this count is stored on the row.
                int countResult = dc.T_Main_FileHeader.Count(p => p.RowId == current.Gid && p.StereoTypeId == 6 && !(bool)p.IsDeleted);

                current.DocumentCount = countResult;

                // DecisionNumber is filled only when the linked history row exists; otherwise it
                // keeps its loaded value.
                if (current.MemberFellowDocumentHistoryId != null)
                {
                    var memberFellowDocuments = dc.T_MemberFellowDocumentHistory.Where(p => p.Id == (int)current.MemberFellowDocumentHistoryId).FirstOrDefault();

                    if (memberFellowDocuments != null)
                        current.DecisionNumber = memberFellowDocuments.Number;
                }

                // Gains are taken from the year before the start year. A start before April goes
                // back one more year, so a policy starting in March of year Y uses year Y-2, and
                // one starting in April uses Y-1.
                int gainYear = current.StartDate.Year - 1;
                if (current.StartDate.Month < 4) gainYear = current.StartDate.Year - 2;

                // Among the gain rows of that year for this member and SRO whose date range covers
                // the start date, the one with the latest DateFrom is used.
                var gains = dc.T_SROMemberFormDimensionGain.Where(p =>
                    p.Year == gainYear &&
                    p.SROId == (int?)current.SROId &&
                    p.SROMemberFormId == (int?)current.SROMemberFormId &&
                    p.DateFrom <= (DateTime?)current.StartDate &&
                    p.DateTo >= (DateTime?)current.StartDate)
                    .OrderByDescending(q => q.DateFrom)
                    .FirstOrDefault();

                // With no matching gain row, every Gain field keeps its loaded value.
                if (gains != null)
                {
                    current.GainYear = gains.Year;
                    current.GainInclusiveCount = gains.InclusiveCount;
                    current.GainDimensionSimple = gains.DimensionSimple;
                    current.GainDimensionGeneral = gains.DimensionGeneral;
                    current.GainDimensionAdvanced = gains.DimensionAdvanced;
                    current.GainDimensionAll = gains.DimensionAll;
                    current.GainIsAdvanced = gains.IsAdvanced;
                    current.GainIsGeneral = gains.IsGeneral;

                    current.GainDateFrom = gains.DateFrom;
                    current.GainDateTo = gains.DateTo;
                }
            }
            return result;
        }

        public List<T_SROMemberInsurance> GetSROMemberFormInsurances(int memberId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return GetSROMemberFormInsurancesFromDC(dc, memberId);
            }
        }

        /// <summary>
        /// Get information docuements
        /// </summary>
        /// <param name="memberId"></param>
        /// <returns></returns>
        public List<T_SROMemberFormInformationDocument> GetSROMemberFormInformationDocuments(int memberId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Returns the stored rows as they are, with no extra fields filled.
                return dc.T_SROMemberFormInformationDocument.Where(p => p.SROMemberFormId == memberId).ToList();
            }
        }

        /// <summary>
        /// GetSROMemberFormMTBServiceCategories
        /// </summary>
        /// <param name="memberMTBId"></param>
        /// <returns></returns>
        public List<T_SROMemberFormMTBServiceCategory> GetSROMemberFormMTBServiceCategories(int memberMTBId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // The list constructor enumerates the query, so saved links are loaded before the
                // loop.
                List<T_SROMemberFormMTBServiceCategory> result = new List<T_SROMemberFormMTBServiceCategory>(dc.T_SROMemberFormMTBServiceCategory.Where(p => p.SROMemberFormMTBId == memberMTBId));

                foreach (var categoryItem in result)
                {
                    categoryItem.ServiceRange = categoryItem.T_ServiceCategory.Range;
                    categoryItem.CategoryCode = categoryItem.T_ServiceCategory.Code;
                    categoryItem.CategoryName = categoryItem.T_ServiceCategory.FullName;
                    categoryItem.SROId = categoryItem.T_ServiceCategory.CompanyId;
                    // Unlike the developer-object version, PeriodId is also copied from the
                    // category.
                    categoryItem.PeriodId = categoryItem.T_ServiceCategory.PeriodId;
                }

                // Categories not already linked are appended as unsaved rows, with the same fields
                // as the saved ones.
                result.AddRange(dc.T_ServiceCategory.Where(p => !result.Select(w => w.ServiceCategoryId)
                        .Contains(p.Id)).ToList().Select(p => new T_SROMemberFormMTBServiceCategory
                        {
                            SROMemberFormMTBId = memberMTBId,
                            ServiceCategoryId = p.Id,
                            ServiceRange = p.Range,
                            CategoryName = p.FullName,
                            CategoryCode = p.Code,
                            SROId = p.CompanyId,
                            PeriodId = p.PeriodId,
                        }));

                return result;
            }
        }

        /// <summary>
        /// Get SROMemberForm MTB service
        /// </summary>
        /// <param name="memberId"></param>
        /// <returns></returns>
        public List<T_SROMemberFormMTB> GetSROMemberFormMTB(int memberId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {

                // The MTB category links are fetched together with the MTB rows. LINQ to SQL
                // requires LoadOptions to be set before the context runs any query.
                var options = new DataLoadOptions();

                options.LoadWith<T_SROMemberFormMTB>(p => p.T_SROMemberFormMTBServiceCategory);
                dc.LoadOptions = options;


                var result = dc.T_SROMemberFormMTB.Where(p => p.SROMemberFormId == memberId).ToList();


                // All categories are loaded once and looked up in memory, so no query is sent per
                // link.
                var categories = dc.T_ServiceCategory.ToList();
                foreach (var MTBItem in result)
                {

                    foreach (var categoryItem in MTBItem.T_SROMemberFormMTBServiceCategory)
                    {

                        var category = categories.Where(p => p.Id == categoryItem.ServiceCategoryId).FirstOrDefault();

                        // A link whose category id is not found keeps its loaded PeriodId and
                        // SROId.
                        if (category != null)
                        {
                            categoryItem.PeriodId = category.PeriodId;
                            categoryItem.SROId = category.CompanyId;
                        }
                    }
                }

                return result;
            }
        }


    }


}
