/*
 * Imports a batch of bank payments, checks each one, stores it as a new or updated payment row,
 * and builds the fee operations that the payment settles, all in one data context that is
 * submitted once at the end. A single method does the work, so its order matters. It resolves the
 * sender organisation and the member form, records or resolves a per-payment error row, and
 * deletes any operations left from an earlier import. It then posts new operations according to
 * the fee type and the NPCase system parameter. Nothing reaches the database until the final
 * submit, so an exception anywhere in the loop leaves the database unchanged.
 */
using System;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Linq;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Менеджер бизнес-процесса Интеграция с банком
    /// </summary>
    public class IntegrationManager : BaseDataManager<T_Payments, T_Payments>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="userContext">Контекст пользователя</param>
        public IntegrationManager(UserContext userContext) : base(userContext)
        {
        }

        /// <summary>
        /// Сохранение платежей и генерация движения взносов. Все или ничего.
        /// </summary>
        /// <param name="paymentList">Платежи</param>
        /// <param name="paymentErrors">Платежи с ошибками (для пополнения через метод)</param>
        /// <returns>Количество действительных платежей</returns>
        public int SavePaymentsAndCreateTransactions(List<T_Payments> paymentList, List<T_PaymentsError> paymentErrors)
        {
            // The context belongs to this call and is disposed when it returns. Every insert,
            // update and delete below is only queued on it until the submit at the end.
            using (var dataContext = CreateDataContext())
            {
                // Counts payments that passed every check. This count is the return value.
                int paymentsCount = 0;

                // Every incoming payment must pass IsNew. Matching stored rows are found later by
                // number and year, not by the incoming objects.
                if (paymentList.Count(p => !p.IsNew()) > 0) //Если хотя бы один из переданных платежей был в базе уже до этого, то исключение
                    throw new ArgumentOutOfRangeException();

                // First throws if no NPCase row exists. The stored Value text is converted to int
                // and cast to the enum, which selects how membership fees are posted.
                NPCaseEnum npCase = (NPCaseEnum)Convert.ToInt32(dataContext.T_SYS_Parameters
                    .First(p => p.SysName == "NPCase").Value);

                //Список для учета переводимых сумм (для одного платежа в разнопериодное
                //движение может определенная сумма, чтобы соблюсти условие, что  сумма проводок не может быть больше суммы платежа)
                List<T_SROMemberFormOperation> appliedOperations = new List<T_SROMemberFormOperation>();

                // Payments with no fee type, or with the Unknown type, are skipped entirely. They
                // are not stored, not recorded as errors and not counted.
                foreach (var payment in paymentList.Where(p => p.PaymentFeeTypeId.HasValue
                        && p.PaymentFeeTypeId.Value != (int)FeeType.Unknown))
                {
                    // Every failed check appends a message here. An empty string at the end means
                    // the payment is valid.
                    string errorText = string.Empty;

                    if (payment.Amount == 0)
                        errorText += "Сумма платежа не может равняться нулю; ";

                    if (payment.Amount < 0)
                        errorText += "Сумма платежа не может быть отрицательной; ";

                    //Сначала определяем СРО по префиксу номера платежа
                    T_Company senderCompany = null;
                    // The first three characters, lower-cased, are compared with three fixed
                    // prefixes, and each prefix maps to a fixed company Id. A null number or one
                    // shorter than three characters cannot be sliced, so it is rejected first.
                    if (payment.Number == null || payment.Number.Length < 3)
                        errorText += String.Format("Номер '{0}' имеет некорректный формат; ", payment.Number);
                    else if (payment.Number.Substring(0, 3).ToLower() == "стр")
                        senderCompany = dataContext.T_Company.First(p => p.Id == 15);
                    else if (payment.Number.Substring(0, 3).ToLower() == "про")
                        senderCompany = dataContext.T_Company.First(p => p.Id == 18);
                    else if (payment.Number.Substring(0, 3).ToLower() == "гео")
                        senderCompany = dataContext.T_Company.First(p => p.Id == 17);
                        
                    // This catches any unrecognised prefix, so senderCompany is non-null after
                    // this point only for valid numbers.
                    if (senderCompany == null) //Если не смогли определить СРО, значит формат номера платежа неверный
                        errorText += String.Format("Номер '{0}' имеет некорректный формат; ", payment.Number);

                    //Найдем компанию шо участвует в платеже по ИНН плательщика 
                    T_SROMemberForm sroMemberForm = dataContext.T_SROMemberForm.FirstOrDefault(p => p.INN == payment.PayerINN);
                    // The payer is matched to the first member form with the same INN. Later steps
                    // that post operations rely on this form being found.
                    if (sroMemberForm == null)
                        errorText += String.Format("Компания с ИНН {0} не найдена; ", payment.PayerINN);

                    //Проверяем привязку плаыжа к договору
                    if (npCase == NPCaseEnum.Syneria && payment.PaymentFeeTypeId == (int)FeeType.MemberFee)
                    {
                        // In Syneria mode a membership payment must match a contract period by
                        // name and by the year of the payment date. The same lookup is repeated
                        // when the operation is posted.
                        T_FeePeriodOperation feePeriodOperation = dataContext.T_FeePeriodOperation.FirstOrDefault(p =>
                            p.Name == payment.PeriodName
                            && p.DateFrom.Year == payment.Date.Year
                            );
                        if (feePeriodOperation == null)
                            errorText += String.Format("Не найден договор с названием '{0}' за {1} год; ", payment.PeriodName, payment.Date.Year);    
                    }


                    //Теперь проверяем, не добавляли ли мы уже такого платежа
                    T_Payments payment2 = dataContext.T_Payments.FirstOrDefault(p => 
                        p.Number == payment.Number 
                        && p.Date.Year == payment.Date.Year);
                    // A stored payment with the same number in the same calendar year counts as
                    // the same payment. It is updated in place rather than inserted again.
                    if (payment2 == null)
                    {

                        //Если его не было, то добавляем
                        dataContext.T_Payments.InsertOnSubmit(payment);
                        // From here on the loop works on payment2 in both cases. The IsNew checks
                        // below tell a freshly inserted payment apart from a stored one.
                        payment2 = payment;
                    }
                    else
                    {
                        //Если был платеж в базе, то обновляем его значения, чтобы прогонять через алгоритм формировнаия движения
                        payment2.Amount = payment.Amount;
                        // Date and Number are not copied. The stored row keeps its own date, which
                        // already shares the year with the incoming one.
                        payment2.DateInner = payment.DateInner;
                        payment2.Debet = payment.Debet;
                        // Marks the stored row as overwritten by this import.
                        payment2.IsChanged = true;
                        payment2.OperatorName = payment.OperatorName;
                        payment2.Payer = payment.Payer;
                        payment2.PayerAccount = payment.PayerAccount;
                        payment2.PayerBankName = payment.PayerBankName;
                        payment2.PayerBIK = payment.PayerBIK;
                        payment2.PayerCorrAccount = payment.PayerCorrAccount;
                        payment2.PayerINN = payment.PayerINN;
                        payment2.PayerKPP = payment.PayerKPP;
                        payment2.PayerSettAccount = payment.PayerSettAccount;
                        payment2.PaymentDue = payment.PaymentDue;
                        payment2.PaymentFeeTypeId = payment.PaymentFeeTypeId;
                        payment2.PaymentType = payment.PaymentType;
                        payment2.PeriodName = payment.PeriodName;
                        payment2.Purpose = payment.Purpose;
                        payment2.Recipient = payment.Recipient;
                        payment2.RecipientBankName = payment.RecipientBankName;
                        payment2.RecipientBIK = payment.RecipientBIK;
                        payment2.RecipientCorrAccount = payment.RecipientCorrAccount;
                        payment2.RecipientINN = payment.RecipientINN;
                        payment2.RecipientKPP = payment.RecipientKPP;
                        payment2.RecipientSettAccount = payment.RecipientSettAccount;
                        payment2.XML = payment.XML;
                    }

                    //Проставляем сопряженные сущности
                    if (sroMemberForm != null)
                        payment2.SROMemberFormId = sroMemberForm.Id;

                    // Links are set even when other checks failed, so a payment with errors is
                    // still saved with whatever could be resolved.
                    if (senderCompany != null)
                        payment2.SROId = senderCompany.Id;

                    //Проставляем ошибки
                    T_PaymentsError paymentError = dataContext.T_PaymentsError
                        .FirstOrDefault(p => p.Number == payment2.Number 
                            && p.Date.GetValueOrDefault().Year == payment2.Date.Year);

                    // An error row left by an earlier import of the same number and year is
                    // refreshed with the current data. Its message can become empty when the
                    // payment now passes.
                    if (paymentError != null)
                    {
                        paymentError.Amount = payment2.Amount.ToString();
                        paymentError.Date = payment2.Date;
                        paymentError.ErrorMessage = errorText;
                        paymentError.Number = payment2.Number;
                        paymentError.PayerINN = payment2.PayerINN;
                        paymentError.PaymentFeeTypeId = payment2.PaymentFeeTypeId;
                        paymentError.RecipientINN = payment2.RecipientINN;
                        paymentError.Xml = payment2.XML;
                    }

                    // Error path. The payment itself stays queued for insert or update, but it
                    // gets no operations.
                    if (!String.IsNullOrEmpty(errorText))
                    {
                        // New errors go into the caller's list, which is inserted as a whole at
                        // the end. An existing error row is reopened instead.
                        if (paymentError == null)
                            paymentErrors.Add(new T_PaymentsError
                            {
                                Amount = payment2.Amount.ToString(), 
                                Date = payment2.Date,
                                Description = string.Empty,
                                ErrorMessage = errorText,
                                IsResolved = false,
                                Number = payment2.Number,
                                PayerINN = payment2.PayerINN,
                                PaymentFeeTypeId = payment2.PaymentFeeTypeId,
                                RecipientINN = payment2.RecipientINN,
                                Xml = payment2.XML
                            });
                        else
                            paymentError.IsResolved = false;
                        // A stored payment that is now invalid loses its previous operations, so
                        // nothing it posted earlier remains.
                        if (!payment2.IsNew()) //Старое движение существовавшего платежа устарело
                            dataContext.T_SROMemberFormOperation.DeleteAllOnSubmit(
                                dataContext
                                .T_SROMemberFormOperation
                                .Where(p => p.PaymentId == payment2.Id));
                        // Skips counting and posting for this payment.
                        continue;
                    }
                    else
                        if (paymentError != null)
                            paymentError.IsResolved = true; //Разрешим ошибочный платеж

                    //Если платеж распознали и он без ошибок, сохраняем его в базу и сбрасываем ошибку

                    if (paymentError == null || paymentError.IsResolved) //И паралелльно считаем нужное число для внешнего сервиса
                        paymentsCount++;

                    //Теперь работаем с движением
                    if (!payment2.IsNew()) //Если платеж существовал в базе, то сначала мы должны удалить его движение, т.к. оно теперь устарело
                        dataContext.T_SROMemberFormOperation.DeleteAllOnSubmit(
                            dataContext
                            .T_SROMemberFormOperation
                            .Where(p => p.PaymentId == payment2.Id));

                    //Платежи по членским взносам распределяем по периодам
                    //Платежи по компенсационным взносам и вступлению погашаем целиком

                    switch ((FeeType)(payment2.PaymentFeeTypeId.GetValueOrDefault()))
                    {
                        //Если платеж по вступительному или компенсационному взносу
                        case FeeType.EnterFee:
                        // Both these fee types post one operation for the full amount.
                        // senderCompany and sroMemberForm are non-null here because the error path
                        // would have skipped the payment.
                        case FeeType.CompensationFee:
                            payment2.T_SROMemberFormOperation.Add(new T_SROMemberFormOperation
                            {
                                Amount = payment2.Amount,
                                Date = payment2.Date,
                                FeeTypeId = payment2.PaymentFeeTypeId.GetValueOrDefault(),
                                OperationTypeId = (int)(OperationType.Payd),
                                SROId = senderCompany.Id,
                                SROMemberFormId = sroMemberForm.Id,
                                PaymentId = payment2.Id
                            });
                            // Entry and compensation fees do not use appliedOperations.
                            break;
                        case FeeType.MemberFee:
                            // Remaining part of the payment still to be spread over periods. It
                            // never goes below zero, because each posting is capped at this value.
                            decimal leftAmount = payment2.Amount;
                            // Syneria mode posts the whole amount against the single matched
                            // contract period.
                            if (npCase == NPCaseEnum.Syneria)
                            {
                                //Найдем договор
                                //Проверяем привязку плаыжа к договору
                                T_FeePeriodOperation feePeriodOperation = dataContext.T_FeePeriodOperation.FirstOrDefault(p =>
                                    p.Name == payment2.PeriodName
                                    && p.DateFrom.Year == payment2.Date.Year
                                    );
                                // The earlier lookup with the same name and year already
                                // succeeded, so feePeriodOperation is found and its Id can be
                                // read.
                                if (feePeriodOperation == null)
                                    errorText += String.Format("Не найден договор с названием '{0}' за {1} год; ", payment2.PeriodName, payment2.Date.Year);    

                                payment2.T_SROMemberFormOperation.Add(new T_SROMemberFormOperation
                                {
                                    Amount = leftAmount,
                                    Date = payment2.Date,
                                    FeeTypeId = payment2.PaymentFeeTypeId.GetValueOrDefault(),
                                    OperationTypeId = (int)(OperationType.Payd),
                                    SROId = senderCompany.Id,
                                    SROMemberFormId = sroMemberForm.Id,
                                    PeriodId = feePeriodOperation.Id,
                                    PaymentId = payment2.Id
                                });
                                // Ends the MemberFee case, so period distribution is never reached
                                // in Syneria mode.
                                break;
                            }
                            // Stored membership operations for this member form and organisation
                            // are loaded once per call. Later payments of the same payer reuse the
                            // list, so operations posted for earlier payments in the batch already
                            // count against the debt.
                            if (!appliedOperations.Exists(p => p.SROMemberFormId == payment2.SROMemberFormId
                                && p.SROId == payment2.SROId 
                                && p.FeeTypeId == (int)FeeType.MemberFee))
                            {
                                //Найдем все операции по этой компании, чтобы не было переплат
                                //так для каждого периода должны быть свои учетные значения
                                appliedOperations.AddRange(dataContext.T_SROMemberFormOperation
                                    .Where(p => p.SROId == payment2.SROId && p.SROMemberFormId == payment2.SROMemberFormId && p.FeeTypeId == (int)FeeType.MemberFee));
                            }
                            // This payment's old operations are being deleted, so they must not
                            // count when the open debt per period is computed.
                            if (!payment2.IsNew()) //Старое движение платежа удаляется и не учитывается
                                appliedOperations.RemoveAll(p => p.PaymentId == payment2.Id);
                            
                            // Ordered by PeriodId before grouping, so periods are settled from the
                            // lowest id upwards.
                            foreach (var operation in appliedOperations.Where(p => p.SROId == payment2.SROId
                                && p.SROMemberFormId == payment2.SROMemberFormId && p.FeeTypeId == (int)FeeType.MemberFee)
                                .OrderBy(p => p.PeriodId).GroupBy(p => p.PeriodId))
                            {
                                // Charges are stored as negative amounts and payments as positive
                                // ones, so the sum per period is the open balance.
                                decimal amount = operation.Sum(p => p.Amount);

                                // A zero or positive balance means the period is fully paid, so
                                // nothing is posted for it.
                                if (amount >= 0) //Если все выплачено (>=0), то по периоду не нужно делать проводок
                                    continue;

                                amount *= -1; // Меняем знак задолженности по периоду (в БД она отрицательная)

                                // Example: balance -600 gives a debt of 600. With 1000 left, 600
                                // is posted and 400 remains for the next period. With 250 left,
                                // only 250 is posted.
                                if (amount > leftAmount) //Если задолженность по периоду больше остатка платежа, то берем весь остаток платежа для проводки
                                    amount = leftAmount;

                                // The group key supplies PeriodId, and each operation links to the
                                // payment through its collection.
                                T_SROMemberFormOperation newOperation = new T_SROMemberFormOperation
                                {
                                    Amount = amount,
                                    Date = payment2.Date,
                                    FeeTypeId = payment2.PaymentFeeTypeId.GetValueOrDefault(),
                                    OperationTypeId = (int)(OperationType.Payd),
                                    SROId = senderCompany.Id,
                                    SROMemberFormId = sroMemberForm.Id,
                                    PaymentId = payment2.Id,
                                    PeriodId = operation.First().PeriodId
                                };
                                payment2.T_SROMemberFormOperation.Add(newOperation);
                                // Added to the shared list as well, so the next period and later
                                // payments see this posting.
                                appliedOperations.Add(newOperation);

                                leftAmount -= amount; //Переводя проводку, каждый раз понижаем общую сумму платежа

                                // Stops once the payment is used up. If every period is paid
                                // first, the rest of the amount is left without an operation.
                                if (leftAmount == 0) //Если сумма проводок уже равна платежу, то отменяем 
                                    break; 
                            }
                            break;
                        default:
                            // Any other fee type aborts the whole call before submit, so nothing
                            // from this batch is saved.
                            throw new NotImplementedException();
                    }
                }

                // Inserts the whole caller list, including any entries the caller put in it before
                // the call.
                if (paymentErrors.Count > 0)
                    dataContext.T_PaymentsError.InsertAllOnSubmit(paymentErrors);

                // All queued changes reach the database only through this one call.
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);

                // Counts only payments that passed every check, both new and updated ones.
                return paymentsCount;
            }
        }
    }




}
