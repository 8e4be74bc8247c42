/*
 * Asks for the date of the document to be formed. The picker starts from the DocumentDate
 * parameter when one is given, and after OK or Cancel closes the form, ResultParams hands back the
 * dialog result and the chosen date.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Forms.WinForm;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram.Dialog
{
    /// <summary>
    /// Диалог настройки печатной формы уведомлений о проведении обучения для организаций
    /// </summary>
    public class FRMEducationProgramSROMemberFormNotificationDialog : BaseForm
    {
        private System.Windows.Forms.Label lblDate;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker dtpDate;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;

        public FRMEducationProgramSROMemberFormNotificationDialog()
        {
            InitializeComponent();
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Without a DocumentDate parameter the picker keeps its own initial value.
            if (parameterList.HasValue("DocumentDate"))
                dtpDate.Value = parameterList["DocumentDate"].Parse<DateTime>();

            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Заполняет параметры для возвращения
        /// </summary>
        public override FormParameterList ResultParams
        {
            get
            {
                // .Date drops the time part, so a picked 14:30 on some day is returned as that day
                // at 00:00.
                return new FormParameterList(new List<Parameter>()
                                                {
                                                    new Parameter(){Name = "DialogResult", Value = DialogResult},
                                                    new Parameter(){Name = "DocumentDate", Value = dtpDate.Value.Date}
                                                });
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK reports DialogResult.Yes, not DialogResult.OK, so callers must test for Yes.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // After Cancel, ResultParams still carries the picked date, so callers can tell the
            // two cases apart only by DialogResult.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblDate = new System.Windows.Forms.Label();
            this.dtpDate = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(4, 37);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Дата формирования документа:";
            // 
            // dtpDate
            // 
            this.dtpDate.BackColor = System.Drawing.Color.White;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(182, 33);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(97, 20);
            this.dtpDate.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(123, 66);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "ОК";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(204, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FRMEducationProgramSROMemberFormNotificationDialog
            // 
            this.ClientSize = new System.Drawing.Size(290, 100);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FRMEducationProgramSROMemberFormNotificationDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Уведомления о проведении обучения для организаций";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
