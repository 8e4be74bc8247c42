namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal
{
	partial class SROMemberFormJournal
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SROMemberFormJournal));
			this.lluRegionName = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.label5 = new System.Windows.Forms.Label();
			this.lblShortName = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.ncbDecisionType = new TelreDor.UI.Core.Controls.NullableComboBox();
			this.vtbArchieveFileNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.tbShortName = new System.Windows.Forms.TextBox();
			this.tbINN = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.lblSRO = new System.Windows.Forms.Label();
			this.ndtpEndDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
			this.lluSRO = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.lblBeginDate = new System.Windows.Forms.Label();
			this.ndtpBeginDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.vchkAdditional = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
			this.pnlAdditionalFind = new System.Windows.Forms.Panel();
			this.gbGain = new System.Windows.Forms.GroupBox();
			this.vchkGainFind = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.vcbGainTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
			this.vtbGainTo = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.lblGaintYear = new System.Windows.Forms.Label();
			this.lblGainTo = new System.Windows.Forms.Label();
			this.vtbGainFrom = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.vnudGaintYear = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
			this.lblGainFrom = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label3 = new System.Windows.Forms.Label();
			this.lblDirectorName = new System.Windows.Forms.Label();
			this.lluResponsibleDirectorId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.vtbDirectorName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.lblResponsibleDirectorId = new System.Windows.Forms.Label();
			this.lblResponsibleUserId = new System.Windows.Forms.Label();
			this.lluResponsibleUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.label4 = new System.Windows.Forms.Label();
			this.lluServiceCategories = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.lluServiceCategoryPeriod = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.label7 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lluServices = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.vkcbAllService = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
			this.vchkWithoutLastCertificate = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
			this.btnDownload = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
			this.vcbDZO = new TelreDor.UI.Core.Controls.Base.VKComboBox();
			this.lblDZO = new System.Windows.Forms.Label();
			this.colArchieveFileNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSROMemberFormViewShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSROMemberFormViewChangeDate = new TelreDor.UI.Core.Controls.CalendarColumn();
			this.colBankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colBankAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCashDesk = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDirector = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDirectorEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDirectorPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDirectorPost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDirectorWebSite = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFactAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colJurAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colKPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colOGRN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRepresentative = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRepresentativeEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRepresentativePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDeliveryEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDZO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colDEVServiceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPRJServiceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colGEOServiceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnGeneralMeetingImplementationDecision = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnInvitationPriceCommittee = new TelreDor.UI.Core.Controls.Base.BaseButton();
			((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.pnlAdditionalFind.SuspendLayout();
			this.gbGain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.vnudGaintYear)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			// dataToolbar
			//
			this.dataToolbar.CopyEnabled = false;
			this.dataToolbar.CopyVisible = false;
			this.dataToolbar.Size = new System.Drawing.Size(252, 42);
			//
			// dgvItems
			//
			this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colArchieveFileNumber,
            this.colINN,
            this.colStatusName,
            this.colSROMemberFormViewShortName,
            this.colSROMemberFormViewChangeDate,
            this.colBankName,
            this.colBIK,
            this.colBankAccount,
            this.colCashDesk,
            this.colDescription,
            this.colDirector,
            this.colDirectorEmail,
            this.colDirectorPhone,
            this.colDirectorPost,
            this.colDirectorWebSite,
            this.colFactAddress,
            this.colFullName,
            this.colJurAddress,
            this.colKPP,
            this.colOGRN,
            this.colRepresentative,
            this.colRepresentativeEmail,
            this.colRepresentativePhone,
            this.colDeliveryEmail,
            this.colDZO,
            this.colDEVServiceCode,
            this.colPRJServiceCode,
            this.colGEOServiceCode});
			this.dgvItems.Location = new System.Drawing.Point(1, 302);
			this.dgvItems.ReadOnly = true;
			this.dgvItems.Size = new System.Drawing.Size(969, 243);
			this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
			//
			// pnlTop
			//
			this.pnlTop.Controls.Add(this.btnInvitationPriceCommittee);
			this.pnlTop.Controls.Add(this.btnGeneralMeetingImplementationDecision);
			this.pnlTop.Controls.Add(this.lblDZO);
			this.pnlTop.Controls.Add(this.vcbDZO);
			this.pnlTop.Controls.Add(this.btnDownload);
			this.pnlTop.Controls.Add(this.vchkWithoutLastCertificate);
			this.pnlTop.Controls.Add(this.vchkAdditional);
			this.pnlTop.Controls.Add(this.label10);
			this.pnlTop.Controls.Add(this.ncbDecisionType);
			this.pnlTop.Controls.Add(this.vtbArchieveFileNumber);
			this.pnlTop.Controls.Add(this.label11);
			this.pnlTop.Controls.Add(this.tbShortName);
			this.pnlTop.Controls.Add(this.tbINN);
			this.pnlTop.Controls.Add(this.label12);
			this.pnlTop.Controls.Add(this.lblSRO);
			this.pnlTop.Controls.Add(this.ndtpEndDate);
			this.pnlTop.Controls.Add(this.lluSRO);
			this.pnlTop.Controls.Add(this.lblBeginDate);
			this.pnlTop.Controls.Add(this.ndtpBeginDate);
			this.pnlTop.Controls.Add(this.lblEndDate);
			this.pnlTop.Controls.Add(this.label13);
			this.pnlTop.Size = new System.Drawing.Size(969, 137);
			this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
			this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
			this.pnlTop.Controls.SetChildIndex(this.label13, 0);
			this.pnlTop.Controls.SetChildIndex(this.lblEndDate, 0);
			this.pnlTop.Controls.SetChildIndex(this.ndtpBeginDate, 0);
			this.pnlTop.Controls.SetChildIndex(this.lblBeginDate, 0);
			this.pnlTop.Controls.SetChildIndex(this.lluSRO, 0);
			this.pnlTop.Controls.SetChildIndex(this.ndtpEndDate, 0);
			this.pnlTop.Controls.SetChildIndex(this.lblSRO, 0);
			this.pnlTop.Controls.SetChildIndex(this.label12, 0);
			this.pnlTop.Controls.SetChildIndex(this.tbINN, 0);
			this.pnlTop.Controls.SetChildIndex(this.tbShortName, 0);
			this.pnlTop.Controls.SetChildIndex(this.label11, 0);
			this.pnlTop.Controls.SetChildIndex(this.vtbArchieveFileNumber, 0);
			this.pnlTop.Controls.SetChildIndex(this.ncbDecisionType, 0);
			this.pnlTop.Controls.SetChildIndex(this.label10, 0);
			this.pnlTop.Controls.SetChildIndex(this.vchkAdditional, 0);
			this.pnlTop.Controls.SetChildIndex(this.vchkWithoutLastCertificate, 0);
			this.pnlTop.Controls.SetChildIndex(this.btnDownload, 0);
			this.pnlTop.Controls.SetChildIndex(this.vcbDZO, 0);
			this.pnlTop.Controls.SetChildIndex(this.lblDZO, 0);
			this.pnlTop.Controls.SetChildIndex(this.btnGeneralMeetingImplementationDecision, 0);
			this.pnlTop.Controls.SetChildIndex(this.btnInvitationPriceCommittee, 0);
			//
			// lluRegionName
			//
			this.lluRegionName.BackColor = System.Drawing.SystemColors.Control;
			this.lluRegionName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lluRegionName.GetOnlyMode = true;
			this.lluRegionName.IsMultiSelect = true;
			this.lluRegionName.Location = new System.Drawing.Point(91, 29);
			this.lluRegionName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Region;
			this.lluRegionName.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluRegionName.MaxLenght = 32767;
			this.lluRegionName.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluRegionName.Multiline = false;
			this.lluRegionName.MustHaveNullableValue = true;
			this.lluRegionName.Name = "lluRegionName";
			this.lluRegionName.NullableValueString = "-";
			this.lluRegionName.SelectedValue = null;
			this.lluRegionName.Size = new System.Drawing.Size(242, 20);
			this.lluRegionName.TabIndex = 15;
			//
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(3, 40);
			this.label5.Name = "label5";
			this.label5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.label5.Size = new System.Drawing.Size(46, 18);
			this.label5.TabIndex = 40;
			this.label5.Text = "Регион:";
			//
			// lblShortName
			//
			this.lblShortName.AutoSize = true;
			this.lblShortName.Location = new System.Drawing.Point(3, 0);
			this.lblShortName.Name = "lblShortName";
			this.lblShortName.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblShortName.Size = new System.Drawing.Size(61, 18);
			this.lblShortName.TabIndex = 10;
			this.lblShortName.Text = "Компания:";
			//
			// label10
			//
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(354, 110);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(71, 13);
			this.label10.TabIndex = 54;
			this.label10.Text = "Номер дела:";
			//
			// ncbDecisionType
			//
			this.ncbDecisionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ncbDecisionType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ncbDecisionType.FormattingEnabled = true;
			this.ncbDecisionType.Location = new System.Drawing.Point(107, 107);
			this.ncbDecisionType.Name = "ncbDecisionType";
			this.ncbDecisionType.Size = new System.Drawing.Size(237, 21);
			this.ncbDecisionType.TabIndex = 52;
			//
			// vtbArchieveFileNumber
			//
			this.vtbArchieveFileNumber.BackColor = System.Drawing.Color.White;
			this.vtbArchieveFileNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbArchieveFileNumber.Location = new System.Drawing.Point(456, 108);
			this.vtbArchieveFileNumber.Name = "vtbArchieveFileNumber";
			this.vtbArchieveFileNumber.Size = new System.Drawing.Size(237, 20);
			this.vtbArchieveFileNumber.TabIndex = 53;
			//
			// label11
			//
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(5, 110);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(44, 13);
			this.label11.TabIndex = 51;
			this.label11.Text = "Статус:";
			//
			// tbShortName
			//
			this.tbShortName.Location = new System.Drawing.Point(456, 56);
			this.tbShortName.Name = "tbShortName";
			this.tbShortName.Size = new System.Drawing.Size(237, 20);
			this.tbShortName.TabIndex = 50;
			//
			// tbINN
			//
			this.tbINN.Location = new System.Drawing.Point(107, 81);
			this.tbINN.Name = "tbINN";
			this.tbINN.Size = new System.Drawing.Size(237, 20);
			this.tbINN.TabIndex = 49;
			//
			// label12
			//
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(5, 84);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(34, 13);
			this.label12.TabIndex = 48;
			this.label12.Text = "ИНН:";
			//
			// lblSRO
			//
			this.lblSRO.AutoSize = true;
			this.lblSRO.Location = new System.Drawing.Point(354, 86);
			this.lblSRO.Name = "lblSRO";
			this.lblSRO.Size = new System.Drawing.Size(32, 13);
			this.lblSRO.TabIndex = 42;
			this.lblSRO.Text = "СРО:";
			//
			// ndtpEndDate
			//
			this.ndtpEndDate.BackColor = System.Drawing.Color.White;
			this.ndtpEndDate.Checked = false;
			this.ndtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.ndtpEndDate.Location = new System.Drawing.Point(242, 55);
			this.ndtpEndDate.Name = "ndtpEndDate";
			this.ndtpEndDate.NullableValue = null;
			this.ndtpEndDate.ShowCheckBox = true;
			this.ndtpEndDate.Size = new System.Drawing.Size(102, 20);
			this.ndtpEndDate.TabIndex = 46;
			this.ndtpEndDate.ToDateTimePicker = null;
			this.ndtpEndDate.Value = new System.DateTime(2010, 4, 27, 14, 20, 52, 953);
			//
			// lluSRO
			//
			this.lluSRO.BackColor = System.Drawing.SystemColors.Control;
			this.lluSRO.Location = new System.Drawing.Point(456, 82);
			this.lluSRO.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
			this.lluSRO.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluSRO.MaxLenght = 32767;
			this.lluSRO.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluSRO.Multiline = false;
			this.lluSRO.MustHaveNullableValue = true;
			this.lluSRO.Name = "lluSRO";
			this.lluSRO.SelectedValue = null;
			this.lluSRO.Size = new System.Drawing.Size(237, 20);
			this.lluSRO.TabIndex = 41;
			this.lluSRO.SelectedValueChanged += new System.EventHandler(this.lluSRO_SelectedValueChanged);
			//
			// lblBeginDate
			//
			this.lblBeginDate.AutoSize = true;
			this.lblBeginDate.Location = new System.Drawing.Point(5, 59);
			this.lblBeginDate.Name = "lblBeginDate";
			this.lblBeginDate.Size = new System.Drawing.Size(96, 13);
			this.lblBeginDate.TabIndex = 45;
			this.lblBeginDate.Text = "Дата создания с:";
			//
			// ndtpBeginDate
			//
			this.ndtpBeginDate.BackColor = System.Drawing.Color.White;
			this.ndtpBeginDate.Checked = false;
			this.ndtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.ndtpBeginDate.Location = new System.Drawing.Point(107, 55);
			this.ndtpBeginDate.Name = "ndtpBeginDate";
			this.ndtpBeginDate.NullableValue = null;
			this.ndtpBeginDate.ShowCheckBox = true;
			this.ndtpBeginDate.Size = new System.Drawing.Size(104, 20);
			this.ndtpBeginDate.TabIndex = 44;
			this.ndtpBeginDate.ToDateTimePicker = this.ndtpEndDate;
			this.ndtpBeginDate.Value = new System.DateTime(2010, 4, 27, 14, 20, 59, 78);
			//
			// lblEndDate
			//
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.Location = new System.Drawing.Point(217, 59);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(19, 13);
			this.lblEndDate.TabIndex = 47;
			this.lblEndDate.Text = "по";
			//
			// label13
			//
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(354, 59);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(61, 13);
			this.label13.TabIndex = 43;
			this.label13.Text = "Компания:";
			//
			// vchkAdditional
			//
			this.vchkAdditional.AutoSize = true;
			this.vchkAdditional.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.vchkAdditional.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vchkAdditional.Location = new System.Drawing.Point(839, 17);
			this.vchkAdditional.Name = "vchkAdditional";
			this.vchkAdditional.Size = new System.Drawing.Size(127, 17);
			this.vchkAdditional.TabIndex = 55;
			this.vchkAdditional.Text = "Расширенный поиск";
			this.vchkAdditional.UseVisualStyleBackColor = true;
			this.vchkAdditional.CheckedChanged += new System.EventHandler(this.vchkAdditional_CheckedChanged);
			//
			// pnlAdditionalFind
			//
			this.pnlAdditionalFind.Controls.Add(this.gbGain);
			this.pnlAdditionalFind.Controls.Add(this.tableLayoutPanel1);
			this.pnlAdditionalFind.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlAdditionalFind.Location = new System.Drawing.Point(1, 167);
			this.pnlAdditionalFind.Name = "pnlAdditionalFind";
			this.pnlAdditionalFind.Size = new System.Drawing.Size(969, 135);
			this.pnlAdditionalFind.TabIndex = 48;
			this.pnlAdditionalFind.Visible = false;
			//
			// gbGain
			//
			this.gbGain.Controls.Add(this.vchkGainFind);
			this.gbGain.Controls.Add(this.label1);
			this.gbGain.Controls.Add(this.vcbGainTypeId);
			this.gbGain.Controls.Add(this.vtbGainTo);
			this.gbGain.Controls.Add(this.lblGaintYear);
			this.gbGain.Controls.Add(this.lblGainTo);
			this.gbGain.Controls.Add(this.vtbGainFrom);
			this.gbGain.Controls.Add(this.vnudGaintYear);
			this.gbGain.Controls.Add(this.lblGainFrom);
			this.gbGain.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbGain.Enabled = false;
			this.gbGain.Location = new System.Drawing.Point(0, 77);
			this.gbGain.Name = "gbGain";
			this.gbGain.Size = new System.Drawing.Size(969, 53);
			this.gbGain.TabIndex = 45;
			this.gbGain.TabStop = false;
			//
			// vchkGainFind
			//
			this.vchkGainFind.AutoSize = true;
			this.vchkGainFind.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.vchkGainFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vchkGainFind.Location = new System.Drawing.Point(6, 0);
			this.vchkGainFind.Name = "vchkGainFind";
			this.vchkGainFind.Size = new System.Drawing.Size(66, 17);
			this.vchkGainFind.TabIndex = 19;
			this.vchkGainFind.Text = "Выручка";
			this.vchkGainFind.UseVisualStyleBackColor = true;
			this.vchkGainFind.CheckedChanged += new System.EventHandler(this.vchkGainFind_CheckedChanged);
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
			// vcbGainTypeId
			//
			this.vcbGainTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vcbGainTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.vcbGainTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vcbGainTypeId.Location = new System.Drawing.Point(437, 20);
			this.vcbGainTypeId.Name = "vcbGainTypeId";
			this.vcbGainTypeId.Size = new System.Drawing.Size(529, 21);
			this.vcbGainTypeId.TabIndex = 32;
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
			// lblGaintYear
			//
			this.lblGaintYear.AutoSize = true;
			this.lblGaintYear.Location = new System.Drawing.Point(5, 23);
			this.lblGaintYear.Name = "lblGaintYear";
			this.lblGaintYear.Size = new System.Drawing.Size(22, 13);
			this.lblGaintYear.TabIndex = 28;
			this.lblGaintYear.Text = "за:";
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
			// vtbGainFrom
			//
			this.vtbGainFrom.BackColor = System.Drawing.Color.White;
			this.vtbGainFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbGainFrom.Location = new System.Drawing.Point(149, 21);
			this.vtbGainFrom.Name = "vtbGainFrom";
			this.vtbGainFrom.Size = new System.Drawing.Size(100, 20);
			this.vtbGainFrom.TabIndex = 29;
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
			// lblGainFrom
			//
			this.lblGainFrom.AutoSize = true;
			this.lblGainFrom.Location = new System.Drawing.Point(122, 23);
			this.lblGainFrom.Name = "lblGainFrom";
			this.lblGainFrom.Size = new System.Drawing.Size(21, 13);
			this.lblGainFrom.TabIndex = 30;
			this.lblGainFrom.Text = "от:";
			//
			// tableLayoutPanel1
			//
			this.tableLayoutPanel1.ColumnCount = 6;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tableLayoutPanel1.Controls.Add(this.lluRegionName, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblDirectorName, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lluResponsibleDirectorId, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.vtbDirectorName, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblResponsibleDirectorId, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblResponsibleUserId, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.lluResponsibleUserId, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.label4, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lluServiceCategories, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.lluServiceCategoryPeriod, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.label7, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.label2, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.lluServices, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.vkcbAllService, 5, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(969, 77);
			this.tableLayoutPanel1.TabIndex = 46;
			//
			// label3
			//
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 30);
			this.label3.Name = "label3";
			this.label3.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.label3.Size = new System.Drawing.Size(82, 18);
			this.label3.TabIndex = 40;
			this.label3.Text = "Регион:";
			//
			// lblDirectorName
			//
			this.lblDirectorName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDirectorName.AutoSize = true;
			this.lblDirectorName.Location = new System.Drawing.Point(3, 4);
			this.lblDirectorName.Name = "lblDirectorName";
			this.lblDirectorName.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblDirectorName.Size = new System.Drawing.Size(82, 18);
			this.lblDirectorName.TabIndex = 38;
			this.lblDirectorName.Text = "Руководитель:";
			//
			// lluResponsibleDirectorId
			//
			this.lluResponsibleDirectorId.BackColor = System.Drawing.SystemColors.Control;
			this.lluResponsibleDirectorId.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lluResponsibleDirectorId.Location = new System.Drawing.Point(469, 3);
			this.lluResponsibleDirectorId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
			this.lluResponsibleDirectorId.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluResponsibleDirectorId.MaxLenght = 32767;
			this.lluResponsibleDirectorId.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluResponsibleDirectorId.Multiline = false;
			this.lluResponsibleDirectorId.MustHaveNullableValue = true;
			this.lluResponsibleDirectorId.Name = "lluResponsibleDirectorId";
			this.lluResponsibleDirectorId.NullableValueString = "-";
			this.lluResponsibleDirectorId.SelectedValue = null;
			this.lluResponsibleDirectorId.Size = new System.Drawing.Size(180, 20);
			this.lluResponsibleDirectorId.TabIndex = 16;
			//
			// vtbDirectorName
			//
			this.vtbDirectorName.BackColor = System.Drawing.Color.White;
			this.vtbDirectorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbDirectorName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vtbDirectorName.Location = new System.Drawing.Point(91, 3);
			this.vtbDirectorName.Name = "vtbDirectorName";
			this.vtbDirectorName.Size = new System.Drawing.Size(242, 20);
			this.vtbDirectorName.TabIndex = 14;
			//
			// lblResponsibleDirectorId
			//
			this.lblResponsibleDirectorId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblResponsibleDirectorId.AutoSize = true;
			this.lblResponsibleDirectorId.Location = new System.Drawing.Point(339, 4);
			this.lblResponsibleDirectorId.Name = "lblResponsibleDirectorId";
			this.lblResponsibleDirectorId.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblResponsibleDirectorId.Size = new System.Drawing.Size(124, 18);
			this.lblResponsibleDirectorId.TabIndex = 34;
			this.lblResponsibleDirectorId.Text = "Отв. руководитель:";
			//
			// lblResponsibleUserId
			//
			this.lblResponsibleUserId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblResponsibleUserId.AutoSize = true;
			this.lblResponsibleUserId.Location = new System.Drawing.Point(655, 4);
			this.lblResponsibleUserId.Name = "lblResponsibleUserId";
			this.lblResponsibleUserId.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblResponsibleUserId.Size = new System.Drawing.Size(124, 18);
			this.lblResponsibleUserId.TabIndex = 36;
			this.lblResponsibleUserId.Text = "Отв. исполнитель:";
			//
			// lluResponsibleUserId
			//
			this.lluResponsibleUserId.BackColor = System.Drawing.SystemColors.Control;
			this.lluResponsibleUserId.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lluResponsibleUserId.Location = new System.Drawing.Point(785, 3);
			this.lluResponsibleUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
			this.lluResponsibleUserId.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluResponsibleUserId.MaxLenght = 32767;
			this.lluResponsibleUserId.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluResponsibleUserId.Multiline = false;
			this.lluResponsibleUserId.MustHaveNullableValue = true;
			this.lluResponsibleUserId.Name = "lluResponsibleUserId";
			this.lluResponsibleUserId.NullableValueString = "-";
			this.lluResponsibleUserId.SelectedValue = null;
			this.lluResponsibleUserId.Size = new System.Drawing.Size(181, 20);
			this.lluResponsibleUserId.TabIndex = 17;
			//
			// label4
			//
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(339, 30);
			this.label4.Name = "label4";
			this.label4.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.label4.Size = new System.Drawing.Size(124, 18);
			this.label4.TabIndex = 39;
			this.label4.Text = "Виды работ:";
			//
			// lluServiceCategories
			//
			this.lluServiceCategories.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel1.SetColumnSpan(this.lluServiceCategories, 2);
			this.lluServiceCategories.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lluServiceCategories.IsClearDataSourceHash = true;
			this.lluServiceCategories.IsMultiSelect = true;
			this.lluServiceCategories.Location = new System.Drawing.Point(469, 29);
			this.lluServiceCategories.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.ServiceCategory;
			this.lluServiceCategories.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluServiceCategories.MaxLenght = 32767;
			this.lluServiceCategories.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluServiceCategories.Multiline = false;
			this.lluServiceCategories.MustHaveNullableValue = true;
			this.lluServiceCategories.Name = "lluServiceCategories";
			this.lluServiceCategories.NullableValueString = "-";
			this.lluServiceCategories.SelectedValue = null;
			this.lluServiceCategories.Size = new System.Drawing.Size(310, 20);
			this.lluServiceCategories.TabIndex = 18;
			this.lluServiceCategories.SelectedValueChanged += new System.EventHandler(this.lluServiceCategories_SelectedValueChanged);
			this.lluServiceCategories.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluServiceCategories_BeforeLookUpFilter);
			//
			// lluServiceCategoryPeriod
			//
			this.lluServiceCategoryPeriod.BackColor = System.Drawing.SystemColors.Control;
			this.lluServiceCategoryPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lluServiceCategoryPeriod.Location = new System.Drawing.Point(91, 55);
			this.lluServiceCategoryPeriod.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.ServiceCategoryPeriod;
			this.lluServiceCategoryPeriod.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluServiceCategoryPeriod.MaxLenght = 32767;
			this.lluServiceCategoryPeriod.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluServiceCategoryPeriod.Multiline = false;
			this.lluServiceCategoryPeriod.MustHaveNullableValue = true;
			this.lluServiceCategoryPeriod.Name = "lluServiceCategoryPeriod";
			this.lluServiceCategoryPeriod.NullableValueString = "-";
			this.lluServiceCategoryPeriod.SelectedValue = null;
			this.lluServiceCategoryPeriod.Size = new System.Drawing.Size(242, 20);
			this.lluServiceCategoryPeriod.TabIndex = 47;
			this.lluServiceCategoryPeriod.SelectedValueChanged += new System.EventHandler(this.lluServiceCategoryPeriod_SelectedValueChanged);
			//
			// label7
			//
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 55);
			this.label7.Name = "label7";
			this.label7.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.label7.Size = new System.Drawing.Size(82, 18);
			this.label7.TabIndex = 46;
			this.label7.Text = "Приказ:";
			//
			// label2
			//
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(339, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(124, 13);
			this.label2.TabIndex = 48;
			this.label2.Text = "Работы:";
			//
			// lluServices
			//
			this.lluServices.BackColor = System.Drawing.SystemColors.Control;
			this.tableLayoutPanel1.SetColumnSpan(this.lluServices, 2);
			this.lluServices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lluServices.IsClearDataSourceHash = true;
			this.lluServices.IsMultiSelect = true;
			this.lluServices.Location = new System.Drawing.Point(469, 55);
			this.lluServices.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Service;
			this.lluServices.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluServices.MaxLenght = 32767;
			this.lluServices.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluServices.Multiline = false;
			this.lluServices.MustHaveNullableValue = true;
			this.lluServices.Name = "lluServices";
			this.lluServices.NullableValueString = "-";
			this.lluServices.SelectedValue = null;
			this.lluServices.Size = new System.Drawing.Size(310, 20);
			this.lluServices.TabIndex = 49;
			this.lluServices.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluServices_BeforeLookUpFilter);
			//
			// vkcbAllService
			//
			this.vkcbAllService.AutoSize = true;
			this.vkcbAllService.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.vkcbAllService.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vkcbAllService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vkcbAllService.Location = new System.Drawing.Point(785, 29);
			this.vkcbAllService.Name = "vkcbAllService";
			this.tableLayoutPanel1.SetRowSpan(this.vkcbAllService, 2);
			this.vkcbAllService.Size = new System.Drawing.Size(181, 45);
			this.vkcbAllService.TabIndex = 50;
			this.vkcbAllService.Text = "Организации содержащие \r\nвсе выбранные виды работ \r\nи конкретные работы";
			this.vkcbAllService.UseVisualStyleBackColor = true;
			//
			// vchkWithoutLastCertificate
			//
			this.vchkWithoutLastCertificate.AutoSize = true;
			this.vchkWithoutLastCertificate.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.vchkWithoutLastCertificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vchkWithoutLastCertificate.Location = new System.Drawing.Point(839, 0);
			this.vchkWithoutLastCertificate.Name = "vchkWithoutLastCertificate";
			this.vchkWithoutLastCertificate.Size = new System.Drawing.Size(129, 17);
			this.vchkWithoutLastCertificate.TabIndex = 56;
			this.vchkWithoutLastCertificate.Text = "Без старого допуска";
			this.vchkWithoutLastCertificate.UseVisualStyleBackColor = true;
			this.vchkWithoutLastCertificate.Visible = false;
			//
			// btnDownload
			//
			this.btnDownload.AutoSize = true;
			this.btnDownload.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnDownload.BackColor = System.Drawing.Color.Transparent;
			this.btnDownload.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnDownload.Image = ((System.Drawing.Image)(resources.GetObject("btnDownload.Image")));
			this.btnDownload.Location = new System.Drawing.Point(356, 4);
			this.btnDownload.Margin = new System.Windows.Forms.Padding(0);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(42, 42);
			this.btnDownload.TabIndex = 57;
			this.btnDownload.ToolTip = "Выгрузить в...";
			this.btnDownload.ButtonClick += new System.EventHandler(this.btnDownload_ButtonClick);
			//
			// vcbDZO
			//
			this.vcbDZO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vcbDZO.FormattingEnabled = true;
			this.vcbDZO.Location = new System.Drawing.Point(769, 55);
			this.vcbDZO.Name = "vcbDZO";
			this.vcbDZO.Size = new System.Drawing.Size(197, 21);
			this.vcbDZO.TabIndex = 58;
			//
			// lblDZO
			//
			this.lblDZO.AutoSize = true;
			this.lblDZO.Location = new System.Drawing.Point(729, 59);
			this.lblDZO.Name = "lblDZO";
			this.lblDZO.Size = new System.Drawing.Size(34, 13);
			this.lblDZO.TabIndex = 59;
			this.lblDZO.Text = "ДЗО:";
			//
			// colArchieveFileNumber
			//
			this.colArchieveFileNumber.DataPropertyName = "ArchieveFileNumber";
			this.colArchieveFileNumber.HeaderText = "Номер дела";
			this.colArchieveFileNumber.Name = "colArchieveFileNumber";
			this.colArchieveFileNumber.ReadOnly = true;
			//
			// colINN
			//
			this.colINN.DataPropertyName = "INN";
			this.colINN.HeaderText = "ИНН";
			this.colINN.Name = "colINN";
			this.colINN.ReadOnly = true;
			//
			// colStatusName
			//
			this.colStatusName.DataPropertyName = "StatusName";
			this.colStatusName.HeaderText = "Статус";
			this.colStatusName.Name = "colStatusName";
			this.colStatusName.ReadOnly = true;
			//
			// colSROMemberFormViewShortName
			//
			this.colSROMemberFormViewShortName.DataPropertyName = "ShortName";
			this.colSROMemberFormViewShortName.HeaderText = "Краткое наименование";
			this.colSROMemberFormViewShortName.Name = "colSROMemberFormViewShortName";
			this.colSROMemberFormViewShortName.ReadOnly = true;
			//
			// colSROMemberFormViewChangeDate
			//
			this.colSROMemberFormViewChangeDate.DataPropertyName = "CreationDate";
			this.colSROMemberFormViewChangeDate.HeaderText = "Дата принятия документов на вступление";
			this.colSROMemberFormViewChangeDate.Name = "colSROMemberFormViewChangeDate";
			this.colSROMemberFormViewChangeDate.ReadOnly = true;
			this.colSROMemberFormViewChangeDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colSROMemberFormViewChangeDate.ShowCheckBox = false;
			this.colSROMemberFormViewChangeDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colSROMemberFormViewChangeDate.UseDetailedTime = false;
			this.colSROMemberFormViewChangeDate.UseTime = false;
			//
			// colBankName
			//
			this.colBankName.DataPropertyName = "BankName";
			this.colBankName.HeaderText = "Банк";
			this.colBankName.Name = "colBankName";
			this.colBankName.ReadOnly = true;
			//
			// colBIK
			//
			this.colBIK.DataPropertyName = "BIK";
			this.colBIK.HeaderText = "БИК";
			this.colBIK.Name = "colBIK";
			this.colBIK.ReadOnly = true;
			//
			// colBankAccount
			//
			this.colBankAccount.DataPropertyName = "CashDesk";
			this.colBankAccount.HeaderText = "Корр. счёт";
			this.colBankAccount.Name = "colBankAccount";
			this.colBankAccount.ReadOnly = true;
			//
			// colCashDesk
			//
			this.colCashDesk.DataPropertyName = "BankAccount";
			this.colCashDesk.HeaderText = "Расч. счёт";
			this.colCashDesk.Name = "colCashDesk";
			this.colCashDesk.ReadOnly = true;
			//
			// colDescription
			//
			this.colDescription.DataPropertyName = "Description";
			this.colDescription.HeaderText = "Комментарий";
			this.colDescription.Name = "colDescription";
			this.colDescription.ReadOnly = true;
			//
			// colDirector
			//
			this.colDirector.DataPropertyName = "Director";
			this.colDirector.HeaderText = "Руководитель";
			this.colDirector.Name = "colDirector";
			this.colDirector.ReadOnly = true;
			//
			// colDirectorEmail
			//
			this.colDirectorEmail.DataPropertyName = "DirectorEmai";
			this.colDirectorEmail.HeaderText = "Эл.почта руководителя";
			this.colDirectorEmail.Name = "colDirectorEmail";
			this.colDirectorEmail.ReadOnly = true;
			//
			// colDirectorPhone
			//
			this.colDirectorPhone.DataPropertyName = "DirectorPhone";
			this.colDirectorPhone.HeaderText = "Телефоны руководителя";
			this.colDirectorPhone.Name = "colDirectorPhone";
			this.colDirectorPhone.ReadOnly = true;
			//
			// colDirectorPost
			//
			this.colDirectorPost.DataPropertyName = "DirectorPost";
			this.colDirectorPost.HeaderText = "Должность руководителя";
			this.colDirectorPost.Name = "colDirectorPost";
			this.colDirectorPost.ReadOnly = true;
			//
			// colDirectorWebSite
			//
			this.colDirectorWebSite.DataPropertyName = "DirectorWebSite";
			this.colDirectorWebSite.HeaderText = "Web-сайт";
			this.colDirectorWebSite.Name = "colDirectorWebSite";
			this.colDirectorWebSite.ReadOnly = true;
			//
			// colFactAddress
			//
			this.colFactAddress.DataPropertyName = "FactAddress";
			this.colFactAddress.HeaderText = "Факт. адрес";
			this.colFactAddress.Name = "colFactAddress";
			this.colFactAddress.ReadOnly = true;
			//
			// colFullName
			//
			this.colFullName.DataPropertyName = "FullName";
			this.colFullName.HeaderText = "Полное наименование";
			this.colFullName.Name = "colFullName";
			this.colFullName.ReadOnly = true;
			//
			// colJurAddress
			//
			this.colJurAddress.DataPropertyName = "JurAddress";
			this.colJurAddress.HeaderText = "Юр. адрес";
			this.colJurAddress.Name = "colJurAddress";
			this.colJurAddress.ReadOnly = true;
			//
			// colKPP
			//
			this.colKPP.DataPropertyName = "KPP";
			this.colKPP.HeaderText = "КПП";
			this.colKPP.Name = "colKPP";
			this.colKPP.ReadOnly = true;
			//
			// colOGRN
			//
			this.colOGRN.DataPropertyName = "OGRN";
			this.colOGRN.HeaderText = "ОГРН";
			this.colOGRN.Name = "colOGRN";
			this.colOGRN.ReadOnly = true;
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
			this.colDeliveryEmail.DataPropertyName = "DeliveryEmail";
			this.colDeliveryEmail.HeaderText = "Эл. почта для рассылки";
			this.colDeliveryEmail.Name = "colDeliveryEmail";
			this.colDeliveryEmail.ReadOnly = true;
			//
			// colDZO
			//
			this.colDZO.DataPropertyName = "DZO";
			this.colDZO.HeaderText = "ДЗО";
			this.colDZO.Name = "colDZO";
			this.colDZO.ReadOnly = true;
			this.colDZO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colDZO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			//
			// colDEVServiceCode
			//
			this.colDEVServiceCode.DataPropertyName = "DEVServiceCode";
			this.colDEVServiceCode.HeaderText = "Работы (СТРОЙ)";
			this.colDEVServiceCode.Name = "colDEVServiceCode";
			this.colDEVServiceCode.ReadOnly = true;
			//
			// colPRJServiceCode
			//
			this.colPRJServiceCode.DataPropertyName = "PRJServiceCode";
			this.colPRJServiceCode.HeaderText = "Работы (ПРОЕКТ)";
			this.colPRJServiceCode.Name = "colPRJServiceCode";
			this.colPRJServiceCode.ReadOnly = true;
			//
			// colGEOServiceCode
			//
			this.colGEOServiceCode.DataPropertyName = "GEOServiceCode";
			this.colGEOServiceCode.HeaderText = "Работы (ГЕО)";
			this.colGEOServiceCode.Name = "colGEOServiceCode";
			this.colGEOServiceCode.ReadOnly = true;

			//
			// btnGeneralMeetingImplementationDecision
			//
			this.btnGeneralMeetingImplementationDecision.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGeneralMeetingImplementationDecision.BackgroundImage")));
			this.btnGeneralMeetingImplementationDecision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnGeneralMeetingImplementationDecision.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnGeneralMeetingImplementationDecision.FlatAppearance.BorderSize = 0;
			this.btnGeneralMeetingImplementationDecision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnGeneralMeetingImplementationDecision.Location = new System.Drawing.Point(417, 4);
			this.btnGeneralMeetingImplementationDecision.Name = "btnGeneralMeetingImplementationDecision";
			this.btnGeneralMeetingImplementationDecision.Size = new System.Drawing.Size(181, 42);
			this.btnGeneralMeetingImplementationDecision.TabIndex = 60;
			this.btnGeneralMeetingImplementationDecision.Text = "Письмо о реализации решений Общего Собрания СРО (СТРОЙ)";
			this.btnGeneralMeetingImplementationDecision.UseVisualStyleBackColor = true;
			this.btnGeneralMeetingImplementationDecision.Click += new System.EventHandler(this.btnGeneralMeetingImplementationDecision_Click);

			//
			// btnInvitationPriceCommittee
			//
			this.btnInvitationPriceCommittee.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInvitationPriceCommittee.BackgroundImage")));
			this.btnInvitationPriceCommittee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnInvitationPriceCommittee.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
			this.btnInvitationPriceCommittee.FlatAppearance.BorderSize = 0;
			this.btnInvitationPriceCommittee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnInvitationPriceCommittee.Location = new System.Drawing.Point(604, 4);
			this.btnInvitationPriceCommittee.Name = "btnInvitationPriceCommittee";
			this.btnInvitationPriceCommittee.Size = new System.Drawing.Size(175, 42);
			this.btnInvitationPriceCommittee.TabIndex = 61;
			this.btnInvitationPriceCommittee.Text = "Приглашение (в комитет по ценообразованию)";
			this.btnInvitationPriceCommittee.UseVisualStyleBackColor = true;
			this.btnInvitationPriceCommittee.Click += new System.EventHandler(this.btnInvitationPriceCommittee_Click);

			//
			// SROMemberFormJournal
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(971, 568);
			this.Controls.Add(this.pnlAdditionalFind);
			this.MaximumSize = new System.Drawing.Size(1680, 1020);
			this.Name = "SROMemberFormJournal";
			this.Text = "Журнал организаций";
			this.Controls.SetChildIndex(this.pnlTop, 0);
			this.Controls.SetChildIndex(this.pnlAdditionalFind, 0);
			this.Controls.SetChildIndex(this.dgvItems, 0);
			((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlAdditionalFind.ResumeLayout(false);
			this.gbGain.ResumeLayout(false);
			this.gbGain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.vnudGaintYear)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private TelreDor.UI.Core.Controls.Base.LightLookUp lluRegionName;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblShortName;
		private System.Windows.Forms.Label label10;
		private TelreDor.UI.Core.Controls.NullableComboBox ncbDecisionType;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbArchieveFileNumber;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox tbShortName;
		private System.Windows.Forms.TextBox tbINN;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblSRO;
		private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpEndDate;
		private TelreDor.UI.Core.Controls.Base.LightLookUp lluSRO;
		private System.Windows.Forms.Label lblBeginDate;
		private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpBeginDate;
		private System.Windows.Forms.Label lblEndDate;
		private System.Windows.Forms.Label label13;
		private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkAdditional;
		private System.Windows.Forms.Panel pnlAdditionalFind;
		private System.Windows.Forms.Label lblGainTo;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbGainFrom;
		private System.Windows.Forms.Label lblGainFrom;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbGainTo;
		private TelreDor.UI.Core.Controls.Base.VKNumericUpDown vnudGaintYear;
		private System.Windows.Forms.Label lblGaintYear;
		private TelreDor.UI.Core.Controls.Base.VKComboBox vcbGainTypeId;
		private System.Windows.Forms.Label lblResponsibleDirectorId;
		private System.Windows.Forms.Label lblResponsibleUserId;
		private System.Windows.Forms.Label lblDirectorName;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbDirectorName;
		private System.Windows.Forms.Label label4;
		private TelreDor.UI.Core.Controls.Base.LightLookUp lluResponsibleDirectorId;
		private TelreDor.UI.Core.Controls.Base.LightLookUp lluResponsibleUserId;
		private TelreDor.UI.Core.Controls.Base.LightLookUp lluServiceCategories;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.GroupBox gbGain;
		private System.Windows.Forms.Label label1;
		private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkGainFind;
		private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkWithoutLastCertificate;
		private System.Windows.Forms.Label label7;
		private TelreDor.UI.Core.Controls.Base.LightLookUp lluServiceCategoryPeriod;
		private TelreDor.UI.Core.Controls.Base.ToolbarButton btnDownload;
		private TelreDor.UI.Core.Controls.Base.VKComboBox vcbDZO;
		private System.Windows.Forms.Label lblDZO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colArchieveFileNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn colINN;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStatusName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormViewShortName;
		private TelreDor.UI.Core.Controls.CalendarColumn colSROMemberFormViewChangeDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBankName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBIK;
		private System.Windows.Forms.DataGridViewTextBoxColumn colBankAccount;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCashDesk;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDirector;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDirectorEmail;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDirectorPhone;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDirectorPost;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDirectorWebSite;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFactAddress;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFullName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colJurAddress;
		private System.Windows.Forms.DataGridViewTextBoxColumn colKPP;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOGRN;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRepresentative;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRepresentativeEmail;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRepresentativePhone;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDeliveryEmail;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colDZO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDEVServiceCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPRJServiceCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGEOServiceCode;
		private System.Windows.Forms.Label label2;
		private TelreDor.UI.Core.Controls.Base.LightLookUp lluServices;
		private TelreDor.UI.Core.Controls.Base.VKCheckBox vkcbAllService;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnGeneralMeetingImplementationDecision;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnInvitationPriceCommittee;
	}
}
