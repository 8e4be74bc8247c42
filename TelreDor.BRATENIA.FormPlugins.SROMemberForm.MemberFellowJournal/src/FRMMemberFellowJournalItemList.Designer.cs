namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal
{
    using System.Windows.Forms;
    using TelreDor.UI.Core.Controls;
    using TelreDor.UI.Core.Controls.Base;

    partial class FRMMemberFellowJournalItemList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMMemberFellowJournalItemList));
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbShortName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblShortName = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.vcbGainTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.ndtpDecisionDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDecisionDateFrom = new System.Windows.Forms.Label();
            this.ndtpDecisionDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDecisionDateTo = new System.Windows.Forms.Label();
            this.ndtpRegistrationDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblRegistrationDateFrom = new System.Windows.Forms.Label();
            this.ndtpRegistrationDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblRegistrationDateTo = new System.Windows.Forms.Label();
            this.ndtpCertificateDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblCertificateDateFrom = new System.Windows.Forms.Label();
            this.ndtpCertificateDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblCertificateDateTo = new System.Windows.Forms.Label();
            this.vnudGaintYear = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
            this.lblGaintYear = new System.Windows.Forms.Label();
            this.vtbGainFrom = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblGainFrom = new System.Windows.Forms.Label();
            this.vtbGainTo = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblGainTo = new System.Windows.Forms.Label();
            this.lblResponsibleDirectorId = new System.Windows.Forms.Label();
            this.lblResponsibleUserId = new System.Windows.Forms.Label();
            this.vtbDirectorName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblDirectorName = new System.Windows.Forms.Label();
            this.vchkIsEnterDebt = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vchkIsCompensationFondDebt = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vchkIsMemberFeeDebt = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.plFilters = new System.Windows.Forms.Panel();
            this.pnlAdditionalFind = new System.Windows.Forms.Panel();
            this.vchkGainFind = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.tlpAdditionalFilter = new System.Windows.Forms.TableLayoutPanel();
            this.vtbCertificateNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbOrderNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lluRegionName = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lluServiceCategoryPeriod = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluResponsibleUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluResponsibleDirectorId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.label2 = new System.Windows.Forms.Label();
            this.lluServiceCategories = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.label8 = new System.Windows.Forms.Label();
            this.lluServices = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.vkchAllServices = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vcbDZO = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblDZO = new System.Windows.Forms.Label();
            this.vtbArchieveFileNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gbGain = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpMainFilters = new System.Windows.Forms.TableLayoutPanel();
            this.vchkAdditional = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.exportToWordButton1 = new TelreDor.UI.Core.Controls.ExportToWordButton();
            this.colArchieveFileNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowJournalItemSROName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOGRN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLicenseNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowJournalItemMemberShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowJournalItemMemberFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowJournalItemMemberDirectorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowJournalItemMemberDirectorPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowJournalItemOrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowJournalItemDecisionDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colMemberFellowJournalItemCertificateNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowJournalItemFellowRegistrateDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colMemberFellowJournalItemEnterEntryApplicationDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colMemberFellowJournalItemResponsibleDirectorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowJournalItemResponsibleUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowJournalItemMemberDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowJournalItemGainLastYear = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colRepresentative = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRepresentativeEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRepresentativePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeliveryEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVFTotal = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colKFTotal = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMFTotal = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDZO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colServiceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPresidentDecision = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnGeneralMeetingImplementationDecision = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnInvitationPriceCommittee = new TelreDor.UI.Core.Controls.Base.BaseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vnudGaintYear)).BeginInit();
            this.plFilters.SuspendLayout();
            this.pnlAdditionalFind.SuspendLayout();
            this.tlpAdditionalFilter.SuspendLayout();
            this.gbGain.SuspendLayout();
            this.tlpMainFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberFellowJournalItemGainLastYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colVFTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colKFTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMFTotal)).BeginInit();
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
            this.dataToolbar.Location = new System.Drawing.Point(175, 4);
            this.dataToolbar.Size = new System.Drawing.Size(210, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colArchieveFileNumber,
            this.colMemberFellowJournalItemSROName,
            this.colRegion,
            this.colINN,
            this.colOGRN,
            this.colLicenseNumber,
            this.colMemberFellowJournalItemMemberShortName,
            this.colMemberFellowJournalItemMemberFullName,
            this.colMemberFellowJournalItemMemberDirectorName,
            this.colMemberFellowJournalItemMemberDirectorPosition,
            this.colMemberFellowJournalItemOrderNumber,
            this.colMemberFellowJournalItemDecisionDate,
            this.colMemberFellowJournalItemCertificateNumber,
            this.colMemberFellowJournalItemFellowRegistrateDate,
            this.colMemberFellowJournalItemEnterEntryApplicationDate,
            this.colMemberFellowJournalItemResponsibleDirectorName,
            this.colMemberFellowJournalItemResponsibleUserName,
            this.colMemberFellowJournalItemMemberDescription,
            this.colMemberFellowJournalItemGainLastYear,
            this.colRepresentative,
            this.colRepresentativeEmail,
            this.colRepresentativePhone,
            this.colDeliveryEmail,
            this.colVFTotal,
            this.colKFTotal,
            this.colMFTotal,
            this.colMemberDZO,
            this.colServiceCode,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 321);
            this.dgvItems.Size = new System.Drawing.Size(1051, 256);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnInvitationPriceCommittee);
            this.pnlTop.Controls.Add(this.btnGeneralMeetingImplementationDecision);
            this.pnlTop.Controls.Add(this.vchkAdditional);
            this.pnlTop.Controls.Add(this.btnPresidentDecision);
            this.pnlTop.Controls.Add(this.exportToWordButton1);
            this.pnlTop.Size = new System.Drawing.Size(1051, 51);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.exportToWordButton1, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnPresidentDecision, 0);
            this.pnlTop.Controls.SetChildIndex(this.vchkAdditional, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnGeneralMeetingImplementationDecision, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnInvitationPriceCommittee, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.tlpMainFilters.SetColumnSpan(this.lluSROId, 3);
            this.lluSROId.Location = new System.Drawing.Point(91, 3);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.NullableValueString = "-";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(335, 20);
            this.lluSROId.TabIndex = 1;
            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // lblSROId
            // 
            this.lblSROId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(3, 4);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblSROId.Size = new System.Drawing.Size(32, 18);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            // 
            // vtbShortName
            // 
            this.vtbShortName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbShortName.BackColor = System.Drawing.Color.White;
            this.vtbShortName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpMainFilters.SetColumnSpan(this.vtbShortName, 3);
            this.vtbShortName.Location = new System.Drawing.Point(91, 55);
            this.vtbShortName.Name = "vtbShortName";
            this.vtbShortName.Size = new System.Drawing.Size(335, 20);
            this.vtbShortName.TabIndex = 13;
            // 
            // lblShortName
            // 
            this.lblShortName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblShortName.AutoSize = true;
            this.lblShortName.Location = new System.Drawing.Point(3, 56);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblShortName.Size = new System.Drawing.Size(61, 18);
            this.lblShortName.TabIndex = 10;
            this.lblShortName.Text = "Компания:";
            // 
            // vtbINN
            // 
            this.vtbINN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpMainFilters.SetColumnSpan(this.vtbINN, 3);
            this.vtbINN.Location = new System.Drawing.Point(91, 29);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(335, 20);
            this.vtbINN.TabIndex = 3;
            // 
            // lblINN
            // 
            this.lblINN.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(3, 30);
            this.lblINN.Name = "lblINN";
            this.lblINN.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblINN.Size = new System.Drawing.Size(34, 18);
            this.lblINN.TabIndex = 12;
            this.lblINN.Text = "ИНН:";
            // 
            // vcbGainTypeId
            // 
            this.vcbGainTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vcbGainTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbGainTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbGainTypeId.Location = new System.Drawing.Point(437, 20);
            this.vcbGainTypeId.Name = "vcbGainTypeId";
            this.vcbGainTypeId.Size = new System.Drawing.Size(611, 21);
            this.vcbGainTypeId.TabIndex = 32;
            // 
            // ndtpDecisionDateFrom
            // 
            this.ndtpDecisionDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpDecisionDateFrom.BackColor = System.Drawing.Color.White;
            this.ndtpDecisionDateFrom.Checked = false;
            this.ndtpDecisionDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDecisionDateFrom.Location = new System.Drawing.Point(563, 3);
            this.ndtpDecisionDateFrom.Name = "ndtpDecisionDateFrom";
            this.ndtpDecisionDateFrom.NullableValue = null;
            this.ndtpDecisionDateFrom.ShowCheckBox = true;
            this.ndtpDecisionDateFrom.Size = new System.Drawing.Size(103, 20);
            this.ndtpDecisionDateFrom.TabIndex = 4;
            this.ndtpDecisionDateFrom.ToDateTimePicker = null;
            this.ndtpDecisionDateFrom.Value = new System.DateTime(2010, 5, 6, 12, 39, 53, 140);
            // 
            // lblDecisionDateFrom
            // 
            this.lblDecisionDateFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDecisionDateFrom.AutoSize = true;
            this.lblDecisionDateFrom.Location = new System.Drawing.Point(432, 4);
            this.lblDecisionDateFrom.Name = "lblDecisionDateFrom";
            this.lblDecisionDateFrom.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblDecisionDateFrom.Size = new System.Drawing.Size(92, 18);
            this.lblDecisionDateFrom.TabIndex = 16;
            this.lblDecisionDateFrom.Text = "Дата решения с:";
            // 
            // ndtpDecisionDateTo
            // 
            this.ndtpDecisionDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpDecisionDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpDecisionDateTo.Checked = false;
            this.ndtpDecisionDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDecisionDateTo.Location = new System.Drawing.Point(702, 3);
            this.ndtpDecisionDateTo.Name = "ndtpDecisionDateTo";
            this.ndtpDecisionDateTo.NullableValue = null;
            this.ndtpDecisionDateTo.ShowCheckBox = true;
            this.ndtpDecisionDateTo.Size = new System.Drawing.Size(100, 20);
            this.ndtpDecisionDateTo.TabIndex = 5;
            this.ndtpDecisionDateTo.ToDateTimePicker = null;
            this.ndtpDecisionDateTo.Value = new System.DateTime(2010, 5, 6, 12, 39, 53, 140);
            // 
            // lblDecisionDateTo
            // 
            this.lblDecisionDateTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDecisionDateTo.AutoSize = true;
            this.lblDecisionDateTo.Location = new System.Drawing.Point(672, 4);
            this.lblDecisionDateTo.Name = "lblDecisionDateTo";
            this.lblDecisionDateTo.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblDecisionDateTo.Size = new System.Drawing.Size(22, 18);
            this.lblDecisionDateTo.TabIndex = 18;
            this.lblDecisionDateTo.Text = "по:";
            // 
            // ndtpRegistrationDateFrom
            // 
            this.ndtpRegistrationDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpRegistrationDateFrom.BackColor = System.Drawing.Color.White;
            this.ndtpRegistrationDateFrom.Checked = false;
            this.ndtpRegistrationDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpRegistrationDateFrom.Location = new System.Drawing.Point(563, 29);
            this.ndtpRegistrationDateFrom.Name = "ndtpRegistrationDateFrom";
            this.ndtpRegistrationDateFrom.NullableValue = null;
            this.ndtpRegistrationDateFrom.ShowCheckBox = true;
            this.ndtpRegistrationDateFrom.Size = new System.Drawing.Size(103, 20);
            this.ndtpRegistrationDateFrom.TabIndex = 6;
            this.ndtpRegistrationDateFrom.ToDateTimePicker = null;
            this.ndtpRegistrationDateFrom.Value = new System.DateTime(2010, 5, 6, 12, 39, 53, 156);
            // 
            // lblRegistrationDateFrom
            // 
            this.lblRegistrationDateFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRegistrationDateFrom.AutoSize = true;
            this.lblRegistrationDateFrom.Location = new System.Drawing.Point(432, 30);
            this.lblRegistrationDateFrom.Name = "lblRegistrationDateFrom";
            this.lblRegistrationDateFrom.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblRegistrationDateFrom.Size = new System.Drawing.Size(122, 18);
            this.lblRegistrationDateFrom.TabIndex = 20;
            this.lblRegistrationDateFrom.Text = "Дата подачи заявки с:";
            // 
            // ndtpRegistrationDateTo
            // 
            this.ndtpRegistrationDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpRegistrationDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpRegistrationDateTo.Checked = false;
            this.ndtpRegistrationDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpRegistrationDateTo.Location = new System.Drawing.Point(702, 29);
            this.ndtpRegistrationDateTo.Name = "ndtpRegistrationDateTo";
            this.ndtpRegistrationDateTo.NullableValue = null;
            this.ndtpRegistrationDateTo.ShowCheckBox = true;
            this.ndtpRegistrationDateTo.Size = new System.Drawing.Size(100, 20);
            this.ndtpRegistrationDateTo.TabIndex = 7;
            this.ndtpRegistrationDateTo.ToDateTimePicker = null;
            this.ndtpRegistrationDateTo.Value = new System.DateTime(2010, 5, 6, 12, 39, 53, 156);
            // 
            // lblRegistrationDateTo
            // 
            this.lblRegistrationDateTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRegistrationDateTo.AutoSize = true;
            this.lblRegistrationDateTo.Location = new System.Drawing.Point(672, 30);
            this.lblRegistrationDateTo.Name = "lblRegistrationDateTo";
            this.lblRegistrationDateTo.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblRegistrationDateTo.Size = new System.Drawing.Size(22, 18);
            this.lblRegistrationDateTo.TabIndex = 22;
            this.lblRegistrationDateTo.Text = "по:";
            // 
            // ndtpCertificateDateFrom
            // 
            this.ndtpCertificateDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpCertificateDateFrom.BackColor = System.Drawing.Color.White;
            this.ndtpCertificateDateFrom.Checked = false;
            this.ndtpCertificateDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpCertificateDateFrom.Location = new System.Drawing.Point(563, 55);
            this.ndtpCertificateDateFrom.Name = "ndtpCertificateDateFrom";
            this.ndtpCertificateDateFrom.NullableValue = null;
            this.ndtpCertificateDateFrom.ShowCheckBox = true;
            this.ndtpCertificateDateFrom.Size = new System.Drawing.Size(103, 20);
            this.ndtpCertificateDateFrom.TabIndex = 8;
            this.ndtpCertificateDateFrom.ToDateTimePicker = null;
            this.ndtpCertificateDateFrom.Value = new System.DateTime(2010, 5, 6, 12, 39, 53, 171);
            // 
            // lblCertificateDateFrom
            // 
            this.lblCertificateDateFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCertificateDateFrom.AutoSize = true;
            this.lblCertificateDateFrom.Location = new System.Drawing.Point(432, 56);
            this.lblCertificateDateFrom.Name = "lblCertificateDateFrom";
            this.lblCertificateDateFrom.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblCertificateDateFrom.Size = new System.Drawing.Size(89, 18);
            this.lblCertificateDateFrom.TabIndex = 24;
            this.lblCertificateDateFrom.Text = "Дата допуска с:";
            // 
            // ndtpCertificateDateTo
            // 
            this.ndtpCertificateDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpCertificateDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpCertificateDateTo.Checked = false;
            this.ndtpCertificateDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpCertificateDateTo.Location = new System.Drawing.Point(702, 55);
            this.ndtpCertificateDateTo.Name = "ndtpCertificateDateTo";
            this.ndtpCertificateDateTo.NullableValue = null;
            this.ndtpCertificateDateTo.ShowCheckBox = true;
            this.ndtpCertificateDateTo.Size = new System.Drawing.Size(100, 20);
            this.ndtpCertificateDateTo.TabIndex = 9;
            this.ndtpCertificateDateTo.ToDateTimePicker = null;
            this.ndtpCertificateDateTo.Value = new System.DateTime(2010, 5, 6, 12, 39, 53, 171);
            // 
            // lblCertificateDateTo
            // 
            this.lblCertificateDateTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCertificateDateTo.AutoSize = true;
            this.lblCertificateDateTo.Location = new System.Drawing.Point(672, 56);
            this.lblCertificateDateTo.Name = "lblCertificateDateTo";
            this.lblCertificateDateTo.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblCertificateDateTo.Size = new System.Drawing.Size(22, 18);
            this.lblCertificateDateTo.TabIndex = 26;
            this.lblCertificateDateTo.Text = "по:";
            // 
            // vnudGaintYear
            // 
            this.vnudGaintYear.IntValue = 2008;
            this.vnudGaintYear.Location = new System.Drawing.Point(33, 20);
            this.vnudGaintYear.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.vnudGaintYear.Minimum = new decimal(new int[] {
            2008,
            0,
            0,
            0});
            this.vnudGaintYear.Name = "vnudGaintYear";
            this.vnudGaintYear.Size = new System.Drawing.Size(83, 20);
            this.vnudGaintYear.TabIndex = 27;
            this.vnudGaintYear.Value = new decimal(new int[] {
            2008,
            0,
            0,
            0});
            // 
            // lblGaintYear
            // 
            this.lblGaintYear.AutoSize = true;
            this.lblGaintYear.Location = new System.Drawing.Point(5, 23);
            this.lblGaintYear.Name = "lblGaintYear";
            this.lblGaintYear.Size = new System.Drawing.Size(22, 13);
            this.lblGaintYear.TabIndex = 28;
            this.lblGaintYear.Text = "за:";
            // 
            // vtbGainFrom
            // 
            this.vtbGainFrom.BackColor = System.Drawing.Color.White;
            this.vtbGainFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbGainFrom.Location = new System.Drawing.Point(149, 21);
            this.vtbGainFrom.Name = "vtbGainFrom";
            this.vtbGainFrom.Size = new System.Drawing.Size(100, 20);
            this.vtbGainFrom.TabIndex = 29;
            // 
            // lblGainFrom
            // 
            this.lblGainFrom.AutoSize = true;
            this.lblGainFrom.Location = new System.Drawing.Point(122, 23);
            this.lblGainFrom.Name = "lblGainFrom";
            this.lblGainFrom.Size = new System.Drawing.Size(21, 13);
            this.lblGainFrom.TabIndex = 30;
            this.lblGainFrom.Text = "от:";
            // 
            // vtbGainTo
            // 
            this.vtbGainTo.BackColor = System.Drawing.Color.White;
            this.vtbGainTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbGainTo.Location = new System.Drawing.Point(283, 20);
            this.vtbGainTo.Name = "vtbGainTo";
            this.vtbGainTo.Size = new System.Drawing.Size(100, 20);
            this.vtbGainTo.TabIndex = 31;
            // 
            // lblGainTo
            // 
            this.lblGainTo.AutoSize = true;
            this.lblGainTo.Location = new System.Drawing.Point(255, 24);
            this.lblGainTo.Name = "lblGainTo";
            this.lblGainTo.Size = new System.Drawing.Size(22, 13);
            this.lblGainTo.TabIndex = 32;
            this.lblGainTo.Text = "до:";
            // 
            // lblResponsibleDirectorId
            // 
            this.lblResponsibleDirectorId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResponsibleDirectorId.AutoSize = true;
            this.lblResponsibleDirectorId.Location = new System.Drawing.Point(431, 4);
            this.lblResponsibleDirectorId.Name = "lblResponsibleDirectorId";
            this.lblResponsibleDirectorId.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblResponsibleDirectorId.Size = new System.Drawing.Size(105, 18);
            this.lblResponsibleDirectorId.TabIndex = 34;
            this.lblResponsibleDirectorId.Text = "Отв. руководитель:";
            // 
            // lblResponsibleUserId
            // 
            this.lblResponsibleUserId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResponsibleUserId.AutoSize = true;
            this.lblResponsibleUserId.Location = new System.Drawing.Point(742, 4);
            this.lblResponsibleUserId.Name = "lblResponsibleUserId";
            this.lblResponsibleUserId.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblResponsibleUserId.Size = new System.Drawing.Size(100, 18);
            this.lblResponsibleUserId.TabIndex = 36;
            this.lblResponsibleUserId.Text = "Отв. исполнитель:";
            // 
            // vtbDirectorName
            // 
            this.vtbDirectorName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDirectorName.BackColor = System.Drawing.Color.White;
            this.vtbDirectorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpAdditionalFilter.SetColumnSpan(this.vtbDirectorName, 3);
            this.vtbDirectorName.Location = new System.Drawing.Point(91, 30);
            this.vtbDirectorName.Name = "vtbDirectorName";
            this.vtbDirectorName.Size = new System.Drawing.Size(334, 20);
            this.vtbDirectorName.TabIndex = 14;
            // 
            // lblDirectorName
            // 
            this.lblDirectorName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDirectorName.AutoSize = true;
            this.lblDirectorName.Location = new System.Drawing.Point(3, 31);
            this.lblDirectorName.Name = "lblDirectorName";
            this.lblDirectorName.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblDirectorName.Size = new System.Drawing.Size(81, 18);
            this.lblDirectorName.TabIndex = 38;
            this.lblDirectorName.Text = "Руководитель:";
            // 
            // vchkIsEnterDebt
            // 
            this.vchkIsEnterDebt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkIsEnterDebt.AutoSize = true;
            this.vchkIsEnterDebt.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkIsEnterDebt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIsEnterDebt.Location = new System.Drawing.Point(808, 3);
            this.vchkIsEnterDebt.Name = "vchkIsEnterDebt";
            this.vchkIsEnterDebt.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.vchkIsEnterDebt.Size = new System.Drawing.Size(240, 20);
            this.vchkIsEnterDebt.TabIndex = 10;
            this.vchkIsEnterDebt.Text = "Не оплачен вступительный взнос";
            // 
            // vchkIsCompensationFondDebt
            // 
            this.vchkIsCompensationFondDebt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkIsCompensationFondDebt.AutoSize = true;
            this.vchkIsCompensationFondDebt.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkIsCompensationFondDebt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIsCompensationFondDebt.Location = new System.Drawing.Point(808, 29);
            this.vchkIsCompensationFondDebt.Name = "vchkIsCompensationFondDebt";
            this.vchkIsCompensationFondDebt.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.vchkIsCompensationFondDebt.Size = new System.Drawing.Size(240, 20);
            this.vchkIsCompensationFondDebt.TabIndex = 11;
            this.vchkIsCompensationFondDebt.Text = "Не оплачен взнос в компенсационный фонд";
            // 
            // vchkIsMemberFeeDebt
            // 
            this.vchkIsMemberFeeDebt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkIsMemberFeeDebt.AutoSize = true;
            this.vchkIsMemberFeeDebt.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkIsMemberFeeDebt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIsMemberFeeDebt.Location = new System.Drawing.Point(808, 55);
            this.vchkIsMemberFeeDebt.Name = "vchkIsMemberFeeDebt";
            this.vchkIsMemberFeeDebt.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.vchkIsMemberFeeDebt.Size = new System.Drawing.Size(240, 20);
            this.vchkIsMemberFeeDebt.TabIndex = 12;
            this.vchkIsMemberFeeDebt.Text = "Есть неоплаченные членские взносы";
            // 
            // plFilters
            // 
            this.plFilters.Controls.Add(this.pnlAdditionalFind);
            this.plFilters.Controls.Add(this.tlpMainFilters);
            this.plFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.plFilters.Location = new System.Drawing.Point(1, 81);
            this.plFilters.Name = "plFilters";
            this.plFilters.Size = new System.Drawing.Size(1051, 240);
            this.plFilters.TabIndex = 44;
            // 
            // pnlAdditionalFind
            // 
            this.pnlAdditionalFind.Controls.Add(this.vchkGainFind);
            this.pnlAdditionalFind.Controls.Add(this.tlpAdditionalFilter);
            this.pnlAdditionalFind.Controls.Add(this.gbGain);
            this.pnlAdditionalFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAdditionalFind.Location = new System.Drawing.Point(0, 79);
            this.pnlAdditionalFind.Name = "pnlAdditionalFind";
            this.pnlAdditionalFind.Size = new System.Drawing.Size(1051, 161);
            this.pnlAdditionalFind.TabIndex = 47;
            this.pnlAdditionalFind.Visible = false;
            // 
            // vchkGainFind
            // 
            this.vchkGainFind.AutoSize = true;
            this.vchkGainFind.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkGainFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkGainFind.Location = new System.Drawing.Point(5, 105);
            this.vchkGainFind.Name = "vchkGainFind";
            this.vchkGainFind.Size = new System.Drawing.Size(66, 17);
            this.vchkGainFind.TabIndex = 19;
            this.vchkGainFind.Text = "Выручка";
            this.vchkGainFind.UseVisualStyleBackColor = true;
            this.vchkGainFind.CheckedChanged += new System.EventHandler(this.vchkGainFind_CheckedChanged);
            // 
            // tlpAdditionalFilter
            // 
            this.tlpAdditionalFilter.ColumnCount = 8;
            this.tlpAdditionalFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tlpAdditionalFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpAdditionalFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpAdditionalFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tlpAdditionalFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpAdditionalFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAdditionalFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpAdditionalFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpAdditionalFilter.Controls.Add(this.vtbCertificateNumber, 5, 3);
            this.tlpAdditionalFilter.Controls.Add(this.vtbOrderNumber, 1, 3);
            this.tlpAdditionalFilter.Controls.Add(this.label6, 0, 3);
            this.tlpAdditionalFilter.Controls.Add(this.lluRegionName, 1, 2);
            this.tlpAdditionalFilter.Controls.Add(this.lblDirectorName, 0, 1);
            this.tlpAdditionalFilter.Controls.Add(this.vtbDirectorName, 1, 1);
            this.tlpAdditionalFilter.Controls.Add(this.label3, 0, 2);
            this.tlpAdditionalFilter.Controls.Add(this.lblResponsibleDirectorId, 4, 0);
            this.tlpAdditionalFilter.Controls.Add(this.label5, 4, 3);
            this.tlpAdditionalFilter.Controls.Add(this.label7, 2, 3);
            this.tlpAdditionalFilter.Controls.Add(this.lluServiceCategoryPeriod, 3, 3);
            this.tlpAdditionalFilter.Controls.Add(this.lblResponsibleUserId, 6, 0);
            this.tlpAdditionalFilter.Controls.Add(this.lluResponsibleUserId, 7, 0);
            this.tlpAdditionalFilter.Controls.Add(this.lluResponsibleDirectorId, 5, 0);
            this.tlpAdditionalFilter.Controls.Add(this.label2, 4, 1);
            this.tlpAdditionalFilter.Controls.Add(this.lluServiceCategories, 5, 1);
            this.tlpAdditionalFilter.Controls.Add(this.label8, 4, 2);
            this.tlpAdditionalFilter.Controls.Add(this.lluServices, 5, 2);
            this.tlpAdditionalFilter.Controls.Add(this.vkchAllServices, 7, 1);
            this.tlpAdditionalFilter.Controls.Add(this.vcbDZO, 3, 0);
            this.tlpAdditionalFilter.Controls.Add(this.lblDZO, 2, 0);
            this.tlpAdditionalFilter.Controls.Add(this.vtbArchieveFileNumber, 1, 0);
            this.tlpAdditionalFilter.Controls.Add(this.label4, 0, 0);
            this.tlpAdditionalFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAdditionalFilter.Location = new System.Drawing.Point(0, 0);
            this.tlpAdditionalFilter.Name = "tlpAdditionalFilter";
            this.tlpAdditionalFilter.RowCount = 4;
            this.tlpAdditionalFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAdditionalFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAdditionalFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAdditionalFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpAdditionalFilter.Size = new System.Drawing.Size(1051, 108);
            this.tlpAdditionalFilter.TabIndex = 46;
            // 
            // vtbCertificateNumber
            // 
            this.vtbCertificateNumber.BackColor = System.Drawing.Color.White;
            this.vtbCertificateNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tlpAdditionalFilter.SetColumnSpan(this.vtbCertificateNumber, 3);
            this.vtbCertificateNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbCertificateNumber.Location = new System.Drawing.Point(551, 84);
            this.vtbCertificateNumber.Name = "vtbCertificateNumber";
            this.vtbCertificateNumber.Size = new System.Drawing.Size(497, 20);
            this.vtbCertificateNumber.TabIndex = 44;
            // 
            // vtbOrderNumber
            // 
            this.vtbOrderNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbOrderNumber.BackColor = System.Drawing.Color.White;
            this.vtbOrderNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrderNumber.Location = new System.Drawing.Point(91, 84);
            this.vtbOrderNumber.Name = "vtbOrderNumber";
            this.vtbOrderNumber.Size = new System.Drawing.Size(94, 20);
            this.vtbOrderNumber.TabIndex = 43;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 85);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label6.Size = new System.Drawing.Size(77, 18);
            this.label6.TabIndex = 42;
            this.label6.Text = "№ протокола:";
            // 
            // lluRegionName
            // 
            this.lluRegionName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluRegionName.BackColor = System.Drawing.SystemColors.Control;
            this.tlpAdditionalFilter.SetColumnSpan(this.lluRegionName, 3);
            this.lluRegionName.GetOnlyMode = true;
            this.lluRegionName.IsMultiSelect = true;
            this.lluRegionName.Location = new System.Drawing.Point(91, 57);
            this.lluRegionName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Region;
            this.lluRegionName.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluRegionName.MaxLenght = 32767;
            this.lluRegionName.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluRegionName.Multiline = false;
            this.lluRegionName.MustHaveNullableValue = true;
            this.lluRegionName.Name = "lluRegionName";
            this.lluRegionName.NullableValueString = "-";
            this.lluRegionName.SelectedValue = null;
            this.lluRegionName.Size = new System.Drawing.Size(334, 20);
            this.lluRegionName.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 58);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label3.Size = new System.Drawing.Size(46, 18);
            this.label3.TabIndex = 40;
            this.label3.Text = "Регион:";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(431, 85);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label5.Size = new System.Drawing.Size(100, 18);
            this.label5.TabIndex = 41;
            this.label5.Text = "№ свидетельства:";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(191, 85);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label7.Size = new System.Drawing.Size(48, 18);
            this.label7.TabIndex = 45;
            this.label7.Text = "Приказ:";
            // 
            // lluServiceCategoryPeriod
            // 
            this.lluServiceCategoryPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluServiceCategoryPeriod.BackColor = System.Drawing.SystemColors.Control;
            this.lluServiceCategoryPeriod.Location = new System.Drawing.Point(251, 84);
            this.lluServiceCategoryPeriod.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.ServiceCategoryPeriod;
            this.lluServiceCategoryPeriod.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluServiceCategoryPeriod.MaxLenght = 32767;
            this.lluServiceCategoryPeriod.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluServiceCategoryPeriod.Multiline = false;
            this.lluServiceCategoryPeriod.MustHaveNullableValue = true;
            this.lluServiceCategoryPeriod.Name = "lluServiceCategoryPeriod";
            this.lluServiceCategoryPeriod.NullableValueString = "-";
            this.lluServiceCategoryPeriod.SelectedValue = null;
            this.lluServiceCategoryPeriod.Size = new System.Drawing.Size(174, 20);
            this.lluServiceCategoryPeriod.TabIndex = 46;
            this.lluServiceCategoryPeriod.SelectedValueChanged += new System.EventHandler(this.lluServiceCategoryPeriod_SelectedValueChanged);
            // 
            // lluResponsibleUserId
            // 
            this.lluResponsibleUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluResponsibleUserId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluResponsibleUserId.Location = new System.Drawing.Point(862, 3);
            this.lluResponsibleUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluResponsibleUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluResponsibleUserId.MaxLenght = 32767;
            this.lluResponsibleUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluResponsibleUserId.Multiline = false;
            this.lluResponsibleUserId.MustHaveNullableValue = true;
            this.lluResponsibleUserId.Name = "lluResponsibleUserId";
            this.lluResponsibleUserId.NullableValueString = "-";
            this.lluResponsibleUserId.SelectedValue = null;
            this.lluResponsibleUserId.Size = new System.Drawing.Size(186, 20);
            this.lluResponsibleUserId.TabIndex = 17;
            // 
            // lluResponsibleDirectorId
            // 
            this.lluResponsibleDirectorId.BackColor = System.Drawing.SystemColors.Control;
            this.lluResponsibleDirectorId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluResponsibleDirectorId.Location = new System.Drawing.Point(551, 3);
            this.lluResponsibleDirectorId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluResponsibleDirectorId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluResponsibleDirectorId.MaxLenght = 32767;
            this.lluResponsibleDirectorId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluResponsibleDirectorId.Multiline = false;
            this.lluResponsibleDirectorId.MustHaveNullableValue = true;
            this.lluResponsibleDirectorId.Name = "lluResponsibleDirectorId";
            this.lluResponsibleDirectorId.NullableValueString = "-";
            this.lluResponsibleDirectorId.SelectedValue = null;
            this.lluResponsibleDirectorId.Size = new System.Drawing.Size(185, 20);
            this.lluResponsibleDirectorId.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(431, 31);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label2.Size = new System.Drawing.Size(69, 18);
            this.label2.TabIndex = 39;
            this.label2.Text = "Виды работ:";
            // 
            // lluServiceCategories
            // 
            this.lluServiceCategories.BackColor = System.Drawing.SystemColors.Control;
            this.tlpAdditionalFilter.SetColumnSpan(this.lluServiceCategories, 2);
            this.lluServiceCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluServiceCategories.IsClearDataSourceHash = true;
            this.lluServiceCategories.IsMultiSelect = true;
            this.lluServiceCategories.Location = new System.Drawing.Point(551, 30);
            this.lluServiceCategories.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.ServiceCategory;
            this.lluServiceCategories.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluServiceCategories.MaxLenght = 32767;
            this.lluServiceCategories.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluServiceCategories.Multiline = false;
            this.lluServiceCategories.MustHaveNullableValue = true;
            this.lluServiceCategories.Name = "lluServiceCategories";
            this.lluServiceCategories.NullableValueString = "-";
            this.lluServiceCategories.SelectedValue = null;
            this.lluServiceCategories.Size = new System.Drawing.Size(305, 20);
            this.lluServiceCategories.TabIndex = 18;
            this.lluServiceCategories.SelectedValueChanged += new System.EventHandler(this.lluServiceCategories_SelectedValueChanged);
            this.lluServiceCategories.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluServiceCategories_BeforeLookUpFilter);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(431, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 13);
            this.label8.TabIndex = 47;
            this.label8.Text = "Работы:";
            // 
            // lluServices
            // 
            this.lluServices.BackColor = System.Drawing.SystemColors.Control;
            this.tlpAdditionalFilter.SetColumnSpan(this.lluServices, 2);
            this.lluServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluServices.IsClearDataSourceHash = true;
            this.lluServices.IsMultiSelect = true;
            this.lluServices.Location = new System.Drawing.Point(551, 57);
            this.lluServices.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Service;
            this.lluServices.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluServices.MaxLenght = 32767;
            this.lluServices.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluServices.Multiline = false;
            this.lluServices.MustHaveNullableValue = true;
            this.lluServices.Name = "lluServices";
            this.lluServices.NullableValueString = "-";
            this.lluServices.SelectedValue = null;
            this.lluServices.Size = new System.Drawing.Size(305, 20);
            this.lluServices.TabIndex = 48;
            this.lluServices.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluServices_BeforeLookUpFilter);
            // 
            // vkchAllServices
            // 
            this.vkchAllServices.AutoSize = true;
            this.vkchAllServices.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vkchAllServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vkchAllServices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vkchAllServices.Location = new System.Drawing.Point(862, 30);
            this.vkchAllServices.Name = "vkchAllServices";
            this.tlpAdditionalFilter.SetRowSpan(this.vkchAllServices, 2);
            this.vkchAllServices.Size = new System.Drawing.Size(186, 48);
            this.vkchAllServices.TabIndex = 49;
            this.vkchAllServices.Text = "Организации содержащие \r\nвсе выбранные виды работ \r\nи конкретные работы";
            this.vkchAllServices.UseVisualStyleBackColor = true;
            // 
            // vcbDZO
            // 
            this.vcbDZO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vcbDZO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbDZO.FormattingEnabled = true;
            this.vcbDZO.Location = new System.Drawing.Point(251, 3);
            this.vcbDZO.Name = "vcbDZO";
            this.vcbDZO.Size = new System.Drawing.Size(174, 21);
            this.vcbDZO.TabIndex = 31;
            // 
            // lblDZO
            // 
            this.lblDZO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDZO.AutoSize = true;
            this.lblDZO.Location = new System.Drawing.Point(191, 7);
            this.lblDZO.Name = "lblDZO";
            this.lblDZO.Size = new System.Drawing.Size(34, 13);
            this.lblDZO.TabIndex = 30;
            this.lblDZO.Text = "ДЗО:";
            // 
            // vtbArchieveFileNumber
            // 
            this.vtbArchieveFileNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbArchieveFileNumber.BackColor = System.Drawing.Color.White;
            this.vtbArchieveFileNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbArchieveFileNumber.Location = new System.Drawing.Point(91, 3);
            this.vtbArchieveFileNumber.Name = "vtbArchieveFileNumber";
            this.vtbArchieveFileNumber.Size = new System.Drawing.Size(94, 20);
            this.vtbArchieveFileNumber.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 4);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label4.Size = new System.Drawing.Size(71, 18);
            this.label4.TabIndex = 29;
            this.label4.Text = "Номер дела:";
            // 
            // gbGain
            // 
            this.gbGain.Controls.Add(this.label1);
            this.gbGain.Controls.Add(this.vcbGainTypeId);
            this.gbGain.Controls.Add(this.vtbGainTo);
            this.gbGain.Controls.Add(this.lblGaintYear);
            this.gbGain.Controls.Add(this.lblGainTo);
            this.gbGain.Controls.Add(this.vtbGainFrom);
            this.gbGain.Controls.Add(this.vnudGaintYear);
            this.gbGain.Controls.Add(this.lblGainFrom);
            this.gbGain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbGain.Enabled = false;
            this.gbGain.Location = new System.Drawing.Point(0, 108);
            this.gbGain.Name = "gbGain";
            this.gbGain.Size = new System.Drawing.Size(1051, 53);
            this.gbGain.TabIndex = 45;
            this.gbGain.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(389, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "млн. р.";
            // 
            // tlpMainFilters
            // 
            this.tlpMainFilters.ColumnCount = 9;
            this.tlpMainFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tlpMainFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMainFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMainFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMainFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 131F));
            this.tlpMainFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tlpMainFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMainFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 106F));
            this.tlpMainFilters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 246F));
            this.tlpMainFilters.Controls.Add(this.lblSROId, 0, 0);
            this.tlpMainFilters.Controls.Add(this.lluSROId, 1, 0);
            this.tlpMainFilters.Controls.Add(this.lblDecisionDateFrom, 4, 0);
            this.tlpMainFilters.Controls.Add(this.ndtpDecisionDateFrom, 5, 0);
            this.tlpMainFilters.Controls.Add(this.lblDecisionDateTo, 6, 0);
            this.tlpMainFilters.Controls.Add(this.lblShortName, 0, 2);
            this.tlpMainFilters.Controls.Add(this.ndtpDecisionDateTo, 7, 0);
            this.tlpMainFilters.Controls.Add(this.ndtpCertificateDateTo, 7, 2);
            this.tlpMainFilters.Controls.Add(this.vchkIsEnterDebt, 8, 0);
            this.tlpMainFilters.Controls.Add(this.vchkIsMemberFeeDebt, 8, 2);
            this.tlpMainFilters.Controls.Add(this.ndtpCertificateDateFrom, 5, 2);
            this.tlpMainFilters.Controls.Add(this.lblRegistrationDateFrom, 4, 1);
            this.tlpMainFilters.Controls.Add(this.lblCertificateDateTo, 6, 2);
            this.tlpMainFilters.Controls.Add(this.ndtpRegistrationDateFrom, 5, 1);
            this.tlpMainFilters.Controls.Add(this.lblRegistrationDateTo, 6, 1);
            this.tlpMainFilters.Controls.Add(this.ndtpRegistrationDateTo, 7, 1);
            this.tlpMainFilters.Controls.Add(this.lblCertificateDateFrom, 4, 2);
            this.tlpMainFilters.Controls.Add(this.vchkIsCompensationFondDebt, 8, 1);
            this.tlpMainFilters.Controls.Add(this.vtbINN, 1, 1);
            this.tlpMainFilters.Controls.Add(this.lblINN, 0, 1);
            this.tlpMainFilters.Controls.Add(this.vtbShortName, 1, 2);
            this.tlpMainFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpMainFilters.Location = new System.Drawing.Point(0, 0);
            this.tlpMainFilters.Name = "tlpMainFilters";
            this.tlpMainFilters.RowCount = 3;
            this.tlpMainFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMainFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMainFilters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMainFilters.Size = new System.Drawing.Size(1051, 79);
            this.tlpMainFilters.TabIndex = 44;
            // 
            // vchkAdditional
            // 
            this.vchkAdditional.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkAdditional.AutoSize = true;
            this.vchkAdditional.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkAdditional.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkAdditional.Location = new System.Drawing.Point(916, 18);
            this.vchkAdditional.Name = "vchkAdditional";
            this.vchkAdditional.Size = new System.Drawing.Size(127, 17);
            this.vchkAdditional.TabIndex = 2;
            this.vchkAdditional.Text = "Расширенный поиск";
            this.vchkAdditional.UseVisualStyleBackColor = true;
            this.vchkAdditional.CheckedChanged += new System.EventHandler(this.vchkAdditional_CheckedChanged);
            // 
            // exportToWordButton1
            // 
            this.exportToWordButton1.AutoSize = true;
            this.exportToWordButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.exportToWordButton1.BackColor = System.Drawing.Color.Transparent;
            this.exportToWordButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.exportToWordButton1.Image = ((System.Drawing.Image)(resources.GetObject("exportToWordButton1.Image")));
            this.exportToWordButton1.Location = new System.Drawing.Point(130, 4);
            this.exportToWordButton1.Margin = new System.Windows.Forms.Padding(0);
            this.exportToWordButton1.Name = "exportToWordButton1";
            this.exportToWordButton1.Orientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            this.exportToWordButton1.Size = new System.Drawing.Size(42, 42);
            this.exportToWordButton1.TabIndex = 4;
            this.exportToWordButton1.ToolTip = "Экспорт в Word";
            this.exportToWordButton1.Visible = false;
            // 
            // colArchieveFileNumber
            // 
            this.colArchieveFileNumber.DataPropertyName = "ArchieveFileNumber";
            this.colArchieveFileNumber.HeaderText = "Номер дела";
            this.colArchieveFileNumber.Name = "colArchieveFileNumber";
            this.colArchieveFileNumber.ReadOnly = true;
            // 
            // colMemberFellowJournalItemSROName
            // 
            this.colMemberFellowJournalItemSROName.DataPropertyName = "SROName";
            this.colMemberFellowJournalItemSROName.HeaderText = "СРО";
            this.colMemberFellowJournalItemSROName.Name = "colMemberFellowJournalItemSROName";
            this.colMemberFellowJournalItemSROName.ReadOnly = true;
            // 
            // colRegion
            // 
            this.colRegion.DataPropertyName = "RegionName";
            this.colRegion.HeaderText = "Регион";
            this.colRegion.Name = "colRegion";
            this.colRegion.ReadOnly = true;
            // 
            // colINN
            // 
            this.colINN.DataPropertyName = "INN";
            this.colINN.HeaderText = "ИНН";
            this.colINN.Name = "colINN";
            this.colINN.ReadOnly = true;
            // 
            // colOGRN
            // 
            this.colOGRN.DataPropertyName = "OGRN";
            this.colOGRN.HeaderText = "ОГРН";
            this.colOGRN.Name = "colOGRN";
            this.colOGRN.ReadOnly = true;
            // 
            // colLicenseNumber
            // 
            this.colLicenseNumber.DataPropertyName = "LicenseNumber";
            this.colLicenseNumber.HeaderText = "Лицензия";
            this.colLicenseNumber.Name = "colLicenseNumber";
            this.colLicenseNumber.ReadOnly = true;
            // 
            // colMemberFellowJournalItemMemberShortName
            // 
            this.colMemberFellowJournalItemMemberShortName.DataPropertyName = "MemberShortName";
            this.colMemberFellowJournalItemMemberShortName.HeaderText = "Краткое наименование";
            this.colMemberFellowJournalItemMemberShortName.Name = "colMemberFellowJournalItemMemberShortName";
            this.colMemberFellowJournalItemMemberShortName.ReadOnly = true;
            // 
            // colMemberFellowJournalItemMemberFullName
            // 
            this.colMemberFellowJournalItemMemberFullName.DataPropertyName = "MemberFullName";
            this.colMemberFellowJournalItemMemberFullName.HeaderText = "Полное наименование";
            this.colMemberFellowJournalItemMemberFullName.Name = "colMemberFellowJournalItemMemberFullName";
            this.colMemberFellowJournalItemMemberFullName.ReadOnly = true;
            // 
            // colMemberFellowJournalItemMemberDirectorName
            // 
            this.colMemberFellowJournalItemMemberDirectorName.DataPropertyName = "MemberDirectorName";
            this.colMemberFellowJournalItemMemberDirectorName.HeaderText = "Руководитель";
            this.colMemberFellowJournalItemMemberDirectorName.Name = "colMemberFellowJournalItemMemberDirectorName";
            this.colMemberFellowJournalItemMemberDirectorName.ReadOnly = true;
            // 
            // colMemberFellowJournalItemMemberDirectorPosition
            // 
            this.colMemberFellowJournalItemMemberDirectorPosition.DataPropertyName = "MemberDirectorPosition";
            this.colMemberFellowJournalItemMemberDirectorPosition.HeaderText = "Должность руководителя";
            this.colMemberFellowJournalItemMemberDirectorPosition.Name = "colMemberFellowJournalItemMemberDirectorPosition";
            this.colMemberFellowJournalItemMemberDirectorPosition.ReadOnly = true;
            // 
            // colMemberFellowJournalItemOrderNumber
            // 
            this.colMemberFellowJournalItemOrderNumber.DataPropertyName = "OrderNumber";
            this.colMemberFellowJournalItemOrderNumber.HeaderText = "Номер решения Совета";
            this.colMemberFellowJournalItemOrderNumber.Name = "colMemberFellowJournalItemOrderNumber";
            this.colMemberFellowJournalItemOrderNumber.ReadOnly = true;
            // 
            // colMemberFellowJournalItemDecisionDate
            // 
            this.colMemberFellowJournalItemDecisionDate.DataPropertyName = "DecisionDate";
            this.colMemberFellowJournalItemDecisionDate.HeaderText = "Дата решения";
            this.colMemberFellowJournalItemDecisionDate.Name = "colMemberFellowJournalItemDecisionDate";
            this.colMemberFellowJournalItemDecisionDate.ReadOnly = true;
            this.colMemberFellowJournalItemDecisionDate.ShowCheckBox = false;
            this.colMemberFellowJournalItemDecisionDate.UseDetailedTime = false;
            this.colMemberFellowJournalItemDecisionDate.UseTime = false;
            // 
            // colMemberFellowJournalItemCertificateNumber
            // 
            this.colMemberFellowJournalItemCertificateNumber.DataPropertyName = "CertificateNumber";
            this.colMemberFellowJournalItemCertificateNumber.HeaderText = "№ свидетельства о допуске";
            this.colMemberFellowJournalItemCertificateNumber.Name = "colMemberFellowJournalItemCertificateNumber";
            this.colMemberFellowJournalItemCertificateNumber.ReadOnly = true;
            // 
            // colMemberFellowJournalItemFellowRegistrateDate
            // 
            this.colMemberFellowJournalItemFellowRegistrateDate.DataPropertyName = "FellowRegistrateDate";
            this.colMemberFellowJournalItemFellowRegistrateDate.HeaderText = "Дата регистрации члена";
            this.colMemberFellowJournalItemFellowRegistrateDate.Name = "colMemberFellowJournalItemFellowRegistrateDate";
            this.colMemberFellowJournalItemFellowRegistrateDate.ReadOnly = true;
            this.colMemberFellowJournalItemFellowRegistrateDate.ShowCheckBox = false;
            this.colMemberFellowJournalItemFellowRegistrateDate.UseDetailedTime = false;
            this.colMemberFellowJournalItemFellowRegistrateDate.UseTime = false;
            // 
            // colMemberFellowJournalItemEnterEntryApplicationDate
            // 
            this.colMemberFellowJournalItemEnterEntryApplicationDate.DataPropertyName = "EnterEntryApplicationDate";
            this.colMemberFellowJournalItemEnterEntryApplicationDate.HeaderText = "Дата подачи заявки";
            this.colMemberFellowJournalItemEnterEntryApplicationDate.Name = "colMemberFellowJournalItemEnterEntryApplicationDate";
            this.colMemberFellowJournalItemEnterEntryApplicationDate.ReadOnly = true;
            this.colMemberFellowJournalItemEnterEntryApplicationDate.ShowCheckBox = false;
            this.colMemberFellowJournalItemEnterEntryApplicationDate.UseDetailedTime = false;
            this.colMemberFellowJournalItemEnterEntryApplicationDate.UseTime = false;
            // 
            // colMemberFellowJournalItemResponsibleDirectorName
            // 
            this.colMemberFellowJournalItemResponsibleDirectorName.DataPropertyName = "ResponsibleDirectorName";
            this.colMemberFellowJournalItemResponsibleDirectorName.HeaderText = "Отв. руководитель";
            this.colMemberFellowJournalItemResponsibleDirectorName.Name = "colMemberFellowJournalItemResponsibleDirectorName";
            this.colMemberFellowJournalItemResponsibleDirectorName.ReadOnly = true;
            // 
            // colMemberFellowJournalItemResponsibleUserName
            // 
            this.colMemberFellowJournalItemResponsibleUserName.DataPropertyName = "ResponsibleUserName";
            this.colMemberFellowJournalItemResponsibleUserName.HeaderText = "Отв. исполнитель";
            this.colMemberFellowJournalItemResponsibleUserName.Name = "colMemberFellowJournalItemResponsibleUserName";
            this.colMemberFellowJournalItemResponsibleUserName.ReadOnly = true;
            // 
            // colMemberFellowJournalItemMemberDescription
            // 
            this.colMemberFellowJournalItemMemberDescription.DataPropertyName = "MemberDescription";
            this.colMemberFellowJournalItemMemberDescription.HeaderText = "Комментарий";
            this.colMemberFellowJournalItemMemberDescription.Name = "colMemberFellowJournalItemMemberDescription";
            this.colMemberFellowJournalItemMemberDescription.ReadOnly = true;
            // 
            // colMemberFellowJournalItemGainLastYear
            // 
            this.colMemberFellowJournalItemGainLastYear.DataPropertyName = "GainLastYear";
            dataGridViewCellStyle1.Format = "N0";
            this.colMemberFellowJournalItemGainLastYear.DefaultCellStyle = dataGridViewCellStyle1;
            this.colMemberFellowJournalItemGainLastYear.HeaderText = "Сумма выручки за прошлый год";
            this.colMemberFellowJournalItemGainLastYear.IncludeLiterals = false;
            this.colMemberFellowJournalItemGainLastYear.IncludePrompt = false;
            this.colMemberFellowJournalItemGainLastYear.Mask = null;
            this.colMemberFellowJournalItemGainLastYear.Name = "colMemberFellowJournalItemGainLastYear";
            this.colMemberFellowJournalItemGainLastYear.PromptChar = '\0';
            this.colMemberFellowJournalItemGainLastYear.ReadOnly = true;
            this.colMemberFellowJournalItemGainLastYear.ValidatingType = null;
            // 
            // colRepresentative
            // 
            this.colRepresentative.DataPropertyName = "Representative";
            this.colRepresentative.HeaderText = "Представитель";
            this.colRepresentative.Name = "colRepresentative";
            this.colRepresentative.ReadOnly = true;
            // 
            // colRepresentativeEmail
            // 
            this.colRepresentativeEmail.DataPropertyName = "RepresentativeEmail";
            this.colRepresentativeEmail.HeaderText = "Эл. почта представителя";
            this.colRepresentativeEmail.Name = "colRepresentativeEmail";
            this.colRepresentativeEmail.ReadOnly = true;
            // 
            // colRepresentativePhone
            // 
            this.colRepresentativePhone.DataPropertyName = "RepresentativePhone";
            this.colRepresentativePhone.HeaderText = "Телефоны представителя";
            this.colRepresentativePhone.Name = "colRepresentativePhone";
            this.colRepresentativePhone.ReadOnly = true;
            // 
            // colDeliveryEmail
            // 
            this.colDeliveryEmail.DataPropertyName = "DeliveryMail";
            this.colDeliveryEmail.HeaderText = "Эл. почта для рассылки";
            this.colDeliveryEmail.Name = "colDeliveryEmail";
            this.colDeliveryEmail.ReadOnly = true;
            // 
            // colVFTotal
            // 
            this.colVFTotal.DataPropertyName = "VFTotal";
            dataGridViewCellStyle2.Format = "N0";
            this.colVFTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.colVFTotal.HeaderText = "ВВ долг";
            this.colVFTotal.IncludeLiterals = false;
            this.colVFTotal.IncludePrompt = false;
            this.colVFTotal.Mask = null;
            this.colVFTotal.Name = "colVFTotal";
            this.colVFTotal.PromptChar = '\0';
            this.colVFTotal.ReadOnly = true;
            this.colVFTotal.ValidatingType = null;
            // 
            // colKFTotal
            // 
            this.colKFTotal.DataPropertyName = "KFTotal";
            dataGridViewCellStyle3.Format = "N0";
            this.colKFTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.colKFTotal.HeaderText = "КФ долг";
            this.colKFTotal.IncludeLiterals = false;
            this.colKFTotal.IncludePrompt = false;
            this.colKFTotal.Mask = null;
            this.colKFTotal.Name = "colKFTotal";
            this.colKFTotal.PromptChar = '\0';
            this.colKFTotal.ReadOnly = true;
            this.colKFTotal.ValidatingType = null;
            // 
            // colMFTotal
            // 
            this.colMFTotal.DataPropertyName = "MFTotal";
            dataGridViewCellStyle4.Format = "N0";
            this.colMFTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.colMFTotal.HeaderText = "ЧВ долг";
            this.colMFTotal.IncludeLiterals = false;
            this.colMFTotal.IncludePrompt = false;
            this.colMFTotal.Mask = null;
            this.colMFTotal.Name = "colMFTotal";
            this.colMFTotal.PromptChar = '\0';
            this.colMFTotal.ReadOnly = true;
            this.colMFTotal.ValidatingType = null;
            // 
            // colMemberDZO
            // 
            this.colMemberDZO.DataPropertyName = "DZO";
            this.colMemberDZO.HeaderText = "ДЗО";
            this.colMemberDZO.Name = "colMemberDZO";
            this.colMemberDZO.ReadOnly = true;
            // 
            // colServiceCode
            // 
            this.colServiceCode.DataPropertyName = "ServiceCode";
            this.colServiceCode.HeaderText = "Выполняемые работы";
            this.colServiceCode.Name = "colServiceCode";
            this.colServiceCode.ReadOnly = true;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // btnPresidentDecision
            // 
            this.btnPresidentDecision.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPresidentDecision.BackgroundImage")));
            this.btnPresidentDecision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPresidentDecision.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnPresidentDecision.FlatAppearance.BorderSize = 0;
            this.btnPresidentDecision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPresidentDecision.Location = new System.Drawing.Point(408, 4);
            this.btnPresidentDecision.Name = "btnPresidentDecision";
            this.btnPresidentDecision.Size = new System.Drawing.Size(128, 41);
            this.btnPresidentDecision.TabIndex = 5;
            this.btnPresidentDecision.Text = "Решение президента о выдаче СоД";
            this.btnPresidentDecision.UseVisualStyleBackColor = true;
            this.btnPresidentDecision.Click += new System.EventHandler(this.btnPresidentDecision_Click);
            // 
            // btnGeneralMeetingImplementationDecision
            // 
            this.btnGeneralMeetingImplementationDecision.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGeneralMeetingImplementationDecision.BackgroundImage")));
            this.btnGeneralMeetingImplementationDecision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGeneralMeetingImplementationDecision.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnGeneralMeetingImplementationDecision.FlatAppearance.BorderSize = 0;
            this.btnGeneralMeetingImplementationDecision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneralMeetingImplementationDecision.Location = new System.Drawing.Point(542, 4);
            this.btnGeneralMeetingImplementationDecision.Name = "btnGeneralMeetingImplementationDecision";
            this.btnGeneralMeetingImplementationDecision.Size = new System.Drawing.Size(182, 41);
            this.btnGeneralMeetingImplementationDecision.TabIndex = 61;
            this.btnGeneralMeetingImplementationDecision.Text = "Письмо о реализации решений Общего Собрания СРО (СТРОЙ)";
            this.btnGeneralMeetingImplementationDecision.UseVisualStyleBackColor = true;
            this.btnGeneralMeetingImplementationDecision.Click += new System.EventHandler(this.btnGeneralMeetingImplementationDecision_Click);
            // 
            // btnInvitationPriceCommittee
            // 
            this.btnInvitationPriceCommittee.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInvitationPriceCommittee.BackgroundImage")));
            this.btnInvitationPriceCommittee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInvitationPriceCommittee.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnInvitationPriceCommittee.FlatAppearance.BorderSize = 0;
            this.btnInvitationPriceCommittee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvitationPriceCommittee.Location = new System.Drawing.Point(730, 4);
            this.btnInvitationPriceCommittee.Name = "btnInvitationPriceCommittee";
            this.btnInvitationPriceCommittee.Size = new System.Drawing.Size(175, 42);
            this.btnInvitationPriceCommittee.TabIndex = 62;
            this.btnInvitationPriceCommittee.Text = "Приглашение (в комитет по ценообразованию)";
            this.btnInvitationPriceCommittee.UseVisualStyleBackColor = true;
            this.btnInvitationPriceCommittee.Click += new System.EventHandler(this.btnInvitationPriceCommittee_Click);
            // 
            // FRMMemberFellowJournalItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1053, 600);
            this.Controls.Add(this.plFilters);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMMemberFellowJournalItemList";
            this.Text = "Журнал членов СРО";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.plFilters, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vnudGaintYear)).EndInit();
            this.plFilters.ResumeLayout(false);
            this.pnlAdditionalFind.ResumeLayout(false);
            this.pnlAdditionalFind.PerformLayout();
            this.tlpAdditionalFilter.ResumeLayout(false);
            this.tlpAdditionalFilter.PerformLayout();
            this.gbGain.ResumeLayout(false);
            this.gbGain.PerformLayout();
            this.tlpMainFilters.ResumeLayout(false);
            this.tlpMainFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberFellowJournalItemGainLastYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colVFTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colKFTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colMFTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            }

        #endregion

        private LightLookUp lluSROId;
        private Label lblSROId;
        private VKTextBox vtbShortName;
        private Label lblShortName;
        private VKTextBox vtbINN;
        private Label lblINN;
        private VKComboBox vcbGainTypeId;
        private NullableDateTimePicker ndtpDecisionDateFrom;
        private Label lblDecisionDateFrom;
        private NullableDateTimePicker ndtpDecisionDateTo;
        private Label lblDecisionDateTo;
        private NullableDateTimePicker ndtpRegistrationDateFrom;
        private Label lblRegistrationDateFrom;
        private NullableDateTimePicker ndtpRegistrationDateTo;
        private Label lblRegistrationDateTo;
        private NullableDateTimePicker ndtpCertificateDateFrom;
        private Label lblCertificateDateFrom;
        private NullableDateTimePicker ndtpCertificateDateTo;
        private Label lblCertificateDateTo;
        private VKNumericUpDown vnudGaintYear;
        private Label lblGaintYear;
        private VKTextBox vtbGainFrom;
        private Label lblGainFrom;
        private VKTextBox vtbGainTo;
        private Label lblGainTo;
        private Label lblResponsibleDirectorId;
        private Label lblResponsibleUserId;
        private VKTextBox vtbDirectorName;
        private Label lblDirectorName;
        private VKCheckBox vchkIsEnterDebt;
        private VKCheckBox vchkIsCompensationFondDebt;
        private VKCheckBox vchkIsMemberFeeDebt;
        private Panel plFilters;
        private Panel pnlAdditionalFind;
        private VKCheckBox vchkAdditional;
        private Label label1;
        private VKCheckBox vchkGainFind;
        private Label label3;
        private System.Windows.Forms.TableLayoutPanel tlpMainFilters;
        private System.Windows.Forms.GroupBox gbGain;
        private Label label2;
        private LightLookUp lluRegionName;
        private ExportToWordButton exportToWordButton1;
        private Label label4;
        private VKTextBox vtbArchieveFileNumber;
        private System.Windows.Forms.TableLayoutPanel tlpAdditionalFilter;
        private LightLookUp lluServiceCategories;
        private LightLookUp lluResponsibleDirectorId;
        private LightLookUp lluResponsibleUserId;
        private VKTextBox vtbCertificateNumber;
        private VKTextBox vtbOrderNumber;
        private Label label6;
        private Label label5;
        private Label label7;
        private LightLookUp lluServiceCategoryPeriod;
        private Label lblDZO;
        private VKComboBox vcbDZO;
        private Label label8;
        private LightLookUp lluServices;
        private DataGridViewTextBoxColumn colArchieveFileNumber;
        private DataGridViewTextBoxColumn colMemberFellowJournalItemSROName;
        private DataGridViewTextBoxColumn colRegion;
        private DataGridViewTextBoxColumn colINN;
        private DataGridViewTextBoxColumn colOGRN;
        private DataGridViewTextBoxColumn colLicenseNumber;
        private DataGridViewTextBoxColumn colMemberFellowJournalItemMemberShortName;
        private DataGridViewTextBoxColumn colMemberFellowJournalItemMemberFullName;
        private DataGridViewTextBoxColumn colMemberFellowJournalItemMemberDirectorName;
        private DataGridViewTextBoxColumn colMemberFellowJournalItemMemberDirectorPosition;
        private DataGridViewTextBoxColumn colMemberFellowJournalItemOrderNumber;
        private CalendarColumn colMemberFellowJournalItemDecisionDate;
        private DataGridViewTextBoxColumn colMemberFellowJournalItemCertificateNumber;
        private CalendarColumn colMemberFellowJournalItemFellowRegistrateDate;
        private CalendarColumn colMemberFellowJournalItemEnterEntryApplicationDate;
        private DataGridViewTextBoxColumn colMemberFellowJournalItemResponsibleDirectorName;
        private DataGridViewTextBoxColumn colMemberFellowJournalItemResponsibleUserName;
        private DataGridViewTextBoxColumn colMemberFellowJournalItemMemberDescription;
        private MaskedTextBoxColumn colMemberFellowJournalItemGainLastYear;
        private DataGridViewTextBoxColumn colRepresentative;
        private DataGridViewTextBoxColumn colRepresentativeEmail;
        private DataGridViewTextBoxColumn colRepresentativePhone;
        private DataGridViewTextBoxColumn colDeliveryEmail;
        private MaskedTextBoxColumn colVFTotal;
        private MaskedTextBoxColumn colKFTotal;
        private MaskedTextBoxColumn colMFTotal;
        private DataGridViewCheckBoxColumn colMemberDZO;
        private DataGridViewTextBoxColumn colServiceCode;
        private DataGridViewTextBoxColumn colEmpty;
        private VKCheckBox vkchAllServices;
        private BaseButton btnPresidentDecision;
        private BaseButton btnGeneralMeetingImplementationDecision;
        private BaseButton btnInvitationPriceCommittee;

    }


}
