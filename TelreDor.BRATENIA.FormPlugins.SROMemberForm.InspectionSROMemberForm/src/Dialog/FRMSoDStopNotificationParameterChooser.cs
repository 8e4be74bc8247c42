/*
 * Gathers the inputs for a SoD stop notification: the stop date, a summary of work types, and the
 * date and number of a warning. Four captions and four controls go to DialogLayout.Build in the
 * same order. ResultParams returns the entered values with the dialog result under fixed parameter
 * names.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Dialog
{
    /// <summary>
    /// Параметры уведомления о приостановлении СоД.
    /// </summary>
    public class FRMSoDStopNotificationParameterChooser : BaseForm
    {
        private DateTimePicker dtpSoDStopDate;
        /// <summary>
        /// Both text boxes are free text and nothing checks them, so WorksSummary and WarningNumber
        /// may come back empty.
        /// </summary>
        private VKTextBox vktbWorksSummary;
        private DateTimePicker dtpWarningDate;
        private VKTextBox vktbWarningNumber;

        public FRMSoDStopNotificationParameterChooser()
        {
            Text = "Параметры уведомления о приостановлении СоД";
            dtpSoDStopDate = new DateTimePicker();
            vktbWorksSummary = new VKTextBox();
            dtpWarningDate = new DateTimePicker();
            vktbWarningNumber = new VKTextBox();
            DialogLayout.Build(this, new[] { "Дата приостановления", "Виды работ", "Дата предупреждения", "Номер предупреждения" },
                new Control[] { dtpSoDStopDate, vktbWorksSummary, dtpWarningDate, vktbWarningNumber });
        }

        /// <summary>
        /// Both dates pass through .Date, so a picker value of 09:45 becomes midnight of the same
        /// day. The text boxes are returned exactly as typed.
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                return new FormParameterList(new[]
                                             {
                                                 new Parameter { Name = "DialogResult", Value = DialogResult },
                                                 new Parameter { Name = "SoDStopDate", Value = dtpSoDStopDate.Value.Date },
                                                 new Parameter { Name = "WorksSummary", Value = vktbWorksSummary.Text },
                                                 new Parameter { Name = "WarningDate", Value = dtpWarningDate.Value.Date },
                                                 new Parameter { Name = "WarningNumber", Value = vktbWarningNumber.Text }
                                             });
            }
        }
    }
}
