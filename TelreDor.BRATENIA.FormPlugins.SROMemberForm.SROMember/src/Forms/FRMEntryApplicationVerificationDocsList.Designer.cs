namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    partial class FRMEntryApplicationVerificationDocsList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.vtbNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.ndtpDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.ndtpDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.ndtpChangeDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.ndtpChangeDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lluUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluEntryApplicationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluSROMemberFromId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.plFilters = new System.Windows.Forms.Panel();
            this.tlplFilters = new System.Windows.Forms.TableLayoutPanel();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblEntryApplication = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblSROMemberForm = new System.Windows.Forms.Label();
            this.lblSRO = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.plDate = new System.Windows.Forms.Panel();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.plChangeDate = new System.Windows.Forms.Panel();
            this.lblChangeDateFrom = new System.Windows.Forms.Label();
            this.lblChangeDateTo = new System.Windows.Forms.Label();
            this.lblChangeDate = new System.Windows.Forms.Label();
            this.colEntryApplicationVerificationDocsNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntryApplicationVerificationDocsDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEntryApplicationVerificationDocsChangeUserId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colEntryApplicationVerificationDocsChangeDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEntryApplicationVerificationDocsRequiredDocumentsMatch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEntryApplicationVerificationDocsNotRequiredDocumentsMatch = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEntryApplicationVerificationDocsEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.plFilters.SuspendLayout();
            this.tlplFilters.SuspendLayout();
            this.plDate.SuspendLayout();
            this.plChangeDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEntryApplicationVerificationDocsNumber,
            this.colEntryApplicationVerificationDocsDate,
            this.colEntryApplicationVerificationDocsChangeUserId,
            this.colEntryApplicationVerificationDocsChangeDate,
            this.colEntryApplicationVerificationDocsRequiredDocumentsMatch,
            this.colEntryApplicationVerificationDocsNotRequiredDocumentsMatch,
            this.colEntryApplicationVerificationDocsEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 208);
            this.dgvItems.Size = new System.Drawing.Size(953, 362);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(953, 51);
            // 
            // vtbNumber
            // 
            this.vtbNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbNumber.BackColor = System.Drawing.Color.White;
            this.vtbNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbNumber.Location = new System.Drawing.Point(577, 5);
            this.vtbNumber.Name = "vtbNumber";
            this.vtbNumber.Size = new System.Drawing.Size(373, 20);
            this.vtbNumber.TabIndex = 5;
            // 
            // ndtpDateFrom
            // 
            this.ndtpDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ndtpDateFrom.BackColor = System.Drawing.Color.White;
            this.ndtpDateFrom.Checked = false;
            this.ndtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateFrom.Location = new System.Drawing.Point(22, 2);
            this.ndtpDateFrom.Name = "ndtpDateFrom";
            this.ndtpDateFrom.NullableValue = null;
            this.ndtpDateFrom.ShowCheckBox = true;
            this.ndtpDateFrom.Size = new System.Drawing.Size(106, 20);
            this.ndtpDateFrom.TabIndex = 6;
            this.ndtpDateFrom.ToDateTimePicker = this.ndtpDateTo;
            // 
            // ndtpDateTo
            // 
            this.ndtpDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ndtpDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpDateTo.Checked = false;
            this.ndtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateTo.Location = new System.Drawing.Point(162, 2);
            this.ndtpDateTo.Name = "ndtpDateTo";
            this.ndtpDateTo.NullableValue = null;
            this.ndtpDateTo.ShowCheckBox = true;
            this.ndtpDateTo.Size = new System.Drawing.Size(104, 20);
            this.ndtpDateTo.TabIndex = 9;
            this.ndtpDateTo.ToDateTimePicker = null;
            // 
            // ndtpChangeDateFrom
            // 
            this.ndtpChangeDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ndtpChangeDateFrom.BackColor = System.Drawing.Color.White;
            this.ndtpChangeDateFrom.Checked = false;
            this.ndtpChangeDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpChangeDateFrom.Location = new System.Drawing.Point(22, 2);
            this.ndtpChangeDateFrom.Name = "ndtpChangeDateFrom";
            this.ndtpChangeDateFrom.NullableValue = null;
            this.ndtpChangeDateFrom.ShowCheckBox = true;
            this.ndtpChangeDateFrom.Size = new System.Drawing.Size(106, 20);
            this.ndtpChangeDateFrom.TabIndex = 7;
            this.ndtpChangeDateFrom.ToDateTimePicker = this.ndtpChangeDateTo;
            // 
            // ndtpChangeDateTo
            // 
            this.ndtpChangeDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ndtpChangeDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpChangeDateTo.Checked = false;
            this.ndtpChangeDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpChangeDateTo.Location = new System.Drawing.Point(162, 2);
            this.ndtpChangeDateTo.Name = "ndtpChangeDateTo";
            this.ndtpChangeDateTo.NullableValue = null;
            this.ndtpChangeDateTo.ShowCheckBox = true;
            this.ndtpChangeDateTo.Size = new System.Drawing.Size(104, 20);
            this.ndtpChangeDateTo.TabIndex = 10;
            this.ndtpChangeDateTo.ToDateTimePicker = null;
            // 
            // lluUserId
            // 
            this.lluUserId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluUserId.Location = new System.Drawing.Point(93, 100);
            this.lluUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluUserId.MaxLenght = 32767;
            this.lluUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluUserId.Multiline = false;
            this.lluUserId.MustHaveNullableValue = true;
            this.lluUserId.Name = "lluUserId";
            this.lluUserId.SelectedValue = null;
            this.lluUserId.Size = new System.Drawing.Size(373, 20);
            this.lluUserId.TabIndex = 8;
            this.lluUserId.SelectedValueChanged += new System.EventHandler(this.lluUserId_SelectedValueChanged);
            // 
            // lluEntryApplicationId
            // 
            this.lluEntryApplicationId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluEntryApplicationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEntryApplicationId.Enabled = false;
            this.lluEntryApplicationId.Location = new System.Drawing.Point(93, 67);
            this.lluEntryApplicationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EntryApplication;
            this.lluEntryApplicationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEntryApplicationId.MaxLenght = 32767;
            this.lluEntryApplicationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEntryApplicationId.Multiline = false;
            this.lluEntryApplicationId.MustHaveNullableValue = true;
            this.lluEntryApplicationId.Name = "lluEntryApplicationId";
            this.lluEntryApplicationId.SelectedValue = null;
            this.lluEntryApplicationId.Size = new System.Drawing.Size(373, 20);
            this.lluEntryApplicationId.TabIndex = 11;
            this.lluEntryApplicationId.SelectedValueChanged += new System.EventHandler(this.lluEntryApplicationId_SelectedValueChanged);
            this.lluEntryApplicationId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluEntryApplicationId_BeforeLookUpFilter);
            // 
            // lluSROMemberFromId
            // 
            this.lluSROMemberFromId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluSROMemberFromId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROMemberFromId.Location = new System.Drawing.Point(93, 36);
            this.lluSROMemberFromId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluSROMemberFromId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROMemberFromId.MaxLenght = 32767;
            this.lluSROMemberFromId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROMemberFromId.Multiline = false;
            this.lluSROMemberFromId.MustHaveNullableValue = true;
            this.lluSROMemberFromId.Name = "lluSROMemberFromId";
            this.lluSROMemberFromId.SelectedValue = null;
            this.lluSROMemberFromId.Size = new System.Drawing.Size(373, 20);
            this.lluSROMemberFromId.TabIndex = 12;
            this.lluSROMemberFromId.SelectedValueChanged += new System.EventHandler(this.lluSROMemberFromId_SelectedValueChanged);
            this.lluSROMemberFromId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluSROMemberFromId_BeforeLookUpFilter);
            // 
            // lluSROId
            // 
            this.lluSROId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new System.Drawing.Point(93, 5);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(373, 20);
            this.lluSROId.TabIndex = 13;
            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // plFilters
            // 
            this.plFilters.Controls.Add(this.tlplFilters);
            this.plFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.plFilters.Location = new System.Drawing.Point(1, 81);
            this.plFilters.Name = "plFilters";
            this.plFilters.Size = new System.Drawing.Size(953, 127);
            this.plFilters.TabIndex = 14;
            // 
            // tlplFilters
            // 
            this.tlplFilters.ColumnCount = 4;
            this.tlplFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlplFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlplFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tlplFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlplFilters.Controls.Add(this.lblUser, 0, 3);
            this.tlplFilters.Controls.Add(this.lblEntryApplication, 0, 2);
            this.tlplFilters.Controls.Add(this.lblDate, 2, 1);
            this.tlplFilters.Controls.Add(this.lblSROMemberForm, 0, 1);
            this.tlplFilters.Controls.Add(this.lblSRO, 0, 0);
            this.tlplFilters.Controls.Add(this.lluSROId, 1, 0);
            this.tlplFilters.Controls.Add(this.lluEntryApplicationId, 1, 2);
            this.tlplFilters.Controls.Add(this.lluUserId, 1, 3);
            this.tlplFilters.Controls.Add(this.lluSROMemberFromId, 1, 1);
            this.tlplFilters.Controls.Add(this.vtbNumber, 3, 0);
            this.tlplFilters.Controls.Add(this.lblNumber, 2, 0);
            this.tlplFilters.Controls.Add(this.plDate, 3, 1);
            this.tlplFilters.Controls.Add(this.plChangeDate, 3, 2);
            this.tlplFilters.Controls.Add(this.lblChangeDate, 2, 2);
            this.tlplFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlplFilters.Location = new System.Drawing.Point(0, 0);
            this.tlplFilters.Name = "tlplFilters";
            this.tlplFilters.RowCount = 4;
            this.tlplFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlplFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlplFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlplFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlplFilters.Size = new System.Drawing.Size(953, 127);
            this.tlplFilters.TabIndex = 0;
            // 
            // lblUser
            // 
            this.lblUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(3, 103);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(83, 13);
            this.lblUser.TabIndex = 20;
            this.lblUser.Text = "Пользователь:";
            // 
            // lblEntryApplication
            // 
            this.lblEntryApplication.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblEntryApplication.AutoSize = true;
            this.lblEntryApplication.Location = new System.Drawing.Point(3, 71);
            this.lblEntryApplication.Name = "lblEntryApplication";
            this.lblEntryApplication.Size = new System.Drawing.Size(47, 13);
            this.lblEntryApplication.TabIndex = 18;
            this.lblEntryApplication.Text = "Заявка:";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(472, 40);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 13);
            this.lblDate.TabIndex = 17;
            this.lblDate.Text = "Дата:";
            // 
            // lblSROMemberForm
            // 
            this.lblSROMemberForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblSROMemberForm.AutoSize = true;
            this.lblSROMemberForm.Location = new System.Drawing.Point(3, 40);
            this.lblSROMemberForm.Name = "lblSROMemberForm";
            this.lblSROMemberForm.Size = new System.Drawing.Size(46, 13);
            this.lblSROMemberForm.TabIndex = 16;
            this.lblSROMemberForm.Text = "Анкета:";
            // 
            // lblSRO
            // 
            this.lblSRO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblSRO.AutoSize = true;
            this.lblSRO.Location = new System.Drawing.Point(3, 9);
            this.lblSRO.Name = "lblSRO";
            this.lblSRO.Size = new System.Drawing.Size(32, 13);
            this.lblSRO.TabIndex = 15;
            this.lblSRO.Text = "СРО:";
            // 
            // lblNumber
            // 
            this.lblNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(472, 9);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(44, 13);
            this.lblNumber.TabIndex = 14;
            this.lblNumber.Text = "Номер:";
            // 
            // plDate
            // 
            this.plDate.Controls.Add(this.lblDateFrom);
            this.plDate.Controls.Add(this.lblDateTo);
            this.plDate.Controls.Add(this.ndtpDateFrom);
            this.plDate.Controls.Add(this.ndtpDateTo);
            this.plDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plDate.Location = new System.Drawing.Point(577, 34);
            this.plDate.Name = "plDate";
            this.plDate.Size = new System.Drawing.Size(373, 25);
            this.plDate.TabIndex = 23;
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Location = new System.Drawing.Point(3, 6);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(13, 13);
            this.lblDateFrom.TabIndex = 19;
            this.lblDateFrom.Text = "с";
            // 
            // lblDateTo
            // 
            this.lblDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(134, 6);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(19, 13);
            this.lblDateTo.TabIndex = 18;
            this.lblDateTo.Text = "по";
            // 
            // plChangeDate
            // 
            this.plChangeDate.Controls.Add(this.lblChangeDateFrom);
            this.plChangeDate.Controls.Add(this.lblChangeDateTo);
            this.plChangeDate.Controls.Add(this.ndtpChangeDateFrom);
            this.plChangeDate.Controls.Add(this.ndtpChangeDateTo);
            this.plChangeDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plChangeDate.Location = new System.Drawing.Point(577, 65);
            this.plChangeDate.Name = "plChangeDate";
            this.plChangeDate.Size = new System.Drawing.Size(373, 25);
            this.plChangeDate.TabIndex = 24;
            // 
            // lblChangeDateFrom
            // 
            this.lblChangeDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChangeDateFrom.AutoSize = true;
            this.lblChangeDateFrom.Location = new System.Drawing.Point(3, 6);
            this.lblChangeDateFrom.Name = "lblChangeDateFrom";
            this.lblChangeDateFrom.Size = new System.Drawing.Size(13, 13);
            this.lblChangeDateFrom.TabIndex = 20;
            this.lblChangeDateFrom.Text = "с";
            // 
            // lblChangeDateTo
            // 
            this.lblChangeDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChangeDateTo.AutoSize = true;
            this.lblChangeDateTo.Location = new System.Drawing.Point(134, 6);
            this.lblChangeDateTo.Name = "lblChangeDateTo";
            this.lblChangeDateTo.Size = new System.Drawing.Size(19, 13);
            this.lblChangeDateTo.TabIndex = 19;
            this.lblChangeDateTo.Text = "по";
            // 
            // lblChangeDate
            // 
            this.lblChangeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblChangeDate.AutoSize = true;
            this.lblChangeDate.Location = new System.Drawing.Point(472, 71);
            this.lblChangeDate.Name = "lblChangeDate";
            this.lblChangeDate.Size = new System.Drawing.Size(95, 13);
            this.lblChangeDate.TabIndex = 21;
            this.lblChangeDate.Text = "Дата изменения:";
            // 
            // colEntryApplicationVerificationDocsNumber
            // 
            this.colEntryApplicationVerificationDocsNumber.DataPropertyName = "Number";
            this.colEntryApplicationVerificationDocsNumber.HeaderText = "Номер";
            this.colEntryApplicationVerificationDocsNumber.MaxInputLength = 16;
            this.colEntryApplicationVerificationDocsNumber.Name = "colEntryApplicationVerificationDocsNumber";
            this.colEntryApplicationVerificationDocsNumber.ReadOnly = true;
            // 
            // colEntryApplicationVerificationDocsDate
            // 
            this.colEntryApplicationVerificationDocsDate.DataPropertyName = "Date";
            this.colEntryApplicationVerificationDocsDate.HeaderText = "Дата";
            this.colEntryApplicationVerificationDocsDate.Name = "colEntryApplicationVerificationDocsDate";
            this.colEntryApplicationVerificationDocsDate.ReadOnly = true;
            this.colEntryApplicationVerificationDocsDate.ShowCheckBox = false;
            this.colEntryApplicationVerificationDocsDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEntryApplicationVerificationDocsDate.UseDetailedTime = false;
            this.colEntryApplicationVerificationDocsDate.UseTime = false;
            // 
            // colEntryApplicationVerificationDocsChangeUserId
            // 
            this.colEntryApplicationVerificationDocsChangeUserId.DataPropertyName = "ChangeUserId";
            this.colEntryApplicationVerificationDocsChangeUserId.GetOnlyMode = false;
            this.colEntryApplicationVerificationDocsChangeUserId.HeaderText = "Пользователь";
            this.colEntryApplicationVerificationDocsChangeUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colEntryApplicationVerificationDocsChangeUserId.Name = "colEntryApplicationVerificationDocsChangeUserId";
            this.colEntryApplicationVerificationDocsChangeUserId.ReadOnly = true;
            this.colEntryApplicationVerificationDocsChangeUserId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEntryApplicationVerificationDocsChangeDate
            // 
            this.colEntryApplicationVerificationDocsChangeDate.DataPropertyName = "ChangeDate";
            this.colEntryApplicationVerificationDocsChangeDate.HeaderText = "Дата изменения";
            this.colEntryApplicationVerificationDocsChangeDate.Name = "colEntryApplicationVerificationDocsChangeDate";
            this.colEntryApplicationVerificationDocsChangeDate.ReadOnly = true;
            this.colEntryApplicationVerificationDocsChangeDate.ShowCheckBox = false;
            this.colEntryApplicationVerificationDocsChangeDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEntryApplicationVerificationDocsChangeDate.UseDetailedTime = false;
            this.colEntryApplicationVerificationDocsChangeDate.UseTime = false;
            // 
            // colEntryApplicationVerificationDocsRequiredDocumentsMatch
            // 
            this.colEntryApplicationVerificationDocsRequiredDocumentsMatch.DataPropertyName = "RequiredDocumentsMatch";
            this.colEntryApplicationVerificationDocsRequiredDocumentsMatch.HeaderText = "Обязательные документы соответствуют?";
            this.colEntryApplicationVerificationDocsRequiredDocumentsMatch.Name = "colEntryApplicationVerificationDocsRequiredDocumentsMatch";
            this.colEntryApplicationVerificationDocsRequiredDocumentsMatch.ReadOnly = true;
            this.colEntryApplicationVerificationDocsRequiredDocumentsMatch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEntryApplicationVerificationDocsNotRequiredDocumentsMatch
            // 
            this.colEntryApplicationVerificationDocsNotRequiredDocumentsMatch.DataPropertyName = "NotRequiredDocumentsMatch";
            this.colEntryApplicationVerificationDocsNotRequiredDocumentsMatch.HeaderText = "Не обязательные документы соответствуют?";
            this.colEntryApplicationVerificationDocsNotRequiredDocumentsMatch.Name = "colEntryApplicationVerificationDocsNotRequiredDocumentsMatch";
            this.colEntryApplicationVerificationDocsNotRequiredDocumentsMatch.ReadOnly = true;
            this.colEntryApplicationVerificationDocsNotRequiredDocumentsMatch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEntryApplicationVerificationDocsNotRequiredDocumentsMatch.Width = 110;
            // 
            // colEntryApplicationVerificationDocsEmpty
            // 
            this.colEntryApplicationVerificationDocsEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEntryApplicationVerificationDocsEmpty.HeaderText = "";
            this.colEntryApplicationVerificationDocsEmpty.Name = "colEntryApplicationVerificationDocsEmpty";
            this.colEntryApplicationVerificationDocsEmpty.ReadOnly = true;
            // 
            // FRMEntryApplicationVerificationDocsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(955, 593);
            this.Controls.Add(this.plFilters);
            this.MaximumSize = new System.Drawing.Size(1280, 971);
            this.Name = "FRMEntryApplicationVerificationDocsList";
            this.Text = "Журнал проверок документов";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.plFilters, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.plFilters.ResumeLayout(false);
            this.tlplFilters.ResumeLayout(false);
            this.tlplFilters.PerformLayout();
            this.plDate.ResumeLayout(false);
            this.plDate.PerformLayout();
            this.plChangeDate.ResumeLayout(false);
            this.plChangeDate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Номер проверки
        /// </summary>
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbNumber;
        /// <summary>
        /// Дата начала диапазона
        /// </summary>
        private UI.Core.Controls.NullableDateTimePicker ndtpDateFrom;
        /// <summary>
        /// Дата окончания диапазона
        /// </summary>
        private UI.Core.Controls.NullableDateTimePicker ndtpDateTo;
        /// <summary>
        /// Дата начала диапазона даты изменения
        /// </summary>
        private UI.Core.Controls.NullableDateTimePicker ndtpChangeDateFrom;
        /// <summary>
        /// Дата окончания диапазона даты изменения
        /// </summary>
        private UI.Core.Controls.NullableDateTimePicker ndtpChangeDateTo;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluUserId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluEntryApplicationId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROMemberFromId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Panel plFilters;
        private System.Windows.Forms.TableLayoutPanel tlplFilters;
        private System.Windows.Forms.Label lblChangeDate;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblEntryApplication;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblSROMemberForm;
        private System.Windows.Forms.Label lblSRO;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Panel plDate;
        private System.Windows.Forms.Label lblDateTo;
        private System.Windows.Forms.Panel plChangeDate;
        private System.Windows.Forms.Label lblChangeDateTo;
        private System.Windows.Forms.Label lblDateFrom;
        private System.Windows.Forms.Label lblChangeDateFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationVerificationDocsNumber;
        private UI.Core.Controls.CalendarColumn colEntryApplicationVerificationDocsDate;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colEntryApplicationVerificationDocsChangeUserId;
        private UI.Core.Controls.CalendarColumn colEntryApplicationVerificationDocsChangeDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEntryApplicationVerificationDocsRequiredDocumentsMatch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEntryApplicationVerificationDocsNotRequiredDocumentsMatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationVerificationDocsEmpty;



    }
}
