namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Payments
{
    partial class FRMPaymentsErrorList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateFrom;
        private System.Windows.Forms.Label lblDateFrom;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateTo;
        private System.Windows.Forms.Label lblDateTo;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbPayerINN;
        private System.Windows.Forms.Label lblPayerINN;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbPaymentFeeTypeId;
        private System.Windows.Forms.Label lblPaymentFeeTypeId;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkOnlyNotResolved;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker vdtpDateImportFrom;
        private System.Windows.Forms.Label lblDateImportFrom;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker vdtpDateImportTo;
        private System.Windows.Forms.Label lblDateImportTo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluChangedUserId;
        private System.Windows.Forms.DataGridViewComboBoxColumn colPaymentFeeTypeId;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colPaymentsErrorChangeUserId;
        private TelreDor.UI.Core.Controls.CalendarColumn colPaymentsErrorChangeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsErrorNumber;
        private TelreDor.UI.Core.Controls.CalendarColumn colPaymentsErrorDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecipientINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsErrorPayerINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsErrorAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsErrorErrorMessage;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPaymentsErrorIsResolved;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentsErrorDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnReload;
        private System.Windows.Forms.Panel panel2;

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
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMPaymentsErrorList));
            this.ndtpDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.ndtpDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.vtbPayerINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblPayerINN = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vcbPaymentFeeTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblPaymentFeeTypeId = new System.Windows.Forms.Label();
            this.vchkOnlyNotResolved = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vdtpDateImportFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.vdtpDateImportTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateImportFrom = new System.Windows.Forms.Label();
            this.lblDateImportTo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lluChangedUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.colPaymentFeeTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colPaymentsErrorChangeUserId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colPaymentsErrorChangeDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colPaymentsErrorNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsErrorDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colRecipientINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsErrorPayerINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsErrorAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsErrorErrorMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentsErrorIsResolved = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPaymentsErrorDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReload = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(210, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPaymentFeeTypeId,
            this.colPaymentsErrorChangeUserId,
            this.colPaymentsErrorChangeDate,
            this.colPaymentsErrorNumber,
            this.colPaymentsErrorDate,
            this.colRecipientINN,
            this.colPaymentsErrorPayerINN,
            this.colPaymentsErrorAmount,
            this.colPaymentsErrorErrorMessage,
            this.colPaymentsErrorIsResolved,
            this.colPaymentsErrorDescription,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 170);
            this.dgvItems.Size = new System.Drawing.Size(752, 270);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.vchkOnlyNotResolved);
            this.pnlTop.Size = new System.Drawing.Size(752, 51);
            this.pnlTop.Controls.SetChildIndex(this.vchkOnlyNotResolved, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // ndtpDateFrom
            // 
            this.ndtpDateFrom.Checked = false;
            this.ndtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateFrom.Location = new System.Drawing.Point(443, 30);
            this.ndtpDateFrom.Name = "ndtpDateFrom";
            this.ndtpDateFrom.NullableValue = null;
            this.ndtpDateFrom.ShowCheckBox = true;
            this.ndtpDateFrom.Size = new System.Drawing.Size(100, 20);
            this.ndtpDateFrom.TabIndex = 5;
            this.ndtpDateFrom.ToDateTimePicker = this.ndtpDateTo;
            this.ndtpDateFrom.Value = new System.DateTime(2010, 5, 31, 12, 58, 21, 359);
            // 
            // ndtpDateTo
            // 
            this.ndtpDateTo.Checked = false;
            this.ndtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateTo.Location = new System.Drawing.Point(577, 30);
            this.ndtpDateTo.Name = "ndtpDateTo";
            this.ndtpDateTo.NullableValue = null;
            this.ndtpDateTo.ShowCheckBox = true;
            this.ndtpDateTo.Size = new System.Drawing.Size(100, 20);
            this.ndtpDateTo.TabIndex = 7;
            this.ndtpDateTo.ToDateTimePicker = null;
            this.ndtpDateTo.Value = new System.DateTime(2010, 5, 31, 12, 58, 21, 343);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Location = new System.Drawing.Point(342, 34);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(96, 13);
            this.lblDateFrom.TabIndex = 6;
            this.lblDateFrom.Text = "Дата создания с:";
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(549, 34);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(22, 13);
            this.lblDateTo.TabIndex = 8;
            this.lblDateTo.Text = "по:";
            // 
            // vtbPayerINN
            // 
            this.vtbPayerINN.BackColor = System.Drawing.Color.White;
            this.vtbPayerINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbPayerINN.Location = new System.Drawing.Point(443, 6);
            this.vtbPayerINN.Name = "vtbPayerINN";
            this.vtbPayerINN.Size = new System.Drawing.Size(234, 20);
            this.vtbPayerINN.TabIndex = 9;
            // 
            // lblPayerINN
            // 
            this.lblPayerINN.AutoSize = true;
            this.lblPayerINN.Location = new System.Drawing.Point(342, 10);
            this.lblPayerINN.Name = "lblPayerINN";
            this.lblPayerINN.Size = new System.Drawing.Size(52, 13);
            this.lblPayerINN.TabIndex = 10;
            this.lblPayerINN.Text = "ИНН пл.:";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(103, 6);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(233, 20);
            this.lluSROId.TabIndex = 11;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(8, 10);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 12;
            this.lblSROId.Text = "СРО:";
            // 
            // vcbPaymentFeeTypeId
            // 
            this.vcbPaymentFeeTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbPaymentFeeTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbPaymentFeeTypeId.Location = new System.Drawing.Point(103, 58);
            this.vcbPaymentFeeTypeId.Name = "vcbPaymentFeeTypeId";
            this.vcbPaymentFeeTypeId.Size = new System.Drawing.Size(233, 21);
            this.vcbPaymentFeeTypeId.TabIndex = 13;
            // 
            // lblPaymentFeeTypeId
            // 
            this.lblPaymentFeeTypeId.AutoSize = true;
            this.lblPaymentFeeTypeId.Location = new System.Drawing.Point(8, 61);
            this.lblPaymentFeeTypeId.Name = "lblPaymentFeeTypeId";
            this.lblPaymentFeeTypeId.Size = new System.Drawing.Size(75, 13);
            this.lblPaymentFeeTypeId.TabIndex = 14;
            this.lblPaymentFeeTypeId.Text = "Тип платежа:";
            // 
            // vchkOnlyNotResolved
            // 
            this.vchkOnlyNotResolved.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkOnlyNotResolved.AutoSize = true;
            this.vchkOnlyNotResolved.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkOnlyNotResolved.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkOnlyNotResolved.Location = new System.Drawing.Point(578, 16);
            this.vchkOnlyNotResolved.Name = "vchkOnlyNotResolved";
            this.vchkOnlyNotResolved.Size = new System.Drawing.Size(163, 17);
            this.vchkOnlyNotResolved.TabIndex = 15;
            this.vchkOnlyNotResolved.Text = "Только из неисправленных";
            // 
            // vdtpDateImportFrom
            // 
            this.vdtpDateImportFrom.Checked = false;
            this.vdtpDateImportFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpDateImportFrom.Location = new System.Drawing.Point(443, 57);
            this.vdtpDateImportFrom.Name = "vdtpDateImportFrom";
            this.vdtpDateImportFrom.NullableValue = null;
            this.vdtpDateImportFrom.ShowCheckBox = true;
            this.vdtpDateImportFrom.Size = new System.Drawing.Size(100, 20);
            this.vdtpDateImportFrom.TabIndex = 19;
            this.vdtpDateImportFrom.ToDateTimePicker = this.vdtpDateImportTo;
            // 
            // vdtpDateImportTo
            // 
            this.vdtpDateImportTo.Checked = false;
            this.vdtpDateImportTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpDateImportTo.Location = new System.Drawing.Point(577, 57);
            this.vdtpDateImportTo.Name = "vdtpDateImportTo";
            this.vdtpDateImportTo.NullableValue = null;
            this.vdtpDateImportTo.ShowCheckBox = true;
            this.vdtpDateImportTo.Size = new System.Drawing.Size(100, 20);
            this.vdtpDateImportTo.TabIndex = 21;
            this.vdtpDateImportTo.ToDateTimePicker = null;
            // 
            // lblDateImportFrom
            // 
            this.lblDateImportFrom.AutoSize = true;
            this.lblDateImportFrom.Location = new System.Drawing.Point(342, 61);
            this.lblDateImportFrom.Name = "lblDateImportFrom";
            this.lblDateImportFrom.Size = new System.Drawing.Size(91, 13);
            this.lblDateImportFrom.TabIndex = 20;
            this.lblDateImportFrom.Text = "Дата импорта с:";
            // 
            // lblDateImportTo
            // 
            this.lblDateImportTo.AutoSize = true;
            this.lblDateImportTo.Location = new System.Drawing.Point(549, 61);
            this.lblDateImportTo.Name = "lblDateImportTo";
            this.lblDateImportTo.Size = new System.Drawing.Size(22, 13);
            this.lblDateImportTo.TabIndex = 22;
            this.lblDateImportTo.Text = "по:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lluChangedUserId);
            this.panel1.Controls.Add(this.lblDateFrom);
            this.panel1.Controls.Add(this.lblDateImportTo);
            this.panel1.Controls.Add(this.vdtpDateImportTo);
            this.panel1.Controls.Add(this.ndtpDateFrom);
            this.panel1.Controls.Add(this.lblDateImportFrom);
            this.panel1.Controls.Add(this.vdtpDateImportFrom);
            this.panel1.Controls.Add(this.ndtpDateTo);
            this.panel1.Controls.Add(this.lblDateTo);
            this.panel1.Controls.Add(this.vtbPayerINN);
            this.panel1.Controls.Add(this.lblPaymentFeeTypeId);
            this.panel1.Controls.Add(this.lblPayerINN);
            this.panel1.Controls.Add(this.vcbPaymentFeeTypeId);
            this.panel1.Controls.Add(this.lluSROId);
            this.panel1.Controls.Add(this.lblSROId);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(752, 89);
            this.panel1.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Оператор:";
            // 
            // lluChangedUserId
            // 
            this.lluChangedUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluChangedUserId.Location = new System.Drawing.Point(103, 32);
            this.lluChangedUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluChangedUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluChangedUserId.MaxLenght = 32767;
            this.lluChangedUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluChangedUserId.Multiline = false;
            this.lluChangedUserId.MustHaveNullableValue = true;
            this.lluChangedUserId.Name = "lluChangedUserId";
            this.lluChangedUserId.SelectedValue = null;
            this.lluChangedUserId.Size = new System.Drawing.Size(233, 20);
            this.lluChangedUserId.TabIndex = 23;
            // 
            // colPaymentFeeTypeId
            // 
            this.colPaymentFeeTypeId.DataPropertyName = "PaymentFeeTypeId";
            this.colPaymentFeeTypeId.HeaderText = "Тип платежа";
            this.colPaymentFeeTypeId.Name = "colPaymentFeeTypeId";
            this.colPaymentFeeTypeId.ReadOnly = true;
            // 
            // colPaymentsErrorChangeUserId
            // 
            this.colPaymentsErrorChangeUserId.DataPropertyName = "ChangeUserId";
            this.colPaymentsErrorChangeUserId.HeaderText = "Пользователь";
            this.colPaymentsErrorChangeUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colPaymentsErrorChangeUserId.MustHaveNullableValue = true;
            this.colPaymentsErrorChangeUserId.Name = "colPaymentsErrorChangeUserId";
            this.colPaymentsErrorChangeUserId.ReadOnly = true;
            // 
            // colPaymentsErrorChangeDate
            // 
            this.colPaymentsErrorChangeDate.DataPropertyName = "ChangeDate";
            this.colPaymentsErrorChangeDate.HeaderText = "Дата импорта";
            this.colPaymentsErrorChangeDate.Name = "colPaymentsErrorChangeDate";
            this.colPaymentsErrorChangeDate.ReadOnly = true;
            this.colPaymentsErrorChangeDate.ShowCheckBox = false;
            this.colPaymentsErrorChangeDate.UseDetailedTime = false;
            this.colPaymentsErrorChangeDate.UseTime = false;
            // 
            // colPaymentsErrorNumber
            // 
            this.colPaymentsErrorNumber.DataPropertyName = "Number";
            this.colPaymentsErrorNumber.HeaderText = "Рег. номер";
            this.colPaymentsErrorNumber.MaxInputLength = 500;
            this.colPaymentsErrorNumber.Name = "colPaymentsErrorNumber";
            this.colPaymentsErrorNumber.ReadOnly = true;
            // 
            // colPaymentsErrorDate
            // 
            this.colPaymentsErrorDate.DataPropertyName = "Date";
            this.colPaymentsErrorDate.HeaderText = "Дата создания платежа";
            this.colPaymentsErrorDate.Name = "colPaymentsErrorDate";
            this.colPaymentsErrorDate.ReadOnly = true;
            this.colPaymentsErrorDate.ShowCheckBox = false;
            this.colPaymentsErrorDate.UseDetailedTime = false;
            this.colPaymentsErrorDate.UseTime = false;
            // 
            // colRecipientINN
            // 
            this.colRecipientINN.HeaderText = "ИНН пол.";
            this.colRecipientINN.Name = "colRecipientINN";
            this.colRecipientINN.ReadOnly = true;
            // 
            // colPaymentsErrorPayerINN
            // 
            this.colPaymentsErrorPayerINN.DataPropertyName = "PayerINN";
            this.colPaymentsErrorPayerINN.HeaderText = "ИНН пл.";
            this.colPaymentsErrorPayerINN.MaxInputLength = 500;
            this.colPaymentsErrorPayerINN.Name = "colPaymentsErrorPayerINN";
            this.colPaymentsErrorPayerINN.ReadOnly = true;
            // 
            // colPaymentsErrorAmount
            // 
            this.colPaymentsErrorAmount.DataPropertyName = "Amount";
            this.colPaymentsErrorAmount.HeaderText = "Сумма";
            this.colPaymentsErrorAmount.MaxInputLength = 500;
            this.colPaymentsErrorAmount.Name = "colPaymentsErrorAmount";
            this.colPaymentsErrorAmount.ReadOnly = true;
            // 
            // colPaymentsErrorErrorMessage
            // 
            this.colPaymentsErrorErrorMessage.DataPropertyName = "ErrorMessage";
            this.colPaymentsErrorErrorMessage.HeaderText = "Ошибка";
            this.colPaymentsErrorErrorMessage.MaxInputLength = 4000;
            this.colPaymentsErrorErrorMessage.Name = "colPaymentsErrorErrorMessage";
            this.colPaymentsErrorErrorMessage.ReadOnly = true;
            // 
            // colPaymentsErrorIsResolved
            // 
            this.colPaymentsErrorIsResolved.DataPropertyName = "IsResolved";
            this.colPaymentsErrorIsResolved.HeaderText = "Исправлено";
            this.colPaymentsErrorIsResolved.Name = "colPaymentsErrorIsResolved";
            this.colPaymentsErrorIsResolved.ReadOnly = true;
            // 
            // colPaymentsErrorDescription
            // 
            this.colPaymentsErrorDescription.DataPropertyName = "Description";
            this.colPaymentsErrorDescription.HeaderText = "Комментарии";
            this.colPaymentsErrorDescription.MaxInputLength = 4000;
            this.colPaymentsErrorDescription.Name = "colPaymentsErrorDescription";
            this.colPaymentsErrorDescription.ReadOnly = true;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // btnReload
            // 
            this.btnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReload.BackgroundImage")));
            this.btnReload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReload.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnReload.FlatAppearance.BorderSize = 0;
            this.btnReload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReload.Location = new System.Drawing.Point(518, 6);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(223, 23);
            this.btnReload.TabIndex = 16;
            this.btnReload.Text = "Перезагрузить повторно";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnReload);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(1, 440);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(752, 36);
            this.panel2.TabIndex = 24;
            // 
            // FRMPaymentsErrorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(754, 499);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "FRMPaymentsErrorList";
            this.Text = "Журнал ошибок импорта платежей";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
