/*
 * Loads and saves payment records and payment import errors through short-lived data contexts from
 * CreateDataContext, one per call. The two loaders build a LINQ query step by step, adding a Where
 * clause for each filter argument that is set, and run it with ToList before the context is
 * disposed. The payment save first deletes member-form operations that point at payments being
 * deleted, then passes the modifications to SaveEntityList. The error save acts on the deleted id
 * list alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using TelreDor.Common;
using System.Data;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Both generic arguments of the base manager are T_Payments.
    /// </summary>
    public class PaymentsManager : BaseDataManager<T_Payments, T_Payments>
    {
        public PaymentsManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// Загрузка списка платежей по фильтру
        /// </summary>
        public List<T_Payments> LoadPaymentsByFilter(DateTime? dateFrom, DateTime? dateTo,
            DateTime? innerDateFrom, DateTime? innerDateTo, string payerINN, string operatorName, int? changeUserId,
            DateTime? dateLastChanged, int? sROId, decimal? amount, bool changedOnly, int? paymentFeeTypeId, int? sroMemberFormId)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                IQueryable<T_Payments> q = dataContext.T_Payments;
                // When a member form id is given it wins; the payer INN is only used to find the
                // member if the id is null.
                T_SROMemberForm member = null;
                // если заполнен участник, ищем по другому
                if (sroMemberFormId != null || !string.IsNullOrEmpty(payerINN))
                {
                    if (sroMemberFormId != null)
                    {
                        member = dataContext.T_SROMemberForm.FirstOrDefault(p => p.Id == sroMemberFormId);
                    }
                    else if (!string.IsNullOrEmpty(payerINN))
                    {
                        member = dataContext.T_SROMemberForm.FirstOrDefault(p => p.INN == payerINN);
                    }
                    if (member != null)
                    {
                        // Payments are matched by the member's Id, not by an INN column on the
                        // payment.
                        q = q.Where(p => p.SROMemberFormId == member.Id );
                    }
                    else
                    {
                        // An id or INN that matches no member form gives an empty list rather than
                        // dropping the filter.
                        return new List<T_Payments>();
                    }
                }
                if (dateFrom.HasValue)
                    q = q.Where(p => p.Date.Date >= dateFrom.Value.Date);
                if (dateTo.HasValue)
                    q = q.Where(p => p.Date.Date <= dateTo.Value.Date);
                if (innerDateFrom.HasValue)
                    q = q.Where(p => p.DateInner.Value.Date >= innerDateFrom.Value.Date);
                if (innerDateTo.HasValue)
                    q = q.Where(p => p.DateInner.Value.Date <= innerDateTo.Value.Date);
                if (!string.IsNullOrEmpty(operatorName))
                    q = q.Where(p => p.OperatorName.Contains(operatorName));
                if (changeUserId.HasValue)
                    q = q.Where(p => p.ChangeUserId == changeUserId);
                if (dateLastChanged.HasValue)
                    q = q.Where(p => p.ChangeDate == dateLastChanged);
                if (sROId.HasValue)
                {
                    // If no company has this id, no recipient filter is added and payments to
                    // every recipient pass.
                    T_Company company = dataContext.T_Company.FirstOrDefault(p => p.Id == sROId);
                    if (company != null)
                        q = q.Where(p => p.RecipientINN == company.INN);
                }
                if (amount.HasValue)
                    q = q.Where(p => p.Amount == amount);
                if (changedOnly)
                    q = q.Where(p => p.IsChanged == true);
                if (paymentFeeTypeId.HasValue)
                    q = q.Where(p => p.PaymentFeeTypeId == paymentFeeTypeId);
                // ToList runs the query while the data context is still open.
                return q.ToList();
            }
        }

        /// <summary>
        /// Сохранение списка изменений в платежах
        /// </summary>
        public bool SavePaymentsLists(WCFServer.DataContracts.S_ListModifications<T_Payments> payments)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // Deleted ids arrive as objects and are cast to int to match PaymentId.
                List<int> deletedPaymentIds = payments.DeletedIdList.Select(s => (int)s).ToList();
                if (deletedPaymentIds != null && deletedPaymentIds.Count > 0)
                {
                    // A null PaymentId is compared as 0, so such operations are removed only if 0
                    // is among the deleted ids.
                    dataContext.T_SROMemberFormOperation.DeleteAllOnSubmit(dataContext.T_SROMemberFormOperation.Where(p => deletedPaymentIds.Contains(p.PaymentId ?? 0)));
                }
                // Submitting here removes the dependent operations before SaveEntityList handles
                // the payment list.
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
                // The result of SaveEntityList is what the caller gets back.
                return SaveEntityList(payments, false);
            }
        }

        /// <summary>
        /// Загрузка списка ошибок импорта по фильтру
        /// </summary>
        public List<T_PaymentsError> LoadPaymentsErrorByFilter(DateTime? dateFrom, DateTime? dateTo, string payerINN,
            int? sROId, int? paymentFeeTypeId, bool onlyNotResolved, int? changeUserId, DateTime? dateImportFrom, DateTime? dateImportTo)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                IQueryable<T_PaymentsError> q = dataContext.T_PaymentsError;
                if (dateFrom.HasValue)
                    q = q.Where(p => p.Date != null && p.Date.Value.Date >= dateFrom.Value.Date);
                if (dateTo.HasValue)
                    q = q.Where(p => p.Date != null && p.Date.Value.Date <= dateTo.Value.Date);
                if (!string.IsNullOrEmpty(payerINN))
                    q = q.Where(p => p.PayerINN == payerINN);
                if (sROId.HasValue)
                {
                    // First throws when no company has this id, while the payment loader uses
                    // FirstOrDefault and skips the filter in that case.
                    T_Company company = dataContext.T_Company.First(p => p.Id == sROId);
                    q = q.Where(p => p.RecipientINN == company.INN);
                }
                if (paymentFeeTypeId.HasValue)
                    q = q.Where(p => p.PaymentFeeTypeId == paymentFeeTypeId);
                if (onlyNotResolved)
                    q = q.Where(p => !p.IsResolved);
                if (changeUserId.HasValue)
                    q = q.Where(p => p.ChangeUserId == changeUserId);
                if (dateImportFrom.HasValue)
                    q = q.Where(p => p.ChangeDate.Date >= dateImportFrom.Value.Date);
                if (dateImportTo.HasValue)
                    q = q.Where(p => p.ChangeDate.Date <= dateImportTo.Value.Date);
                return q.ToList();
            }
        }

        /// <summary>
        /// Сохранение списка изменений в платежах с ошибками
        /// </summary>
        public bool SavePaymentsErrorLists(S_ListModifications<T_PaymentsError> paymentsError)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // The ids stay as objects and are matched against Id in the query.
                List<object> idList = paymentsError.DeletedIdList.ToList();
                dataContext.T_PaymentsError.DeleteAllOnSubmit(dataContext.T_PaymentsError.Where(p => idList.Contains(p.Id)));
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
                // Added and changed rows in paymentsError are not touched here, and true is
                // returned once the submit call returns.
                return true;
            }
        }

        public T_PaymentsError GetPaymentsErrorById(int id)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // The entity is returned after its data context is disposed, and null is returned
                // when no row has this id.
                return dataContext.T_PaymentsError.FirstOrDefault(p => p.Id == id);
            }
        }

        public T_PaymentsError SavePaymentsErrorSoursable(T_PaymentsError paymentsError)
        {
            // This passes the error record to the base SaveEntity with the flags false and true
            // and returns the entity that call gives back.
            return SaveEntity<T_PaymentsError>(paymentsError, false, true);
        }
    }
}
