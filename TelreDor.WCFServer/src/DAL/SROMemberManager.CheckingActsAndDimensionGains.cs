/*
 * Assembles data for member checking acts and manages a member's dimension-gain rows.
 * CheckingActData resolves the SRO, member form, member link and two fee periods, widens the
 * periods to whole months, then fills units from a stored procedure and opening and closing
 * balances from database functions. CheckingActExtendedData does the same lookups without periods
 * and gathers gain and debt units from two procedures. GetSROMemberFormDimensionGains loads a
 * member's gain rows and enriches them with fee amounts and SOD flags.
 * GetSROMemberFormDimensionGainsWithComparsionResult merges comparison results for three SROs into
 * those rows, submits, and reloads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        /// <summary>
        /// Returns null whenever the member link, the SRO company, the member form or either period
        /// is not found; otherwise it returns a filled V_CheckingAct.
        /// </summary>
        public V_CheckingAct CheckingActData(int sroId, int memberId, int? periodOperationFrom, int? periodOperationTo)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // If several links match, FirstOrDefault takes the first one.
                var member = dataContext.T_MemberFellow.Where(p => p.SROMemberFormId == memberId && p.SROId == sroId).FirstOrDefault();

                if (member == null)
                {
                    return null;
                }

                var sroData = dataContext.T_Company.Where(p => p.Id == sroId).FirstOrDefault();
                var memberForm = dataContext.T_SROMemberForm.Where(p => p.Id == memberId).FirstOrDefault();

                if (sroData == null || memberForm == null)
                {
                    return null;
                }

                var periodFrom = dataContext.T_FeePeriodOperation.Where(p => p.Id == periodOperationFrom).FirstOrDefault();
                var periodTo = dataContext.T_FeePeriodOperation.Where(p => p.Id == periodOperationTo).FirstOrDefault();

                if (periodFrom == null || periodTo == null)
                {
                    return null;
                }

                // Moves the start back to the first day of the "from" period's month.
                DateTime firstDate = new DateTime(periodFrom.DateFrom.Year, periodFrom.DateFrom.Month, 1);
                // Moves the end to the last second of the "to" period's month. For example, a
                // DateTo in mid-March becomes mid-April, then 1 April, and one second back gives
                // 31 March 23:59:59. AddMonths also carries December into January of the next
                // year.
                DateTime lastDate = (new DateTime(periodTo.DateTo.AddMonths(1).Year, periodTo.DateTo.AddMonths(1).Month, 1)).AddSeconds(-1);

                var units = new List<V_CheckingActUnit>();

                // The procedure result is materialized before mapping; null ids from the procedure
                // become 0.
                units.AddRange(dataContext.Sp_selectcheckingactunits(memberForm.Id, sroData.Id, firstDate, lastDate).ToList().Select(s => new V_CheckingActUnit()
                {
                    Id = s.Id ?? 0,
                    MemberFormId = s.MemberFormId ?? 0,
                    SROId = s.SROId ?? 0,
                    OperationTypeId = s.OperationTypeId ?? 0,
                    PaymentId = s.PaymentId,
                    PaymentNumber = s.PaymentNumber,
                    Amount = s.Amount,
                    Date = s.Date
                }));

                // SaldoBefore is the debt as of the day before firstDate, passed as both date
                // arguments. SaldoAfter is the debt as of lastDate. Both cover all fee types
                // (null).
                var result = new V_CheckingAct()
                {
                    SROId = sroData.Id,
                    MemberFellowId = member.Id,
                    MemberFormId = memberForm.Id,
                    SROName = sroData.ShortName,
                    SROBookKeeper = sroData.BookkeeperName,
                    Organization = memberForm.ShortName,
                    SaldoBefore = dataContext.CalculateFullPaymentDebtAmount(memberForm.Id, sroData.Id, firstDate.AddDays(-1), firstDate.AddDays(-1), null),
                    SaldoAfter = dataContext.CalculateFullPaymentDebtAmount(memberForm.Id, sroData.Id, lastDate, lastDate, null),
                    FirstDate = firstDate,
                    FirstDateMonth = dataContext.Months(firstDate.Month, 1),
                    LastDate = lastDate,
                    LastDateMonth = dataContext.Months(lastDate.Month, 1),
                    Units = units
                };

                // The absolute value of FinalSum is turned into words by a database function. The
                // kopeck part is always written as "00".
                result.FinalSumByWord = string.Format("{0} рублей 00 коп.", dataContext.ConvertMoneyToNvarchar(Math.Abs(result.FinalSum) ));

                return result;
            }
        }

        /// <summary>
        /// Unlike CheckingActData, this method does not look up the periods: the period ids and fee
        /// type go straight to the procedures. It returns null only when the member link, company
        /// or form is missing.
        /// </summary>
        public V_CheckingActExtended CheckingActExtendedData(int sroId, int memberId, int? periodOperationFrom, int? periodOperationTo, int? feeTypeId)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                var member = dataContext.T_MemberFellow.Where(p => p.SROMemberFormId == memberId && p.SROId == sroId).FirstOrDefault();

                if (member == null)
                {
                    return null;
                }

                var sroData = dataContext.T_Company.Where(p => p.Id == sroId).FirstOrDefault();
                var memberForm = dataContext.T_SROMemberForm.Where(p => p.Id == memberId).FirstOrDefault();

                if (sroData == null || memberForm == null)
                {
                    return null;
                }

                var gainUnits = new List<V_CheckingActExtendedGainUnit>();
                // Gain units come from the procedure as-is, with null ids mapped to 0 and the
                // per-work-type fee amounts copied into the Simple, Advanced, General and Total
                // fields.
                gainUnits.AddRange(dataContext.Sp_selectcheckingactextendedgain(sroData.Id, memberForm.Id, periodOperationFrom, periodOperationTo).ToList().Select(s => new V_CheckingActExtendedGainUnit()
                {
                    Id = s.Id ?? 0,
                    MemberFormId = s.MemberFormId ?? 0,
                    SROId = s.SROId ?? 0,
                    MemberFellowId = s.MemberFellowId,
                    MemberFellowDocumentHistoryId = s.MemberFellowDocumentHistoryId,
                    SROMemberFormDimensionGainId = s.DimensionGainId,
                    IssueDate=s.IssueDate,
                    DecisionDate=s.DecisionDate,
                    DimensionAll=s.DimensionAll,
                    DimensionAdvanced=s.DimensionAdvanced,
                    DimensionGeneral=s.DimensionGeneral,
                    DimensionSimple=s.DimensionSimple,
                    InclusiveCount=s.InclusiveCount,
                    InclusiveCountAdvanced=s.InclusiveCountAdvanced,
                    InclusiveCountGeneral=s.InclusiveCountGeneral,
                    InclusiveCountSimple=s.InclusiveCountSimple,
                    SimpleAmount=s.SimpleMemberAmountFee,
                    AdvancedAmount=s.AdvancedMemberAmountFee,
                    GeneralAmount=s.GeneralMemberAmountFee,
                    TotalAmount=s.TotalMemberAmountFee
                }));

                var debtUnits = new List<V_CheckingActExtendedDebtUnit>();
                // Debt units keep the procedure's amount, paid and debt values per month;
                // feeTypeId narrows them to one fee type.
                debtUnits.AddRange(dataContext.Sp_selectcheckingactextendeddebt(sroData.Id, memberForm.Id, periodOperationFrom, periodOperationTo, feeTypeId).ToList().Select(s => new V_CheckingActExtendedDebtUnit()
                {
                    Id = s.Id ?? 0,
                    MemberFormId = s.MemberFormId ?? 0,
                    SROId = s.SROId ?? 0,
                    MemberFellowId = s.MemberFellowId,
                    Amount = s.Amount,
                    Payd = s.Payd,
                    Debt = s.Debt,
                    Month = s.MonthYearDate,
                    Description=s.Description
                }));

                // DecisionDate is taken from the member link's RegistrationDate.
                var result = new V_CheckingActExtended()
                {
                        SROId = sroData.Id,
                    MemberFellowId = member.Id,
                    MemberFormId = memberForm.Id,
                    SROName = sroData.ShortName,
                    Organization = memberForm.ShortName,
                    INN = memberForm.INN,
                    DecisionDate = (member == null) ? (DateTime?)null : member.RegistrationDate,
                    DebtUnits = debtUnits,
                    GainUnits = gainUnits
                };

                // The debt total is converted to words the same way as FinalSum above, using its
                // absolute value and a fixed "00" kopecks.
                result.DebtSumByWord = string.Format("{0} рублей 00 коп.", dataContext.ConvertMoneyToNvarchar(Math.Abs(result.DebtSum)));

                return result;
            }
        }

        /// <summary>
        /// Works on the caller's context, so the returned entities belong to it.
        /// GetSROMemberFormDimensionGainsWithComparsionResult relies on this: it edits the returned
        /// rows and submits them through the same context.
        /// </summary>
        public List<T_SROMemberFormDimensionGain> GetSROMemberFormDimensionGains(MainDataClassesDataContext dc, int memberId)
        {
            // May be null; the rows then keep their own INN and Organization values.
            var memberForm = dc.T_SROMemberForm.Where(p => p.Id == memberId).FirstOrDefault();

            // Collects the member's links in every SRO. History rows with a null MemberFellowId
            // are compared as 0.
            var fellowIds = dc.T_MemberFellow.Where(p => p.SROMemberFormId == memberId).Select(s => s.Id).ToList();
            var memberFellowDocumentHistory = dc.T_MemberFellowDocumentHistory.Where(p => fellowIds.Contains(p.MemberFellowId ?? 0)).ToList();

            // Rows are returned in DateFrom order.
            var result = dc.T_SROMemberFormDimensionGain.Where(p => p.SROMemberFormId == memberId).OrderBy(p => p.DateFrom).ToList();

            foreach (var item in result)
            {
                if (memberForm != null)
                {
                    item.INN = memberForm.INN;
                    item.Organization = memberForm.ShortName;
                }

                // Every row is marked approved, and IsSOD is reset so that only the history match
                // below can set it.
                item.IsApprovedRow = true;
                item.IsSOD = false;

                //обновляем информацию о взносах
                var feeAmounts = dc.CalculateMemberFeeAmountForEachWorkType(item.SROMemberFormId, (int)FeeOperationTypeEnum.Decision, item.SROId, item.DateFrom, item.DateTo).FirstOrDefault ();

                // If the fee function returns no row, the row keeps its stored fee amounts.
                if (feeAmounts != null)
                {
                    item.SimpleMemberFeeAmount = feeAmounts.Simple;
                    item.GeneralMemberFeeAmount = feeAmounts.General;
                    item.AdvancedMemberFeeAmount = feeAmounts.Advanced;
                    item.TotalMemberFeeAmount = feeAmounts.SumResult;
                }

                if (memberFellowDocumentHistory != null && memberFellowDocumentHistory.Count > 0)
                {
                    // Only history of links in the row's own SRO is checked; a row with no SROId
                    // is matched against SROEnum.DEV.
                    foreach (var feeSod in memberFellowDocumentHistory.Where(p => p.T_MemberFellow.SROId == (item.SROId ?? (int)SROEnum.DEV)))
                    {
                        // A history entry matches when both dates are null or both hold the same
                        // value. Each match sets IsSOD and DecisionDate, so the last match wins,
                        // and a null-null match sets DecisionDate to null.
                        if ((feeSod.IssueDate == null && item.AssignDate == null)
                            ||
                            (feeSod.IssueDate != null && item.AssignDate != null && feeSod.IssueDate.Value == item.AssignDate.Value)
                            )
                        {
                            item.IsSOD = true;
                            item.DecisionDate = feeSod.IssueDate;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Overload for callers without a context: it creates one, delegates to the overload above,
        /// and disposes the context on return.
        /// </summary>
        public List<T_SROMemberFormDimensionGain> GetSROMemberFormDimensionGains(int memberId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return GetSROMemberFormDimensionGains(dc, memberId);
            }
        }

        /// <summary>
        /// Loads comparison rows for the member in the DEV, GEO and PRJ SROs, applies the modified
        /// and added ones to the stored rows, submits once, and returns a fresh read.
        /// </summary>
        public List<T_SROMemberFormDimensionGain> GetSROMemberFormDimensionGainsWithComparsionResult(int memberId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                /*****************Получаем размеры взносов*********************/
                var collcetion = new List<T_SROMemberFormDimensionGain>();

                // Built with the same UserContext, so the comparison loads run under the current
                // user.
                var comparsionManager = new MemberDimensionGainComparsionManager(UserContext);

                var p_pko_filters = new FormParameterList();
                var p_pko_collection = new PagingResult<T_SROMemberFormDimensionGain>();

                p_pko_filters.Clear();
                // All three row-kind flags are set, and the filter is limited to this member and
                // the DEV SRO.
                p_pko_filters.AddRange(new[] {
                    new Parameter { Name = "IsErrorRows", Value = true },
                    new Parameter { Name = "IsAddedRows", Value = true },
                    new Parameter { Name = "IsValidRows", Value = true },
                    new Parameter { Name = "SROMemberFormId", Value = memberId },
                    new Parameter { Name = "SROId", Value = (int)SROEnum.DEV }
                });

                // A null collection or a null Result adds nothing to the combined list.
                p_pko_collection = comparsionManager.LoadSROMemberFormDimensionGainByFilter(p_pko_filters);

                if (p_pko_collection != null && p_pko_collection.Result != null)
                {
                    collcetion.AddRange(p_pko_collection.Result);
                }

                var p_kscs_filters = new FormParameterList();
                var p_kscs_collection = new PagingResult<T_SROMemberFormDimensionGain>();

                p_kscs_filters.Clear();
                // Same filters as above, for the GEO SRO.
                p_kscs_filters.AddRange(new[] {
                    new Parameter { Name = "IsErrorRows", Value = true },
                    new Parameter { Name = "IsAddedRows", Value = true },
                    new Parameter { Name = "IsValidRows", Value = true },
                    new Parameter { Name = "SROMemberFormId", Value = memberId },
                    new Parameter { Name = "SROId", Value = (int)SROEnum.GEO }
                });

                p_kscs_collection = comparsionManager.LoadSROMemberFormDimensionGainByFilter(p_kscs_filters);

                if (p_kscs_collection != null && p_kscs_collection.Result != null)
                {
                    collcetion.AddRange(p_kscs_collection.Result);
                }

                var p_newks_filters = new FormParameterList();
                var p_newks_collection = new PagingResult<T_SROMemberFormDimensionGain>();

                p_newks_filters.Clear();
                // Same filters again, for the PRJ SRO; the combined list ends up in DEV, GEO, PRJ
                // order.
                p_newks_filters.AddRange(new[] {
                    new Parameter { Name = "IsErrorRows", Value = true },
                    new Parameter { Name = "IsAddedRows", Value = true },
                    new Parameter { Name = "IsValidRows", Value = true },
                    new Parameter { Name = "SROMemberFormId", Value = memberId },
                    new Parameter { Name = "SROId", Value = (int)SROEnum.PRJ }
                });

                p_newks_collection = comparsionManager.LoadSROMemberFormDimensionGainByFilter(p_newks_filters);

                if (p_newks_collection != null && p_newks_collection.Result != null)
                {
                    collcetion.AddRange(p_newks_collection.Result);
                }

                // Loaded through the same context, so edits to these rows are tracked and written
                // by the submit below.
                var items = GetSROMemberFormDimensionGains(dc, memberId);

                //Объединяем формы
                foreach (var item in collcetion.Where(p => p.IsModifiedRow || p.IsAddedRow).ToList())
                {
                    // A modified comparison row is applied to the stored row with the same Id.
                    if (item.IsModifiedRow)
                    {
                        var diffItem = items.Where(p => p.Id == item.Id).FirstOrDefault();

                        if (diffItem != null
                            && (!(diffItem.IsAutoGenerated ?? false)
                                || (diffItem.AutoGenerationDate != null
                                    && DateTimeExtension.CompareTwoDatesWithPrecision(diffItem.ChangeDate, diffItem.AutoGenerationDate.Value, "ss", 2) == 0))
                            )
                        {
                            // Each property is copied only if its name appears in the change
                            // details. Null flags become false, and a null InclusiveCount becomes
                            // 0.
                            if (item.PropertyChangeDetails != null)
                            {
                                if (item.PropertyChangeDetails.PropertyChangeDetailItemByName("IsGeneral") != null)
                                {
                                    diffItem.IsGeneral = (bool?)item.PropertyChangeDetails.PropertyChangeDetailItemByName("IsGeneral").NewValue ?? false;
                                }

                                if (item.PropertyChangeDetails.PropertyChangeDetailItemByName("IsAdvanced") != null)
                                {
                                    diffItem.IsAdvanced = (bool?)item.PropertyChangeDetails.PropertyChangeDetailItemByName("IsAdvanced").NewValue ?? false;
                                }

                                if (item.PropertyChangeDetails.PropertyChangeDetailItemByName("InclusiveCount") != null)
                                {
                                    diffItem.InclusiveCount = (int?)item.PropertyChangeDetails.PropertyChangeDetailItemByName("InclusiveCount").NewValue ?? 0;
                                }

                                if (item.PropertyChangeDetails.PropertyChangeDetailItemByName("DateFrom") != null)
                                {
                                    diffItem.DateFrom = (DateTime)item.PropertyChangeDetails.PropertyChangeDetailItemByName("DateFrom").NewValue;
                                }

                                if (item.PropertyChangeDetails.PropertyChangeDetailItemByName("DateTo") != null)
                                {
                                    diffItem.DateTo = (DateTime)item.PropertyChangeDetails.PropertyChangeDetailItemByName("DateTo").NewValue;
                                }

                                if (item.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionSimple") != null)
                                {
                                    diffItem.DimensionSimple = (decimal?)item.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionSimple").NewValue;
                                }

                                if (item.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionGeneral") != null)
                                {
                                    diffItem.DimensionGeneral = (decimal?)item.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionGeneral").NewValue;
                                }

                                if (item.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionAdvanced") != null)
                                {
                                    diffItem.DimensionAdvanced = (decimal?)item.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionAdvanced").NewValue;
                                }

                                if (item.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionAll") != null)
                                {
                                    diffItem.DimensionAll = (decimal?)item.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionAll").NewValue;
                                }
                            }

                            // Stamps the row as generated now; the ChangeDate check above compares
                            // against this stamp on later runs.
                            diffItem.IsAutoGenerated = true;
                            diffItem.AutoGenerationDate = DateTime.Now;
                        }
                    }
                    else if (item.IsAddedRow)
                    {
                        //добавляем новые строки
                        item.IsApprovedRow = true;
                        item.IsAutoGenerated = true;
                        item.AutoGenerationDate = DateTime.Now;
                        items.Add(item);
                        SaveEntity(dc, item, true, false);
                    }
                }

                // Updates and inserts from every SRO are written in one submit, with conflicts
                // handled by the helper.
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                // Re-reads from the database, so the result includes inserted rows and recomputed
                // fees and SOD flags.
                return GetSROMemberFormDimensionGains(dc, memberId);
            }
        }

        /// <summary>
        /// Returns every developer-object row of the member form, materialized before the context
        /// is disposed.
        /// </summary>
        public List<T_SROMemberFormDeveloperObject> GetSROMemberFormDeveloperObjects(int memberId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return dc.T_SROMemberFormDeveloperObject.Where(p => p.SROMemberFormId == memberId).ToList();
            }
        }
    }
}
