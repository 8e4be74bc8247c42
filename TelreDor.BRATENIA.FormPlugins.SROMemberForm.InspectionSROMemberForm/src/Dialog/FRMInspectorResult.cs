/*
 * Collects the outcome of an inspection: an actual date and a status picked from a list that
 * DataAccess supplies when the form loads. The caller gets the answer from ResultParams, which
 * returns the dialog result, the date and the selected status id together.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Dialog
{
    /// <summary>
    /// Результат проверки: фактическая дата и новый статус.
    /// </summary>
    public class FRMInspectorResult : BaseForm
    {
        private DateTimePicker dtpDateActual;
        /// <summary>
        /// DropDownList style accepts only items from the bound list, so SelectedValue holds an Id
        /// from GetSROCheckStatus, or null while nothing is selected.
        /// </summary>
        private ComboBox cbSROCheckStatusId;

        private DataAccess DataAccess
        {
            // Fetched through GetDataAccess on every read; this class keeps no reference of its
            // own.
            get { return GetDataAccess<DataAccess>(); }
        }

        public FRMInspectorResult()
        {
            Text = "Результат проверки";
            dtpDateActual = new DateTimePicker();
            cbSROCheckStatusId = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            DialogLayout.Build(this, new[] { "Фактическая дата", "Статус" }, new Control[] { dtpDateActual, cbSROCheckStatusId });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The status list is bound after base.OnLoad, so Load event handlers run before the
            // combo has items. DisplayMember chooses the Value text to show and ValueMember the Id
            // to return.
            cbSROCheckStatusId.DataSource = DataAccess.GetSROCheckStatus();
            cbSROCheckStatusId.DisplayMember = "Value";
            cbSROCheckStatusId.ValueMember = "Id";
        }

        /// <summary>
        /// Value.Date drops the time of day: a pick of 14:30 on some day is returned as 00:00 of
        /// that same day.
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                return new FormParameterList(new[]
                                             {
                                                 new Parameter { Name = "DialogResult", Value = DialogResult },
                                                 new Parameter { Name = "DateActual", Value = dtpDateActual.Value.Date },
                                                 new Parameter { Name = "SROCheckStatusId", Value = cbSROCheckStatusId.SelectedValue }
                                             });
            }
        }
    }
}
