/*
 * Renders a bill as a PDF through the application's report dialog, stores the result as a document
 * and can send a message about it. AddAndSend records the row id in the tax or compensation slot
 * before opening the dialog through the presenter, passing this object as FormReport; GetParameter
 * answers the compensationid and taxid keys from those slots. On a Yes result the rendered bytes
 * are saved through IRenderBill.AddDocument, and SendMessage stores the server's answer in
 * IsSended.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Enums;
using TelreDor.UI.Core.Interfaces;

namespace TelreDor.UI.Helpers
{
    public class BillRenderHelper : Common.Core.Reports.IReportPrint
    {
        #region Поля

        /// <summary>
        /// Each id keeps its last value: setting one leaves the other untouched, and both are 0
        /// until first set.
        /// </summary>
        private int _currentTaxId;
        private int _currentCompensationId;
        /// <summary>
        /// Holds the result of the latest SendMessage call and is not reset between bills.
        /// </summary>
        private bool _isSended = false;

        #endregion

        #region Свойства

        public bool IsSended
        {
            get { return _isSended; }
        }

        #endregion

        #region Публичные методы

        public void AddAndSend(IRenderBill renderDataAccess, IMainPresenter presenter, SendMessageType sendMessageType, int rowId, string formName, string billNumber, DateTime billDate, bool isSend, DocumentStereotypes stereotype)
        {
            try
            {
                // Any other message type throws before the dialog opens, and the catch below wraps
                // that throw.
                switch (sendMessageType)
                {
                    case SendMessageType.SendSROCompensation:
                        _currentCompensationId = rowId;
                        break;
                    case SendMessageType.SendSROTax:
                        _currentTaxId = rowId;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // This instance goes in as FormReport, so the ids set above must be in place
                // before the dialog opens.
                FormParameterList result = presenter.ShowDialog(new FormParameterList(new[]
                {
                    new Parameter
                    {
                        Name = "FormKey",
                        Value = "Загрузка отчётов"
                    },
                    new Parameter
                    {
                        Name = "FormName",
                        Value = formName
                    },
                    new Parameter
                    {
                        Name = "FormReport",
                        Value = this
                    },
                    new Parameter
                    {
                        Name = "RenderFormat",
                        Value = ReportRenderFormat.PDF
                    },
                    new Parameter
                    {
                        Name = "WithPreview",
                        Value = false
                    }
                }));

                // Only a Yes result stores the document; any other result skips storage.
                if (result["DialogResult"].Parse<DialogResult>() == DialogResult.Yes)
                {
                    // Title and description use the same format, with the bill number in slot 1
                    // and the short date in slot 0; bill number 17 gives "… № 17 от " followed by
                    // the date.
                    renderDataAccess.AddDocument(formName, rowId, result["RenderResult"].Parse<byte[]>(), string.Format("Счёт на оплату компенсационного фонда № {1} от {0}", billDate.ToShortDateString(), billNumber), string.Format("Счёт на оплату компенсационного фонда № {1} от {0}", billDate.ToShortDateString(), billNumber), ".zip", stereotype);
                }
                // Sending depends only on isSend, so it runs even when the dialog was not
                // confirmed.
                if (isSend)
                {
                    SendMessage(renderDataAccess, sendMessageType, rowId);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the unknown-type case, is rethrown as a plain Exception
                // that carries only the original message text; the original is not attached as the
                // inner exception.
                throw new Exception(string.Format("В процессе загрузки отчёта произошли ошибки, свяжитесь с администратором:\r{0}", ex.Message));
            }
        }

        public void SendMessage(IRenderBill renderDataAccess, SendMessageType sendMessageType, int rowId)
        {
            _isSended = renderDataAccess.SendMessage(sendMessageType, rowId);
        }


        /// <summary>
        /// Names are matched case-insensitively through ToLower. Null or unknown names return an
        /// empty string, and ids come back as decimal text such as "42".
        /// </summary>
        public string GetParameter(string parameterName)
        {
            if (parameterName == null)
            {
                return string.Empty;
            }

            if (parameterName.ToLower() == "compensationid")
            {
                return Convert.ToString(_currentCompensationId);
            }
            if (parameterName.ToLower() == "taxid")
            {
                return Convert.ToString(_currentTaxId);
            }
            // Both print keys return the same fixed value, whatever the current ids are.
            if (parameterName.ToLower() == "taxprint")
            {
                return "Stamp";
            }
            if (parameterName.ToLower() == "compensationprint")
            {
                return "Stamp";
            }
            return string.Empty;
        }

        #endregion
    }
}
