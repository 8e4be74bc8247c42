using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts.Base;
namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.InsuranceJournal
{
    partial class FRMSROMemberInsuranceList
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lluInsuranceCompanyId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblInsuranceCompanyId = new System.Windows.Forms.Label();
            this.lluOrganizationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblOrganizationId = new System.Windows.Forms.Label();
            this.vtbDirectorName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblDirectorName = new System.Windows.Forms.Label();
            this.vtbRepresentativeName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblRepresentativeName = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.vtbInsuranceNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblInsuranceNumber = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ndtpEndDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.ndtpStartDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblDZO = new System.Windows.Forms.Label();
            this.vcbMemberDZO = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.vcbInsuranceTypeId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.lblInsuranceTypeId = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lluRegionId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.vchkOnlyErrorInsuranceAmount = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.colSROName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberInsuranceShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberInsuranceFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberInsuranceINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberInsuranceDirector = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInsuranceLastSOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInsuranceLastSODIssueDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colApprovedServiceCategoryCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberInsuranceRepresentative = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberInsuranceInsuranceCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberInsuranceRequiredInsuranceAmount = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colSROMemberInsuranceInsuranceAmount = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colSROMemberInsuranceInsuranceBonus = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colSROMemberInsuranceInsuranceNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberInsuranceReviseInsuranceRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberInsuranceInsuranceRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEndDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colInsuranceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDZO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberInsuranceGainLastYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInsuranceGainInclusiveCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGainDimensionSimple = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colDimensionGeneral = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colDimensionAdvanced = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colDimensionAll = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colInsuranceGainDateFrom = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colInsuranceGainDateTo = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberInsuranceRequiredInsuranceAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberInsuranceInsuranceAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberInsuranceInsuranceBonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colGainDimensionSimple)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colDimensionGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colDimensionAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colDimensionAll)).BeginInit();
            this.SuspendLayout();
            //
            // dataToolbar
            //
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DeleteEnabled = false;
            this.dataToolbar.DeleteVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.Size = new System.Drawing.Size(126, 42);
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            //
            // dgvItems
            //
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROName,
            this.colSROMemberInsuranceShortName,
            this.colSROMemberInsuranceFullName,
            this.colSROMemberInsuranceINN,
            this.colSROMemberInsuranceDirector,
            this.colInsuranceLastSOD,
            this.colInsuranceLastSODIssueDate,
            this.colApprovedServiceCategoryCount,
            this.colSROMemberInsuranceRepresentative,
            this.colSROMemberInsuranceInsuranceCompanyName,
            this.colSROMemberInsuranceRequiredInsuranceAmount,
            this.colSROMemberInsuranceInsuranceAmount,
            this.colSROMemberInsuranceInsuranceBonus,
            this.colSROMemberInsuranceInsuranceNumber,
            this.colSROMemberInsuranceReviseInsuranceRemark,
            this.colSROMemberInsuranceInsuranceRemark,
            this.colStartDate,
            this.colEndDate,
            this.colInsuranceType,
            this.colMemberDZO,
            this.colSROMemberInsuranceGainLastYear,
            this.colInsuranceGainInclusiveCount,
            this.colGainDimensionSimple,
            this.colDimensionGeneral,
            this.colDimensionAdvanced,
            this.colDimensionAll,
            this.colInsuranceGainDateFrom,
            this.colInsuranceGainDateTo,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 222);
            this.dgvItems.Size = new System.Drawing.Size(818, 355);
            //
            // pnlTop
            //
            this.pnlTop.Controls.Add(this.vchkOnlyErrorInsuranceAmount);
            this.pnlTop.Controls.SetChildIndex(this.vchkOnlyErrorInsuranceAmount, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Size = new System.Drawing.Size(818, 51);
            //
            // lluInsuranceCompanyId
            //
            this.lluInsuranceCompanyId.BackColor = System.Drawing.SystemColors.Control;
            this.lluInsuranceCompanyId.Location = new System.Drawing.Point(157, 58);
            this.lluInsuranceCompanyId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.InsuranceCompany;
            this.lluInsuranceCompanyId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluInsuranceCompanyId.MaxLenght = 32767;
            this.lluInsuranceCompanyId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluInsuranceCompanyId.Multiline = false;
            this.lluInsuranceCompanyId.MustHaveNullableValue = true;
            this.lluInsuranceCompanyId.Name = "lluInsuranceCompanyId";
            this.lluInsuranceCompanyId.SelectedValue = null;
            this.lluInsuranceCompanyId.Size = new System.Drawing.Size(270, 20);
            this.lluInsuranceCompanyId.TabIndex = 3;
            //
            // lblInsuranceCompanyId
            //
            this.lblInsuranceCompanyId.AutoSize = true;
            this.lblInsuranceCompanyId.Location = new System.Drawing.Point(12, 62);
            this.lblInsuranceCompanyId.Name = "lblInsuranceCompanyId";
            this.lblInsuranceCompanyId.Size = new System.Drawing.Size(116, 13);
            this.lblInsuranceCompanyId.TabIndex = 6;
            this.lblInsuranceCompanyId.Text = "Страховая компания:";
            //
            // lluOrganizationId
            //
            this.lluOrganizationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluOrganizationId.Location = new System.Drawing.Point(157, 32);
            this.lluOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluOrganizationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluOrganizationId.MaxLenght = 32767;
            this.lluOrganizationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluOrganizationId.Multiline = false;
            this.lluOrganizationId.MustHaveNullableValue = true;
            this.lluOrganizationId.Name = "lluOrganizationId";
            this.lluOrganizationId.SelectedValue = null;
            this.lluOrganizationId.Size = new System.Drawing.Size(270, 20);
            this.lluOrganizationId.TabIndex = 2;
            //
            // lblOrganizationId
            //
            this.lblOrganizationId.AutoSize = true;
            this.lblOrganizationId.Location = new System.Drawing.Point(12, 36);
            this.lblOrganizationId.Name = "lblOrganizationId";
            this.lblOrganizationId.Size = new System.Drawing.Size(77, 13);
            this.lblOrganizationId.TabIndex = 8;
            this.lblOrganizationId.Text = "Организация:";
            //
            // vtbDirectorName
            //
            this.vtbDirectorName.BackColor = System.Drawing.Color.White;
            this.vtbDirectorName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDirectorName.Location = new System.Drawing.Point(536, 62);
            this.vtbDirectorName.Name = "vtbDirectorName";
            this.vtbDirectorName.Size = new System.Drawing.Size(270, 20);
            this.vtbDirectorName.TabIndex = 9;
            //
            // lblDirectorName
            //
            this.lblDirectorName.AutoSize = true;
            this.lblDirectorName.Location = new System.Drawing.Point(436, 64);
            this.lblDirectorName.Name = "lblDirectorName";
            this.lblDirectorName.Size = new System.Drawing.Size(81, 13);
            this.lblDirectorName.TabIndex = 10;
            this.lblDirectorName.Text = "Руководитель:";
            //
            // vtbRepresentativeName
            //
            this.vtbRepresentativeName.BackColor = System.Drawing.Color.White;
            this.vtbRepresentativeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbRepresentativeName.Location = new System.Drawing.Point(536, 90);
            this.vtbRepresentativeName.Name = "vtbRepresentativeName";
            this.vtbRepresentativeName.Size = new System.Drawing.Size(270, 20);
            this.vtbRepresentativeName.TabIndex = 11;
            //
            // lblRepresentativeName
            //
            this.lblRepresentativeName.AutoSize = true;
            this.lblRepresentativeName.Location = new System.Drawing.Point(436, 92);
            this.lblRepresentativeName.Name = "lblRepresentativeName";
            this.lblRepresentativeName.Size = new System.Drawing.Size(88, 13);
            this.lblRepresentativeName.TabIndex = 12;
            this.lblRepresentativeName.Text = "Представитель:";
            //
            // vtbINN
            //
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(536, 116);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(96, 20);
            this.vtbINN.TabIndex = 13;
            //
            // lblINN
            //
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(436, 118);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 14;
            this.lblINN.Text = "ИНН:";
            //
            // vtbInsuranceNumber
            //
            this.vtbInsuranceNumber.BackColor = System.Drawing.Color.White;
            this.vtbInsuranceNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbInsuranceNumber.Location = new System.Drawing.Point(157, 6);
            this.vtbInsuranceNumber.Name = "vtbInsuranceNumber";
            this.vtbInsuranceNumber.Size = new System.Drawing.Size(270, 20);
            this.vtbInsuranceNumber.TabIndex = 1;
            //
            // lblInsuranceNumber
            //
            this.lblInsuranceNumber.AutoSize = true;
            this.lblInsuranceNumber.Location = new System.Drawing.Point(12, 8);
            this.lblInsuranceNumber.Name = "lblInsuranceNumber";
            this.lblInsuranceNumber.Size = new System.Drawing.Size(83, 13);
            this.lblInsuranceNumber.TabIndex = 16;
            this.lblInsuranceNumber.Text = "Номер полиса:";
            //
            // panel1
            //
            this.panel1.Controls.Add(this.ndtpEndDate);
            this.panel1.Controls.Add(this.ndtpStartDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lluSROId);
            this.panel1.Controls.Add(this.lblEndDate);
            this.panel1.Controls.Add(this.lblStartDate);
            this.panel1.Controls.Add(this.lblDZO);
            this.panel1.Controls.Add(this.vcbMemberDZO);
            this.panel1.Controls.Add(this.vcbInsuranceTypeId);
            this.panel1.Controls.Add(this.lblInsuranceTypeId);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lluRegionId);
            this.panel1.Controls.Add(this.lblInsuranceCompanyId);
            this.panel1.Controls.Add(this.lblInsuranceNumber);
            this.panel1.Controls.Add(this.vtbInsuranceNumber);
            this.panel1.Controls.Add(this.lluInsuranceCompanyId);
            this.panel1.Controls.Add(this.lblINN);
            this.panel1.Controls.Add(this.vtbINN);
            this.panel1.Controls.Add(this.lluOrganizationId);
            this.panel1.Controls.Add(this.lblRepresentativeName);
            this.panel1.Controls.Add(this.lblOrganizationId);
            this.panel1.Controls.Add(this.vtbRepresentativeName);
            this.panel1.Controls.Add(this.vtbDirectorName);
            this.panel1.Controls.Add(this.lblDirectorName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(818, 141);
            this.panel1.TabIndex = 17;
            //
            // ndtpEndDate
            //
            this.ndtpEndDate.BackColor = System.Drawing.Color.White;
            this.ndtpEndDate.Checked = false;
            this.ndtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpEndDate.Location = new System.Drawing.Point(311, 114);
            this.ndtpEndDate.Name = "ndtpEndDate";
            this.ndtpEndDate.NullableValue = null;
            this.ndtpEndDate.ShowCheckBox = true;
            this.ndtpEndDate.Size = new System.Drawing.Size(116, 20);
            this.ndtpEndDate.TabIndex = 36;
            this.ndtpEndDate.ToDateTimePicker = null;
            //
            // ndtpStartDate
            //
            this.ndtpStartDate.BackColor = System.Drawing.Color.White;
            this.ndtpStartDate.Checked = false;
            this.ndtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpStartDate.Location = new System.Drawing.Point(157, 114);
            this.ndtpStartDate.Name = "ndtpStartDate";
            this.ndtpStartDate.NullableValue = null;
            this.ndtpStartDate.ShowCheckBox = true;
            this.ndtpStartDate.Size = new System.Drawing.Size(116, 20);
            this.ndtpStartDate.TabIndex = 35;
            this.ndtpStartDate.ToDateTimePicker = null;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(438, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 38;
            this.label1.Text = "СРО:";
            //
            // lluSROId
            //
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(536, 6);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(270, 20);
            this.lluSROId.TabIndex = 37;
            //
            // lblEndDate
            //
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(283, 118);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(22, 13);
            this.lblEndDate.TabIndex = 34;
            this.lblEndDate.Text = "по:";
            //
            // lblStartDate
            //
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(12, 118);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(124, 13);
            this.lblStartDate.TabIndex = 33;
            this.lblStartDate.Text = "Действие страховки с:";
            //
            // lblDZO
            //
            this.lblDZO.AutoSize = true;
            this.lblDZO.Location = new System.Drawing.Point(645, 118);
            this.lblDZO.Name = "lblDZO";
            this.lblDZO.Size = new System.Drawing.Size(34, 13);
            this.lblDZO.TabIndex = 32;
            this.lblDZO.Text = "ДЗО:";
            //
            // vcbMemberDZO
            //
            this.vcbMemberDZO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbMemberDZO.FormattingEnabled = true;
            this.vcbMemberDZO.Location = new System.Drawing.Point(685, 115);
            this.vcbMemberDZO.Name = "vcbMemberDZO";
            this.vcbMemberDZO.Size = new System.Drawing.Size(121, 21);
            this.vcbMemberDZO.TabIndex = 31;
            //
            // vcbInsuranceTypeId
            //
            this.vcbInsuranceTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbInsuranceTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbInsuranceTypeId.Location = new System.Drawing.Point(157, 86);
            this.vcbInsuranceTypeId.Name = "vcbInsuranceTypeId";
            this.vcbInsuranceTypeId.Size = new System.Drawing.Size(270, 21);
            this.vcbInsuranceTypeId.TabIndex = 4;
            //
            // lblInsuranceTypeId
            //
            this.lblInsuranceTypeId.AutoSize = true;
            this.lblInsuranceTypeId.Location = new System.Drawing.Point(12, 89);
            this.lblInsuranceTypeId.Name = "lblInsuranceTypeId";
            this.lblInsuranceTypeId.Size = new System.Drawing.Size(96, 13);
            this.lblInsuranceTypeId.TabIndex = 30;
            this.lblInsuranceTypeId.Text = "Вид страхования:";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(436, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 28;
            this.label7.Text = "Регион:";
            //
            // lluRegionId
            //
            this.lluRegionId.BackColor = System.Drawing.SystemColors.Control;
            this.lluRegionId.Location = new System.Drawing.Point(536, 35);
            this.lluRegionId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Region;
            this.lluRegionId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluRegionId.MaxLenght = 32767;
            this.lluRegionId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluRegionId.Multiline = false;
            this.lluRegionId.MustHaveNullableValue = true;
            this.lluRegionId.Name = "lluRegionId";
            this.lluRegionId.SelectedValue = null;
            this.lluRegionId.Size = new System.Drawing.Size(270, 20);
            this.lluRegionId.TabIndex = 27;
            //
            // vchkOnlyErrorInsuranceAmount
            //
            this.vchkOnlyErrorInsuranceAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkOnlyErrorInsuranceAmount.AutoSize = true;
            this.vchkOnlyErrorInsuranceAmount.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkOnlyErrorInsuranceAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkOnlyErrorInsuranceAmount.Location = new System.Drawing.Point(571, 19);
            this.vchkOnlyErrorInsuranceAmount.Name = "vchkOnlyErrorInsuranceAmount";
            this.vchkOnlyErrorInsuranceAmount.Size = new System.Drawing.Size(235, 17);
            this.vchkOnlyErrorInsuranceAmount.TabIndex = 2;
            this.vchkOnlyErrorInsuranceAmount.Text = "Только организации с несоответствиями";
            this.vchkOnlyErrorInsuranceAmount.UseVisualStyleBackColor = true;
            //
            // colSROName
            //
            this.colSROName.DataPropertyName = "SROName";
            this.colSROName.HeaderText = "СРО";
            this.colSROName.Name = "colSROName";
            this.colSROName.ReadOnly = true;
            //
            // colSROMemberInsuranceShortName
            //
            this.colSROMemberInsuranceShortName.DataPropertyName = "ShortName";
            this.colSROMemberInsuranceShortName.HeaderText = "Наименование организации";
            this.colSROMemberInsuranceShortName.Name = "colSROMemberInsuranceShortName";
            this.colSROMemberInsuranceShortName.ReadOnly = true;
            //
            // colSROMemberInsuranceFullName
            //
            this.colSROMemberInsuranceFullName.DataPropertyName = "FullName";
            this.colSROMemberInsuranceFullName.HeaderText = "Полное наименование организации";
            this.colSROMemberInsuranceFullName.Name = "colSROMemberInsuranceFullName";
            this.colSROMemberInsuranceFullName.ReadOnly = true;
            //
            // colSROMemberInsuranceINN
            //
            this.colSROMemberInsuranceINN.DataPropertyName = "INN";
            this.colSROMemberInsuranceINN.HeaderText = "ИНН";
            this.colSROMemberInsuranceINN.Name = "colSROMemberInsuranceINN";
            this.colSROMemberInsuranceINN.ReadOnly = true;
            //
            // colSROMemberInsuranceDirector
            //
            this.colSROMemberInsuranceDirector.DataPropertyName = "Director";
            this.colSROMemberInsuranceDirector.HeaderText = "Руководитель";
            this.colSROMemberInsuranceDirector.Name = "colSROMemberInsuranceDirector";
            this.colSROMemberInsuranceDirector.ReadOnly = true;
            //
            // colInsuranceLastSOD
            //
            this.colInsuranceLastSOD.DataPropertyName = "LastSODName";
            this.colInsuranceLastSOD.HeaderText = "Номер свидетельства о допуске";
            this.colInsuranceLastSOD.Name = "colInsuranceLastSOD";
            this.colInsuranceLastSOD.ReadOnly = true;
            //
            // colInsuranceLastSODIssueDate
            //
            this.colInsuranceLastSODIssueDate.DataPropertyName = "LastSODIssueDate";
            this.colInsuranceLastSODIssueDate.HeaderText = "Дата выдачи СОД";
            this.colInsuranceLastSODIssueDate.Name = "colInsuranceLastSODIssueDate";
            this.colInsuranceLastSODIssueDate.ReadOnly = true;
            this.colInsuranceLastSODIssueDate.ShowCheckBox = false;
            this.colInsuranceLastSODIssueDate.UseDetailedTime = false;
            this.colInsuranceLastSODIssueDate.UseTime = false;
            //
            // colApprovedServiceCategoryCount
            //
            this.colApprovedServiceCategoryCount.DataPropertyName = "ApprovedServiceCategoryCount";
            this.colApprovedServiceCategoryCount.HeaderText = "Кол-во групп работ";
            this.colApprovedServiceCategoryCount.Name = "colApprovedServiceCategoryCount";
            this.colApprovedServiceCategoryCount.ReadOnly = true;
            //
            // colSROMemberInsuranceRepresentative
            //
            this.colSROMemberInsuranceRepresentative.DataPropertyName = "Representative";
            this.colSROMemberInsuranceRepresentative.HeaderText = "Представитель";
            this.colSROMemberInsuranceRepresentative.Name = "colSROMemberInsuranceRepresentative";
            this.colSROMemberInsuranceRepresentative.ReadOnly = true;
            //
            // colSROMemberInsuranceInsuranceCompanyName
            //
            this.colSROMemberInsuranceInsuranceCompanyName.DataPropertyName = "InsuranceCompanyName";
            this.colSROMemberInsuranceInsuranceCompanyName.HeaderText = "Страховая компания";
            this.colSROMemberInsuranceInsuranceCompanyName.Name = "colSROMemberInsuranceInsuranceCompanyName";
            this.colSROMemberInsuranceInsuranceCompanyName.ReadOnly = true;
            //
            // colSROMemberInsuranceRequiredInsuranceAmount
            //
            this.colSROMemberInsuranceRequiredInsuranceAmount.DataPropertyName = "RequiredInsuranceAmount";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Format = "N0";
            this.colSROMemberInsuranceRequiredInsuranceAmount.DefaultCellStyle = dataGridViewCellStyle1;
            this.colSROMemberInsuranceRequiredInsuranceAmount.HeaderText = "Требуемый размер страховой суммы";
            this.colSROMemberInsuranceRequiredInsuranceAmount.IncludeLiterals = false;
            this.colSROMemberInsuranceRequiredInsuranceAmount.IncludePrompt = false;
            this.colSROMemberInsuranceRequiredInsuranceAmount.Mask = null;
            this.colSROMemberInsuranceRequiredInsuranceAmount.Name = "colSROMemberInsuranceRequiredInsuranceAmount";
            this.colSROMemberInsuranceRequiredInsuranceAmount.PromptChar = '\0';
            this.colSROMemberInsuranceRequiredInsuranceAmount.ReadOnly = true;
            this.colSROMemberInsuranceRequiredInsuranceAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberInsuranceRequiredInsuranceAmount.ValidatingType = null;
            //
            // colSROMemberInsuranceInsuranceAmount
            //
            this.colSROMemberInsuranceInsuranceAmount.DataPropertyName = "InsuranceAmount";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle2.Format = "N0";
            this.colSROMemberInsuranceInsuranceAmount.DefaultCellStyle = dataGridViewCellStyle2;
            this.colSROMemberInsuranceInsuranceAmount.HeaderText = "Страховая сумма";
            this.colSROMemberInsuranceInsuranceAmount.IncludeLiterals = false;
            this.colSROMemberInsuranceInsuranceAmount.IncludePrompt = false;
            this.colSROMemberInsuranceInsuranceAmount.Mask = null;
            this.colSROMemberInsuranceInsuranceAmount.Name = "colSROMemberInsuranceInsuranceAmount";
            this.colSROMemberInsuranceInsuranceAmount.PromptChar = '\0';
            this.colSROMemberInsuranceInsuranceAmount.ReadOnly = true;
            this.colSROMemberInsuranceInsuranceAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberInsuranceInsuranceAmount.ValidatingType = null;
            //
            // colSROMemberInsuranceInsuranceBonus
            //
            this.colSROMemberInsuranceInsuranceBonus.DataPropertyName = "InsuranceBonus";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle3.Format = "N0";
            this.colSROMemberInsuranceInsuranceBonus.DefaultCellStyle = dataGridViewCellStyle3;
            this.colSROMemberInsuranceInsuranceBonus.HeaderText = "Страховая премия";
            this.colSROMemberInsuranceInsuranceBonus.IncludeLiterals = false;
            this.colSROMemberInsuranceInsuranceBonus.IncludePrompt = false;
            this.colSROMemberInsuranceInsuranceBonus.Mask = null;
            this.colSROMemberInsuranceInsuranceBonus.Name = "colSROMemberInsuranceInsuranceBonus";
            this.colSROMemberInsuranceInsuranceBonus.PromptChar = '\0';
            this.colSROMemberInsuranceInsuranceBonus.ReadOnly = true;
            this.colSROMemberInsuranceInsuranceBonus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberInsuranceInsuranceBonus.ValidatingType = null;
            //
            // colSROMemberInsuranceInsuranceNumber
            //
            this.colSROMemberInsuranceInsuranceNumber.DataPropertyName = "InsuranceNumber";
            this.colSROMemberInsuranceInsuranceNumber.HeaderText = "Номер страхового полиса";
            this.colSROMemberInsuranceInsuranceNumber.Name = "colSROMemberInsuranceInsuranceNumber";
            this.colSROMemberInsuranceInsuranceNumber.ReadOnly = true;
            //
            // colSROMemberInsuranceReviseInsuranceRemark
            //
            this.colSROMemberInsuranceReviseInsuranceRemark.DataPropertyName = "ReviseInsuranceRemark";
            this.colSROMemberInsuranceReviseInsuranceRemark.HeaderText = "Исправления по замечаниям";
            this.colSROMemberInsuranceReviseInsuranceRemark.Name = "colSROMemberInsuranceReviseInsuranceRemark";
            //
            // colSROMemberInsuranceInsuranceRemark
            //
            this.colSROMemberInsuranceInsuranceRemark.DataPropertyName = "InsuranceRemark";
            this.colSROMemberInsuranceInsuranceRemark.HeaderText = "Замечания";
            this.colSROMemberInsuranceInsuranceRemark.Name = "colSROMemberInsuranceInsuranceRemark";
            //
            // colStartDate
            //
            this.colStartDate.DataPropertyName = "StartDate";
            this.colStartDate.HeaderText = "Действие с";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.ReadOnly = true;
            this.colStartDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStartDate.ShowCheckBox = false;
            this.colStartDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colStartDate.UseDetailedTime = false;
            this.colStartDate.UseTime = false;
            //
            // colEndDate
            //
            this.colEndDate.DataPropertyName = "EndDate";
            this.colEndDate.HeaderText = "Действие по";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.ReadOnly = true;
            this.colEndDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEndDate.ShowCheckBox = false;
            this.colEndDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEndDate.UseDetailedTime = false;
            this.colEndDate.UseTime = false;
            //
            // colInsuranceType
            //
            this.colInsuranceType.DataPropertyName = "InsuranceType";
            this.colInsuranceType.HeaderText = "Вид страхования";
            this.colInsuranceType.Name = "colInsuranceType";
            this.colInsuranceType.ReadOnly = true;
            //
            // colMemberDZO
            //
            this.colMemberDZO.DataPropertyName = "DZO";
            this.colMemberDZO.HeaderText = "ДЗО";
            this.colMemberDZO.Name = "colMemberDZO";
            this.colMemberDZO.ReadOnly = true;
            //
            // colSROMemberInsuranceGainLastYear
            //
            this.colSROMemberInsuranceGainLastYear.DataPropertyName = "GainLastYear";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle4.Format = "N0";
            this.colSROMemberInsuranceGainLastYear.DefaultCellStyle = dataGridViewCellStyle4;
            this.colSROMemberInsuranceGainLastYear.HeaderText = "Год выручки";
            this.colSROMemberInsuranceGainLastYear.Name = "colSROMemberInsuranceGainLastYear";
            this.colSROMemberInsuranceGainLastYear.ReadOnly = true;
            this.colSROMemberInsuranceGainLastYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // colInsuranceGainInclusiveCount
            //
            this.colInsuranceGainInclusiveCount.DataPropertyName = "GainInclusiveCount";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle5.Format = "N0";
            this.colInsuranceGainInclusiveCount.DefaultCellStyle = dataGridViewCellStyle5;
            this.colInsuranceGainInclusiveCount.HeaderText = "Кол-во групп работ (по выручке)";
            this.colInsuranceGainInclusiveCount.Name = "colInsuranceGainInclusiveCount";
            this.colInsuranceGainInclusiveCount.ReadOnly = true;
            this.colInsuranceGainInclusiveCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInsuranceGainInclusiveCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // colGainDimensionSimple
            //
            this.colGainDimensionSimple.DataPropertyName = "GainDimensionSimple";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle6.Format = "N0";
            this.colGainDimensionSimple.DefaultCellStyle = dataGridViewCellStyle6;
            this.colGainDimensionSimple.HeaderText = "Выручка по СМНПР";
            this.colGainDimensionSimple.IncludeLiterals = false;
            this.colGainDimensionSimple.IncludePrompt = false;
            this.colGainDimensionSimple.Mask = null;
            this.colGainDimensionSimple.Name = "colGainDimensionSimple";
            this.colGainDimensionSimple.PromptChar = '\0';
            this.colGainDimensionSimple.ReadOnly = true;
            this.colGainDimensionSimple.ValidatingType = null;
            //
            // colDimensionGeneral
            //
            this.colDimensionGeneral.DataPropertyName = "GainDimensionGeneral";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle7.Format = "N0";
            this.colDimensionGeneral.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDimensionGeneral.HeaderText = "Выручка по ГП";
            this.colDimensionGeneral.IncludeLiterals = false;
            this.colDimensionGeneral.IncludePrompt = false;
            this.colDimensionGeneral.Mask = null;
            this.colDimensionGeneral.Name = "colDimensionGeneral";
            this.colDimensionGeneral.PromptChar = '\0';
            this.colDimensionGeneral.ReadOnly = true;
            this.colDimensionGeneral.ValidatingType = null;
            //
            // colDimensionAdvanced
            //
            this.colDimensionAdvanced.DataPropertyName = "GainDimensionAdvanced";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle8.Format = "N0";
            this.colDimensionAdvanced.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDimensionAdvanced.HeaderText = "Выручка по ЗЗ";
            this.colDimensionAdvanced.IncludeLiterals = false;
            this.colDimensionAdvanced.IncludePrompt = false;
            this.colDimensionAdvanced.Mask = null;
            this.colDimensionAdvanced.Name = "colDimensionAdvanced";
            this.colDimensionAdvanced.PromptChar = '\0';
            this.colDimensionAdvanced.ReadOnly = true;
            this.colDimensionAdvanced.ValidatingType = null;
            //
            // colDimensionAll
            //
            this.colDimensionAll.DataPropertyName = "GainDimensionAll";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle9.Format = "N0";
            this.colDimensionAll.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDimensionAll.HeaderText = "Общая выручка";
            this.colDimensionAll.IncludeLiterals = false;
            this.colDimensionAll.IncludePrompt = false;
            this.colDimensionAll.Mask = null;
            this.colDimensionAll.Name = "colDimensionAll";
            this.colDimensionAll.PromptChar = '\0';
            this.colDimensionAll.ReadOnly = true;
            this.colDimensionAll.ValidatingType = null;
            //
            // colInsuranceGainDateFrom
            //
            this.colInsuranceGainDateFrom.DataPropertyName = "GainDateFrom";
            this.colInsuranceGainDateFrom.HeaderText = "Период действия информации о выручке с";
            this.colInsuranceGainDateFrom.Name = "colInsuranceGainDateFrom";
            this.colInsuranceGainDateFrom.ReadOnly = true;
            this.colInsuranceGainDateFrom.ShowCheckBox = false;
            this.colInsuranceGainDateFrom.UseDetailedTime = false;
            this.colInsuranceGainDateFrom.UseTime = false;
            //
            // colInsuranceGainDateTo
            //
            this.colInsuranceGainDateTo.DataPropertyName = "GainDateTo";
            this.colInsuranceGainDateTo.HeaderText = "Период действия информации о выручке по";
            this.colInsuranceGainDateTo.Name = "colInsuranceGainDateTo";
            this.colInsuranceGainDateTo.ReadOnly = true;
            this.colInsuranceGainDateTo.ShowCheckBox = false;
            this.colInsuranceGainDateTo.UseDetailedTime = false;
            this.colInsuranceGainDateTo.UseTime = false;
            //
            // colEmpty
            //
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            //
            // FRMSROMemberInsuranceList
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(820, 600);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "FRMSROMemberInsuranceList";
            this.Text = "Журнал страхования";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberInsuranceRequiredInsuranceAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberInsuranceInsuranceAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberInsuranceInsuranceBonus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colGainDimensionSimple)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colDimensionGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colDimensionAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colDimensionAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.LightLookUp lluInsuranceCompanyId;
        private System.Windows.Forms.Label lblInsuranceCompanyId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluOrganizationId;
        private System.Windows.Forms.Label lblOrganizationId;
        private UI.Core.Controls.Base.VKTextBox vtbDirectorName;
        private System.Windows.Forms.Label lblDirectorName;
        private UI.Core.Controls.Base.VKTextBox vtbRepresentativeName;
        private System.Windows.Forms.Label lblRepresentativeName;
        private UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private UI.Core.Controls.Base.VKTextBox vtbInsuranceNumber;
        private System.Windows.Forms.Label lblInsuranceNumber;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label7;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluRegionId;
        private TelreDor.UI.Core.Controls.NullableComboBox vcbInsuranceTypeId;
        private System.Windows.Forms.Label lblInsuranceTypeId;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkOnlyErrorInsuranceAmount;
        private System.Windows.Forms.Label lblDZO;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbMemberDZO;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private UI.Core.Controls.NullableDateTimePicker ndtpEndDate;
        private UI.Core.Controls.NullableDateTimePicker ndtpStartDate;
        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberInsuranceShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberInsuranceFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberInsuranceINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberInsuranceDirector;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInsuranceLastSOD;
        private UI.Core.Controls.CalendarColumn colInsuranceLastSODIssueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApprovedServiceCategoryCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberInsuranceRepresentative;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberInsuranceInsuranceCompanyName;
        private UI.Core.Controls.MaskedTextBoxColumn colSROMemberInsuranceRequiredInsuranceAmount;
        private UI.Core.Controls.MaskedTextBoxColumn colSROMemberInsuranceInsuranceAmount;
        private UI.Core.Controls.MaskedTextBoxColumn colSROMemberInsuranceInsuranceBonus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberInsuranceInsuranceNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberInsuranceReviseInsuranceRemark;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberInsuranceInsuranceRemark;
        private UI.Core.Controls.CalendarColumn colStartDate;
        private UI.Core.Controls.CalendarColumn colEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInsuranceType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMemberDZO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberInsuranceGainLastYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInsuranceGainInclusiveCount;
        private UI.Core.Controls.MaskedTextBoxColumn colGainDimensionSimple;
        private UI.Core.Controls.MaskedTextBoxColumn colDimensionGeneral;
        private UI.Core.Controls.MaskedTextBoxColumn colDimensionAdvanced;
        private UI.Core.Controls.MaskedTextBoxColumn colDimensionAll;
        private UI.Core.Controls.CalendarColumn colInsuranceGainDateFrom;
        private UI.Core.Controls.CalendarColumn colInsuranceGainDateTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;

    }
}
