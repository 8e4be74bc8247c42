namespace TelreDor.BRATENIA.FormPlugins.Arbitration.ParticipantAgreement
{
    partial class FRMParticipantAgreementList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROMemberForm;
        private System.Windows.Forms.Label lblSROMemberForm;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpBeginDateSign;
        private System.Windows.Forms.Label lblBeginDateSign;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpEndDateSign;
        private System.Windows.Forms.Label lblEndDateSign;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParticipantAgreementNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParticipantAgreementDateSign;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParticipantAgreementSROMemberFormId;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewComboBoxColumn colFirmTypeId;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lluSROMemberForm = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROMemberForm = new System.Windows.Forms.Label();
            this.ndtpBeginDateSign = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblBeginDateSign = new System.Windows.Forms.Label();
            this.ndtpEndDateSign = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblEndDateSign = new System.Windows.Forms.Label();
            this.colParticipantAgreementNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParticipantAgreementDateSign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParticipantAgreementSROMemberFormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFirmTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkShowDeleted
            // 
            this.chkShowDeleted.Location = new System.Drawing.Point(487, 18);
            // 
            // dataToolbar
            // 
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colParticipantAgreementNumber,
            this.colParticipantAgreementDateSign,
            this.colParticipantAgreementSROMemberFormId,
            this.Column2,
            this.colFirmTypeId});
            this.dgvItems.Location = new System.Drawing.Point(1, 116);
            this.dgvItems.Size = new System.Drawing.Size(803, 312);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lluSROMemberForm);
            this.pnlTop.Controls.Add(this.lblBeginDateSign);
            this.pnlTop.Controls.Add(this.lblSROMemberForm);
            this.pnlTop.Controls.Add(this.ndtpBeginDateSign);
            this.pnlTop.Controls.Add(this.ndtpEndDateSign);
            this.pnlTop.Controls.Add(this.lblEndDateSign);
            this.pnlTop.Size = new System.Drawing.Size(803, 86);
            this.pnlTop.Controls.SetChildIndex(this.chkShowDeleted, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEndDateSign, 0);
            this.pnlTop.Controls.SetChildIndex(this.ndtpEndDateSign, 0);
            this.pnlTop.Controls.SetChildIndex(this.ndtpBeginDateSign, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblBeginDateSign, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // lluSROMemberForm
            // 
            this.lluSROMemberForm.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROMemberForm.Location = new System.Drawing.Point(89, 57);
            this.lluSROMemberForm.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluSROMemberForm.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROMemberForm.MaxLenght = 32767;
            this.lluSROMemberForm.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROMemberForm.Multiline = false;
            this.lluSROMemberForm.MustHaveNullableValue = true;
            this.lluSROMemberForm.Name = "lluSROMemberForm";
            this.lluSROMemberForm.SelectedValue = null;
            this.lluSROMemberForm.Size = new System.Drawing.Size(238, 20);
            this.lluSROMemberForm.TabIndex = 5;
            // 
            // lblSROMemberForm
            // 
            this.lblSROMemberForm.AutoSize = true;
            this.lblSROMemberForm.Location = new System.Drawing.Point(13, 61);
            this.lblSROMemberForm.Name = "lblSROMemberForm";
            this.lblSROMemberForm.Size = new System.Drawing.Size(61, 13);
            this.lblSROMemberForm.TabIndex = 6;
            this.lblSROMemberForm.Text = "Компания:";
            // 
            // ndtpBeginDateSign
            // 
            this.ndtpBeginDateSign.Checked = false;
            this.ndtpBeginDateSign.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpBeginDateSign.Location = new System.Drawing.Point(457, 57);
            this.ndtpBeginDateSign.Name = "ndtpBeginDateSign";
            this.ndtpBeginDateSign.NullableValue = null;
            this.ndtpBeginDateSign.ShowCheckBox = true;
            this.ndtpBeginDateSign.Size = new System.Drawing.Size(97, 20);
            this.ndtpBeginDateSign.TabIndex = 9;
            this.ndtpBeginDateSign.ToDateTimePicker = null;
            this.ndtpBeginDateSign.Value = new System.DateTime(2010, 4, 13, 12, 37, 26, 343);
            // 
            // lblBeginDateSign
            // 
            this.lblBeginDateSign.AutoSize = true;
            this.lblBeginDateSign.Location = new System.Drawing.Point(333, 61);
            this.lblBeginDateSign.Name = "lblBeginDateSign";
            this.lblBeginDateSign.Size = new System.Drawing.Size(105, 13);
            this.lblBeginDateSign.TabIndex = 10;
            this.lblBeginDateSign.Text = "Дата подписания с";
            // 
            // ndtpEndDateSign
            // 
            this.ndtpEndDateSign.Checked = false;
            this.ndtpEndDateSign.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpEndDateSign.Location = new System.Drawing.Point(598, 57);
            this.ndtpEndDateSign.Name = "ndtpEndDateSign";
            this.ndtpEndDateSign.NullableValue = null;
            this.ndtpEndDateSign.ShowCheckBox = true;
            this.ndtpEndDateSign.Size = new System.Drawing.Size(97, 20);
            this.ndtpEndDateSign.TabIndex = 11;
            this.ndtpEndDateSign.ToDateTimePicker = null;
            this.ndtpEndDateSign.Value = new System.DateTime(2010, 4, 13, 12, 38, 7, 265);
            // 
            // lblEndDateSign
            // 
            this.lblEndDateSign.AutoSize = true;
            this.lblEndDateSign.Location = new System.Drawing.Point(566, 61);
            this.lblEndDateSign.Name = "lblEndDateSign";
            this.lblEndDateSign.Size = new System.Drawing.Size(19, 13);
            this.lblEndDateSign.TabIndex = 12;
            this.lblEndDateSign.Text = "по";
            // 
            // colParticipantAgreementNumber
            // 
            this.colParticipantAgreementNumber.DataPropertyName = "Number";
            this.colParticipantAgreementNumber.HeaderText = "№";
            this.colParticipantAgreementNumber.Name = "colParticipantAgreementNumber";
            this.colParticipantAgreementNumber.ReadOnly = true;
            // 
            // colParticipantAgreementDateSign
            // 
            this.colParticipantAgreementDateSign.DataPropertyName = "DateSign";
            this.colParticipantAgreementDateSign.HeaderText = "Дата подписания соглашения";
            this.colParticipantAgreementDateSign.Name = "colParticipantAgreementDateSign";
            this.colParticipantAgreementDateSign.ReadOnly = true;
            // 
            // colParticipantAgreementSROMemberFormId
            // 
            this.colParticipantAgreementSROMemberFormId.DataPropertyName = "SROMemberFormShortName";
            this.colParticipantAgreementSROMemberFormId.HeaderText = "Наименование организации";
            this.colParticipantAgreementSROMemberFormId.Name = "colParticipantAgreementSROMemberFormId";
            this.colParticipantAgreementSROMemberFormId.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "CaseOfNumbers";
            this.Column2.HeaderText = "Рассмотренные дела";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // colFirmTypeId
            // 
            this.colFirmTypeId.DataPropertyName = "FirmTypeId";
            this.colFirmTypeId.HeaderText = "Признак";
            this.colFirmTypeId.Name = "colFirmTypeId";
            this.colFirmTypeId.ReadOnly = true;
            this.colFirmTypeId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFirmTypeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FRMParticipantAgreementList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(805, 451);
            this.Name = "FRMParticipantAgreementList";
            this.Text = "Участники соглашения";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion



    }
}
