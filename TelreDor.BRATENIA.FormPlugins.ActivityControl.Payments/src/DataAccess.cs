/*
 * Wraps every payment-journal data operation so that it can run either through the WCF payments
 * service or directly through server-side managers. Each method hands the inherited ExecuteMethod
 * two delegates doing the same work: one calls PaymentsServiceClient with UserContext prepended,
 * the other builds a manager from the same UserContext and passes the remaining arguments
 * unchanged. Alongside these, FillPaymentFromParentError rebuilds a payment from a stored import
 * error through the IntegrationModule service. The error card uses GetPaymentsErrorById to load a
 * record and SavePaymentsErrorSoursable to save it.
 */
namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments
{
	using System;
	using TelreDor.UI.Core.Components;
	using System.Windows.Forms;
	using TelreDor.Common.Core.Attributes;
	using TelreDor.Common.Core.Interfaces;
	using WCFInstance.ServiceReference.PaymentsService;
	using TelreDor.WCFServer.DataContracts;
	using TelreDor.WCFServer.DAL;
    using System.Collections.Generic;
	using TelreDor.WCFServer.DataContracts.Base;
    using UI.Adapters;
    

	/// <summary>
	/// Предоставляет методы для доступа к базе данных
	/// </summary>
	[DataAccessService(typeof(PaymentsServiceClient))]
	public class DataAccess : BaseDataAccess
	{
        /// <summary>
        /// Copies the error's XML into the payment, then applies each key/value pair of
        /// PaymentItemList through IntegrationModule.SetPaymentValue. The same errorString is
        /// passed by ref to every call, so messages from all items end up in one string. If the
        /// list is empty, only XML changes and errorString stays empty.
        /// </summary>
        internal void FillPaymentFromParentError(T_Payments payment, T_PaymentsError error, out string errorString)
        {
            payment.XML = error.Xml;
            // An out parameter must be assigned before it can be passed by ref to SetPaymentValue.
            // This line also ensures callers get an empty string rather than a stale value.
            errorString = string.Empty;
            foreach (V_PaymentXMLItem item in error.PaymentItemList)
            {
                ((IProvider)ProvidePresenter()).ProvideSingleService<IntegrationModule>().SetPaymentValue(payment, item.Key, item.Value, ref errorString);
            }
        }

        /// <summary>
        /// Sends the payments and the error records in one call; the local path goes to
        /// IntegrationManager, not PaymentsManager.
        /// </summary>
        internal int SavePaymentsAndCreateTransactions(List<T_Payments> paymentList, List<T_PaymentsError> paymentErrorList)
        {
            return ExecuteMethod(
                  () => GetClient<PaymentsServiceClient>()
                            .SavePaymentsAndCreateTransactions(UserContext, paymentList, paymentErrorList),
                  () => new IntegrationManager(UserContext).SavePaymentsAndCreateTransactions(paymentList, paymentErrorList));
        }

        /// <summary>
        /// The local path reads the fee-type list from MainDataManager.
        /// </summary>
        internal List<DictionaryProperty> GetFeeTypeDictionary()
        {
            return ExecuteMethod(
                 () => GetClient<PaymentsServiceClient>()
                           .GetFeeTypeDictionary(UserContext),
                 () => new MainDataManager(UserContext).GetFeeTypeDictionary()
            );
        }

        /// <summary>
        /// All filter values are nullable except isChanged, which is always sent. Both delegates
        /// must list the arguments in the same order, because they are positional.
        /// </summary>
        internal List<T_Payments> LoadPaymentsByFilter(DateTime? dateFrom, DateTime? dateTo, DateTime? innerDateFrom,
            DateTime? innerDateTo, string payerINN, string operatorName,
            int? changeUserId, DateTime? dateLastChanged, int? sROId,
            decimal? amount, bool isChanged, int? paymentFeeTypeId,
            int? sroMemberFormId)
        {
            return ExecuteMethod<List<T_Payments>>(
                  () => GetClient<PaymentsServiceClient>()
                            .LoadPaymentsByFilter(UserContext, dateFrom, dateTo,
                                innerDateFrom, innerDateTo, payerINN,
                                operatorName, changeUserId, dateLastChanged,
                                sROId, amount, isChanged, paymentFeeTypeId,
                                sroMemberFormId),
                  () => new PaymentsManager(UserContext).LoadPaymentsByFilter(dateFrom, dateTo,innerDateFrom,innerDateTo, payerINN, operatorName,
                        changeUserId, dateLastChanged, sROId, amount,
                        isChanged, paymentFeeTypeId, sroMemberFormId));
        }

        /// <summary>
        /// Takes a batch of list changes and returns the service's success flag.
        /// </summary>
        internal bool SavePaymentsLists(S_ListModifications<T_Payments> payments)
        {
            return ExecuteMethod(
                  () => GetClient<PaymentsServiceClient>()
                            .SavePaymentsLists(UserContext, payments),
                  () => new PaymentsManager(UserContext).SavePaymentsLists(payments));
        }

        /// <summary>
        /// Two separate date ranges are passed, dateFrom/dateTo and dateImportFrom/dateImportTo,
        /// plus the onlyNotResolved flag.
        /// </summary>
        internal List<T_PaymentsError> LoadPaymentsErrorByFilter(DateTime? dateFrom, DateTime? dateTo, string payerINN,
            int? sROId, int? paymentFeeTypeId, bool onlyNotResolved, int? changeUserId,
            DateTime? dateImportFrom,
            DateTime? dateImportTo)
        {
            return ExecuteMethod(
                  () => GetClient<PaymentsServiceClient>()
                            .LoadPaymentsErrorByFilter(UserContext, dateFrom, dateTo, payerINN, sROId, paymentFeeTypeId, onlyNotResolved, changeUserId, dateImportFrom, dateImportTo),
                  () => new PaymentsManager(UserContext)
                          .LoadPaymentsErrorByFilter(dateFrom, dateTo, payerINN, 
                          sROId, paymentFeeTypeId, onlyNotResolved, changeUserId, dateImportFrom, dateImportTo));
        }

        internal bool SavePaymentsErrorLists(S_ListModifications<T_PaymentsError> paymentsError)
        {
            return ExecuteMethod(
                  () => GetClient<PaymentsServiceClient>()
                            .SavePaymentsErrorLists(UserContext,  paymentsError),
                  () => new PaymentsManager(UserContext).SavePaymentsErrorLists(paymentsError));
        }

		internal T_PaymentsError GetPaymentsErrorById(int id)
		{
            return ExecuteMethod(
                  () => GetClient<PaymentsServiceClient>()
                            .GetPaymentsErrorById(UserContext, id),
                  () => new PaymentsManager(UserContext).GetPaymentsErrorById(id));
		}

        /// <summary>
        /// Returns the saved entity, so the caller can refresh its copy.
        /// </summary>
        internal T_PaymentsError SavePaymentsErrorSoursable(T_PaymentsError paymentsError)
        {
            return ExecuteMethod(
                  () => GetClient<PaymentsServiceClient>()
                            .SavePaymentsErrorSoursable(UserContext, paymentsError),
                  () => new PaymentsManager(UserContext).SavePaymentsErrorSoursable(paymentsError));
        }
    }

    
}
