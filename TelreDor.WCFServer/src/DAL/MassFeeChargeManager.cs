/*
 * Computes, for each active member in an SRO and each fee period, how much of a fee is still to be
 * charged, and writes or removes the matching charge operations. LoadOperationChargeByFilter
 * builds preview rows from the member-to-SRO links, the fee periods between two bounds and the
 * CalculateFeeAmount database function, and subtracts what is already charged. The caller marks
 * those rows IsCreate or IsDelete and passes them to ChargeOperations, which applies them in one
 * transaction. Charges are stored as negative amounts, so reading negates the sum and writing
 * negates the amount. A separate method bulk-saves uploaded temporary rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Массовое начисление взносов: расчет начислений по членам и периодам, формирование и удаление операций начисления
    /// </summary>
    public class MassFeeChargeManager : BaseDataManager<T_SROMemberFormOperation, T_SROMemberFormOperation>
    {
        public MassFeeChargeManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// Начисления по действующим членам (СРО, член) и периодам начисления от periodFromId до periodToId.
        /// Начисления хранятся со знаком минус, поэтому текущая сумма - это сумма начислений с обратным знаком.
        /// </summary>
        public List<V_OperationCharge> LoadOperationChargeByFilter(int feeTypeId, int? sROId, int? periodFromId, int? periodToId, int? sroMemberFormId)
        {
            // The data context is disposed at the end of the block, so every query result that
            // leaves it is materialized with ToList first.
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // The join casts m.Id to int? because SROMemberFormId is nullable. Deleted or
                // excluded links and deleted forms are dropped. A null sROId or sroMemberFormId
                // means no restriction on that column. Ordering by form short name sets the order
                // of the returned rows.
                var fellows = (from f in dc.T_MemberFellow
                               join m in dc.T_SROMemberForm on f.SROMemberFormId equals (int?)m.Id
                               where !f.IsDeleted && !f.IsExclude && !m.IsDeleted
                                     && (sROId == null || f.SROId == sROId)
                                     && (sroMemberFormId == null || f.SROMemberFormId == sroMemberFormId)
                               orderby m.ShortName
                               select new { Fellow = f, Form = m, SROName = f.T_Company.ShortName }).ToList();

                // Only the start date of the "from" period and the end date of the "to" period are
                // used; FirstOrDefault yields null when an id matches no period.
                DateTime? dateFrom = periodFromId == null ? (DateTime?)null : dc.T_FeePeriodOperation.Where(p => p.Id == periodFromId).Select(p => (DateTime?)p.DateFrom).FirstOrDefault();
                DateTime? dateTo = periodToId == null ? (DateTime?)null : dc.T_FeePeriodOperation.Where(p => p.Id == periodToId).Select(p => (DateTime?)p.DateTo).FirstOrDefault();
                // Takes every period lying wholly inside [dateFrom, dateTo], across all SROs. For
                // example, a "from" period of January–March and a "to" period of April–June select
                // every period that starts on or after 1 January and ends by 30 June. If either
                // bound is missing, the list is empty.
                List<T_FeePeriodOperation> periods = dateFrom == null || dateTo == null
                    ? new List<T_FeePeriodOperation>()
                    : dc.T_FeePeriodOperation.Where(p => p.DateFrom >= dateFrom && p.DateTo <= dateTo).OrderBy(p => p.DateFrom).ToList();

                var result = new List<V_OperationCharge>();
                foreach (var item in fellows)
                {
                    // Narrows the shared period list to the periods of this member's SRO.
                    List<T_FeePeriodOperation> fellowPeriods = periods.Where(p => p.SROId == item.Fellow.SROId).ToList();
                    // With no periodFromId, a single null period gives one row per member with
                    // PeriodId null. With periodFromId set but no period range resolved, the loop
                    // yields no rows for the member.
                    IEnumerable<T_FeePeriodOperation> chargePeriods = periodFromId == null ? new T_FeePeriodOperation[] { null } : fellowPeriods;
                    foreach (T_FeePeriodOperation period in chargePeriods)
                    {
                        int? periodId = period == null ? (int?)null : period.Id;
                        // One database function call per member and period; a null result is later
                        // treated as 0.
                        decimal? feeAmount = dc.CalculateFeeAmount(item.Form.Id, feeTypeId, item.Fellow.SROId, periodId);
                        // The cast to decimal? makes Sum over no rows return null, which becomes
                        // 0. The negation turns the stored negative charges into a positive amount
                        // already charged.
                        decimal currentAmount = -(dc.T_SROMemberFormOperation
                            .Where(p => p.SROMemberFormId == item.Form.Id && p.SROId == item.Fellow.SROId && p.FeeTypeId == feeTypeId
                                        && p.OperationTypeId == (int)OperationType.Carge && p.PeriodId == periodId)
                            .Sum(p => (decimal?)p.Amount) ?? 0);
                        // Example: a fee of 1000 with one existing charge stored as -400 gives
                        // currentAmount 400 and chargeAmount 600. If more has already been charged
                        // than the fee, the result is negative.
                        decimal chargeAmount = (feeAmount ?? 0) - currentAmount;

                        // Id is a 1-based running row number within this result, not a database
                        // key; ChargeDate defaults to today.
                        result.Add(new V_OperationCharge
                        {
                            Id = result.Count + 1,
                            ChargeDate = DateTime.Today,
                            FeeTypeId = feeTypeId,
                            MemberFellowId = item.Fellow.Id,
                            MemberFormId = item.Form.Id,
                            MemberFormShortName = item.Form.ShortName,
                            INN = item.Form.INN,
                            ArchieveFileNumber = item.Form.ArchieveFileNumber,
                            DirectorName = item.Form.DirectorFIO,
                            SROId = item.Fellow.SROId,
                            SROName = item.SROName,
                            FellowNumber = item.Fellow.Number,
                            PeriodId = periodId,
                            PeriodName = period == null ? null : period.Name,
                            FeeAmount = feeAmount,
                            CurrentAmount = currentAmount,
                            ChargeAmount = chargeAmount
                        });
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Формирует начисления (IsCreate) и удаляет неоплаченные начисления периода (IsDelete)
        /// </summary>
        public bool ChargeOperations(List<V_OperationCharge> operationList)
        {
            // Deletes and inserts commit together. If anything throws before Complete, disposing
            // the scope rolls the whole batch back.
            using (System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope())
            {
                using (MainDataClassesDataContext dc = CreateDataContext())
                {
                    foreach (V_OperationCharge charge in operationList)
                    {
                        // IsDelete is checked first, so a row flagged both ways only deletes. Only
                        // unpaid charges (PaymentId null) of the same form, SRO, fee type and
                        // period are removed.
                        if (charge.IsDelete)
                        {
                            dc.T_SROMemberFormOperation.DeleteAllOnSubmit(dc.T_SROMemberFormOperation.Where(
                                p => p.SROMemberFormId == charge.MemberFormId && p.SROId == charge.SROId && p.FeeTypeId == charge.FeeTypeId
                                     && p.OperationTypeId == (int)OperationType.Carge && p.PeriodId == charge.PeriodId && p.PaymentId == null));
                        }
                        else if (charge.IsCreate && charge.ChargeAmount > 0)
                        {
                            // Only rows marked IsCreate with a positive ChargeAmount are inserted.
                            // The amount is stored negated to match the sign convention read by
                            // LoadOperationChargeByFilter, and the date is truncated to midnight.
                            dc.T_SROMemberFormOperation.InsertOnSubmit(new T_SROMemberFormOperation
                            {
                                Amount = -charge.ChargeAmount,
                                Date = charge.ChargeDate.Date,
                                FeeTypeId = charge.FeeTypeId,
                                OperationTypeId = (int)OperationType.Carge,
                                PeriodId = charge.PeriodId,
                                SROId = charge.SROId,
                                SROMemberFormId = charge.MemberFormId,
                                IsSend = charge.IsSend,
                                ChangeUserId = UserContext.UserId,
                                ChangeDate = DateTime.Now
                            });
                        }
                    }

                    // All queued deletes and inserts are submitted in one call; an exception here
                    // skips Complete and rolls back.
                    MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                    transactionScope.Complete();
                    // The method only ever returns true; failures surface as exceptions.
                    return true;
                }
            }
        }

        /// <summary>
        /// Сохраняет загруженные из Excel начисления по максимуму
        /// </summary>
        public bool SaveTempSROMemberFormOperationByMax(List<T_Temp_SROMemberFormOperationByMax> operations)
        {
            // No TransactionScope here; all rows go through one context and one submit.
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                foreach (T_Temp_SROMemberFormOperationByMax operation in operations)
                {
                    // Each row is handed to CommitChanges with this shared context and false, and
                    // nothing reaches the database until the single submit below.
                    operation.CommitChanges(dc, false);
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                return true;
            }
        }
    }
}
