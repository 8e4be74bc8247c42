using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Columns;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties;
namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
	public partial class ParentEntryView : TelreDor.UI.Core.Forms.WinForm.Views.ParentBindingViewView, TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces.IEntryView
	{
		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParentEntryView));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
			this.vkTabEntry = new TelreDor.UI.Core.Controls.Base.VKTabControl();
			this.generalTab = new TelreDor.UI.Core.Controls.Base.VKTabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.vtbDescription = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lluStatus = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.lblProcessUserId = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblReviewDate = new System.Windows.Forms.Label();
			this.ndtpReviewDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
			this.lblReceiveUserId = new System.Windows.Forms.Label();
			this.llpProcessUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.lblNumber = new System.Windows.Forms.Label();
			this.vdtpRegistrationDate = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
			this.llpReceiveUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.lblRegistrationDate = new System.Windows.Forms.Label();
			this.vtbNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lluPeriodId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.lluEntryApplicationType = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.label7 = new System.Windows.Forms.Label();
			this.lblEntryApplicationType = new System.Windows.Forms.Label();
			this.llpSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.lblSROId = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.btnEntryRecommendations = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnSetRepresentative = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnSetDirector = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.label5 = new System.Windows.Forms.Label();
			this.vtbApplicantFIO = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.vtbApplicantCause = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.vtbApplicantPosition = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.documentTab = new TelreDor.UI.Core.Controls.Base.VKTabPage();
			this.dgvIncomingDocuments = new TelreDor.UI.Core.Controls.CoreDataGridView();
			this.colOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDocumentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIsRequired = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colDocumentIncomingDocumentIsAvailability = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colReceivedAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colStoragePlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDocumentIncomingDocumentKindId = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colDocumentIsAvailabilityPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colDocEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDocumentCount = new TelreDor.UI.Core.Controls.Columns.FileCountColumn();
			this.colDocumentCountCustom = new TelreDor.UI.Core.Controls.Columns.FileCountColumnCustom();
			this.colCommitmentDocumentCount = new TelreDor.UI.Core.Controls.Columns.FileCountColumn();
			this.colCommitmentDocumentCountCustom = new TelreDor.UI.Core.Controls.Columns.FileCountColumnCustom();
			this.panel36 = new System.Windows.Forms.Panel();
			this.tbbVerificationDocs = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
			this.tbbInventory = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
			this.lblIncomingDocumentsFromatWarning = new System.Windows.Forms.Label();
			this.ctbIncomingDocuments = new TelreDor.UI.Core.Controls.CommonToolbar();
			this.gainTab = new TelreDor.UI.Core.Controls.Base.VKTabPage();
			this.dgvEntryApplicationDimensionGrain = new TelreDor.UI.Core.Controls.CoreDataGridView();
			this.colYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAssignDate = new TelreDor.UI.Core.Controls.CalendarColumn();
			this.colDimensionSimple = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
			this.colDimensionGeneral = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
			this.colDimensionAdvanced = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
			this.colDimensionAll = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
			this.colGainDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colGainEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel21 = new System.Windows.Forms.Panel();
			this.ctbDimensionGrainBySROAndType = new TelreDor.UI.Core.Controls.CommonToolbar();
			this.dtDimensionGrain = new TelreDor.UI.Core.Controls.DataToolbar();
			this.servicesTab = new TelreDor.UI.Core.Controls.Base.VKTabPage();
			this.scServices = new System.Windows.Forms.SplitContainer();
			this.stvApplicated = new TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox();
			this.vtbFindApplicatedServices = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.sgvApplicated = new TelreDor.UI.Core.Controls.ServicesGridView();
			this.sgvServiceDetailApplicated = new TelreDor.UI.Core.Controls.CoreDataGridView();
			this.colServiceDetailApplicated = new TelreDor.UI.Core.Controls.Columns.NullableCheckBoxColumn();
			this.colServiceDetailApplicatedCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colServiceDetailApplicatedFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.plGeneralValue = new System.Windows.Forms.Panel();
			this.vcbGeneralValueId = new TelreDor.UI.Core.Controls.NullableComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.btnExportToExcel = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.label8 = new System.Windows.Forms.Label();
			this.plWorksButtons = new System.Windows.Forms.Panel();
			this.btnRecomendedApplicated = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnLoadServices = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.confirmationTab = new TelreDor.UI.Core.Controls.Base.VKTabPage();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.dgvParameterAgreement = new TelreDor.UI.Core.Controls.CoreDataGridView();
			this.colAgrParName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAgrParUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAgrParApplicated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colAgrParDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEmpty3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAgrParDocuments = new TelreDor.UI.Core.Controls.Columns.FileCountColumn();
			this.colAgrParDocumentsCustom = new TelreDor.UI.Core.Controls.Columns.FileCountColumnCustom();
			this.tcEntryServiceStatusType = new TelreDor.UI.Core.Controls.Base.VKTabControl();
			this.tpRecommended = new Dotnetrix.Controls.TabPageEX();
			this.stvRecommended = new TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox();
			this.vtbFindRecomended = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.tpApproved = new Dotnetrix.Controls.TabPageEX();
			this.stvApproved = new TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox();
			this.vtbFindApprovedServices = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.ndtpIssueDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
			this.label13 = new System.Windows.Forms.Label();
			this.ndtpDecisionDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
			this.label10 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.vtbCertificateNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnSendToAggree = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnPrintCorrespondenceCertificate = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnPrintReceiveNotice = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.recommendationTab = new TelreDor.UI.Core.Controls.Base.VKTabPage();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.dgvRecomendations = new TelreDor.UI.Core.Controls.CoreDataGridView();
			this.colType = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.colDate = new TelreDor.UI.Core.Controls.CalendarColumn();
			this.colAuthorName = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
			this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIsRecomendationSend = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colRecomendationClosed = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colEmpty6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRecomendationDocumentCount = new TelreDor.UI.Core.Controls.Columns.FileCountColumn();
			this.colRecomendationDocumentCountCustom = new TelreDor.UI.Core.Controls.Columns.FileCountColumnCustom();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnSendRecomendation = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
			this.dtbRecomendation = new TelreDor.UI.Core.Controls.DataToolbar();
			this.ctbRecomendation = new TelreDor.UI.Core.Controls.CommonToolbar();
			this.verificationDocsTab = new TelreDor.UI.Core.Controls.Base.VKTabPage();
			this.vkTabEntry.SuspendLayout();
			this.generalTab.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.documentTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvIncomingDocuments)).BeginInit();
			this.panel36.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctbIncomingDocuments)).BeginInit();
			this.gainTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvEntryApplicationDimensionGrain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colDimensionSimple)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colDimensionGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colDimensionAdvanced)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colDimensionAll)).BeginInit();
			this.panel21.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctbDimensionGrainBySROAndType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDimensionGrain)).BeginInit();
			this.servicesTab.SuspendLayout();
			this.scServices.Panel1.SuspendLayout();
			this.scServices.Panel2.SuspendLayout();
			this.scServices.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sgvApplicated)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sgvServiceDetailApplicated)).BeginInit();
			this.plGeneralValue.SuspendLayout();
			this.panel5.SuspendLayout();
			this.plWorksButtons.SuspendLayout();
			this.confirmationTab.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvParameterAgreement)).BeginInit();
			this.tcEntryServiceStatusType.SuspendLayout();
			this.tpRecommended.SuspendLayout();
			this.panel6.SuspendLayout();
			this.tpApproved.SuspendLayout();
			this.panel7.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.recommendationTab.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRecomendations)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtbRecomendation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctbRecomendation)).BeginInit();
			this.SuspendLayout();
			// 
			// vkTabEntry
			// 
			this.vkTabEntry.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatTopByTabColor;
			this.vkTabEntry.Controls.Add(this.generalTab);
			this.vkTabEntry.Controls.Add(this.documentTab);
			this.vkTabEntry.Controls.Add(this.gainTab);
			this.vkTabEntry.Controls.Add(this.servicesTab);
			this.vkTabEntry.Controls.Add(this.confirmationTab);
			this.vkTabEntry.Controls.Add(this.recommendationTab);
			this.vkTabEntry.Controls.Add(this.verificationDocsTab);
			this.vkTabEntry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vkTabEntry.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
			this.vkTabEntry.Location = new System.Drawing.Point(0, 0);
			this.vkTabEntry.Multiline = true;
			this.vkTabEntry.Name = "vkTabEntry";
			this.vkTabEntry.Padding = new System.Drawing.Point(3, 0);
			this.vkTabEntry.Size = new System.Drawing.Size(807, 399);
			this.vkTabEntry.TabIndex = 71;
			this.vkTabEntry.UseVisualStyles = false;
			this.vkTabEntry.SelectedIndexChanging += new Dotnetrix.Controls.TabPageChangeEventHandler(this.entryApplicationTabControl_SelectedIndexChanging);
			// 
			// generalTab
			// 
			this.generalTab.Controls.Add(this.groupBox1);
			this.generalTab.Controls.Add(this.groupBox5);
			this.generalTab.HeaderFont = null;
			this.generalTab.Location = new System.Drawing.Point(4, 23);
			this.generalTab.Name = "generalTab";
			this.generalTab.Size = new System.Drawing.Size(799, 372);
			this.generalTab.TabIndex = 0;
			this.generalTab.Text = "Атрибуты заявки";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.vtbDescription);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.tableLayoutPanel2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(799, 248);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Данные по заявке";
			// 
			// vtbDescription
			// 
			this.vtbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vtbDescription.BackColor = System.Drawing.Color.White;
			this.vtbDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbDescription.Location = new System.Drawing.Point(119, 100);
			this.vtbDescription.MaxLength = 4000;
			this.vtbDescription.Multiline = true;
			this.vtbDescription.Name = "vtbDescription";
			this.vtbDescription.Size = new System.Drawing.Size(674, 141);
			this.vtbDescription.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(5, 102);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(80, 13);
			this.label2.TabIndex = 19;
			this.label2.Text = "Комментарий:";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.04287F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.95713F));
			this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.panel3, 1, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 78F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(793, 78);
			this.tableLayoutPanel2.TabIndex = 18;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.lluStatus);
			this.panel2.Controls.Add(this.lblProcessUserId);
			this.panel2.Controls.Add(this.lblStatus);
			this.panel2.Controls.Add(this.lblReviewDate);
			this.panel2.Controls.Add(this.ndtpReviewDate);
			this.panel2.Controls.Add(this.lblReceiveUserId);
			this.panel2.Controls.Add(this.llpProcessUserId);
			this.panel2.Controls.Add(this.lblNumber);
			this.panel2.Controls.Add(this.vdtpRegistrationDate);
			this.panel2.Controls.Add(this.llpReceiveUserId);
			this.panel2.Controls.Add(this.lblRegistrationDate);
			this.panel2.Controls.Add(this.vtbNumber);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(485, 72);
			this.panel2.TabIndex = 0;
			// 
			// lluStatus
			// 
			this.lluStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lluStatus.BackColor = System.Drawing.SystemColors.Control;
			this.lluStatus.IsClearable = false;
			this.lluStatus.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EntryApplicationStatus;
			this.lluStatus.Location = new System.Drawing.Point(336, 3);
			this.lluStatus.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluStatus.MaxLenght = 32767;
			this.lluStatus.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluStatus.Multiline = false;
			this.lluStatus.Name = "lluStatus";
			this.lluStatus.SelectedValue = null;
			this.lluStatus.Size = new System.Drawing.Size(146, 20);
			this.lluStatus.TabIndex = 26;
			// 
			// lblProcessUserId
			// 
			this.lblProcessUserId.AutoSize = true;
			this.lblProcessUserId.Location = new System.Drawing.Point(217, 54);
			this.lblProcessUserId.Name = "lblProcessUserId";
			this.lblProcessUserId.Size = new System.Drawing.Size(97, 13);
			this.lblProcessUserId.TabIndex = 13;
			this.lblProcessUserId.Text = "Заявку проверил:";
			this.lblProcessUserId.Visible = false;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(247, 7);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(83, 13);
			this.lblStatus.TabIndex = 14;
			this.lblStatus.Text = "Статус заявки:";
			// 
			// lblReviewDate
			// 
			this.lblReviewDate.AutoSize = true;
			this.lblReviewDate.Location = new System.Drawing.Point(247, 33);
			this.lblReviewDate.Name = "lblReviewDate";
			this.lblReviewDate.Size = new System.Drawing.Size(112, 13);
			this.lblReviewDate.TabIndex = 25;
			this.lblReviewDate.Text = "Дата рассмотрения:";
			// 
			// ndtpReviewDate
			// 
			this.ndtpReviewDate.BackColor = System.Drawing.Color.White;
			this.ndtpReviewDate.Enabled = false;
			this.ndtpReviewDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.ndtpReviewDate.Location = new System.Drawing.Point(387, 29);
			this.ndtpReviewDate.Name = "ndtpReviewDate";
			this.ndtpReviewDate.NullableValue = new System.Nullable<System.DateTime>(new System.DateTime(2009, 12, 10, 15, 39, 26, 125));
			this.ndtpReviewDate.ShowCheckBox = true;
			this.ndtpReviewDate.Size = new System.Drawing.Size(95, 20);
			this.ndtpReviewDate.TabIndex = 1;
			this.ndtpReviewDate.TabStop = false;
			this.ndtpReviewDate.ToDateTimePicker = null;
			this.ndtpReviewDate.Value = new System.DateTime(2009, 12, 10, 15, 39, 26, 125);
			// 
			// lblReceiveUserId
			// 
			this.lblReceiveUserId.AutoSize = true;
			this.lblReceiveUserId.Location = new System.Drawing.Point(3, 54);
			this.lblReceiveUserId.Name = "lblReceiveUserId";
			this.lblReceiveUserId.Size = new System.Drawing.Size(86, 13);
			this.lblReceiveUserId.TabIndex = 11;
			this.lblReceiveUserId.Text = "Принял заявку:";
			// 
			// llpProcessUserId
			// 
			this.llpProcessUserId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.llpProcessUserId.BackColor = System.Drawing.SystemColors.Control;
			this.llpProcessUserId.Enabled = false;
			this.llpProcessUserId.IsClearable = false;
			this.llpProcessUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
			this.llpProcessUserId.Location = new System.Drawing.Point(320, 54);
			this.llpProcessUserId.MaximumSize = new System.Drawing.Size(1000, 20);
			this.llpProcessUserId.MaxLenght = 32767;
			this.llpProcessUserId.MinimumSize = new System.Drawing.Size(20, 20);
			this.llpProcessUserId.Multiline = false;
			this.llpProcessUserId.MustHaveNullableValue = true;
			this.llpProcessUserId.Name = "llpProcessUserId";
			this.llpProcessUserId.NullableValueString = " ";
			this.llpProcessUserId.SelectedValue = null;
			this.llpProcessUserId.Size = new System.Drawing.Size(165, 20);
			this.llpProcessUserId.TabIndex = 2;
			this.llpProcessUserId.Visible = false;
			// 
			// lblNumber
			// 
			this.lblNumber.AutoSize = true;
			this.lblNumber.Location = new System.Drawing.Point(3, 7);
			this.lblNumber.Name = "lblNumber";
			this.lblNumber.Size = new System.Drawing.Size(61, 13);
			this.lblNumber.TabIndex = 5;
			this.lblNumber.Text = "Заявка №:";
			// 
			// vdtpRegistrationDate
			// 
			this.vdtpRegistrationDate.BackColor = System.Drawing.Color.White;
			this.vdtpRegistrationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.vdtpRegistrationDate.Location = new System.Drawing.Point(130, 29);
			this.vdtpRegistrationDate.Name = "vdtpRegistrationDate";
			this.vdtpRegistrationDate.Size = new System.Drawing.Size(96, 20);
			this.vdtpRegistrationDate.TabIndex = 0;
			this.vdtpRegistrationDate.ToDateTimePicker = null;
			// 
			// llpReceiveUserId
			// 
			this.llpReceiveUserId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.llpReceiveUserId.BackColor = System.Drawing.SystemColors.Control;
			this.llpReceiveUserId.Enabled = false;
			this.llpReceiveUserId.IsClearable = false;
			this.llpReceiveUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
			this.llpReceiveUserId.Location = new System.Drawing.Point(113, 55);
			this.llpReceiveUserId.MaximumSize = new System.Drawing.Size(1000, 20);
			this.llpReceiveUserId.MaxLenght = 32767;
			this.llpReceiveUserId.MinimumSize = new System.Drawing.Size(20, 20);
			this.llpReceiveUserId.Multiline = false;
			this.llpReceiveUserId.Name = "llpReceiveUserId";
			this.llpReceiveUserId.SelectedValue = null;
			this.llpReceiveUserId.Size = new System.Drawing.Size(121, 20);
			this.llpReceiveUserId.TabIndex = 3;
			// 
			// lblRegistrationDate
			// 
			this.lblRegistrationDate.AutoSize = true;
			this.lblRegistrationDate.Location = new System.Drawing.Point(3, 33);
			this.lblRegistrationDate.Name = "lblRegistrationDate";
			this.lblRegistrationDate.Size = new System.Drawing.Size(126, 13);
			this.lblRegistrationDate.TabIndex = 7;
			this.lblRegistrationDate.Text = "Дата создания заявки:";
			// 
			// vtbNumber
			// 
			this.vtbNumber.BackColor = System.Drawing.Color.White;
			this.vtbNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbNumber.Location = new System.Drawing.Point(130, 3);
			this.vtbNumber.MaxLength = 10;
			this.vtbNumber.Name = "vtbNumber";
			this.vtbNumber.Size = new System.Drawing.Size(96, 20);
			this.vtbNumber.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.lluPeriodId);
			this.panel3.Controls.Add(this.lluEntryApplicationType);
			this.panel3.Controls.Add(this.label7);
			this.panel3.Controls.Add(this.lblEntryApplicationType);
			this.panel3.Controls.Add(this.llpSROId);
			this.panel3.Controls.Add(this.lblSROId);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(491, 0);
			this.panel3.Margin = new System.Windows.Forms.Padding(0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(302, 78);
			this.panel3.TabIndex = 1;
			// 
			// lluPeriodId
			// 
			this.lluPeriodId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lluPeriodId.BackColor = System.Drawing.SystemColors.Control;
			this.lluPeriodId.IsClearable = false;
			this.lluPeriodId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.ServiceCategoryPeriod;
			this.lluPeriodId.Location = new System.Drawing.Point(77, 29);
			this.lluPeriodId.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluPeriodId.MaxLenght = 32767;
			this.lluPeriodId.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluPeriodId.Multiline = false;
			this.lluPeriodId.Name = "lluPeriodId";
			this.lluPeriodId.SelectedValue = null;
			this.lluPeriodId.Size = new System.Drawing.Size(222, 20);
			this.lluPeriodId.TabIndex = 26;
			// 
			// lluEntryApplicationType
			// 
			this.lluEntryApplicationType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lluEntryApplicationType.BackColor = System.Drawing.SystemColors.Control;
			this.lluEntryApplicationType.IsClearable = false;
			this.lluEntryApplicationType.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EntryApplicationType;
			this.lluEntryApplicationType.Location = new System.Drawing.Point(77, 55);
			this.lluEntryApplicationType.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluEntryApplicationType.MaxLenght = 32767;
			this.lluEntryApplicationType.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluEntryApplicationType.Multiline = false;
			this.lluEntryApplicationType.Name = "lluEntryApplicationType";
			this.lluEntryApplicationType.SelectedValue = null;
			this.lluEntryApplicationType.Size = new System.Drawing.Size(222, 20);
			this.lluEntryApplicationType.TabIndex = 19;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 32);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 13);
			this.label7.TabIndex = 18;
			this.label7.Text = "Приказ:";
			// 
			// lblEntryApplicationType
			// 
			this.lblEntryApplicationType.AutoSize = true;
			this.lblEntryApplicationType.Location = new System.Drawing.Point(3, 58);
			this.lblEntryApplicationType.Name = "lblEntryApplicationType";
			this.lblEntryApplicationType.Size = new System.Drawing.Size(68, 13);
			this.lblEntryApplicationType.TabIndex = 16;
			this.lblEntryApplicationType.Text = "Тип заявки:";
			// 
			// llpSROId
			// 
			this.llpSROId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.llpSROId.BackColor = System.Drawing.SystemColors.Control;
			this.llpSROId.IsClearable = false;
			this.llpSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
			this.llpSROId.Location = new System.Drawing.Point(77, 3);
			this.llpSROId.MaximumSize = new System.Drawing.Size(1000, 20);
			this.llpSROId.MaxLenght = 32767;
			this.llpSROId.MinimumSize = new System.Drawing.Size(20, 20);
			this.llpSROId.Multiline = false;
			this.llpSROId.MustHaveNullableValue = true;
			this.llpSROId.Name = "llpSROId";
			this.llpSROId.NullableValueString = " ";
			this.llpSROId.SelectedValue = null;
			this.llpSROId.Size = new System.Drawing.Size(222, 20);
			this.llpSROId.TabIndex = 1;
			// 
			// lblSROId
			// 
			this.lblSROId.AutoSize = true;
			this.lblSROId.Location = new System.Drawing.Point(3, 6);
			this.lblSROId.Name = "lblSROId";
			this.lblSROId.Size = new System.Drawing.Size(32, 13);
			this.lblSROId.TabIndex = 9;
			this.lblSROId.Text = "СРО:";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.btnEntryRecommendations);
			this.groupBox5.Controls.Add(this.btnSetRepresentative);
			this.groupBox5.Controls.Add(this.btnSetDirector);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Controls.Add(this.vtbApplicantFIO);
			this.groupBox5.Controls.Add(this.label4);
			this.groupBox5.Controls.Add(this.vtbApplicantCause);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.vtbApplicantPosition);
			this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox5.Location = new System.Drawing.Point(0, 248);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(799, 124);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Заявитель";
			// 
			// btnEntryRecommendations
			// 
			this.btnEntryRecommendations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEntryRecommendations.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEntryRecommendations.BackgroundImage")));
			this.btnEntryRecommendations.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnEntryRecommendations.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnEntryRecommendations.FlatAppearance.BorderSize = 0;
			this.btnEntryRecommendations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEntryRecommendations.Location = new System.Drawing.Point(479, 95);
			this.btnEntryRecommendations.Name = "btnEntryRecommendations";
			this.btnEntryRecommendations.Size = new System.Drawing.Size(154, 23);
			this.btnEntryRecommendations.TabIndex = 12;
			this.btnEntryRecommendations.Text = "Журнал замечаний";
			this.btnEntryRecommendations.UseVisualStyleBackColor = true;
			this.btnEntryRecommendations.Click += new System.EventHandler(this.btnEntryRecommendations_Click);
			// 
			// btnSetRepresentative
			// 
			this.btnSetRepresentative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSetRepresentative.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetRepresentative.BackgroundImage")));
			this.btnSetRepresentative.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSetRepresentative.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnSetRepresentative.FlatAppearance.BorderSize = 0;
			this.btnSetRepresentative.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetRepresentative.Location = new System.Drawing.Point(639, 95);
			this.btnSetRepresentative.Name = "btnSetRepresentative";
			this.btnSetRepresentative.Size = new System.Drawing.Size(154, 23);
			this.btnSetRepresentative.TabIndex = 4;
			this.btnSetRepresentative.Text = "Представитель";
			this.btnSetRepresentative.UseVisualStyleBackColor = true;
			this.btnSetRepresentative.Click += new System.EventHandler(this.btnSetRepresentative_Click);
			// 
			// btnSetDirector
			// 
			this.btnSetDirector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSetDirector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetDirector.BackgroundImage")));
			this.btnSetDirector.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSetDirector.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnSetDirector.FlatAppearance.BorderSize = 0;
			this.btnSetDirector.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSetDirector.Location = new System.Drawing.Point(8, 92);
			this.btnSetDirector.Name = "btnSetDirector";
			this.btnSetDirector.Size = new System.Drawing.Size(167, 23);
			this.btnSetDirector.TabIndex = 3;
			this.btnSetDirector.Text = "Руководитель организации";
			this.btnSetDirector.UseVisualStyleBackColor = true;
			this.btnSetDirector.Click += new System.EventHandler(this.btnSetDirector_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 21);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 13);
			this.label5.TabIndex = 11;
			this.label5.Text = "ФИО:";
			// 
			// vtbApplicantFIO
			// 
			this.vtbApplicantFIO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vtbApplicantFIO.BackColor = System.Drawing.Color.White;
			this.vtbApplicantFIO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbApplicantFIO.Location = new System.Drawing.Point(119, 14);
			this.vtbApplicantFIO.MaxLength = 500;
			this.vtbApplicantFIO.Name = "vtbApplicantFIO";
			this.vtbApplicantFIO.Size = new System.Drawing.Size(674, 20);
			this.vtbApplicantFIO.TabIndex = 0;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 68);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(66, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "Основание:";
			// 
			// vtbApplicantCause
			// 
			this.vtbApplicantCause.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vtbApplicantCause.BackColor = System.Drawing.Color.White;
			this.vtbApplicantCause.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbApplicantCause.Location = new System.Drawing.Point(119, 66);
			this.vtbApplicantCause.MaxLength = 500;
			this.vtbApplicantCause.Name = "vtbApplicantCause";
			this.vtbApplicantCause.Size = new System.Drawing.Size(674, 20);
			this.vtbApplicantCause.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(5, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(68, 13);
			this.label1.TabIndex = 7;
			this.label1.Text = "Должность:";
			// 
			// vtbApplicantPosition
			// 
			this.vtbApplicantPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vtbApplicantPosition.BackColor = System.Drawing.Color.White;
			this.vtbApplicantPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbApplicantPosition.Location = new System.Drawing.Point(119, 40);
			this.vtbApplicantPosition.MaxLength = 500;
			this.vtbApplicantPosition.Name = "vtbApplicantPosition";
			this.vtbApplicantPosition.Size = new System.Drawing.Size(674, 20);
			this.vtbApplicantPosition.TabIndex = 1;
			// 
			// documentTab
			// 
			this.documentTab.Controls.Add(this.dgvIncomingDocuments);
			this.documentTab.Controls.Add(this.panel36);
			this.documentTab.HeaderFont = null;
			this.documentTab.Location = new System.Drawing.Point(4, 23);
			this.documentTab.Name = "documentTab";
			this.documentTab.Size = new System.Drawing.Size(799, 372);
			this.documentTab.TabIndex = 5;
			this.documentTab.Text = "Документы";
			// 
			// dgvIncomingDocuments
			// 
			this.dgvIncomingDocuments.AllowUserToAddRows = false;
			this.dgvIncomingDocuments.AllowUserToDeleteRows = false;
			this.dgvIncomingDocuments.AllowUserToOrderColumns = true;
			this.dgvIncomingDocuments.AllowUserToResizeRows = false;
			this.dgvIncomingDocuments.AutoGenerateColumns = false;
			this.dgvIncomingDocuments.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvIncomingDocuments.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgvIncomingDocuments.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvIncomingDocuments.Caption = "Документы";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvIncomingDocuments.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvIncomingDocuments.ColumnHeadersHeight = 46;
			this.dgvIncomingDocuments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrder,
            this.colDocumentName,
            this.colIsRequired,
            this.colDocumentIncomingDocumentIsAvailability,
            this.colReceivedAmount,
            this.colStoragePlace,
            this.colComment,
            this.colDocumentIncomingDocumentKindId,
            this.colDocumentIsAvailabilityPrint,
            this.colDocEmpty,
            this.colDocumentCount,
            this.colDocumentCountCustom,
            this.colCommitmentDocumentCount,
            this.colCommitmentDocumentCountCustom});
			this.dgvIncomingDocuments.DataSourceName = null;
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvIncomingDocuments.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvIncomingDocuments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvIncomingDocuments.EnableHeadersVisualStyles = false;
			this.dgvIncomingDocuments.Location = new System.Drawing.Point(0, 42);
			this.dgvIncomingDocuments.Name = "dgvIncomingDocuments";
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle17.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvIncomingDocuments.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.AliceBlue;
			this.dgvIncomingDocuments.RowsDefaultCellStyle = dataGridViewCellStyle18;
			this.dgvIncomingDocuments.Size = new System.Drawing.Size(799, 330);
			this.dgvIncomingDocuments.TabIndex = 2;
			// 
			// colOrder
			// 
			this.colOrder.DataPropertyName = "Order";
			this.colOrder.HeaderText = "Порядок";
			this.colOrder.Name = "colOrder";
			this.colOrder.ReadOnly = true;
			// 
			// colDocumentName
			// 
			this.colDocumentName.DataPropertyName = "DocumentName";
			this.colDocumentName.HeaderText = "Наименование документа";
			this.colDocumentName.Name = "colDocumentName";
			this.colDocumentName.ReadOnly = true;
			// 
			// colIsRequired
			// 
			this.colIsRequired.DataPropertyName = "IsRequired";
			this.colIsRequired.HeaderText = "Обяз.";
			this.colIsRequired.Name = "colIsRequired";
			this.colIsRequired.ReadOnly = true;
			this.colIsRequired.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colDocumentIncomingDocumentIsAvailability
			// 
			this.colDocumentIncomingDocumentIsAvailability.DataPropertyName = "IsAvailability";
			this.colDocumentIncomingDocumentIsAvailability.HeaderText = "Наличие документа";
			this.colDocumentIncomingDocumentIsAvailability.Name = "colDocumentIncomingDocumentIsAvailability";
			this.colDocumentIncomingDocumentIsAvailability.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colReceivedAmount
			// 
			this.colReceivedAmount.DataPropertyName = "ReceivedAmount";
			this.colReceivedAmount.HeaderText = "Принято листов";
			this.colReceivedAmount.Name = "colReceivedAmount";
			this.colReceivedAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// colStoragePlace
			// 
			this.colStoragePlace.DataPropertyName = "StoragePlace";
			this.colStoragePlace.HeaderText = "Место хранения";
			this.colStoragePlace.MaxInputLength = 255;
			this.colStoragePlace.Name = "colStoragePlace";
			// 
			// colComment
			// 
			this.colComment.DataPropertyName = "Comment";
			this.colComment.HeaderText = "Примечание";
			this.colComment.MaxInputLength = 255;
			this.colComment.Name = "colComment";
			this.colComment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// colDocumentIncomingDocumentKindId
			// 
			this.colDocumentIncomingDocumentKindId.DataPropertyName = "IncomingDocumentKindId";
			this.colDocumentIncomingDocumentKindId.HeaderText = "Вид";
			this.colDocumentIncomingDocumentKindId.Name = "colDocumentIncomingDocumentKindId";
			this.colDocumentIncomingDocumentKindId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colDocumentIncomingDocumentKindId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colDocumentIsAvailabilityPrint
			// 
			this.colDocumentIsAvailabilityPrint.DataPropertyName = "IsAvailabilityPrint";
			this.colDocumentIsAvailabilityPrint.HeaderText = "Наличие печати";
			this.colDocumentIsAvailabilityPrint.Name = "colDocumentIsAvailabilityPrint";
			this.colDocumentIsAvailabilityPrint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colDocEmpty
			// 
			this.colDocEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colDocEmpty.HeaderText = "";
			this.colDocEmpty.Name = "colDocEmpty";
			this.colDocEmpty.ReadOnly = true;
			// 
			// colDocumentCount
			// 
			this.colDocumentCount.DataPropertyName = "DocumentCount";
			this.colDocumentCount.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.IncomingDocuments;
			this.colDocumentCount.HeaderText = "Старая эл. копия";
			this.colDocumentCount.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("colDocumentCount.ImageDisabled")));
			this.colDocumentCount.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("colDocumentCount.ImageEnabled")));
			this.colDocumentCount.Name = "colDocumentCount";
			this.colDocumentCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colDocumentCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colDocumentCount.Visible = false;
			// 
			// colDocumentCountCustom
			// 
			this.colDocumentCountCustom.DataPropertyName = "DocumentCount";
			this.colDocumentCountCustom.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.IncomingDocuments;
			this.colDocumentCountCustom.HeaderText = "Эл. копия";
			this.colDocumentCountCustom.Name = "colDocumentCountCustom";
			// 
			// colCommitmentDocumentCount
			// 
			this.colCommitmentDocumentCount.DataPropertyName = "CommitmentDocumentCount";
			this.colCommitmentDocumentCount.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.IncomingCommitmentDocuments;
			this.colCommitmentDocumentCount.HeaderText = "Старое гарантийное письмо";
			this.colCommitmentDocumentCount.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("colCommitmentDocumentCount.ImageDisabled")));
			this.colCommitmentDocumentCount.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("colCommitmentDocumentCount.ImageEnabled")));
			this.colCommitmentDocumentCount.Name = "colCommitmentDocumentCount";
			this.colCommitmentDocumentCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colCommitmentDocumentCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colCommitmentDocumentCount.Visible = false;
			// 
			// colCommitmentDocumentCountCustom
			// 
			this.colCommitmentDocumentCountCustom.DataPropertyName = "CommitmentDocumentCount";
			this.colCommitmentDocumentCountCustom.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.IncomingCommitmentDocuments;
			this.colCommitmentDocumentCountCustom.HeaderText = "Гарантийное письмо";
			this.colCommitmentDocumentCountCustom.Name = "colCommitmentDocumentCountCustom";
			// 
			// panel36
			// 
			this.panel36.Controls.Add(this.tbbVerificationDocs);
			this.panel36.Controls.Add(this.tbbInventory);
			this.panel36.Controls.Add(this.lblIncomingDocumentsFromatWarning);
			this.panel36.Controls.Add(this.ctbIncomingDocuments);
			this.panel36.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel36.Location = new System.Drawing.Point(0, 0);
			this.panel36.Name = "panel36";
			this.panel36.Size = new System.Drawing.Size(799, 42);
			this.panel36.TabIndex = 3;
			// 
			// tbbVerificationDocs
			// 
			this.tbbVerificationDocs.AutoSize = true;
			this.tbbVerificationDocs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tbbVerificationDocs.BackColor = System.Drawing.Color.Transparent;
			this.tbbVerificationDocs.DialogResult = System.Windows.Forms.DialogResult.None;
			this.tbbVerificationDocs.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties.Resources.permanent_doc_32;
			this.tbbVerificationDocs.Location = new System.Drawing.Point(87, 0);
			this.tbbVerificationDocs.Margin = new System.Windows.Forms.Padding(0);
			this.tbbVerificationDocs.Name = "tbbVerificationDocs";
			this.tbbVerificationDocs.Size = new System.Drawing.Size(42, 42);
			this.tbbVerificationDocs.TabIndex = 11;
			this.tbbVerificationDocs.ToolTip = "Журнал проверок";
			this.tbbVerificationDocs.ButtonClick += new System.EventHandler(this.tbbVerificationDocs_ButtonClick);
			// 
			// tbbInventory
			// 
			this.tbbInventory.AutoSize = true;
			this.tbbInventory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tbbInventory.BackColor = System.Drawing.Color.Transparent;
			this.tbbInventory.DialogResult = System.Windows.Forms.DialogResult.None;
			this.tbbInventory.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties.Resources.contract_32;
			this.tbbInventory.Location = new System.Drawing.Point(45, 0);
			this.tbbInventory.Margin = new System.Windows.Forms.Padding(0);
			this.tbbInventory.Name = "tbbInventory";
			this.tbbInventory.Size = new System.Drawing.Size(42, 42);
			this.tbbInventory.TabIndex = 10;
			this.tbbInventory.ToolTip = "Опись";
			this.tbbInventory.ButtonClick += new System.EventHandler(this.tbbInventory_ButtonClick);
			// 
			// lblIncomingDocumentsFromatWarning
			// 
			this.lblIncomingDocumentsFromatWarning.AutoSize = true;
			this.lblIncomingDocumentsFromatWarning.ForeColor = System.Drawing.Color.DarkRed;
			this.lblIncomingDocumentsFromatWarning.Location = new System.Drawing.Point(353, 15);
			this.lblIncomingDocumentsFromatWarning.Name = "lblIncomingDocumentsFromatWarning";
			this.lblIncomingDocumentsFromatWarning.Size = new System.Drawing.Size(327, 13);
			this.lblIncomingDocumentsFromatWarning.TabIndex = 9;
			this.lblIncomingDocumentsFromatWarning.Text = "Прикрепляйте электронные копии документов в формате PDF";
			// 
			// ctbIncomingDocuments
			// 
			this.ctbIncomingDocuments.AutoSize = true;
			this.ctbIncomingDocuments.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ctbIncomingDocuments.ExitEnabled = false;
			this.ctbIncomingDocuments.ExitVisible = false;
			this.ctbIncomingDocuments.ExportedToExcelDataGrid = this.dgvIncomingDocuments;
			this.ctbIncomingDocuments.ExportToExcelEnabled = true;
			this.ctbIncomingDocuments.ExportToWordEnabled = true;
			this.ctbIncomingDocuments.Location = new System.Drawing.Point(0, 0);
			this.ctbIncomingDocuments.MaximumSize = new System.Drawing.Size(0, 42);
			this.ctbIncomingDocuments.MinimumSize = new System.Drawing.Size(0, 42);
			this.ctbIncomingDocuments.Name = "ctbIncomingDocuments";
			this.ctbIncomingDocuments.PrintVisible = false;
			this.ctbIncomingDocuments.Size = new System.Drawing.Size(42, 42);
			this.ctbIncomingDocuments.TabIndex = 8;
			this.ctbIncomingDocuments.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
			// 
			// gainTab
			// 
			this.gainTab.Controls.Add(this.dgvEntryApplicationDimensionGrain);
			this.gainTab.Controls.Add(this.panel21);
			this.gainTab.HeaderFont = null;
			this.gainTab.Location = new System.Drawing.Point(4, 23);
			this.gainTab.Name = "gainTab";
			this.gainTab.Size = new System.Drawing.Size(799, 372);
			this.gainTab.TabIndex = 4;
			this.gainTab.Text = "Объём выручки";
			// 
			// dgvEntryApplicationDimensionGrain
			// 
			this.dgvEntryApplicationDimensionGrain.AllowUserToAddRows = false;
			this.dgvEntryApplicationDimensionGrain.AllowUserToDeleteRows = false;
			this.dgvEntryApplicationDimensionGrain.AllowUserToOrderColumns = true;
			this.dgvEntryApplicationDimensionGrain.AllowUserToResizeRows = false;
			this.dgvEntryApplicationDimensionGrain.AutoGenerateColumns = false;
			this.dgvEntryApplicationDimensionGrain.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgvEntryApplicationDimensionGrain.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvEntryApplicationDimensionGrain.Caption = "Объем выручки. По СРО и видам";
			dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle24.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvEntryApplicationDimensionGrain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
			this.dgvEntryApplicationDimensionGrain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colYear,
            this.colAssignDate,
            this.colDimensionSimple,
            this.colDimensionGeneral,
            this.colDimensionAdvanced,
            this.colDimensionAll,
            this.colGainDescription,
            this.colGainEmpty});
			this.dgvEntryApplicationDimensionGrain.DataSourceName = null;
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle25.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvEntryApplicationDimensionGrain.DefaultCellStyle = dataGridViewCellStyle25;
			this.dgvEntryApplicationDimensionGrain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvEntryApplicationDimensionGrain.EnableHeadersVisualStyles = false;
			this.dgvEntryApplicationDimensionGrain.Location = new System.Drawing.Point(0, 44);
			this.dgvEntryApplicationDimensionGrain.Name = "dgvEntryApplicationDimensionGrain";
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle27.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvEntryApplicationDimensionGrain.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
			dataGridViewCellStyle35.BackColor = System.Drawing.Color.AliceBlue;
			this.dgvEntryApplicationDimensionGrain.RowsDefaultCellStyle = dataGridViewCellStyle35;
			this.dgvEntryApplicationDimensionGrain.Size = new System.Drawing.Size(799, 328);
			this.dgvEntryApplicationDimensionGrain.TabIndex = 5;
			// 
			// colYear
			// 
			this.colYear.DataPropertyName = "Year";
			this.colYear.HeaderText = "Год";
			this.colYear.Name = "colYear";
			// 
			// colAssignDate
			// 
			this.colAssignDate.DataPropertyName = "AssignDate";
			this.colAssignDate.HeaderText = "Дата подачи";
			this.colAssignDate.Name = "colAssignDate";
			this.colAssignDate.ShowCheckBox = true;
			this.colAssignDate.UseDetailedTime = false;
			this.colAssignDate.UseTime = false;
			// 
			// colDimensionSimple
			// 
			this.colDimensionSimple.DataPropertyName = "DimensionSimple";
			dataGridViewCellStyle36.Format = "N0";
			this.colDimensionSimple.DefaultCellStyle = dataGridViewCellStyle36;
			this.colDimensionSimple.HeaderText = "Общие работы";
			this.colDimensionSimple.IncludeLiterals = false;
			this.colDimensionSimple.IncludePrompt = false;
			this.colDimensionSimple.Mask = null;
			this.colDimensionSimple.Name = "colDimensionSimple";
			this.colDimensionSimple.PromptChar = '\0';
			this.colDimensionSimple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colDimensionSimple.ValidatingType = null;
			// 
			// colDimensionGeneral
			// 
			this.colDimensionGeneral.DataPropertyName = "DimensionGeneral";
			dataGridViewCellStyle37.Format = "N0";
			this.colDimensionGeneral.DefaultCellStyle = dataGridViewCellStyle37;
			this.colDimensionGeneral.HeaderText = "Генподряд";
			this.colDimensionGeneral.IncludeLiterals = false;
			this.colDimensionGeneral.IncludePrompt = false;
			this.colDimensionGeneral.Mask = null;
			this.colDimensionGeneral.Name = "colDimensionGeneral";
			this.colDimensionGeneral.PromptChar = '\0';
			this.colDimensionGeneral.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colDimensionGeneral.ValidatingType = null;
			// 
			// colDimensionAdvanced
			// 
			this.colDimensionAdvanced.DataPropertyName = "DimensionAdvanced";
			dataGridViewCellStyle38.Format = "N0";
			this.colDimensionAdvanced.DefaultCellStyle = dataGridViewCellStyle38;
			this.colDimensionAdvanced.HeaderText = "Доп. работы";
			this.colDimensionAdvanced.IncludeLiterals = false;
			this.colDimensionAdvanced.IncludePrompt = false;
			this.colDimensionAdvanced.Mask = null;
			this.colDimensionAdvanced.Name = "colDimensionAdvanced";
			this.colDimensionAdvanced.PromptChar = '\0';
			this.colDimensionAdvanced.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colDimensionAdvanced.ValidatingType = null;
			// 
			// colDimensionAll
			// 
			this.colDimensionAll.DataPropertyName = "DimensionAll";
			dataGridViewCellStyle39.Format = "N0";
			this.colDimensionAll.DefaultCellStyle = dataGridViewCellStyle39;
			this.colDimensionAll.HeaderText = "Общий объем выручки (млн.р)";
			this.colDimensionAll.IncludeLiterals = false;
			this.colDimensionAll.IncludePrompt = false;
			this.colDimensionAll.Mask = null;
			this.colDimensionAll.Name = "colDimensionAll";
			this.colDimensionAll.PromptChar = '\0';
			this.colDimensionAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colDimensionAll.ValidatingType = null;
			// 
			// colGainDescription
			// 
			this.colGainDescription.DataPropertyName = "Description";
			this.colGainDescription.HeaderText = "Комментарий";
			this.colGainDescription.Name = "colGainDescription";
			this.colGainDescription.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// colGainEmpty
			// 
			this.colGainEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colGainEmpty.HeaderText = "";
			this.colGainEmpty.Name = "colGainEmpty";
			this.colGainEmpty.ReadOnly = true;
			// 
			// panel21
			// 
			this.panel21.Controls.Add(this.ctbDimensionGrainBySROAndType);
			this.panel21.Controls.Add(this.dtDimensionGrain);
			this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel21.Location = new System.Drawing.Point(0, 0);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(799, 44);
			this.panel21.TabIndex = 4;
			// 
			// ctbDimensionGrainBySROAndType
			// 
			this.ctbDimensionGrainBySROAndType.AutoSize = true;
			this.ctbDimensionGrainBySROAndType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ctbDimensionGrainBySROAndType.ExitEnabled = false;
			this.ctbDimensionGrainBySROAndType.ExitVisible = false;
			this.ctbDimensionGrainBySROAndType.ExportedToExcelDataGrid = this.dgvEntryApplicationDimensionGrain;
			this.ctbDimensionGrainBySROAndType.ExportToExcelEnabled = true;
			this.ctbDimensionGrainBySROAndType.ExportToWordEnabled = true;
			this.ctbDimensionGrainBySROAndType.Location = new System.Drawing.Point(0, 0);
			this.ctbDimensionGrainBySROAndType.MaximumSize = new System.Drawing.Size(0, 42);
			this.ctbDimensionGrainBySROAndType.MinimumSize = new System.Drawing.Size(0, 42);
			this.ctbDimensionGrainBySROAndType.Name = "ctbDimensionGrainBySROAndType";
			this.ctbDimensionGrainBySROAndType.PrintVisible = false;
			this.ctbDimensionGrainBySROAndType.Size = new System.Drawing.Size(42, 42);
			this.ctbDimensionGrainBySROAndType.TabIndex = 11;
			this.ctbDimensionGrainBySROAndType.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
			// 
			// dtDimensionGrain
			// 
			this.dtDimensionGrain.AddEnabled = true;
			this.dtDimensionGrain.AddVisible = true;
			this.dtDimensionGrain.AutoSize = true;
			this.dtDimensionGrain.CopyEnabled = true;
			this.dtDimensionGrain.CopyVisible = true;
			this.dtDimensionGrain.DeleteEnabled = true;
			this.dtDimensionGrain.DeleteVisible = true;
			this.dtDimensionGrain.DocumentBindingAutoVisibility = false;
			this.dtDimensionGrain.DocumentBindingEnabled = false;
			this.dtDimensionGrain.DocumentBindingVisible = false;
			this.dtDimensionGrain.EditEnabled = false;
			this.dtDimensionGrain.EditVisible = false;
			this.dtDimensionGrain.EnterOnBasisVisible = false;
			this.dtDimensionGrain.Location = new System.Drawing.Point(48, 0);
			this.dtDimensionGrain.MaximumSize = new System.Drawing.Size(0, 42);
			this.dtDimensionGrain.MinimumSize = new System.Drawing.Size(0, 42);
			this.dtDimensionGrain.Name = "dtDimensionGrain";
			this.dtDimensionGrain.RefreshVisible = false;
			this.dtDimensionGrain.SaveEnabled = false;
			this.dtDimensionGrain.SaveVisible = false;
			this.dtDimensionGrain.Size = new System.Drawing.Size(168, 42);
			this.dtDimensionGrain.TabIndex = 0;
			this.dtDimensionGrain.UndeleteVisible = false;
			// 
			// servicesTab
			// 
			this.servicesTab.Controls.Add(this.scServices);
			this.servicesTab.Controls.Add(this.plGeneralValue);
			this.servicesTab.Controls.Add(this.vtbFindApplicatedServices);
			this.servicesTab.Controls.Add(this.panel5);
			this.servicesTab.Controls.Add(this.plWorksButtons);
			this.servicesTab.HeaderFont = null;
			this.servicesTab.Location = new System.Drawing.Point(4, 23);
			this.servicesTab.Name = "servicesTab";
			this.servicesTab.Size = new System.Drawing.Size(799, 372);
			this.servicesTab.TabIndex = 1;
			this.servicesTab.Text = "Работы";
			// 
			// scServices
			// 
			this.scServices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scServices.IsSplitterFixed = true;
			this.scServices.Location = new System.Drawing.Point(0, 52);
			this.scServices.Name = "scServices";
			this.scServices.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// scServices.Panel1
			// 
			this.scServices.Panel1.Controls.Add(this.stvApplicated);
			// 
			// scServices.Panel2
			// 
			this.scServices.Panel2.Controls.Add(this.splitContainer1);
			this.scServices.Size = new System.Drawing.Size(799, 257);
			this.scServices.SplitterDistance = 74;
			this.scServices.SplitterWidth = 1;
			this.scServices.TabIndex = 5;
			// 
			// stvApplicated
			// 
			this.stvApplicated.CheckAdvancedPropertyName = "ApplicatedDangerous";
			this.stvApplicated.CheckPropertyName = "Applicated";
			this.stvApplicated.ColumnHeadersHeight = 0;
			this.stvApplicated.DataSource = null;
			this.stvApplicated.DisplayMember = "CodeName";
			this.stvApplicated.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stvApplicated.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
			this.stvApplicated.FindPeriodComboBox = null;
			this.stvApplicated.FindTextBox = this.vtbFindApplicatedServices;
			this.stvApplicated.IdMember = "Id";
			this.stvApplicated.ImageIndex = 0;
			this.stvApplicated.Location = new System.Drawing.Point(0, 0);
			this.stvApplicated.Name = "stvApplicated";
			this.stvApplicated.ParentMember = "ServiceId";
			this.stvApplicated.SelectedImageIndex = 0;
			this.stvApplicated.SelectedItem = null;
			this.stvApplicated.SelectedValue = null;
			this.stvApplicated.Size = new System.Drawing.Size(799, 74);
			this.stvApplicated.TabIndex = 0;
			this.stvApplicated.ValueMember = "Id";
			// 
			// vtbFindApplicatedServices
			// 
			this.vtbFindApplicatedServices.BackColor = System.Drawing.Color.White;
			this.vtbFindApplicatedServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbFindApplicatedServices.Dock = System.Windows.Forms.DockStyle.Top;
			this.vtbFindApplicatedServices.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.vtbFindApplicatedServices.Location = new System.Drawing.Point(0, 30);
			this.vtbFindApplicatedServices.Name = "vtbFindApplicatedServices";
			this.vtbFindApplicatedServices.Size = new System.Drawing.Size(799, 22);
			this.vtbFindApplicatedServices.TabIndex = 1;
			this.vtbFindApplicatedServices.Visible = false;
			this.vtbFindApplicatedServices.TextChanged += new System.EventHandler(this.vtbFindApplicatedServices_TextChanged);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.sgvApplicated);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.sgvServiceDetailApplicated);
			this.splitContainer1.Size = new System.Drawing.Size(799, 182);
			this.splitContainer1.SplitterDistance = 150;
			this.splitContainer1.TabIndex = 1;
			// 
			// sgvApplicated
			// 
			this.sgvApplicated.AllowUserToAddRows = false;
			this.sgvApplicated.AllowUserToDeleteRows = false;
			this.sgvApplicated.AllowUserToResizeRows = false;
			this.sgvApplicated.AutoGenerateColumns = false;
			this.sgvApplicated.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.sgvApplicated.BackgroundColor = System.Drawing.Color.LightGray;
			this.sgvApplicated.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.sgvApplicated.Caption = null;
			this.sgvApplicated.CategoryBackColor = System.Drawing.Color.AliceBlue;
			this.sgvApplicated.CategoryFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.sgvApplicated.CategoryForeColor = System.Drawing.Color.Blue;
			dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle20.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.sgvApplicated.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
			this.sgvApplicated.DataSourceName = null;
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle21.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.sgvApplicated.DefaultCellStyle = dataGridViewCellStyle21;
			this.sgvApplicated.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sgvApplicated.EnableHeadersVisualStyles = false;
			this.sgvApplicated.IsAtomVisible = true;
			this.sgvApplicated.IsDangerousVisible = true;
			this.sgvApplicated.IsSimpleVisible = true;
			this.sgvApplicated.IsUniqueVisible = true;
			this.sgvApplicated.Location = new System.Drawing.Point(0, 0);
			this.sgvApplicated.Name = "sgvApplicated";
			dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle22.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.sgvApplicated.RowHeadersDefaultCellStyle = dataGridViewCellStyle22;
			this.sgvApplicated.RowHeadersVisible = false;
			dataGridViewCellStyle23.BackColor = System.Drawing.Color.AliceBlue;
			this.sgvApplicated.RowsDefaultCellStyle = dataGridViewCellStyle23;
			this.sgvApplicated.ServiceBackColor = System.Drawing.Color.AliceBlue;
			this.sgvApplicated.ServiceFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.sgvApplicated.ServiceForeColor = System.Drawing.SystemColors.ControlText;
			this.sgvApplicated.Size = new System.Drawing.Size(799, 150);
			this.sgvApplicated.TabIndex = 0;
			// 
			// sgvServiceDetailApplicated
			// 
			this.sgvServiceDetailApplicated.AllowUserToAddRows = false;
			this.sgvServiceDetailApplicated.AllowUserToDeleteRows = false;
			this.sgvServiceDetailApplicated.AllowUserToOrderColumns = true;
			this.sgvServiceDetailApplicated.AllowUserToResizeRows = false;
			this.sgvServiceDetailApplicated.AutoGenerateColumns = false;
			this.sgvServiceDetailApplicated.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.sgvServiceDetailApplicated.BackgroundColor = System.Drawing.Color.LightGray;
			this.sgvServiceDetailApplicated.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.sgvServiceDetailApplicated.Caption = null;
			dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle26.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.sgvServiceDetailApplicated.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
			this.sgvServiceDetailApplicated.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colServiceDetailApplicated,
            this.colServiceDetailApplicatedCode,
            this.colServiceDetailApplicatedFullName});
			this.sgvServiceDetailApplicated.DataSourceName = null;
			dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle40.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle40.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle40.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle40.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle40.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.sgvServiceDetailApplicated.DefaultCellStyle = dataGridViewCellStyle40;
			this.sgvServiceDetailApplicated.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sgvServiceDetailApplicated.EnableHeadersVisualStyles = false;
			this.sgvServiceDetailApplicated.Location = new System.Drawing.Point(0, 0);
			this.sgvServiceDetailApplicated.Name = "sgvServiceDetailApplicated";
			dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle41.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle41.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle41.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.sgvServiceDetailApplicated.RowHeadersDefaultCellStyle = dataGridViewCellStyle41;
			this.sgvServiceDetailApplicated.RowHeadersVisible = false;
			dataGridViewCellStyle42.BackColor = System.Drawing.Color.AliceBlue;
			this.sgvServiceDetailApplicated.RowsDefaultCellStyle = dataGridViewCellStyle42;
			this.sgvServiceDetailApplicated.Size = new System.Drawing.Size(799, 28);
			this.sgvServiceDetailApplicated.TabIndex = 1;
			this.sgvServiceDetailApplicated.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.sgvServiceDetailApplicated_CellValueChanged);
			// 
			// colServiceDetailApplicated
			// 
			this.colServiceDetailApplicated.DataPropertyName = "Applicated";
			this.colServiceDetailApplicated.HeaderText = "";
			this.colServiceDetailApplicated.Name = "colServiceDetailApplicated";
			this.colServiceDetailApplicated.Width = 80;
			// 
			// colServiceDetailApplicatedCode
			// 
			this.colServiceDetailApplicatedCode.DataPropertyName = "Code";
			this.colServiceDetailApplicatedCode.HeaderText = "Код";
			this.colServiceDetailApplicatedCode.MaxInputLength = 50;
			this.colServiceDetailApplicatedCode.Name = "colServiceDetailApplicatedCode";
			this.colServiceDetailApplicatedCode.ReadOnly = true;
			this.colServiceDetailApplicatedCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colServiceDetailApplicatedFullName
			// 
			this.colServiceDetailApplicatedFullName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colServiceDetailApplicatedFullName.DataPropertyName = "FullName";
			this.colServiceDetailApplicatedFullName.HeaderText = "Наименование";
			this.colServiceDetailApplicatedFullName.MaxInputLength = 255;
			this.colServiceDetailApplicatedFullName.Name = "colServiceDetailApplicatedFullName";
			this.colServiceDetailApplicatedFullName.ReadOnly = true;
			this.colServiceDetailApplicatedFullName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// plGeneralValue
			// 
			this.plGeneralValue.Controls.Add(this.vcbGeneralValueId);
			this.plGeneralValue.Controls.Add(this.label11);
			this.plGeneralValue.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.plGeneralValue.Location = new System.Drawing.Point(0, 309);
			this.plGeneralValue.Name = "plGeneralValue";
			this.plGeneralValue.Size = new System.Drawing.Size(799, 31);
			this.plGeneralValue.TabIndex = 4;
			// 
			// vcbGeneralValueId
			// 
			this.vcbGeneralValueId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.vcbGeneralValueId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.vcbGeneralValueId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vcbGeneralValueId.FormattingEnabled = true;
			this.vcbGeneralValueId.Location = new System.Drawing.Point(102, 5);
			this.vcbGeneralValueId.Name = "vcbGeneralValueId";
			this.vcbGeneralValueId.Size = new System.Drawing.Size(691, 21);
			this.vcbGeneralValueId.TabIndex = 3;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(10, 9);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(64, 13);
			this.label11.TabIndex = 4;
			this.label11.Text = "Генподряд:";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.btnExportToExcel);
			this.panel5.Controls.Add(this.label8);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(799, 30);
			this.panel5.TabIndex = 3;
			// 
			// btnExportToExcel
			// 
			this.btnExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExportToExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExportToExcel.BackgroundImage")));
			this.btnExportToExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnExportToExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnExportToExcel.FlatAppearance.BorderSize = 0;
			this.btnExportToExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExportToExcel.Location = new System.Drawing.Point(601, 3);
			this.btnExportToExcel.Name = "btnExportToExcel";
			this.btnExportToExcel.Size = new System.Drawing.Size(194, 23);
			this.btnExportToExcel.TabIndex = 2;
			this.btnExportToExcel.Text = "Выгрузить в Excel";
			this.btnExportToExcel.UseVisualStyleBackColor = true;
			this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(4, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(116, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Укажите виды работ:";
			// 
			// plWorksButtons
			// 
			this.plWorksButtons.Controls.Add(this.btnRecomendedApplicated);
			this.plWorksButtons.Controls.Add(this.btnLoadServices);
			this.plWorksButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.plWorksButtons.Location = new System.Drawing.Point(0, 340);
			this.plWorksButtons.Name = "plWorksButtons";
			this.plWorksButtons.Size = new System.Drawing.Size(799, 32);
			this.plWorksButtons.TabIndex = 2;
			// 
			// btnRecomendedApplicated
			// 
			this.btnRecomendedApplicated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnRecomendedApplicated.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRecomendedApplicated.BackgroundImage")));
			this.btnRecomendedApplicated.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRecomendedApplicated.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnRecomendedApplicated.FlatAppearance.BorderSize = 0;
			this.btnRecomendedApplicated.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRecomendedApplicated.Location = new System.Drawing.Point(3, 4);
			this.btnRecomendedApplicated.Name = "btnRecomendedApplicated";
			this.btnRecomendedApplicated.Size = new System.Drawing.Size(194, 23);
			this.btnRecomendedApplicated.TabIndex = 1;
			this.btnRecomendedApplicated.Text = "Рекомендовать заявленные";
			this.btnRecomendedApplicated.UseVisualStyleBackColor = true;
			this.btnRecomendedApplicated.Click += new System.EventHandler(this.btnRecomendedApplicated_Click);
			// 
			// btnLoadServices
			// 
			this.btnLoadServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoadServices.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLoadServices.BackgroundImage")));
			this.btnLoadServices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnLoadServices.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnLoadServices.FlatAppearance.BorderSize = 0;
			this.btnLoadServices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLoadServices.Location = new System.Drawing.Point(601, 4);
			this.btnLoadServices.Name = "btnLoadServices";
			this.btnLoadServices.Size = new System.Drawing.Size(194, 23);
			this.btnLoadServices.TabIndex = 0;
			this.btnLoadServices.Text = "Загрузить из файла";
			this.btnLoadServices.UseVisualStyleBackColor = true;
			this.btnLoadServices.Click += new System.EventHandler(this.btnLoadServices_Click);
			// 
			// confirmationTab
			// 
			this.confirmationTab.Controls.Add(this.splitContainer3);
			this.confirmationTab.Controls.Add(this.tableLayoutPanel1);
			this.confirmationTab.HeaderFont = null;
			this.confirmationTab.Location = new System.Drawing.Point(4, 23);
			this.confirmationTab.Name = "confirmationTab";
			this.confirmationTab.Size = new System.Drawing.Size(799, 372);
			this.confirmationTab.TabIndex = 2;
			this.confirmationTab.Text = "Согласование";
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.Location = new System.Drawing.Point(0, 0);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.dgvParameterAgreement);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.tcEntryServiceStatusType);
			this.splitContainer3.Size = new System.Drawing.Size(799, 345);
			this.splitContainer3.SplitterDistance = 113;
			this.splitContainer3.TabIndex = 5;
			// 
			// dgvParameterAgreement
			// 
			this.dgvParameterAgreement.AllowUserToAddRows = false;
			this.dgvParameterAgreement.AllowUserToDeleteRows = false;
			this.dgvParameterAgreement.AllowUserToOrderColumns = true;
			this.dgvParameterAgreement.AllowUserToResizeRows = false;
			this.dgvParameterAgreement.AutoGenerateColumns = false;
			this.dgvParameterAgreement.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgvParameterAgreement.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvParameterAgreement.Caption = null;
			dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle43.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle43.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle43.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle43.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle43.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvParameterAgreement.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle43;
			this.dgvParameterAgreement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAgrParName,
            this.colAgrParUser,
            this.colAgrParApplicated,
            this.colAgrParDescription,
            this.colEmpty3,
            this.colAgrParDocuments,
            this.colAgrParDocumentsCustom});
			this.dgvParameterAgreement.DataSourceName = null;
			dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle44.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle44.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvParameterAgreement.DefaultCellStyle = dataGridViewCellStyle44;
			this.dgvParameterAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvParameterAgreement.EnableHeadersVisualStyles = false;
			this.dgvParameterAgreement.Location = new System.Drawing.Point(0, 0);
			this.dgvParameterAgreement.Name = "dgvParameterAgreement";
			dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle45.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle45.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle45.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle45.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle45.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvParameterAgreement.RowHeadersDefaultCellStyle = dataGridViewCellStyle45;
			dataGridViewCellStyle46.BackColor = System.Drawing.Color.AliceBlue;
			this.dgvParameterAgreement.RowsDefaultCellStyle = dataGridViewCellStyle46;
			this.dgvParameterAgreement.Size = new System.Drawing.Size(799, 113);
			this.dgvParameterAgreement.TabIndex = 0;
			this.dgvParameterAgreement.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvParameterAgreement_CellBeginEdit);
			// 
			// colAgrParName
			// 
			this.colAgrParName.DataPropertyName = "ParameterAgreementName";
			this.colAgrParName.HeaderText = "Наименование параметра согласования";
			this.colAgrParName.Name = "colAgrParName";
			this.colAgrParName.Width = 117;
			// 
			// colAgrParUser
			// 
			this.colAgrParUser.DataPropertyName = "ResponsibleUserName";
			this.colAgrParUser.HeaderText = "Ответственное лицо";
			this.colAgrParUser.Name = "colAgrParUser";
			this.colAgrParUser.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colAgrParUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colAgrParUser.Width = 118;
			// 
			// colAgrParApplicated
			// 
			this.colAgrParApplicated.DataPropertyName = "Approved";
			this.colAgrParApplicated.HeaderText = "Согласованно";
			this.colAgrParApplicated.Name = "colAgrParApplicated";
			this.colAgrParApplicated.Width = 117;
			// 
			// colAgrParDescription
			// 
			this.colAgrParDescription.DataPropertyName = "Description";
			this.colAgrParDescription.HeaderText = "Примечание";
			this.colAgrParDescription.Name = "colAgrParDescription";
			this.colAgrParDescription.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colAgrParDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colAgrParDescription.Width = 117;
			// 
			// colEmpty3
			// 
			this.colEmpty3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colEmpty3.HeaderText = "";
			this.colEmpty3.Name = "colEmpty3";
			// 
			// colAgrParDocuments
			// 
			this.colAgrParDocuments.DataPropertyName = "DocumentCount";
			this.colAgrParDocuments.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.ParameterAgreement;
			this.colAgrParDocuments.HeaderText = "Старые эл. документ";
			this.colAgrParDocuments.Image = ((System.Drawing.Image)(resources.GetObject("colAgrParDocuments.Image")));
			this.colAgrParDocuments.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("colAgrParDocuments.ImageDisabled")));
			this.colAgrParDocuments.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("colAgrParDocuments.ImageEnabled")));
			this.colAgrParDocuments.Name = "colAgrParDocuments";
			this.colAgrParDocuments.ReadOnly = true;
			this.colAgrParDocuments.Visible = false;
			this.colAgrParDocuments.Width = 118;
			// 
			// colAgrParDocumentsCustom
			// 
			this.colAgrParDocumentsCustom.DataPropertyName = "DocumentCount";
			this.colAgrParDocumentsCustom.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.ParameterAgreement;
			this.colAgrParDocumentsCustom.HeaderText = "Эл. документ";
			this.colAgrParDocumentsCustom.Name = "colAgrParDocumentsCustom";
			// 
			// tcEntryServiceStatusType
			// 
			this.tcEntryServiceStatusType.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatTopByTabColor;
			this.tcEntryServiceStatusType.Controls.Add(this.tpRecommended);
			this.tcEntryServiceStatusType.Controls.Add(this.tpApproved);
			this.tcEntryServiceStatusType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcEntryServiceStatusType.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
			this.tcEntryServiceStatusType.Location = new System.Drawing.Point(0, 0);
			this.tcEntryServiceStatusType.Name = "tcEntryServiceStatusType";
			this.tcEntryServiceStatusType.Padding = new System.Drawing.Point(3, 0);
			this.tcEntryServiceStatusType.Size = new System.Drawing.Size(799, 228);
			this.tcEntryServiceStatusType.TabIndex = 3;
			this.tcEntryServiceStatusType.UseVisualStyles = false;
			this.tcEntryServiceStatusType.SelectedIndexChanged += new System.EventHandler(this.tcEntryServiceStatusType_SelectedIndexChanged);
			// 
			// tpRecommended
			// 
			this.tpRecommended.Controls.Add(this.stvRecommended);
			this.tpRecommended.Controls.Add(this.vtbFindRecomended);
			this.tpRecommended.Controls.Add(this.panel6);
			this.tpRecommended.Location = new System.Drawing.Point(4, 23);
			this.tpRecommended.Name = "tpRecommended";
			this.tpRecommended.Size = new System.Drawing.Size(791, 201);
			this.tpRecommended.TabIndex = 0;
			this.tpRecommended.Text = "Рекомендуемые виды работы";
			// 
			// stvRecommended
			// 
			this.stvRecommended.CheckAdvancedPropertyName = "RecommendedDangerous";
			this.stvRecommended.CheckPropertyName = "Recommended";
			this.stvRecommended.ColumnHeadersHeight = 0;
			this.stvRecommended.DataSource = null;
			this.stvRecommended.DisplayMember = "CodeName";
			this.stvRecommended.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stvRecommended.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
			this.stvRecommended.FindPeriodComboBox = null;
			this.stvRecommended.FindTextBox = this.vtbFindRecomended;
			this.stvRecommended.IdMember = "Id";
			this.stvRecommended.ImageIndex = 0;
			this.stvRecommended.Location = new System.Drawing.Point(0, 45);
			this.stvRecommended.Name = "stvRecommended";
			this.stvRecommended.ParentMember = "ServiceId";
			this.stvRecommended.SelectedImageIndex = 0;
			this.stvRecommended.SelectedItem = null;
			this.stvRecommended.SelectedValue = null;
			this.stvRecommended.Size = new System.Drawing.Size(791, 156);
			this.stvRecommended.TabIndex = 1;
			this.stvRecommended.ValueMember = "Id";
			// 
			// vtbFindRecomended
			// 
			this.vtbFindRecomended.BackColor = System.Drawing.Color.White;
			this.vtbFindRecomended.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbFindRecomended.Dock = System.Windows.Forms.DockStyle.Top;
			this.vtbFindRecomended.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.vtbFindRecomended.Location = new System.Drawing.Point(0, 23);
			this.vtbFindRecomended.Name = "vtbFindRecomended";
			this.vtbFindRecomended.Size = new System.Drawing.Size(791, 22);
			this.vtbFindRecomended.TabIndex = 2;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label9);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(0, 0);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(791, 23);
			this.panel6.TabIndex = 4;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(4, 5);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(268, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Укажите простые и\\или особоопасные виды работ";
			// 
			// tpApproved
			// 
			this.tpApproved.Controls.Add(this.stvApproved);
			this.tpApproved.Controls.Add(this.vtbFindApprovedServices);
			this.tpApproved.Controls.Add(this.panel7);
			this.tpApproved.Location = new System.Drawing.Point(4, 23);
			this.tpApproved.Name = "tpApproved";
			this.tpApproved.Size = new System.Drawing.Size(791, 201);
			this.tpApproved.TabIndex = 1;
			this.tpApproved.Text = "Выданные виды работы";
			// 
			// stvApproved
			// 
			this.stvApproved.CheckAdvancedPropertyName = "ApprovedDangerous";
			this.stvApproved.CheckPropertyName = "Approved";
			this.stvApproved.ColumnHeadersHeight = 0;
			this.stvApproved.DataSource = null;
			this.stvApproved.DisplayMember = "CodeName";
			this.stvApproved.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stvApproved.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
			this.stvApproved.FindPeriodComboBox = null;
			this.stvApproved.FindTextBox = this.vtbFindApprovedServices;
			this.stvApproved.IdMember = "Id";
			this.stvApproved.ImageIndex = 0;
			this.stvApproved.Location = new System.Drawing.Point(0, 46);
			this.stvApproved.Name = "stvApproved";
			this.stvApproved.ParentMember = "ServiceId";
			this.stvApproved.ReadOnly = true;
			this.stvApproved.SelectedImageIndex = 0;
			this.stvApproved.SelectedItem = null;
			this.stvApproved.SelectedValue = null;
			this.stvApproved.Size = new System.Drawing.Size(791, 155);
			this.stvApproved.TabIndex = 3;
			this.stvApproved.ValueMember = "Id";
			// 
			// vtbFindApprovedServices
			// 
			this.vtbFindApprovedServices.BackColor = System.Drawing.Color.White;
			this.vtbFindApprovedServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbFindApprovedServices.Dock = System.Windows.Forms.DockStyle.Top;
			this.vtbFindApprovedServices.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.vtbFindApprovedServices.Location = new System.Drawing.Point(0, 24);
			this.vtbFindApprovedServices.Name = "vtbFindApprovedServices";
			this.vtbFindApprovedServices.Size = new System.Drawing.Size(791, 22);
			this.vtbFindApprovedServices.TabIndex = 4;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.ndtpIssueDate);
			this.panel7.Controls.Add(this.label13);
			this.panel7.Controls.Add(this.ndtpDecisionDate);
			this.panel7.Controls.Add(this.label10);
			this.panel7.Controls.Add(this.label12);
			this.panel7.Controls.Add(this.vtbCertificateNumber);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(791, 24);
			this.panel7.TabIndex = 5;
			// 
			// ndtpIssueDate
			// 
			this.ndtpIssueDate.BackColor = System.Drawing.Color.White;
			this.ndtpIssueDate.Checked = false;
			this.ndtpIssueDate.Enabled = false;
			this.ndtpIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.ndtpIssueDate.Location = new System.Drawing.Point(678, 2);
			this.ndtpIssueDate.Name = "ndtpIssueDate";
			this.ndtpIssueDate.NullableValue = new System.Nullable<System.DateTime>();
			this.ndtpIssueDate.ShowCheckBox = true;
			this.ndtpIssueDate.Size = new System.Drawing.Size(101, 20);
			this.ndtpIssueDate.TabIndex = 6;
			this.ndtpIssueDate.ToDateTimePicker = null;
			this.ndtpIssueDate.UseCurrentDate = false;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(629, 6);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(43, 13);
			this.label13.TabIndex = 5;
			this.label13.Text = "Выдан:";
			// 
			// ndtpDecisionDate
			// 
			this.ndtpDecisionDate.BackColor = System.Drawing.Color.White;
			this.ndtpDecisionDate.Checked = false;
			this.ndtpDecisionDate.Enabled = false;
			this.ndtpDecisionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.ndtpDecisionDate.Location = new System.Drawing.Point(522, 2);
			this.ndtpDecisionDate.Name = "ndtpDecisionDate";
			this.ndtpDecisionDate.NullableValue = new System.Nullable<System.DateTime>();
			this.ndtpDecisionDate.ShowCheckBox = true;
			this.ndtpDecisionDate.Size = new System.Drawing.Size(101, 20);
			this.ndtpDecisionDate.TabIndex = 4;
			this.ndtpDecisionDate.ToDateTimePicker = null;
			this.ndtpDecisionDate.UseCurrentDate = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(432, 6);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(83, 13);
			this.label10.TabIndex = 3;
			this.label10.Text = "Дата решения:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(3, 6);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(101, 13);
			this.label12.TabIndex = 2;
			this.label12.Text = "Выданный допуск:";
			// 
			// vtbCertificateNumber
			// 
			this.vtbCertificateNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
			this.vtbCertificateNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vtbCertificateNumber.Location = new System.Drawing.Point(110, 2);
			this.vtbCertificateNumber.Name = "vtbCertificateNumber";
			this.vtbCertificateNumber.ReadOnly = true;
			this.vtbCertificateNumber.Size = new System.Drawing.Size(316, 20);
			this.vtbCertificateNumber.TabIndex = 1;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.07692F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.64102F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.64102F));
			this.tableLayoutPanel1.Controls.Add(this.btnSendToAggree, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnPrintCorrespondenceCertificate, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnPrintReceiveNotice, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 345);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(799, 27);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// btnSendToAggree
			// 
			this.btnSendToAggree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSendToAggree.BackgroundImage")));
			this.btnSendToAggree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSendToAggree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSendToAggree.Enabled = false;
			this.btnSendToAggree.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnSendToAggree.FlatAppearance.BorderSize = 0;
			this.btnSendToAggree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSendToAggree.Location = new System.Drawing.Point(3, 3);
			this.btnSendToAggree.Name = "btnSendToAggree";
			this.btnSendToAggree.Size = new System.Drawing.Size(241, 21);
			this.btnSendToAggree.TabIndex = 7;
			this.btnSendToAggree.Text = "На совет";
			this.btnSendToAggree.UseVisualStyleBackColor = true;
			this.btnSendToAggree.Click += new System.EventHandler(this.btnSendToAggree_Click);
			// 
			// btnPrintCorrespondenceCertificate
			// 
			this.btnPrintCorrespondenceCertificate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintCorrespondenceCertificate.BackgroundImage")));
			this.btnPrintCorrespondenceCertificate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPrintCorrespondenceCertificate.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnPrintCorrespondenceCertificate.Enabled = false;
			this.btnPrintCorrespondenceCertificate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnPrintCorrespondenceCertificate.FlatAppearance.BorderSize = 0;
			this.btnPrintCorrespondenceCertificate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrintCorrespondenceCertificate.Location = new System.Drawing.Point(250, 3);
			this.btnPrintCorrespondenceCertificate.Name = "btnPrintCorrespondenceCertificate";
			this.btnPrintCorrespondenceCertificate.Size = new System.Drawing.Size(269, 20);
			this.btnPrintCorrespondenceCertificate.TabIndex = 1;
			this.btnPrintCorrespondenceCertificate.Text = "Сертификат о соответствии";
			this.btnPrintCorrespondenceCertificate.UseVisualStyleBackColor = true;
			this.btnPrintCorrespondenceCertificate.Click += new System.EventHandler(this.btnPrintCorrespondenceCertificate_Click);
			// 
			// btnPrintReceiveNotice
			// 
			this.btnPrintReceiveNotice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintReceiveNotice.BackgroundImage")));
			this.btnPrintReceiveNotice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPrintReceiveNotice.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnPrintReceiveNotice.Enabled = false;
			this.btnPrintReceiveNotice.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnPrintReceiveNotice.FlatAppearance.BorderSize = 0;
			this.btnPrintReceiveNotice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrintReceiveNotice.Location = new System.Drawing.Point(525, 3);
			this.btnPrintReceiveNotice.Name = "btnPrintReceiveNotice";
			this.btnPrintReceiveNotice.Size = new System.Drawing.Size(271, 20);
			this.btnPrintReceiveNotice.TabIndex = 2;
			this.btnPrintReceiveNotice.Text = "Уведомление о получении";
			this.btnPrintReceiveNotice.UseVisualStyleBackColor = true;
			this.btnPrintReceiveNotice.Click += new System.EventHandler(this.btnPrintReceiveNotice_Click);
			// 
			// recommendationTab
			// 
			this.recommendationTab.Controls.Add(this.groupBox11);
			this.recommendationTab.HeaderFont = null;
			this.recommendationTab.Location = new System.Drawing.Point(4, 23);
			this.recommendationTab.Name = "recommendationTab";
			this.recommendationTab.Size = new System.Drawing.Size(799, 372);
			this.recommendationTab.TabIndex = 3;
			this.recommendationTab.Text = "Замечания";
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.dgvRecomendations);
			this.groupBox11.Controls.Add(this.panel1);
			this.groupBox11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox11.Location = new System.Drawing.Point(0, 0);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(799, 372);
			this.groupBox11.TabIndex = 2;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Замечания";
			// 
			// dgvRecomendations
			// 
			this.dgvRecomendations.AllowUserToAddRows = false;
			this.dgvRecomendations.AllowUserToDeleteRows = false;
			this.dgvRecomendations.AllowUserToOrderColumns = true;
			this.dgvRecomendations.AllowUserToResizeRows = false;
			this.dgvRecomendations.AutoGenerateColumns = false;
			this.dgvRecomendations.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvRecomendations.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgvRecomendations.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvRecomendations.Caption = null;
			dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle47.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle47.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle47.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle47.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRecomendations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle47;
			this.dgvRecomendations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colType,
            this.colDate,
            this.colAuthorName,
            this.colDescription,
            this.colIsRecomendationSend,
            this.colRecomendationClosed,
            this.colEmpty6,
            this.colRecomendationDocumentCount,
            this.colRecomendationDocumentCountCustom});
			this.dgvRecomendations.DataSourceName = null;
			dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle48.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle48.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle48.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvRecomendations.DefaultCellStyle = dataGridViewCellStyle48;
			this.dgvRecomendations.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRecomendations.EnableHeadersVisualStyles = false;
			this.dgvRecomendations.Location = new System.Drawing.Point(3, 64);
			this.dgvRecomendations.MultiSelect = false;
			this.dgvRecomendations.Name = "dgvRecomendations";
			dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle49.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle49.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle49.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle49.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle49.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRecomendations.RowHeadersDefaultCellStyle = dataGridViewCellStyle49;
			dataGridViewCellStyle50.BackColor = System.Drawing.Color.AliceBlue;
			this.dgvRecomendations.RowsDefaultCellStyle = dataGridViewCellStyle50;
			this.dgvRecomendations.Size = new System.Drawing.Size(793, 305);
			this.dgvRecomendations.TabIndex = 1;
			// 
			// colType
			// 
			this.colType.DataPropertyName = "TypeId";
			this.colType.HeaderText = "Тип";
			this.colType.MinimumWidth = 88;
			this.colType.Name = "colType";
			this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colDate
			// 
			this.colDate.DataPropertyName = "RecomendationDate";
			this.colDate.HeaderText = "Дата";
			this.colDate.MinimumWidth = 88;
			this.colDate.Name = "colDate";
			this.colDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colDate.ShowCheckBox = false;
			this.colDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colDate.UseDetailedTime = false;
			this.colDate.UseTime = false;
			// 
			// colAuthorName
			// 
			this.colAuthorName.DataPropertyName = "AuthorId";
			this.colAuthorName.GetOnlyMode = false;
			this.colAuthorName.HeaderText = "Автор";
			this.colAuthorName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
			this.colAuthorName.MinimumWidth = 88;
			this.colAuthorName.MustHaveNullableValue = true;
			this.colAuthorName.Name = "colAuthorName";
			this.colAuthorName.NullableValueString = " ";
			this.colAuthorName.ReadOnly = true;
			this.colAuthorName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colAuthorName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colDescription
			// 
			this.colDescription.DataPropertyName = "RecomendationText";
			this.colDescription.HeaderText = "Текст рекомендации (примечания)";
			this.colDescription.MinimumWidth = 200;
			this.colDescription.Name = "colDescription";
			// 
			// colIsRecomendationSend
			// 
			this.colIsRecomendationSend.DataPropertyName = "IsSent";
			this.colIsRecomendationSend.HeaderText = "Отправлено";
			this.colIsRecomendationSend.MinimumWidth = 88;
			this.colIsRecomendationSend.Name = "colIsRecomendationSend";
			this.colIsRecomendationSend.ReadOnly = true;
			this.colIsRecomendationSend.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colIsRecomendationSend.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colRecomendationClosed
			// 
			this.colRecomendationClosed.DataPropertyName = "IsClosed";
			this.colRecomendationClosed.HeaderText = "Закрыто";
			this.colRecomendationClosed.MinimumWidth = 88;
			this.colRecomendationClosed.Name = "colRecomendationClosed";
			this.colRecomendationClosed.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colRecomendationClosed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colEmpty6
			// 
			this.colEmpty6.HeaderText = "";
			this.colEmpty6.Name = "colEmpty6";
			this.colEmpty6.ReadOnly = true;
			// 
			// colRecomendationDocumentCount
			// 
			this.colRecomendationDocumentCount.DataPropertyName = "DocumentCount";
			this.colRecomendationDocumentCount.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.EntryApplicationRecomendation;
			this.colRecomendationDocumentCount.HeaderText = "Старый эл. документ";
			this.colRecomendationDocumentCount.Image = ((System.Drawing.Image)(resources.GetObject("colRecomendationDocumentCount.Image")));
			this.colRecomendationDocumentCount.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("colRecomendationDocumentCount.ImageDisabled")));
			this.colRecomendationDocumentCount.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("colRecomendationDocumentCount.ImageEnabled")));
			this.colRecomendationDocumentCount.MinimumWidth = 88;
			this.colRecomendationDocumentCount.Name = "colRecomendationDocumentCount";
			this.colRecomendationDocumentCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colRecomendationDocumentCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colRecomendationDocumentCount.Visible = false;
			// 
			// colRecomendationDocumentCountCustom
			// 
			this.colRecomendationDocumentCountCustom.DataPropertyName = "DocumentCount";
			this.colRecomendationDocumentCountCustom.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.EntryApplicationRecomendation;
			this.colRecomendationDocumentCountCustom.HeaderText = "Эл. документ";
			this.colRecomendationDocumentCountCustom.Name = "colRecomendationDocumentCountCustom";
			this.colRecomendationDocumentCountCustom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colRecomendationDocumentCountCustom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnSendRecomendation);
			this.panel1.Controls.Add(this.dtbRecomendation);
			this.panel1.Controls.Add(this.ctbRecomendation);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(793, 48);
			this.panel1.TabIndex = 0;
			// 
			// btnSendRecomendation
			// 
			this.btnSendRecomendation.AutoSize = true;
			this.btnSendRecomendation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnSendRecomendation.BackColor = System.Drawing.Color.Transparent;
			this.btnSendRecomendation.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnSendRecomendation.Image = TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Properties.Resources.NotificationSystem_24;
			this.btnSendRecomendation.Location = new System.Drawing.Point(135, 3);
			this.btnSendRecomendation.Margin = new System.Windows.Forms.Padding(0);
			this.btnSendRecomendation.Name = "btnSendRecomendation";
			this.btnSendRecomendation.Size = new System.Drawing.Size(42, 42);
			this.btnSendRecomendation.TabIndex = 2;
			this.btnSendRecomendation.ToolTip = "Отправить";
			this.btnSendRecomendation.Click += new System.EventHandler(this.btnSendRecomendation_Click);
			// 
			// dtbRecomendation
			// 
			this.dtbRecomendation.AddEnabled = true;
			this.dtbRecomendation.AddVisible = true;
			this.dtbRecomendation.AutoSize = true;
			this.dtbRecomendation.CopyEnabled = false;
			this.dtbRecomendation.CopyVisible = false;
			this.dtbRecomendation.DeleteEnabled = true;
			this.dtbRecomendation.DeleteVisible = true;
			this.dtbRecomendation.DocumentBindingAutoVisibility = false;
			this.dtbRecomendation.DocumentBindingEnabled = false;
			this.dtbRecomendation.DocumentBindingVisible = false;
			this.dtbRecomendation.EditEnabled = false;
			this.dtbRecomendation.EditVisible = false;
			this.dtbRecomendation.EnterOnBasisVisible = false;
			this.dtbRecomendation.Location = new System.Drawing.Point(51, 3);
			this.dtbRecomendation.MaximumSize = new System.Drawing.Size(0, 42);
			this.dtbRecomendation.MinimumSize = new System.Drawing.Size(0, 42);
			this.dtbRecomendation.Name = "dtbRecomendation";
			this.dtbRecomendation.RefreshVisible = false;
			this.dtbRecomendation.SaveEnabled = false;
			this.dtbRecomendation.SaveVisible = false;
			this.dtbRecomendation.Size = new System.Drawing.Size(126, 42);
			this.dtbRecomendation.TabIndex = 1;
			this.dtbRecomendation.UndeleteVisible = false;
			// 
			// ctbRecomendation
			// 
			this.ctbRecomendation.AutoSize = true;
			this.ctbRecomendation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ctbRecomendation.ExitEnabled = false;
			this.ctbRecomendation.ExitVisible = false;
			this.ctbRecomendation.ExportedToExcelDataGrid = this.dgvRecomendations;
			this.ctbRecomendation.ExportToExcelEnabled = true;
			this.ctbRecomendation.ExportToWordEnabled = true;
			this.ctbRecomendation.Location = new System.Drawing.Point(3, 3);
			this.ctbRecomendation.MaximumSize = new System.Drawing.Size(0, 42);
			this.ctbRecomendation.MinimumSize = new System.Drawing.Size(0, 42);
			this.ctbRecomendation.Name = "ctbRecomendation";
			this.ctbRecomendation.PrintVisible = false;
			this.ctbRecomendation.Size = new System.Drawing.Size(42, 42);
			this.ctbRecomendation.TabIndex = 0;
			this.ctbRecomendation.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
			// 
			// verificationDocsTab
			// 
			this.verificationDocsTab.HeaderFont = null;
			this.verificationDocsTab.Location = new System.Drawing.Point(4, 23);
			this.verificationDocsTab.Name = "verificationDocsTab";
			this.verificationDocsTab.Size = new System.Drawing.Size(799, 372);
			this.verificationDocsTab.TabIndex = 6;
			this.verificationDocsTab.Text = "Согласование";
			// 
			// ParentEntryView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.vkTabEntry);
			this.Name = "ParentEntryView";
			this.Size = new System.Drawing.Size(807, 399);
			this.vkTabEntry.ResumeLayout(false);
			this.generalTab.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.documentTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvIncomingDocuments)).EndInit();
			this.panel36.ResumeLayout(false);
			this.panel36.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctbIncomingDocuments)).EndInit();
			this.gainTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvEntryApplicationDimensionGrain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colDimensionSimple)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colDimensionGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colDimensionAdvanced)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colDimensionAll)).EndInit();
			this.panel21.ResumeLayout(false);
			this.panel21.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctbDimensionGrainBySROAndType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDimensionGrain)).EndInit();
			this.servicesTab.ResumeLayout(false);
			this.servicesTab.PerformLayout();
			this.scServices.Panel1.ResumeLayout(false);
			this.scServices.Panel2.ResumeLayout(false);
			this.scServices.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sgvApplicated)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sgvServiceDetailApplicated)).EndInit();
			this.plGeneralValue.ResumeLayout(false);
			this.plGeneralValue.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.plWorksButtons.ResumeLayout(false);
			this.confirmationTab.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvParameterAgreement)).EndInit();
			this.tcEntryServiceStatusType.ResumeLayout(false);
			this.tpRecommended.ResumeLayout(false);
			this.tpRecommended.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.tpApproved.ResumeLayout(false);
			this.tpApproved.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.recommendationTab.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvRecomendations)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtbRecomendation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctbRecomendation)).EndInit();
			this.ResumeLayout(false);

		}

		private TelreDor.UI.Core.Controls.Base.BaseButton btnEntryRecommendations;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnExportToExcel;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnLoadServices;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnPrintCorrespondenceCertificate;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnPrintReceiveNotice;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnRecomendedApplicated;
		private TelreDor.UI.Core.Controls.Base.ToolbarButton btnSendRecomendation;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnSendToAggree;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnSetDirector;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnSetRepresentative;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colAgrParApplicated;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAgrParDescription;
		private TelreDor.UI.Core.Controls.Columns.FileCountColumn colAgrParDocuments;
		private TelreDor.UI.Core.Controls.Columns.FileCountColumnCustom colAgrParDocumentsCustom;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAgrParName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAgrParUser;
		private TelreDor.UI.Core.Controls.CalendarColumn colAssignDate;
		private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colAuthorName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colComment;
		private TelreDor.UI.Core.Controls.Columns.FileCountColumn colCommitmentDocumentCount;
		private TelreDor.UI.Core.Controls.Columns.FileCountColumnCustom colCommitmentDocumentCountCustom;
		private TelreDor.UI.Core.Controls.CalendarColumn colDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
		private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colDimensionAdvanced;
		private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colDimensionAll;
		private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colDimensionGeneral;
		private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colDimensionSimple;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDocEmpty;
		private TelreDor.UI.Core.Controls.Columns.FileCountColumn colDocumentCount;
		private TelreDor.UI.Core.Controls.Columns.FileCountColumnCustom colDocumentCountCustom;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colDocumentIncomingDocumentIsAvailability;
		private System.Windows.Forms.DataGridViewComboBoxColumn colDocumentIncomingDocumentKindId;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colDocumentIsAvailabilityPrint;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDocumentName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty3;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty6;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGainDescription;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGainEmpty;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colIsRecomendationSend;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colIsRequired;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOrder;
		private System.Windows.Forms.DataGridViewTextBoxColumn colReceivedAmount;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colRecomendationClosed;
		private TelreDor.UI.Core.Controls.Columns.FileCountColumn colRecomendationDocumentCount;
		private TelreDor.UI.Core.Controls.Columns.FileCountColumnCustom colRecomendationDocumentCountCustom;
		private TelreDor.UI.Core.Controls.Columns.NullableCheckBoxColumn colServiceDetailApplicated;
		private System.Windows.Forms.DataGridViewTextBoxColumn colServiceDetailApplicatedCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colServiceDetailApplicatedFullName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colStoragePlace;
		private System.Windows.Forms.DataGridViewComboBoxColumn colType;
		private System.Windows.Forms.DataGridViewTextBoxColumn colYear;
		private System.ComponentModel.Container components;
		private TelreDor.UI.Core.Controls.Base.VKTabPage confirmationTab;
		private TelreDor.UI.Core.Controls.CommonToolbar ctbDimensionGrainBySROAndType;
		private TelreDor.UI.Core.Controls.CommonToolbar ctbIncomingDocuments;
		private TelreDor.UI.Core.Controls.CommonToolbar ctbRecomendation;
		private TelreDor.UI.Core.Controls.CoreDataGridView dgvEntryApplicationDimensionGrain;
		private TelreDor.UI.Core.Controls.CoreDataGridView dgvIncomingDocuments;
		private TelreDor.UI.Core.Controls.CoreDataGridView dgvParameterAgreement;
		private TelreDor.UI.Core.Controls.CoreDataGridView dgvRecomendations;
		private TelreDor.UI.Core.Controls.Base.VKTabPage documentTab;
		private TelreDor.UI.Core.Controls.DataToolbar dtDimensionGrain;
		private TelreDor.UI.Core.Controls.DataToolbar dtbRecomendation;
		private TelreDor.UI.Core.Controls.Base.VKTabPage gainTab;
		private TelreDor.UI.Core.Controls.Base.VKTabPage generalTab;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblEntryApplicationType;
		private System.Windows.Forms.Label lblIncomingDocumentsFromatWarning;
		private System.Windows.Forms.Label lblNumber;
		private System.Windows.Forms.Label lblProcessUserId;
		private System.Windows.Forms.Label lblReceiveUserId;
		private System.Windows.Forms.Label lblRegistrationDate;
		private System.Windows.Forms.Label lblReviewDate;
		private System.Windows.Forms.Label lblSROId;
		private System.Windows.Forms.Label lblStatus;
		private TelreDor.UI.Core.Controls.Base.LightLookUp llpProcessUserId;
		private TelreDor.UI.Core.Controls.Base.LightLookUp llpReceiveUserId;
		private TelreDor.UI.Core.Controls.Base.LightLookUp llpSROId;
		private TelreDor.UI.Core.Controls.Base.LightLookUp lluEntryApplicationType;
		private TelreDor.UI.Core.Controls.Base.LightLookUp lluPeriodId;
		private TelreDor.UI.Core.Controls.Base.LightLookUp lluStatus;
		private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDecisionDate;
		private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpIssueDate;
		private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpReviewDate;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel21;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel36;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel plGeneralValue;
		private System.Windows.Forms.Panel plWorksButtons;
		private TelreDor.UI.Core.Controls.Base.VKTabPage recommendationTab;
		private System.Windows.Forms.SplitContainer scServices;
		private TelreDor.UI.Core.Controls.Base.VKTabPage servicesTab;
		private TelreDor.UI.Core.Controls.ServicesGridView sgvApplicated;
		private TelreDor.UI.Core.Controls.CoreDataGridView sgvServiceDetailApplicated;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox stvApplicated;
		private TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox stvApproved;
		private TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox stvRecommended;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private TelreDor.UI.Core.Controls.Base.ToolbarButton tbbInventory;
		private TelreDor.UI.Core.Controls.Base.ToolbarButton tbbVerificationDocs;
		private TelreDor.UI.Core.Controls.Base.VKTabControl tcEntryServiceStatusType;
		private Dotnetrix.Controls.TabPageEX tpApproved;
		private Dotnetrix.Controls.TabPageEX tpRecommended;
		private TelreDor.UI.Core.Controls.NullableComboBox vcbGeneralValueId;
		private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vdtpRegistrationDate;
		private TelreDor.UI.Core.Controls.Base.VKTabPage verificationDocsTab;
		private TelreDor.UI.Core.Controls.Base.VKTabControl vkTabEntry;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbApplicantCause;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbApplicantFIO;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbApplicantPosition;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbCertificateNumber;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbDescription;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbFindApplicatedServices;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbFindApprovedServices;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbFindRecomended;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbNumber;
	}
}
