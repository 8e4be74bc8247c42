/*
 * Asks for a deadline for fixing the issues and a warning number, and returns both with the dialog
 * result through ResultParams.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Dialog
{
    /// <summary>
    /// Параметры предупреждения о приостановлении допуска: срок и номер.
    /// </summary>
    public class FRMWarningDeadlineChooser : BaseForm
    {
        private DateTimePicker dtpWarningDeadline;
        private VKTextBox vktbWarningNumber;

        public FRMWarningDeadlineChooser()
        {
            Text = "Параметры предупреждения";
            dtpWarningDeadline = new DateTimePicker();
            // The number box starts with a fixed prefix. Whatever the box holds when the dialog
            // closes, prefix included, is returned as WarningNumber.
            vktbWarningNumber = new VKTextBox { Text = "СРО-С-ПД-" };
            DialogLayout.Build(this, new[] { "Срок устранения", "Номер" }, new Control[] { dtpWarningDeadline, vktbWarningNumber });
        }

        public override FormParameterList ResultParams
        {
            get
            {
                // Only the date part of the deadline is kept, so the time of day that the picker
                // starts with does not reach the caller.
                return new FormParameterList(new[]
                                             {
                                                 new Parameter { Name = "DialogResult", Value = DialogResult },
                                                 new Parameter { Name = "WarningDeadline", Value = dtpWarningDeadline.Value.Date },
                                                 new Parameter { Name = "WarningNumber", Value = vktbWarningNumber.Text }
                                             });
            }
        }
    }
}
