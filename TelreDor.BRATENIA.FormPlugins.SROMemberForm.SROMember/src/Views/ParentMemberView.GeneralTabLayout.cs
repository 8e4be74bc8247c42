  /*
   * Builds the member card's tab strip and general tab in code, nesting split containers, tables
   * and panels, and wiring tab, click, validation and checkbox handlers.
   */
  #region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.Enums;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
#endregion

#pragma warning disable 108

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    public partial class ParentMemberView : ParentBindingView, IMemberView
    {
        /// <summary>
        /// Layout is suspended and grids begin initialization first, so nested controls are added
        /// and sized without a relayout at each step.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.ParentMemberView));
            ((System.ComponentModel.ISupportInitialize)this.dgvLawJurLeaders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.colLawJurLeadICQ).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel55.SuspendLayout();
            this._tpLawCourtCase.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLawCourtCase)).BeginInit();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctbLawCourtCase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbLawCourtCase)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLawCourtCaseHistory)).BeginInit();
            this.panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctbLawCourtCaseHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbLawCourtCaseHistory)).BeginInit();
            this._tpInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSROMemberFormInformationDocument)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctbSROMemberFormInformationDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSROMemberFormInformationDocument)).BeginInit();
            this._tpDeveloperObject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSROMemberFormDeveloperObject)).BeginInit();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctbSROMemberFormDeveloperObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSROMemberFormDeveloperObject)).BeginInit();
            this._tpDocuments.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctbLicences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLicences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licencesDataToolbar)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // groupBox12
            // 
            this.groupBox12.Location = new System.Drawing.Point(0, 0);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(200, 100);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            // 
            // vtcMain
            // 
            this.vtcMain.Appearance = Dotnetrix.Controls.TabAppearanceEX.Flat;
            this.vtcMain.Controls.Add(this._tpGeneral);
            this.vtcMain.Controls.Add(this._tpPromoters);
            this.vtcMain.Controls.Add(this._tpServices);
            this.vtcMain.Controls.Add(this._tpWorkers);
            this.vtcMain.Controls.Add(this._tpInsurances);
            this.vtcMain.Controls.Add(this._tpFinPassport);
            this.vtcMain.Controls.Add(this._tpMTB);
            this.vtcMain.Controls.Add(this._tpLaw);
            this.vtcMain.Controls.Add(this._tpInformation);
            this.vtcMain.Controls.Add(this._tpDeveloperObject);
            this.vtcMain.Controls.Add(this._tpDocuments);
            this.vtcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtcMain.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.vtcMain.Location = new System.Drawing.Point(0, 0);
            this.vtcMain.Name = "vtcMain";
            this.vtcMain.Padding = new System.Drawing.Point(3, 0);
            this.vtcMain.Size = new System.Drawing.Size(1092, 590);
            this.vtcMain.TabIndex = 0;
            this.vtcMain.UseVisualStyles = false;
            this.vtcMain.SelectedIndexChanging += new Dotnetrix.Controls.TabPageChangeEventHandler(this.OnTabContolSelectedIndexChanging);
            // 
            // _tpGeneral
            // 
            this._tpGeneral.Controls.Add(this.splitContainer9);
            this._tpGeneral.HeaderFont = null;
            this._tpGeneral.Location = new System.Drawing.Point(4, 23);
            this._tpGeneral.Name = "_tpGeneral";
            this._tpGeneral.Size = new System.Drawing.Size(1084, 563);
            this._tpGeneral.TabIndex = 0;
            this._tpGeneral.Text = "Общая информация";
            // 
            // splitContainer9
            // 
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer9.IsSplitterFixed = true;
            this.splitContainer9.Location = new System.Drawing.Point(0, 0);
            this.splitContainer9.Name = "splitContainer9";
            this.splitContainer9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer9.Panel1
            // 
            this.splitContainer9.Panel1.Controls.Add(this.groupBox4);
            // 
            // splitContainer9.Panel2
            // 
            this.splitContainer9.Panel2.Controls.Add(this.btnAnketaRecommendation);
            this.splitContainer9.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer9.Panel2.Controls.Add(this.lblName);
            this.splitContainer9.Panel2.Controls.Add(this.vtbName);
            this.splitContainer9.Size = new System.Drawing.Size(1084, 563);
            this.splitContainer9.SplitterDistance = 534;
            this.splitContainer9.TabIndex = 1;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.splitContainer10);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1084, 534);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Анкета члена СРО";
            // 
            // splitContainer10
            // 
            this.splitContainer10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer10.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer10.IsSplitterFixed = true;
            this.splitContainer10.Location = new System.Drawing.Point(3, 16);
            this.splitContainer10.Name = "splitContainer10";
            this.splitContainer10.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer10.Panel1
            // 
            this.splitContainer10.Panel1.Controls.Add(this.tableLayoutPanel5);
            // 
            // splitContainer10.Panel2
            // 
            this.splitContainer10.Panel2.Controls.Add(this.tableLayoutPanel2);
            this.splitContainer10.Size = new System.Drawing.Size(1078, 515);
            this.splitContainer10.SplitterDistance = 25;
            this.splitContainer10.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.lblFullName, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.vtbFullName, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1078, 25);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // lblFullName
            // 
            this.lblFullName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFullName.AutoSize = true;
            this.lblFullName.Location = new System.Drawing.Point(3, 6);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(113, 13);
            this.lblFullName.TabIndex = 2;
            this.lblFullName.Text = "Полное название:";
            // 
            // vtbFullName
            // 
            this.vtbFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbFullName.BindingPropertyName = null;
            this.vtbFullName.CaseType = TelreDor.UI.Core.Enums.DeclensionCaseType.OrganizationForm;
            this.vtbFullName.Location = new System.Drawing.Point(122, 3);
            this.vtbFullName.MaxLenght = 500;
            this.vtbFullName.Name = "vtbFullName";
            this.vtbFullName.Size = new System.Drawing.Size(953, 19);
            this.vtbFullName.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.panel5, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel7, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel9, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 169F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1078, 486);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.vtbDeliveryFax);
            this.panel5.Controls.Add(this.label44);
            this.panel5.Controls.Add(this.label45);
            this.panel5.Controls.Add(this.vtbDeliveryMail);
            this.panel5.Controls.Add(this.vtbRepresentative);
            this.panel5.Controls.Add(this.lblRepresentative);
            this.panel5.Controls.Add(this.vtbRepresentativePhone);
            this.panel5.Controls.Add(this.btnExportPersonalData);
            this.panel5.Controls.Add(this.lblRepresentativeEmail);
            this.panel5.Controls.Add(this.lblRepresentativePhone);
            this.panel5.Controls.Add(this.vtbRepresentativeEmail);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(542, 320);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(533, 163);
            this.panel5.TabIndex = 4;
            // 
            // vtbDeliveryFax
            // 
            this.vtbDeliveryFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDeliveryFax.BackColor = System.Drawing.Color.White;
            this.vtbDeliveryFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDeliveryFax.Location = new System.Drawing.Point(98, 90);
            this.vtbDeliveryFax.MaxLength = 500;
            this.vtbDeliveryFax.Name = "vtbDeliveryFax";
            this.vtbDeliveryFax.Size = new System.Drawing.Size(427, 20);
            this.vtbDeliveryFax.TabIndex = 7;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 121);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(60, 26);
            this.label44.TabIndex = 8;
            this.label44.Text = "Email для \r\nрассылки:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 84);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(60, 26);
            this.label45.TabIndex = 6;
            this.label45.Text = "Факс для \r\nрассылки:";
            // 
            // vtbDeliveryMail
            // 
            this.vtbDeliveryMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDeliveryMail.BackColor = System.Drawing.Color.White;
            this.vtbDeliveryMail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDeliveryMail.Location = new System.Drawing.Point(98, 127);
            this.vtbDeliveryMail.MaxLength = 500;
            this.vtbDeliveryMail.Name = "vtbDeliveryMail";
            this.vtbDeliveryMail.Size = new System.Drawing.Size(427, 20);
            this.vtbDeliveryMail.TabIndex = 9;
            // 
            // vtbRepresentative
            // 
            this.vtbRepresentative.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbRepresentative.BackColor = System.Drawing.Color.White;
            this.vtbRepresentative.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbRepresentative.Location = new System.Drawing.Point(98, 7);
            this.vtbRepresentative.MaxLength = 500;
            this.vtbRepresentative.Name = "vtbRepresentative";
            this.vtbRepresentative.Size = new System.Drawing.Size(427, 20);
            this.vtbRepresentative.TabIndex = 1;
            // 
            // lblRepresentative
            // 
            this.lblRepresentative.AutoSize = true;
            this.lblRepresentative.Location = new System.Drawing.Point(5, 9);
            this.lblRepresentative.Name = "lblRepresentative";
            this.lblRepresentative.Size = new System.Drawing.Size(88, 13);
            this.lblRepresentative.TabIndex = 0;
            this.lblRepresentative.Text = "Представитель:";
            // 
            // vtbRepresentativePhone
            // 
            this.vtbRepresentativePhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbRepresentativePhone.BackColor = System.Drawing.Color.White;
            this.vtbRepresentativePhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbRepresentativePhone.Location = new System.Drawing.Point(98, 33);
            this.vtbRepresentativePhone.MaxLength = 500;
            this.vtbRepresentativePhone.Name = "vtbRepresentativePhone";
            this.vtbRepresentativePhone.Size = new System.Drawing.Size(427, 20);
            this.vtbRepresentativePhone.TabIndex = 3;
            // 
            // btnExportPersonalData
            // 
            this.btnExportPersonalData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportPersonalData.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExportPersonalData.BackgroundImage")));
            this.btnExportPersonalData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExportPersonalData.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnExportPersonalData.FlatAppearance.BorderSize = 0;
            this.btnExportPersonalData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportPersonalData.Location = new System.Drawing.Point(293, 177);
            this.btnExportPersonalData.Name = "btnExportPersonalData";
            this.btnExportPersonalData.Size = new System.Drawing.Size(228, 21);
            this.btnExportPersonalData.TabIndex = 14;
            this.btnExportPersonalData.Text = "Заполнить из руководителя";
            this.btnExportPersonalData.UseVisualStyleBackColor = true;
            this.btnExportPersonalData.Click += new System.EventHandler(this.btnExportPersonalData_Click);
            // 
            // lblRepresentativeEmail
            // 
            this.lblRepresentativeEmail.AutoSize = true;
            this.lblRepresentativeEmail.Location = new System.Drawing.Point(6, 62);
            this.lblRepresentativeEmail.Name = "lblRepresentativeEmail";
            this.lblRepresentativeEmail.Size = new System.Drawing.Size(35, 13);
            this.lblRepresentativeEmail.TabIndex = 4;
            this.lblRepresentativeEmail.Text = "Email:";
            // 
            // lblRepresentativePhone
            // 
            this.lblRepresentativePhone.AutoSize = true;
            this.lblRepresentativePhone.Location = new System.Drawing.Point(5, 35);
            this.lblRepresentativePhone.Name = "lblRepresentativePhone";
            this.lblRepresentativePhone.Size = new System.Drawing.Size(60, 13);
            this.lblRepresentativePhone.TabIndex = 2;
            this.lblRepresentativePhone.Text = "Тел/факс:";
            // 
            // vtbRepresentativeEmail
            // 
            this.vtbRepresentativeEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbRepresentativeEmail.BackColor = System.Drawing.Color.White;
            this.vtbRepresentativeEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbRepresentativeEmail.Location = new System.Drawing.Point(98, 60);
            this.vtbRepresentativeEmail.MaxLength = 500;
            this.vtbRepresentativeEmail.Name = "vtbRepresentativeEmail";
            this.vtbRepresentativeEmail.Size = new System.Drawing.Size(427, 20);
            this.vtbRepresentativeEmail.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vchkDZO);
            this.panel2.Controls.Add(this.chkIsNotResident);
            this.panel2.Controls.Add(this.baseButton1);
            this.panel2.Controls.Add(this.llpBussinessOrganizationId);
            this.panel2.Controls.Add(this.lblBussinessOrganizationId);
            this.panel2.Controls.Add(this.alJurAddress);
            this.panel2.Controls.Add(this.lblJurAddress);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(533, 94);
            this.panel2.TabIndex = 0;
            // 
            // vchkDZO
            // 
            this.vchkDZO.AutoSize = true;
            this.vchkDZO.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkDZO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkDZO.Location = new System.Drawing.Point(211, 55);
            this.vchkDZO.Name = "vchkDZO";
            this.vchkDZO.Size = new System.Drawing.Size(47, 17);
            this.vchkDZO.TabIndex = 8;
            this.vchkDZO.Text = "ДЗО";
            this.vchkDZO.UseVisualStyleBackColor = true;
            // 
            // chkIsNotResident
            // 
            this.chkIsNotResident.AutoSize = true;
            this.chkIsNotResident.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkIsNotResident.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkIsNotResident.Location = new System.Drawing.Point(118, 55);
            this.chkIsNotResident.Name = "chkIsNotResident";
            this.chkIsNotResident.Size = new System.Drawing.Size(84, 17);
            this.chkIsNotResident.TabIndex = 7;
            this.chkIsNotResident.Text = "Нерезидент";
            this.chkIsNotResident.UseVisualStyleBackColor = true;
            this.chkIsNotResident.CheckedChanged += new System.EventHandler(this.chkIsNotResident_CheckedChanged);
            // 
            // baseButton1
            // 
            this.baseButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.baseButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("baseButton1.BackgroundImage")));
            this.baseButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.baseButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.baseButton1.FlatAppearance.BorderSize = 0;
            this.baseButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.baseButton1.Location = new System.Drawing.Point(473, 28);
            this.baseButton1.Name = "baseButton1";
            this.baseButton1.Size = new System.Drawing.Size(52, 20);
            this.baseButton1.TabIndex = 6;
            this.baseButton1.TabStop = false;
            this.baseButton1.Text = ">>";
            this.baseButton1.UseVisualStyleBackColor = true;
            this.baseButton1.Click += new System.EventHandler(this.baseButton1_Click);
            // 
            // llpBussinessOrganizationId
            // 
            this.llpBussinessOrganizationId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.llpBussinessOrganizationId.BackColor = System.Drawing.SystemColors.Control;
            this.llpBussinessOrganizationId.IsClearable = false;
            this.llpBussinessOrganizationId.Location = new System.Drawing.Point(118, 0);
            this.llpBussinessOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.BussinessOrganization;
            this.llpBussinessOrganizationId.MaximumSize = new System.Drawing.Size(1000, 21);
            this.llpBussinessOrganizationId.MaxLenght = 32767;
            this.llpBussinessOrganizationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.llpBussinessOrganizationId.Multiline = false;
            this.llpBussinessOrganizationId.MustHaveNullableValue = true;
            this.llpBussinessOrganizationId.Name = "llpBussinessOrganizationId";
            this.llpBussinessOrganizationId.NullableValueString = " -";
            this.llpBussinessOrganizationId.SelectedValue = null;
            this.llpBussinessOrganizationId.Size = new System.Drawing.Size(407, 20);
            this.llpBussinessOrganizationId.TabIndex = 3;
            // 
            // lblBussinessOrganizationId
            // 
            this.lblBussinessOrganizationId.AutoSize = true;
            this.lblBussinessOrganizationId.Location = new System.Drawing.Point(2, 4);
            this.lblBussinessOrganizationId.Name = "lblBussinessOrganizationId";
            this.lblBussinessOrganizationId.Size = new System.Drawing.Size(69, 13);
            this.lblBussinessOrganizationId.TabIndex = 2;
            this.lblBussinessOrganizationId.Text = "Орг. форма:";
            // 
            // alJurAddress
            // 
            this.alJurAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alJurAddress.Location = new System.Drawing.Point(118, 28);
            this.alJurAddress.MaxLenght = 500;
            this.alJurAddress.Multiline = false;
            this.alJurAddress.Name = "alJurAddress";
            this.alJurAddress.ReadOnly = false;
            this.alJurAddress.Size = new System.Drawing.Size(355, 20);
            this.alJurAddress.TabIndex = 5;
            this.alJurAddress.Validated += new System.EventHandler(this.alJurAddress_Validated);
            // 
            // lblJurAddress
            // 
            this.lblJurAddress.AutoSize = true;
            this.lblJurAddress.Location = new System.Drawing.Point(2, 31);
            this.lblJurAddress.Name = "lblJurAddress";
            this.lblJurAddress.Size = new System.Drawing.Size(61, 13);
            this.lblJurAddress.TabIndex = 4;
            this.lblJurAddress.Text = "Юр. адрес:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.alPostAddress);
            this.panel4.Controls.Add(this.label51);
            this.panel4.Controls.Add(this.vtbShortName);
            this.panel4.Controls.Add(this.alFactAddress);
            this.panel4.Controls.Add(this.lblShortName);
            this.panel4.Controls.Add(this.lblFactAddress);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(542, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(533, 94);
            this.panel4.TabIndex = 1;
            // 
            // alPostAddress
            // 
            this.alPostAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alPostAddress.Location = new System.Drawing.Point(118, 56);
            this.alPostAddress.MaximumSize = new System.Drawing.Size(1000, 20);
            this.alPostAddress.MaxLenght = 500;
            this.alPostAddress.Multiline = false;
            this.alPostAddress.Name = "alPostAddress";
            this.alPostAddress.ReadOnly = false;
            this.alPostAddress.Size = new System.Drawing.Size(412, 20);
            this.alPostAddress.TabIndex = 7;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(7, 59);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(93, 13);
            this.label51.TabIndex = 6;
            this.label51.Text = "Почтовый адрес:";
            // 
            // vtbShortName
            // 
            this.vtbShortName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbShortName.BindingPropertyName = null;
            this.vtbShortName.CaseType = TelreDor.UI.Core.Enums.DeclensionCaseType.OrganizationForm;
            this.vtbShortName.Location = new System.Drawing.Point(118, 0);
            this.vtbShortName.MaxLenght = 250;
            this.vtbShortName.Name = "vtbShortName";
            this.vtbShortName.Size = new System.Drawing.Size(412, 20);
            this.vtbShortName.TabIndex = 1;
            // 
            // alFactAddress
            // 
            this.alFactAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.alFactAddress.Location = new System.Drawing.Point(118, 28);
            this.alFactAddress.MaximumSize = new System.Drawing.Size(1000, 20);
            this.alFactAddress.MaxLenght = 500;
            this.alFactAddress.Multiline = false;
            this.alFactAddress.Name = "alFactAddress";
            this.alFactAddress.ReadOnly = false;
            this.alFactAddress.Size = new System.Drawing.Size(412, 20);
            this.alFactAddress.TabIndex = 5;
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.Location = new System.Drawing.Point(7, 4);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(109, 13);
            this.lblShortName.TabIndex = 0;
            this.lblShortName.Text = "Короткое название:";
            // 
            // lblFactAddress
            // 
            this.lblFactAddress.AutoSize = true;
            this.lblFactAddress.Location = new System.Drawing.Point(4, 31);
            this.lblFactAddress.Name = "lblFactAddress";
            this.lblFactAddress.Size = new System.Drawing.Size(112, 13);
            this.lblFactAddress.TabIndex = 4;
            this.lblFactAddress.Text = "Фактический адрес:";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblArbitration);
            this.panel6.Controls.Add(this.vtbLawArbitrationId);
            this.panel6.Controls.Add(this.dtpArbitrationDate);
            this.panel6.Controls.Add(this.vdtpCreationDate);
            this.panel6.Controls.Add(this.vcbArbitrationCreated);
            this.panel6.Controls.Add(this.vtbResidentOGRNName);
            this.panel6.Controls.Add(this.label52);
            this.panel6.Controls.Add(this.label49);
            this.panel6.Controls.Add(this.vdtpOGRNDate);
            this.panel6.Controls.Add(this.vtbKPP);
            this.panel6.Controls.Add(this.vtbINN);
            this.panel6.Controls.Add(this.llpBIK);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.vtbOGRN);
            this.panel6.Controls.Add(this.lblINNandKPP);
            this.panel6.Controls.Add(this.vtbBankAccount);
            this.panel6.Controls.Add(this.lblBankAccount);
            this.panel6.Controls.Add(this.lblBIK);
            this.panel6.Controls.Add(this.vtbCashDesk);
            this.panel6.Controls.Add(this.lblCashDesk);
            this.panel6.Controls.Add(this.vtbBankName);
            this.panel6.Controls.Add(this.lblBankName);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 103);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(533, 211);
            this.panel6.TabIndex = 2;
            // 
            // lblArbitration
            // 
            this.lblArbitration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblArbitration.AutoSize = true;
            this.lblArbitration.Location = new System.Drawing.Point(370, 185);
            this.lblArbitration.Name = "lblArbitration";
            this.lblArbitration.Size = new System.Drawing.Size(27, 13);
            this.lblArbitration.TabIndex = 10;
            this.lblArbitration.Text = "ИД:";
            // 
            // vtbLawArbitrationId
            // 
            this.vtbLawArbitrationId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbLawArbitrationId.BackColor = System.Drawing.Color.White;
            this.vtbLawArbitrationId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLawArbitrationId.Location = new System.Drawing.Point(403, 183);
            this.vtbLawArbitrationId.Name = "vtbLawArbitrationId";
            this.vtbLawArbitrationId.Size = new System.Drawing.Size(122, 20);
            this.vtbLawArbitrationId.TabIndex = 11;
            // 
            // dtpArbitrationDate
            // 
            this.dtpArbitrationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpArbitrationDate.BackColor = System.Drawing.Color.White;
            this.dtpArbitrationDate.Checked = false;
            this.dtpArbitrationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpArbitrationDate.Location = new System.Drawing.Point(268, 183);
            this.dtpArbitrationDate.Name = "dtpArbitrationDate";
            this.dtpArbitrationDate.NullableValue = null;
            this.dtpArbitrationDate.ShowCheckBox = true;
            this.dtpArbitrationDate.Size = new System.Drawing.Size(96, 20);
            this.dtpArbitrationDate.TabIndex = 9;
            this.dtpArbitrationDate.ToDateTimePicker = null;
            // 
            // vdtpCreationDate
            // 
            this.vdtpCreationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vdtpCreationDate.BackColor = System.Drawing.Color.White;
            this.vdtpCreationDate.Checked = false;
            this.vdtpCreationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpCreationDate.Location = new System.Drawing.Point(432, 4);
            this.vdtpCreationDate.Name = "vdtpCreationDate";
            this.vdtpCreationDate.NullableValue = null;
            this.vdtpCreationDate.ShowCheckBox = true;
            this.vdtpCreationDate.Size = new System.Drawing.Size(93, 20);
            this.vdtpCreationDate.TabIndex = 10;
            this.vdtpCreationDate.ToDateTimePicker = null;
            // 
            // vcbArbitrationCreated
            // 
            this.vcbArbitrationCreated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vcbArbitrationCreated.AutoSize = true;
            this.vcbArbitrationCreated.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vcbArbitrationCreated.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbArbitrationCreated.Location = new System.Drawing.Point(12, 183);
            this.vcbArbitrationCreated.Name = "vcbArbitrationCreated";
            this.vcbArbitrationCreated.Size = new System.Drawing.Size(228, 17);
            this.vcbArbitrationCreated.TabIndex = 8;
            this.vcbArbitrationCreated.Text = "Принято соглашение о третейском суде";
            this.vcbArbitrationCreated.UseVisualStyleBackColor = true;
            // 
            // vtbResidentOGRNName
            // 
            this.vtbResidentOGRNName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vtbResidentOGRNName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbResidentOGRNName.Location = new System.Drawing.Point(42, 30);
            this.vtbResidentOGRNName.MaxLength = 500;
            this.vtbResidentOGRNName.Name = "vtbResidentOGRNName";
            this.vtbResidentOGRNName.ReadOnly = true;
            this.vtbResidentOGRNName.Size = new System.Drawing.Size(71, 20);
            this.vtbResidentOGRNName.TabIndex = 18;
            this.vtbResidentOGRNName.Text = "ОГРН";
            // 
            // label52
            // 
            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(274, 6);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(155, 13);
            this.label52.TabIndex = 9;
            this.label52.Text = "Дата создания организации:";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label49
            // 
            this.label49.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(396, 58);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(33, 13);
            this.label49.TabIndex = 6;
            this.label49.Text = "КПП:";
            // 
            // vdtpOGRNDate
            // 
            this.vdtpOGRNDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vdtpOGRNDate.BackColor = System.Drawing.Color.White;
            this.vdtpOGRNDate.Checked = false;
            this.vdtpOGRNDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpOGRNDate.Location = new System.Drawing.Point(432, 30);
            this.vdtpOGRNDate.Name = "vdtpOGRNDate";
            this.vdtpOGRNDate.NullableValue = null;
            this.vdtpOGRNDate.ShowCheckBox = true;
            this.vdtpOGRNDate.Size = new System.Drawing.Size(93, 20);
            this.vdtpOGRNDate.TabIndex = 3;
            this.vdtpOGRNDate.ToDateTimePicker = null;
            // 
            // vtbKPP
            // 
            this.vtbKPP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbKPP.BackColor = System.Drawing.Color.White;
            this.vtbKPP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbKPP.Location = new System.Drawing.Point(432, 56);
            this.vtbKPP.MaxLength = 9;
            this.vtbKPP.Name = "vtbKPP";
            this.vtbKPP.Size = new System.Drawing.Size(93, 20);
            this.vtbKPP.TabIndex = 7;
            // 
            // vtbINN
            // 
            this.vtbINN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(118, 56);
            this.vtbINN.MaxLength = 15;
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(174, 20);
            this.vtbINN.TabIndex = 5;
            // 
            // llpBIK
            // 
            this.llpBIK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.llpBIK.BackColor = System.Drawing.SystemColors.Control;
            this.llpBIK.GetOnlyMode = true;
            this.llpBIK.IsClearable = false;
            this.llpBIK.Location = new System.Drawing.Point(118, 81);
            this.llpBIK.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.BankBIK;
            this.llpBIK.MaximumSize = new System.Drawing.Size(1000, 21);
            this.llpBIK.MaxLenght = 11;
            this.llpBIK.MinimumSize = new System.Drawing.Size(20, 20);
            this.llpBIK.Multiline = false;
            this.llpBIK.MustHaveNullableValue = true;
            this.llpBIK.Name = "llpBIK";
            this.llpBIK.SelectedValue = null;
            this.llpBIK.Size = new System.Drawing.Size(407, 20);
            this.llpBIK.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(298, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Дата присвоения ОГРН:";
            // 
            // vtbOGRN
            // 
            this.vtbOGRN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbOGRN.BackColor = System.Drawing.Color.White;
            this.vtbOGRN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOGRN.Location = new System.Drawing.Point(118, 30);
            this.vtbOGRN.MaxLength = 15;
            this.vtbOGRN.Name = "vtbOGRN";
            this.vtbOGRN.Size = new System.Drawing.Size(174, 20);
            this.vtbOGRN.TabIndex = 1;
            // 
            // lblINNandKPP
            // 
            this.lblINNandKPP.AutoSize = true;
            this.lblINNandKPP.Location = new System.Drawing.Point(4, 58);
            this.lblINNandKPP.Name = "lblINNandKPP";
            this.lblINNandKPP.Size = new System.Drawing.Size(34, 13);
            this.lblINNandKPP.TabIndex = 4;
            this.lblINNandKPP.Text = "ИНН:";
            // 
            // vtbBankAccount
            // 
            this.vtbBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbBankAccount.BackColor = System.Drawing.Color.White;
            this.vtbBankAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbBankAccount.Location = new System.Drawing.Point(118, 157);
            this.vtbBankAccount.MaxLength = 20;
            this.vtbBankAccount.Name = "vtbBankAccount";
            this.vtbBankAccount.Size = new System.Drawing.Size(407, 20);
            this.vtbBankAccount.TabIndex = 15;
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.AutoSize = true;
            this.lblBankAccount.Location = new System.Drawing.Point(4, 159);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.Size = new System.Drawing.Size(27, 13);
            this.lblBankAccount.TabIndex = 14;
            this.lblBankAccount.Text = "р/с:";
            // 
            // lblBIK
            // 
            this.lblBIK.AutoSize = true;
            this.lblBIK.Location = new System.Drawing.Point(4, 84);
            this.lblBIK.Name = "lblBIK";
            this.lblBIK.Size = new System.Drawing.Size(32, 13);
            this.lblBIK.TabIndex = 8;
            this.lblBIK.Text = "БИК:";
            // 
            // vtbCashDesk
            // 
            this.vtbCashDesk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbCashDesk.BackColor = System.Drawing.Color.White;
            this.vtbCashDesk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbCashDesk.Location = new System.Drawing.Point(118, 132);
            this.vtbCashDesk.MaxLength = 20;
            this.vtbCashDesk.Name = "vtbCashDesk";
            this.vtbCashDesk.Size = new System.Drawing.Size(407, 20);
            this.vtbCashDesk.TabIndex = 13;
            // 
            // lblCashDesk
            // 
            this.lblCashDesk.AutoSize = true;
            this.lblCashDesk.Location = new System.Drawing.Point(4, 134);
            this.lblCashDesk.Name = "lblCashDesk";
            this.lblCashDesk.Size = new System.Drawing.Size(27, 13);
            this.lblCashDesk.TabIndex = 12;
            this.lblCashDesk.Text = "к/с:";
            // 
            // vtbBankName
            // 
            this.vtbBankName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbBankName.BackColor = System.Drawing.Color.White;
            this.vtbBankName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbBankName.Location = new System.Drawing.Point(118, 107);
            this.vtbBankName.MaxLength = 500;
            this.vtbBankName.Name = "vtbBankName";
            this.vtbBankName.Size = new System.Drawing.Size(407, 20);
            this.vtbBankName.TabIndex = 11;
            // 
            // lblBankName
            // 
            this.lblBankName.AutoSize = true;
            this.lblBankName.Location = new System.Drawing.Point(4, 109);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(35, 13);
            this.lblBankName.TabIndex = 10;
            this.lblBankName.Text = "Банк:";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.splitContainer12);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(542, 103);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(533, 211);
            this.panel7.TabIndex = 5;
            // 
            // splitContainer12
            // 
            this.splitContainer12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer12.Location = new System.Drawing.Point(0, 0);
            this.splitContainer12.Name = "splitContainer12";
            // 
            // splitContainer12.Panel1
            // 
            this.splitContainer12.Panel1.Controls.Add(this.panel3);
            this.splitContainer12.Panel2Collapsed = true;
            this.splitContainer12.Size = new System.Drawing.Size(533, 211);
            this.splitContainer12.SplitterDistance = 277;
            this.splitContainer12.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblArchieveFileNumber);
            this.panel3.Controls.Add(this.vtbArchieveFileNumber);
            this.panel3.Controls.Add(this.vtbDirectorMobilePhone);
            this.panel3.Controls.Add(this.label50);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.vtbDirectorPost);
            this.panel3.Controls.Add(this.label43);
            this.panel3.Controls.Add(this.label42);
            this.panel3.Controls.Add(this.vtbDirectorMiddleName);
            this.panel3.Controls.Add(this.vtbDirectorName);
            this.panel3.Controls.Add(this.vtbDirectorSurName);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.lblDirector);
            this.panel3.Controls.Add(this.vtbDirectorPhone);
            this.panel3.Controls.Add(this.vtbDirectorWebSite);
            this.panel3.Controls.Add(this.vtbDirectorEmai);
            this.panel3.Controls.Add(this.lblDirectorPhone);
            this.panel3.Controls.Add(this.lblDirectorEmai);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(533, 211);
            this.panel3.TabIndex = 3;
            // 
            // lblArchieveFileNumber
            // 
            this.lblArchieveFileNumber.AutoSize = true;
            this.lblArchieveFileNumber.Location = new System.Drawing.Point(3, 185);
            this.lblArchieveFileNumber.Name = "lblArchieveFileNumber";
            this.lblArchieveFileNumber.Size = new System.Drawing.Size(71, 13);
            this.lblArchieveFileNumber.TabIndex = 16;
            this.lblArchieveFileNumber.Text = "Номер дела:";
            // 
            // vtbArchieveFileNumber
            // 
            this.vtbArchieveFileNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbArchieveFileNumber.BackColor = System.Drawing.Color.White;
            this.vtbArchieveFileNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbArchieveFileNumber.Location = new System.Drawing.Point(118, 183);
            this.vtbArchieveFileNumber.MaxLength = 100;
            this.vtbArchieveFileNumber.Name = "vtbArchieveFileNumber";
            this.vtbArchieveFileNumber.Size = new System.Drawing.Size(407, 20);
            this.vtbArchieveFileNumber.TabIndex = 17;
            // 
            // vtbDirectorMobilePhone
            // 
            this.vtbDirectorMobilePhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDirectorMobilePhone.BackColor = System.Drawing.Color.White;
            this.vtbDirectorMobilePhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDirectorMobilePhone.Location = new System.Drawing.Point(118, 132);
            this.vtbDirectorMobilePhone.MaxLength = 500;
            this.vtbDirectorMobilePhone.Name = "vtbDirectorMobilePhone";
            this.vtbDirectorMobilePhone.Size = new System.Drawing.Size(407, 20);
            this.vtbDirectorMobilePhone.TabIndex = 11;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(3, 134);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(54, 13);
            this.label50.TabIndex = 10;
            this.label50.Text = "Моб. тел.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(311, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "WEB:";
            // 
            // vtbDirectorPost
            // 
            this.vtbDirectorPost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDirectorPost.BindingPropertyName = null;
            this.vtbDirectorPost.CaseType = TelreDor.UI.Core.Enums.DeclensionCaseType.Post;
            this.vtbDirectorPost.Location = new System.Drawing.Point(118, 81);
            this.vtbDirectorPost.MaxLenght = 500;
            this.vtbDirectorPost.Name = "vtbDirectorPost";
            this.vtbDirectorPost.Size = new System.Drawing.Size(407, 20);
            this.vtbDirectorPost.TabIndex = 7;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(4, 58);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(57, 13);
            this.label43.TabIndex = 4;
            this.label43.Text = "Отчество:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(4, 32);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(32, 13);
            this.label42.TabIndex = 2;
            this.label42.Text = "Имя:";
            // 
            // vtbDirectorMiddleName
            // 
            this.vtbDirectorMiddleName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDirectorMiddleName.BindingPropertyName = null;
            this.vtbDirectorMiddleName.CaseType = TelreDor.UI.Core.Enums.DeclensionCaseType.MiddleName;
            this.vtbDirectorMiddleName.Location = new System.Drawing.Point(118, 56);
            this.vtbDirectorMiddleName.MaxLenght = 500;
            this.vtbDirectorMiddleName.Name = "vtbDirectorMiddleName";
            this.vtbDirectorMiddleName.Size = new System.Drawing.Size(407, 20);
            this.vtbDirectorMiddleName.TabIndex = 5;
            // 
            // vtbDirectorName
            // 
            this.vtbDirectorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDirectorName.BindingPropertyName = null;
            this.vtbDirectorName.CaseType = TelreDor.UI.Core.Enums.DeclensionCaseType.Name;
            this.vtbDirectorName.Location = new System.Drawing.Point(118, 30);
            this.vtbDirectorName.MaxLenght = 500;
            this.vtbDirectorName.Name = "vtbDirectorName";
            this.vtbDirectorName.Size = new System.Drawing.Size(407, 20);
            this.vtbDirectorName.TabIndex = 3;
            // 
            // vtbDirectorSurName
            // 
            this.vtbDirectorSurName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDirectorSurName.BindingPropertyName = null;
            this.vtbDirectorSurName.Location = new System.Drawing.Point(118, 4);
            this.vtbDirectorSurName.MaxLenght = 500;
            this.vtbDirectorSurName.Name = "vtbDirectorSurName";
            this.vtbDirectorSurName.Size = new System.Drawing.Size(407, 20);
            this.vtbDirectorSurName.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 13);
            this.label9.TabIndex = 6;
            this.label9.Text = "Должность:";
            // 
            // lblDirector
            // 
            this.lblDirector.AutoSize = true;
            this.lblDirector.Location = new System.Drawing.Point(4, 6);
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Size = new System.Drawing.Size(59, 13);
            this.lblDirector.TabIndex = 0;
            this.lblDirector.Text = "Фамилия:";
            // 
            // vtbDirectorPhone
            // 
            this.vtbDirectorPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDirectorPhone.BackColor = System.Drawing.Color.White;
            this.vtbDirectorPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDirectorPhone.Location = new System.Drawing.Point(118, 107);
            this.vtbDirectorPhone.MaxLength = 500;
            this.vtbDirectorPhone.Name = "vtbDirectorPhone";
            this.vtbDirectorPhone.Size = new System.Drawing.Size(407, 20);
            this.vtbDirectorPhone.TabIndex = 9;
            // 
            // vtbDirectorWebSite
            // 
            this.vtbDirectorWebSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDirectorWebSite.BackColor = System.Drawing.Color.White;
            this.vtbDirectorWebSite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDirectorWebSite.Location = new System.Drawing.Point(352, 157);
            this.vtbDirectorWebSite.MaxLength = 500;
            this.vtbDirectorWebSite.Name = "vtbDirectorWebSite";
            this.vtbDirectorWebSite.Size = new System.Drawing.Size(173, 20);
            this.vtbDirectorWebSite.TabIndex = 15;
            // 
            // vtbDirectorEmai
            // 
            this.vtbDirectorEmai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDirectorEmai.BackColor = System.Drawing.Color.White;
            this.vtbDirectorEmai.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDirectorEmai.Location = new System.Drawing.Point(118, 157);
            this.vtbDirectorEmai.MaxLength = 500;
            this.vtbDirectorEmai.Name = "vtbDirectorEmai";
            this.vtbDirectorEmai.Size = new System.Drawing.Size(173, 20);
            this.vtbDirectorEmai.TabIndex = 13;
            // 
            // lblDirectorPhone
            // 
            this.lblDirectorPhone.AutoSize = true;
            this.lblDirectorPhone.Location = new System.Drawing.Point(3, 109);
            this.lblDirectorPhone.Name = "lblDirectorPhone";
            this.lblDirectorPhone.Size = new System.Drawing.Size(60, 13);
            this.lblDirectorPhone.TabIndex = 8;
            this.lblDirectorPhone.Text = "Тел/факс:";
            // 
            // lblDirectorEmai
            // 
            this.lblDirectorEmai.AutoSize = true;
            this.lblDirectorEmai.Location = new System.Drawing.Point(3, 160);
        }
    }
}
