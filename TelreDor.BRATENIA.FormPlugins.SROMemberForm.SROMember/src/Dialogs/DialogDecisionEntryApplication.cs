/*
 * Dialog that collects a decision number and three dates and hands them back as named parameters.
 * The number can be prefilled from the DecisionNumber parameter when the dialog opens. After it
 * closes, the caller reads ResultParams, which holds DialogResult next to the text and the date
 * part of each picker.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember
{
    /// <summary>
    /// Решение по заявке: номер решения (предлагается параметром DecisionNumber), даты решения, свидетельства и выдачи.
    /// </summary>
    public class DialogDecisionEntryApplication : BaseForm
    {
        private readonly VKTextBox vtbDecisionNumber = new VKTextBox();
        private readonly DateTimePicker dtpDecisionDate = new DateTimePicker();
        private readonly DateTimePicker dtpCertificateDate = new DateTimePicker();
        private readonly DateTimePicker dtpIssueDate = new DateTimePicker();

        public DialogDecisionEntryApplication()
        {
            Text = "Решение по заявке";
            // Captions are listed in the same order as the controls they label.
            DialogLayout.Build(this, new[] { "Номер решения", "Дата решения", "Дата свидетельства", "Дата выдачи" },
                               new Control[] { vtbDecisionNumber, dtpDecisionDate, dtpCertificateDate, dtpIssueDate });
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);
            // Without a DecisionNumber value the number field stays empty.
            if (parameterList.HasValue("DecisionNumber"))
                vtbDecisionNumber.Text = parameterList["DecisionNumber"].Parse<string>();
        }

        public override FormParameterList ResultParams
        {
            get
            {
                // Dates are cut with .Date, so a picker showing 14:35 returns midnight of the same
                // day. A picker the user never touched still returns the date it was created with.
                return new FormParameterList(new[]
                                             {
                                                 new Parameter { Name = "DialogResult", Value = DialogResult },
                                                 new Parameter { Name = "DecisionNumber", Value = vtbDecisionNumber.Text },
                                                 new Parameter { Name = "DecisionDate", Value = dtpDecisionDate.Value.Date },
                                                 new Parameter { Name = "CertificateDate", Value = dtpCertificateDate.Value.Date },
                                                 new Parameter { Name = "IssueDate", Value = dtpIssueDate.Value.Date }
                                             });
            }
        }
    }
}
