/*
 * Provides database reads and writes for a company's compensation fund: unpaid member fees, fund
 * expenses and fund totals. Each public method opens its own data context and disposes it before
 * returning. All queries are scoped to the given company id. Member searches share one filter
 * helper, so every search field applies the same way to both member lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DAL
{
    public class CompanyCompensationFundExpenseManager : BaseDataManager<T_CompanyCompensationFundExpense, T_CompanyCompensationFundExpense>
    {
        public CompanyCompensationFundExpenseManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// The Id of a returned row is a member form id for members without charge rows, and a
        /// charge row id for members with an unpaid charge.
        /// </summary>
        public List<V_SROMemberUnpaidFee> LoadSROMemberUnpaidFee(int companyId, string sroMemberName, string directorName, string inn)
        {
            using (var dc = CreateDataContext())
            {
                List<V_SROMemberUnpaidFee> result = new List<V_SROMemberUnpaidFee>();

                // Results are materialized once, so both the exclusion below and the unpaid
                // selection use the same in-memory rows.
                var resultQuery = dc.Sp_selectoperationcharge(companyId, 2, null, null, null, true, null).ToList();

                // A member qualifies when it has at least one entry application with a
                // MemberFellowId, TypeId 1 and this company as SRO, and it appears in no charge
                // row; its fee fields stay null.
                var sroMembersQuery = dc.T_SROMemberForm.Where(p => p.T_EntryApplication.Count(q => q.MemberFellowId != null && q.TypeId == 1 && q.SROId == companyId) > 0
                                            && !resultQuery.Select(q => q.SROMemberFormId).Contains((int?)p.Id));
                sroMembersQuery = FilterSROMembers(sroMembersQuery, sroMemberName, directorName, inn);

                result.AddRange(sroMembersQuery.Select(p => new V_SROMemberUnpaidFee
                {
                    DirectorName = p.DirectorSurname + " "
                                 + p.DirectorName + " "
                                 + p.DirectorMiddleName,
                    FeeAmount = null,
                    FeeDate = null,
                    IsEmailCreated = false,
                    PaidAmount = null,
                    Id = p.Id,
                    Phone = p.DirectorPhone,
                    PlannedClosingDate = null,
                    SROMemberName = p.ShortName
                }));

                // Null amounts count as zero, so Amount 100 and paid 40 is kept, while Amount null
                // and paid 50 is dropped.
                var sroMemberIds = resultQuery.Where(p => p.SROMemberFormId != null && (p.Amount ?? 0) > (p.PaydAmound ?? 0))
                                      .Select(s => s.SROMemberFormId).ToList();
                var sroMembers = dc.T_SROMemberForm.Where(w => sroMemberIds.Contains((int?)w.Id));

                sroMembers = FilterSROMembers(sroMembers, sroMemberName, directorName, inn);
                // Materialized here so the Single lookups below run in memory rather than as
                // separate database queries.
                var sroMembersList = sroMembers.ToList();

                // Each charge row whose member survived the filters is emitted, including that
                // member's other charge rows.
                result.AddRange(resultQuery.Where(w => sroMembersList.Select(s => s.Id).ToList().Contains(w.SROMemberFormId ?? 0)).Select(s => 
                new V_SROMemberUnpaidFee
                {
                    DirectorName = sroMembersList.Single(w => w.Id == s.SROMemberFormId).DirectorSurname + " "
                                 + sroMembersList.Single(w => w.Id == s.SROMemberFormId).DirectorName + " "
                                 + sroMembersList.Single(w => w.Id == s.SROMemberFormId).DirectorMiddleName,
                    FeeAmount = s.Amount ?? 0,
                    FeeDate = s.Date,
                    Id = s.Id ?? 0,
                    IsEmailCreated = (s.GuaranteeLetterCount ?? 0) > 0,
                    PaidAmount = s.PaydAmound,
                    Phone = sroMembersList.Single(w => w.Id == s.SROMemberFormId).DirectorPhone,
                    PlannedClosingDate = s.PlannedClosingDate,
                    SROMemberName = sroMembersList.Single(w => w.Id == s.SROMemberFormId).ShortName
                }).ToList());
                return result;
            }
        }

        /// <summary>
        /// The members whose name, director's name or INN match the filters that are given.
        /// </summary>
        private static IQueryable<T_SROMemberForm> FilterSROMembers(IQueryable<T_SROMemberForm> sroMembers, string sroMemberName, string directorName, string inn)
        {
            // A null or empty filter value adds no condition.
            if (!string.IsNullOrEmpty(sroMemberName))
            {
                sroMembers = sroMembers.Where(w => w.Name.Contains(sroMemberName));
            }

            if (!string.IsNullOrEmpty(directorName))
            {
                // Matches if any one of the director's surname, first name or middle name contains
                // the text.
                sroMembers = sroMembers.Where(w => w.DirectorName.Contains(directorName) || w.DirectorMiddleName.Contains(directorName) || w.DirectorSurname.Contains(directorName));
            }

            if (!string.IsNullOrEmpty(inn))
            {
                // The INN must match exactly, unlike the substring match on the names.
                sroMembers = sroMembers.Where(w => w.INN == inn);
            }

            return sroMembers;
        }

        public List<T_CompanyCompensationFundExpense> LoadCompanyCompensationFundExpense(int companyId)
        {
            using (var dc = CreateDataContext())
            {
                IQueryable<T_CompanyCompensationFundExpense> query = dc.T_CompanyCompensationFundExpense;
                query = query.Where(p => p.CompanyId == companyId);


                var listReturn = query.ToList<T_CompanyCompensationFundExpense>();
                listReturn.ForEach(i =>
                {
                    // Counts only the documents linked to this expense through the expense
                    // stereotype that are not marked deleted. It runs one count query per expense
                    // and must stay inside the using block, while the context is still open.
                    i.DocumentCount = dc.T_LinkedDocumentHeader.Count(w => w.LinkStereoTypeId == (int)Common.Consts.DocumentStereotypes.CompensationFundExpense && w.RowId == i.Id && !w.IsDeleted);
                });

                return listReturn;
            }
        }

        public bool SaveCompanyCompensationFundExpenseList(S_ListModifications<T_CompanyCompensationFundExpense> companyCompensationFundExpense)
        {
            // The save is delegated to the base manager's list save.
            return this.SaveEntityList(companyCompensationFundExpense, false);
        }

        public V_CompensationFund LoadCompensationFund(int companyId)
        {
            using (var dc = CreateDataContext())
            {
                var query = dc.Sp_selectoperationcharge(companyId, 2, null, null, null, true, null).ToList();
                var result = new V_CompensationFund();
                result.CalculatedAmount = dc.CalculateFeeAmount(null, (int)FeeType.CompensationFee, companyId, null) ?? 0;
                // Rows with a null paid amount are skipped; an empty list gives zero.
                result.PaidAmount = query.Sum(s => s.PaydAmound) ?? 0;
                // The cast to a nullable decimal makes an empty set sum to null instead of
                // failing, and the null is then turned into 0.
                result.ExpenseAmount = dc.T_CompanyCompensationFundExpense.Where(w => w.CompanyId == companyId).Sum(s => (decimal?)s.Amount) ?? 0;

                return result;
            }
        }
    }
}
