/*
 * Imports payment documents from XML files into lists of T_Payments and T_PaymentsError records.
 * The ClientSettings.NPCase setting picks one of two file layouts. ImportPayments sends the file
 * to ImportAtomPayments or ImportSyneriaPayments. Each of these loads the file, walks the Документ
 * elements under its grouping element, and passes each child element's name and text to
 * SetPaymentValue, which fills one payment field and appends validation messages to a string
 * shared by that document. A document whose message string is non-empty goes to ErrorList and the
 * rest go to PaymentList; both lists are recreated on every import.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mime;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using ICSharpCode.SharpZipLib.Zip;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Exceptions;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.UI.Adapters
{
    /// <summary>
    /// Implements IAdapter and keeps the results of the most recent import. Read PaymentList and
    /// ErrorList only after ImportPayments has run, because both stay null until then.
    /// </summary>
    public class IntegrationModule : IAdapter
    {
        private IMainPresenter _presenter;

        /// <summary>
        /// Replaced with a new list at the start of each import, so the results of earlier imports
        /// are dropped.
        /// </summary>
        private List<T_Payments> paymentList;
        public List<T_Payments> PaymentList
        {
            get {
                return paymentList;
            }
        }

        /// <summary>
        /// Holds one entry for each rejected Документ, with its accumulated messages and a parsed
        /// copy of its XML.
        /// </summary>
        private List<T_PaymentsError> errorList;
        public List<T_PaymentsError> ErrorList
        {
            get {
                return errorList;
            }
        }

        /// <summary>
        /// For the ATOM layout, returns the number of Документ elements read, rejected ones
        /// included; the Syneria layout always returns 0. The imported records are read from
        /// PaymentList and ErrorList. Any other NPCase value throws ArgumentOutOfRangeException
        /// before the file is opened.
        /// </summary>
        public int ImportPayments(string fileName)
        {
            switch ((NPCaseEnum) (ClientSettings.NPCase))
            {
                case NPCaseEnum.ATOM:
                    return ImportAtomPayments(fileName);
                case NPCaseEnum.Syneria:
                    ImportSyneriaPayments(fileName);
                    return 0;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Maps one source element, identified by its name in key, onto the matching T_Payments
        /// field. Each validation problem is appended to exceptions as a message ending in "; ",
        /// and the caller shares that string across all fields of one document. Keys not listed are
        /// ignored. A repeated key overwrites the field and can add its message twice.
        /// </summary>
        public void SetPaymentValue(T_Payments payment, string key, string value, ref string exceptions)
        {
            var npCase = (NPCaseEnum)ClientSettings.NPCase;

            switch (npCase)
            {
                case NPCaseEnum.ATOM:
                switch (key)
                    {
                        case "Номер":
                            payment.Number = value;
                            // Empty numbers and numbers over 50 characters are reported, but the
                            // value is still stored, so the caller keeps both the message and the
                            // value.
                            if (string.IsNullOrEmpty(payment.Number))
                            {
                                exceptions += "Не указан рег. номер; ";
                            }
                            else if (payment.Number.Length > 50)
                            {
                                exceptions += "Рег. номер больше 50 символов; ";
                            }
                            break;
                        case "Дата":
                            var date = DateTime.Now;
                            // When the parse fails, TryParse sets date to DateTime.MinValue, so
                            // the initial DateTime.Now is never kept: the payment gets MinValue
                            // plus a message quoting the bad text.
                            if (!DateTime.TryParse(value, out date))
                            {
                                exceptions += string.Format("Данные в поле даты '{0}' не соответствуют формату даты в системе; ", value);
                            }
                            payment.Date = date;
                            break;
                        case "НаименованиеКонтрагента":
                            payment.Payer = value;
                            break;
                        case "ИННКонтрагента":
                            payment.PayerINN = value;
                            // The same store-then-check pattern is used for the payer and
                            // recipient INN (at most 15 characters), the settlement and
                            // correspondent accounts (20) and the BIK (11).
                            if (string.IsNullOrEmpty(payment.PayerINN))
                            {
                                exceptions += "Не указан ИНН плательщика; ";
                            }
                            else if (payment.PayerINN.Length > 15)
                            {
                                exceptions += "ИНН плательщика больше 15 символов; ";
                            }
                            break;
                        case "Организация":
                            payment.Recipient = value;
                            break;
                        case "ИННОрганизации":
                            payment.RecipientINN = value;
                            if (string.IsNullOrEmpty(payment.RecipientINN))
                            {
                                exceptions += "Не указан ИНН получателя; ";
                            }
                            else if (payment.RecipientINN.Length > 15)
                            {
                                exceptions += "ИНН получателя больше 15 символов; ";
                            }
                            break;
                        case "НомерСчета":
                            payment.RecipientSettAccount = value;
                            if (string.IsNullOrEmpty(payment.RecipientSettAccount))
                            {
                                exceptions += "Не указан расчётный счёт получателя; ";
                            }
                            else if (payment.RecipientSettAccount.Length > 20)
                            {
                                exceptions += "Расчётный счёт получателя больше 20 символов; ";
                            }
                            break;
                        case "БанкКод":
                            payment.RecipientBIK = value;
                            if (string.IsNullOrEmpty(payment.RecipientBIK))
                            {
                                exceptions += "Не указан БИК получателя; ";
                            }
                            else if (payment.RecipientBIK.Length > 11)
                            {
                                exceptions += "БИК получателя больше 11 символов; ";
                            }
                            break;
                        case "КоррСчет":
                            payment.RecipientCorrAccount = value;
                            if (string.IsNullOrEmpty(payment.RecipientCorrAccount))
                            {
                                exceptions += "Не указан корр. счёт получателя; ";
                            }
                            else if (payment.RecipientCorrAccount.Length > 20)
                            {
                                exceptions += "Корр. счёт получателя больше 20 символов; ";
                            }
                            break;
                        // These keys are accepted but not stored on the payment.
                        case "счетКА":
                            break;
                        case "БанкКодКА":
                            break;
                        case "КоррСчетКА":
                            break;
                        case "СуммаДокумента":
                            // Tries the text as given in the current culture, then with dots
                            // turned into commas, then with commas turned into dots. For example,
                            // if the culture rejects "1234.56", the second try parses "1234,56".
                            // Each failed TryParse resets _amount to 0, so unparsable text stores
                            // 0 with a message. A null value skips the check and stores 0 with no
                            // message.
                            var _amount = (decimal)0;
                            if (value != null && !decimal.TryParse(value, out _amount) && !decimal.TryParse(value.Replace(".", ","), out _amount) &&
                                !decimal.TryParse(value.Replace(",", "."), out _amount))
                            {
                                exceptions += string.Format("Данные в поле суммы документа '{0}' не соответствуют числовому формату в системе; ", value);
                            }
                            payment.Amount = _amount;
                            break;
                        case "Назначение":
                            payment.Purpose = value;
                            break;
                        case "ДатаВх":
                            var date_ = DateTime.Now;
                            if (!DateTime.TryParse(value, out date_))
                            {
                                exceptions += string.Format("Данные в поле вх. даты '{0}' не соответствуют формату даты в системе; ", value);
                            }
                            payment.DateInner = date_;
                            // Inner dates outside the years 2000 to 2050 become null. A failed
                            // parse yields DateTime.MinValue (year 1), so it also ends as null,
                            // while the format message added above stays.
                            if (!payment.DateInner.HasValue || payment.DateInner.Value.Year < 2000 || payment.DateInner.Value.Year > 2050)
                            {
                                payment.DateInner = null;
                            }
                            break;
                        case "НКО_Источник":
                            // Resolves the fee source to a type id. A numeric value is taken as
                            // is: values outside 1 to 3 are reported but still stored, because any
                            // non-zero result is assigned below. Other text is searched for a
                            // known phrase. For example, "Оплата членского взноса" contains
                            // "членского взноса", a form of type 3, so feeType becomes 3.
                            var feeType = 0;
                            if (string.IsNullOrEmpty(value))
                            {
                                exceptions += string.Format("Не указаны данные в НКО_Источник {0}; ", value);
                            }
                            else if (int.TryParse(value, out feeType))
                            {
                                if (feeType < 1 || feeType > 3)
                                {
                                    exceptions += string.Format("Данные в НКО_Источник {0} не соответствуют системному справочнику; ", value);
                                }
                            }
                            else if (IsValueContainsFeeType(value, 3))
                            {
                                feeType = 3;
                            }
                            else if (IsValueContainsFeeType(value, 2))
                            {
                                feeType = 2;
                            }
                            else if (IsValueContainsFeeType(value, 1))
                            {
                                feeType = 1;
                            }
                            else
                            {
                                exceptions += string.Format("Данные в поле НКО_Источник {0} не соответствуют ожидаемым; ", value);
                            }
                            // A zero result leaves PaymentFeeTypeId untouched; the import methods
                            // then add the "Источник не указан" message for a missing or zero id.
                            if (feeType != 0)
                            {
                                payment.PaymentFeeTypeId = feeType;
                            }
                            break;
                        case "Ответственный":
                            break;
                    }
                break;

                // Uses the same key table as ATOM with three differences: the inner date has no
                // year range, Договор fills PeriodName, and the fee source must match one of three
                // exact phrases.
                case NPCaseEnum.Syneria:
                switch (key)
                    {
                        case "Номер":
                            payment.Number = value;
                            if (string.IsNullOrEmpty(payment.Number))
                            {
                                exceptions += "Не указан рег. номер; ";
                            }
                            else if (payment.Number.Length > 50)
                            {
                                exceptions += "Рег. номер больше 50 символов; ";
                            }
                            break;
                        case "Дата":
                            var date = DateTime.Now;
                            if (!DateTime.TryParse(value, out date))
                            {
                                exceptions += string.Format("Данные в поле даты '{0}' не соответствуют формату даты в системе; ", value);
                            }
                            payment.Date = date;
                            break;
                        case "НаименованиеКонтрагента":
                            payment.Payer = value;
                            break;
                        case "ИННКонтрагента":
                            payment.PayerINN = value;
                            if (string.IsNullOrEmpty(payment.PayerINN))
                            {
                                exceptions += "Не указан ИНН плательщика; ";
                            }
                            else if (payment.PayerINN.Length > 15)
                            {
                                exceptions += "ИНН плательщика больше 15 символов; ";
                            }
                            break;
                        case "Организация":
                            payment.Recipient = value;
                            break;
                        case "ИННОрганизации":
                            payment.RecipientINN = value;
                            if (string.IsNullOrEmpty(payment.RecipientINN))
                            {
                                exceptions += "Не указан ИНН получателя; ";
                            }
                            else if (payment.RecipientINN.Length > 15)
                            {
                                exceptions += "ИНН получателя больше 15 символов; ";
                            }
                            break;
                        case "НомерСчета":
                            payment.RecipientSettAccount = value;
                            if (string.IsNullOrEmpty(payment.RecipientSettAccount))
                            {
                                exceptions += "Не указан расчётный счёт получателя; ";
                            }
                            else if (payment.RecipientSettAccount.Length > 20)
                            {
                                exceptions += "Расчётный счёт получателя больше 20 символов; ";
                            }
                            break;
                        case "БанкКод":
                            payment.RecipientBIK = value;
                            if (string.IsNullOrEmpty(payment.RecipientBIK))
                            {
                                exceptions += "Не указан БИК получателя; ";
                            }
                            else if (payment.RecipientBIK.Length > 11)
                            {
                                exceptions += "БИК получателя больше 11 символов; ";
                            }
                            break;
                        case "КоррСчет":
                            payment.RecipientCorrAccount = value;
                            if (string.IsNullOrEmpty(payment.RecipientCorrAccount))
                            {
                                exceptions += "Не указан корр. счёт получателя; ";
                            }
                            else if (payment.RecipientCorrAccount.Length > 20)
                            {
                                exceptions += "Корр. счёт получателя больше 20 символов; ";
                            }
                            break;
                        case "счетКА":
                            break;
                        case "БанкКодКА":
                            break;
                        case "КоррСчетКА":
                            break;
                        case "СуммаДокумента":
                            var _amount = (decimal)0;
                            if (value != null && !decimal.TryParse(value, out _amount) && !decimal.TryParse(value.Replace(".", ","), out _amount) &&
                                !decimal.TryParse(value.Replace(",", "."), out _amount))
                            {
                                exceptions += string.Format("Данные в поле суммы документа {0} не соответствуют числовому формату в системе; ", value);
                            }
                            payment.Amount = _amount;
                            break;
                        case "Назначение":
                            payment.Purpose = value;
                            break;
                        case "ДатаВх":
                            var date_ = DateTime.Now;
                            if (!DateTime.TryParse(value, out date_))
                            {
                                exceptions += string.Format("Данные в поле вх. даты '{0}' не соответствуют формату даты в системе; ", value);
                            }
                            payment.DateInner = date_;
                            break;
                        case "Договор":
                            payment.PeriodName = value;
                            break;
                        case "НКО_Источник":
                            var feeType = 0;
                            // The trimmed value is compared whole and case-sensitively. Any other
                            // text leaves feeType at 0 with no message here, and the caller then
                            // reports the missing source.
                            switch (value.Trim())
                            {
                                case "Членские взносы":
                                    feeType = 3;
                                    break;
                                case "Вступительный взнос":
                                    feeType = 1;
                                    break;
                                case "Взнос в компенсационный фонд":
                                    feeType = 2;
                                    break;
                                default:
                                    break;
                            }
                            if (feeType != 0)
                            {
                                payment.PaymentFeeTypeId = feeType;
                            }
                            break;
                        case "Ответственный":
                            break;
                    }
                break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Starts each Документ with an empty message string and a fresh payment, so messages never
        /// carry over between documents. The counter includes rejected documents.
        /// </summary>
        private int ImportAtomPayments(string fileName)
        {
            var doc = new XmlDocument();
            // Clearing XmlResolver keeps Load from fetching external DTDs or entities that the
            // file refers to.
            doc.XmlResolver = null;
            doc.Load(fileName);

            //Платежки
            paymentList = new List<T_Payments>();
            errorList = new List<T_PaymentsError>();
            int countintegrated = 0;
            // ".//Оператор" selects Оператор elements at any depth, and ".//Документ" does the
            // same within each operator element.
            foreach (XmlNode operatorNode in doc.SelectNodes(".//Оператор"))
            {
                foreach (XmlNode paymentNode in operatorNode.SelectNodes(".//Документ"))
                {
                    countintegrated++;
                    var exceptions = string.Empty;

                    var payment = new T_Payments();
                    // The operator name comes from the operator element's first child, and only
                    // when that child carries a value, such as a text node. CR, LF and tab
                    // characters are removed from it.
                    if (operatorNode.FirstChild != null && !string.IsNullOrEmpty(operatorNode.FirstChild.Value))
                    {
                        payment.OperatorName = operatorNode.FirstChild.Value.Replace("\r", "").Replace("\n", "").Replace("\t", "");
                    }

                    foreach (XmlNode node in paymentNode.ChildNodes)
                    {
                        SetPaymentValue(payment, node.Name, node.InnerText, ref exceptions);
                    }

                    // This check runs after all fields are read, so the message is added whether
                    // the source element was absent or could not be resolved.
                    if (!payment.PaymentFeeTypeId.HasValue || payment.PaymentFeeTypeId == 0)
                    {
                        exceptions += "Источник не указан, либо не соответствует системному; ";
                    }

                    // Any message at all rejects the document. The error record keeps the fields
                    // parsed so far, with Amount converted to text, plus the source XML.
                    if (!string.IsNullOrEmpty(exceptions))
                    {
                        errorList.Add(new T_PaymentsError()
                        {
                            Amount = Convert.ToString(payment.Amount),
                            Date = payment.Date,
                            ErrorMessage = exceptions,
                            Number = payment.Number,
                            PayerINN = payment.PayerINN,
                            PaymentFeeTypeId = payment.PaymentFeeTypeId,
                            RecipientINN = payment.RecipientINN,
                            Xml = XElement.Parse(paymentNode.OuterXml)
                        });
                        continue;
                    }

                    // Accepted payments also keep a parsed XElement copy of their source element.
                    payment.XML = XElement.Parse(paymentNode.OuterXml);
                    paymentList.Add(payment);
                }
            }
            return countintegrated;
        }


        /// <summary>
        /// Reads the whole file as text using the system default encoding and parses it with
        /// LoadXml, so an encoding named in the XML declaration is not used for decoding. Documents
        /// are grouped under Корневой elements; the Оператор attribute, when present, names the
        /// operator for all documents in that group.
        /// </summary>
        private void ImportSyneriaPayments(string fileName)
        {
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            var xmlData = File.ReadAllText(fileName, System.Text.Encoding.Default);
            // A leading "?" is removed and the rest is trimmed, because a character before the XML
            // declaration or root element would make LoadXml fail.
            if (xmlData.Length > 0 && xmlData[0] == "?"[0])
            {
                xmlData = xmlData.Remove(0, 1).Trim();
            }
            doc.LoadXml(xmlData);

            //Платежки
            paymentList = new List<T_Payments>();
            errorList = new List<T_PaymentsError>();
            foreach (XmlNode operatorNode in doc.SelectNodes(".//Корневой"))
            {
                var operatorName = string.Empty;
                if (operatorNode.Attributes["Оператор"] != null)
                {
                    operatorName = operatorNode.Attributes["Оператор"].Value;
                }
                foreach (XmlNode paymentNode in operatorNode.SelectNodes(".//Документ"))
                {
                    var exceptions = string.Empty;

                    var payment = new T_Payments();
                    payment.OperatorName = operatorName;

                    foreach (XmlNode node in paymentNode.ChildNodes)
                    {
                        SetPaymentValue(payment, node.Name, node.InnerText, ref exceptions);
                    }

                    if (!payment.PaymentFeeTypeId.HasValue || payment.PaymentFeeTypeId == 0)
                    {
                        exceptions += "Источник не указан, либо не соответствует системному; ";
                    }

                    if (!string.IsNullOrEmpty(exceptions))
                    {
                        errorList.Add(new T_PaymentsError()
                                          {
                                              Amount = Convert.ToString(payment.Amount),
                                              Date = payment.Date,
                                              ErrorMessage = exceptions,
                                              Number = payment.Number,
                                              PayerINN = payment.PayerINN,
                                              PaymentFeeTypeId = payment.PaymentFeeTypeId,
                                              RecipientINN = payment.RecipientINN,
                                              Xml = XElement.Parse(paymentNode.OuterXml)
                                          });
                        continue;
                    }

                    payment.XML = XElement.Parse(paymentNode.OuterXml);
                    paymentList.Add(payment);
                }
            }
        }

        #region Методы использования типов взносов

        /// <summary>
        /// Lower-cases and trims value, then returns true if it contains, anywhere, one of the
        /// phrase forms for feeTypeId (padeg 0 to 6, singular and plural). Padeg 0 is a two-letter
        /// abbreviation, so it matches wherever those two letters appear together. Null or empty
        /// input returns false.
        /// </summary>
        public bool IsValueContainsFeeType(string value, int feeTypeId)
        {
            if (!string.IsNullOrEmpty(value))
            {
                var _contains = value.Trim().ToLower();
                for (var padeg = 0; padeg <= 6; padeg++)
                {
                    if (_contains.Contains(FeeTypePadegLowerValue(feeTypeId, padeg, true)) || _contains.Contains(FeeTypePadegLowerValue(feeTypeId, padeg, false)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the lower-case phrase for fee type 1 (вступительный взнос), 2 (компенсационный
        /// фонд) or 3 (членский взнос) in grammatical form padeg, singular or plural. Padeg 0 gives
        /// an abbreviation regardless of IsSingular, and padeg 1 and 4 give the same text. Any
        /// other feeTypeId or padeg falls through to null.
        /// </summary>
        public string FeeTypePadegLowerValue(int feeTypeId, int padeg, bool IsSingular)
        {
            switch (feeTypeId)
            {
                case 1:
                    switch (padeg)
                    {
                        case 0:
                            return "вв";
                        case 1:
                            return IsSingular ? "вступительный взнос" : "вступительные взносы";
                        case 2:
                            return IsSingular ? "вступительного взноса" : "вступительных взносов";
                        case 3:
                            return IsSingular ? "вступительному взносу" : "вступительным взносам";
                        case 4:
                            return IsSingular ? "вступительный взнос" : "вступительные взносы";
                        case 5:
                            return IsSingular ? "вступительным взносом" : "вступительными взносами";
                        case 6:
                            return IsSingular ? "вступительном взносе" : "вступительных взносах";
                        default:
                            break;
                    }
                    break;
                case 2:
                    switch (padeg)
                    {
                        case 0:
                            return "кф";
                        case 1:
                            return IsSingular ? "компенсационный фонд" : "компенсационные фонды";
                        case 2:
                            return IsSingular ? "компенсационного фонда" : "компенсационных фондов";
                        case 3:
                            return IsSingular ? "компенсационному фонду" : "компенсационным фондам";
                        case 4:
                            return IsSingular ? "компенсационный фонд" : "компенсационные фонды";
                        case 5:
                            return IsSingular ? "компенсационным фондом" : "компенсационными фондами";
                        case 6:
                            return IsSingular ? "компенсационном фонде" : "компенсационных фондах";
                        default:
                            break;
                    }
                    break;
                case 3:
                    switch (padeg)
                    {
                        case 0:
                            return "чв";
                        case 1:
                            return IsSingular ? "членский взнос" : "членские взносы";
                        case 2:
                            return IsSingular ? "членского взноса" : "членских взносов";
                        case 3:
                            return IsSingular ? "членскому взносу" : "членским взносам";
                        case 4:
                            return IsSingular ? "членский взнос" : "членские взносы";
                        case 5:
                            return IsSingular ? "членским взносом" : "членскими взносами";
                        case 6:
                            return IsSingular ? "членском взносе" : "членских взносах";
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Stores the presenter that ProvidePresenter hands back; nothing else in this class uses
        /// it.
        /// </summary>
        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }

        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }

        /// <summary>
        /// Reports false through IAdapter, whereas ExceptionHelper reports true.
        /// </summary>
        public bool IsSingle
        {
            get { return false; }
        }

        public void Dispose()
        {            
        }
    }
}
