/*
 * Dialog that asks for an exclusion date and a document number and returns them to the caller as
 * named parameters, along with the dialog's close result. The constructor creates both input
 * controls and places them in a labelled two-row layout. ResultParams reads the controls each time
 * it is accessed, so it reflects what they hold at that moment.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Dialog
{
    /// <summary>
    /// Параметры приказа об исключении: дата исключения и номер документа.
    /// </summary>
    public class FRMExclustionOrderParameterChooser : BaseForm
    {
        private DateTimePicker dtpExclusionDate;
        private VKTextBox vktbDocNumber;

        public FRMExclustionOrderParameterChooser()
        {
            Text = "Параметры приказа об исключении";
            dtpExclusionDate = new DateTimePicker();
            vktbDocNumber = new VKTextBox();
            DialogLayout.Build(this, new[] { "Дата исключения", "Номер документа" }, new Control[] { dtpExclusionDate, vktbDocNumber });
        }

        public override FormParameterList ResultParams
        {
            get
            {
                // ExclusionDate keeps only the date part, so a picker value at 14:35 on some day
                // becomes midnight of that day. DocNumber is passed exactly as typed and may be
                // empty.
                return new FormParameterList(new[]
                                             {
                                                 new Parameter { Name = "DialogResult", Value = DialogResult },
                                                 new Parameter { Name = "ExclusionDate", Value = dtpExclusionDate.Value.Date },
                                                 new Parameter { Name = "DocNumber", Value = vktbDocNumber.Text }
                                             });
            }
        }
    }
}
