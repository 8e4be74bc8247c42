namespace TelreDor.BRATENIA.FormPlugins.SROMember.SROMemberEducationJournal
{
    partial class FRMEducationMemberList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMEducationMemberList));
            this.lluSROMemberForm = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROMemberForm = new System.Windows.Forms.Label();
            this.lblProfession = new System.Windows.Forms.Label();
            this.vcbEducationType = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblEducationType = new System.Windows.Forms.Label();
            this.ncbPosition = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.lluSROMemberCategory = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROMemberCategory = new System.Windows.Forms.Label();
            this.vtbExperience = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblExperience = new System.Windows.Forms.Label();
            this.ncbGroupNumber = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.lblGroupNumber = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCreateGroup = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vkDateEnd = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lluProfession = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.btnChangeDateBegin = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vkDateBegin = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.lluClusterId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.btnChangeEndDate = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpEducationDateFrom = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.dtpEducationDateTo = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.vchkShowEducated = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lluEducationalOrganizationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.ColSROMemberFormRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClusterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEducationDirected = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSROMemberFormShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationMemberSROMemberWorkerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColWorkerPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColExperience = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColProfession = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKindWork = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationPlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEducationProgramTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEducationProgramTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationMemberBeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationMemberEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationMemberGroupNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStudyCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationMemberNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vcbMemberCategory = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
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
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSROMemberFormRegion,
            this.colClusterName,
            this.ColEducationDirected,
            this.ColSROMemberFormShortName,
            this.colEducationMemberSROMemberWorkerId,
            this.ColCategory,
            this.ColWorkerPosition,
            this.ColExperience,
            this.ColProfession,
            this.ColKindWork,
            this.colEducationPlace,
            this.ColEducationProgramTypeCode,
            this.ColEducationProgramTypeName,
            this.colEducationMemberBeginDate,
            this.colEducationMemberEndDate,
            this.colEducationMemberGroupNumber,
            this.colStudyCost,
            this.colEducationMemberNote});
            this.dgvItems.Location = new System.Drawing.Point(1, 221);
            this.dgvItems.ReadOnly = true;
            this.dgvItems.Size = new System.Drawing.Size(998, 276);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.vcbMemberCategory);
            this.pnlTop.Controls.Add(this.label5);
            this.pnlTop.Controls.Add(this.lluEducationalOrganizationId);
            this.pnlTop.Controls.Add(this.vchkShowEducated);
            this.pnlTop.Controls.Add(this.label4);
            this.pnlTop.Controls.Add(this.dtpEducationDateTo);
            this.pnlTop.Controls.Add(this.dtpEducationDateFrom);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Controls.Add(this.lluClusterId);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.vkDateBegin);
            this.pnlTop.Controls.Add(this.btnChangeDateBegin);
            this.pnlTop.Controls.Add(this.lblSROMemberForm);
            this.pnlTop.Controls.Add(this.btnCreateGroup);
            this.pnlTop.Controls.Add(this.lblProfession);
            this.pnlTop.Controls.Add(this.btnChangeEndDate);
            this.pnlTop.Controls.Add(this.lblEducationType);
            this.pnlTop.Controls.Add(this.vkDateEnd);
            this.pnlTop.Controls.Add(this.lluSROMemberForm);
            this.pnlTop.Controls.Add(this.lluProfession);
            this.pnlTop.Controls.Add(this.ncbGroupNumber);
            this.pnlTop.Controls.Add(this.lblPosition);
            this.pnlTop.Controls.Add(this.lblExperience);
            this.pnlTop.Controls.Add(this.vcbEducationType);
            this.pnlTop.Controls.Add(this.vtbExperience);
            this.pnlTop.Controls.Add(this.lblGroupNumber);
            this.pnlTop.Controls.Add(this.ncbPosition);
            this.pnlTop.Controls.Add(this.lluSROMemberCategory);
            this.pnlTop.Controls.Add(this.lblSROMemberCategory);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Size = new System.Drawing.Size(998, 191);
            this.pnlTop.Controls.SetChildIndex(this.label1, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROMemberCategory, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROMemberCategory, 0);
            this.pnlTop.Controls.SetChildIndex(this.ncbPosition, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblGroupNumber, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbExperience, 0);
            this.pnlTop.Controls.SetChildIndex(this.vcbEducationType, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblExperience, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblPosition, 0);
            this.pnlTop.Controls.SetChildIndex(this.ncbGroupNumber, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluProfession, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.vkDateEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEducationType, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnChangeEndDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblProfession, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnCreateGroup, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnChangeDateBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.vkDateBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.label2, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluClusterId, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.label3, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpEducationDateFrom, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpEducationDateTo, 0);
            this.pnlTop.Controls.SetChildIndex(this.label4, 0);
            this.pnlTop.Controls.SetChildIndex(this.vchkShowEducated, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluEducationalOrganizationId, 0);
            this.pnlTop.Controls.SetChildIndex(this.label5, 0);
            this.pnlTop.Controls.SetChildIndex(this.vcbMemberCategory, 0);
            // 
            // lluSROMemberForm
            // 
            this.lluSROMemberForm.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROMemberForm.Location = new System.Drawing.Point(109, 53);
            this.lluSROMemberForm.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluSROMemberForm.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROMemberForm.MaxLenght = 32767;
            this.lluSROMemberForm.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROMemberForm.Multiline = false;
            this.lluSROMemberForm.MustHaveNullableValue = true;
            this.lluSROMemberForm.Name = "lluSROMemberForm";
            this.lluSROMemberForm.SelectedValue = null;
            this.lluSROMemberForm.Size = new System.Drawing.Size(261, 20);
            this.lluSROMemberForm.TabIndex = 1;
            // 
            // lblSROMemberForm
            // 
            this.lblSROMemberForm.AutoSize = true;
            this.lblSROMemberForm.Location = new System.Drawing.Point(8, 57);
            this.lblSROMemberForm.Name = "lblSROMemberForm";
            this.lblSROMemberForm.Size = new System.Drawing.Size(74, 13);
            this.lblSROMemberForm.TabIndex = 6;
            this.lblSROMemberForm.Text = "Организация";
            // 
            // lblProfession
            // 
            this.lblProfession.AutoSize = true;
            this.lblProfession.Location = new System.Drawing.Point(8, 81);
            this.lblProfession.Name = "lblProfession";
            this.lblProfession.Size = new System.Drawing.Size(65, 13);
            this.lblProfession.TabIndex = 8;
            this.lblProfession.Text = "Профессия";
            // 
            // vcbEducationType
            // 
            this.vcbEducationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbEducationType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbEducationType.Location = new System.Drawing.Point(109, 103);
            this.vcbEducationType.Name = "vcbEducationType";
            this.vcbEducationType.Size = new System.Drawing.Size(261, 21);
            this.vcbEducationType.TabIndex = 3;
            // 
            // lblEducationType
            // 
            this.lblEducationType.AutoSize = true;
            this.lblEducationType.Location = new System.Drawing.Point(8, 106);
            this.lblEducationType.Name = "lblEducationType";
            this.lblEducationType.Size = new System.Drawing.Size(95, 13);
            this.lblEducationType.TabIndex = 10;
            this.lblEducationType.Text = "Тип образования";
            // 
            // ncbPosition
            // 
            this.ncbPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbPosition.Location = new System.Drawing.Point(109, 130);
            this.ncbPosition.Name = "ncbPosition";
            this.ncbPosition.Size = new System.Drawing.Size(261, 21);
            this.ncbPosition.TabIndex = 4;
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(8, 133);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(65, 13);
            this.lblPosition.TabIndex = 12;
            this.lblPosition.Text = "Должность";
            // 
            // lluSROMemberCategory
            // 
            this.lluSROMemberCategory.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROMemberCategory.Location = new System.Drawing.Point(557, 74);
            this.lluSROMemberCategory.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.MemberCategory;
            this.lluSROMemberCategory.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROMemberCategory.MaxLenght = 32767;
            this.lluSROMemberCategory.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROMemberCategory.Multiline = false;
            this.lluSROMemberCategory.MustHaveNullableValue = true;
            this.lluSROMemberCategory.Name = "lluSROMemberCategory";
            this.lluSROMemberCategory.SelectedValue = null;
            this.lluSROMemberCategory.Size = new System.Drawing.Size(225, 20);
            this.lluSROMemberCategory.TabIndex = 6;
            this.lluSROMemberCategory.Visible = false;
            // 
            // lblSROMemberCategory
            // 
            this.lblSROMemberCategory.AutoSize = true;
            this.lblSROMemberCategory.Location = new System.Drawing.Point(403, 81);
            this.lblSROMemberCategory.Name = "lblSROMemberCategory";
            this.lblSROMemberCategory.Size = new System.Drawing.Size(127, 13);
            this.lblSROMemberCategory.TabIndex = 14;
            this.lblSROMemberCategory.Text = "Категория сотрудников";
            // 
            // vtbExperience
            // 
            this.vtbExperience.BackColor = System.Drawing.Color.White;
            this.vtbExperience.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbExperience.Location = new System.Drawing.Point(537, 129);
            this.vtbExperience.Name = "vtbExperience";
            this.vtbExperience.Size = new System.Drawing.Size(195, 20);
            this.vtbExperience.TabIndex = 8;
            // 
            // lblExperience
            // 
            this.lblExperience.AutoSize = true;
            this.lblExperience.Location = new System.Drawing.Point(403, 135);
            this.lblExperience.Name = "lblExperience";
            this.lblExperience.Size = new System.Drawing.Size(109, 13);
            this.lblExperience.TabIndex = 16;
            this.lblExperience.Text = "Стаж работы более:";
            // 
            // ncbGroupNumber
            // 
            this.ncbGroupNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncbGroupNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbGroupNumber.Location = new System.Drawing.Point(537, 52);
            this.ncbGroupNumber.Name = "ncbGroupNumber";
            this.ncbGroupNumber.Size = new System.Drawing.Size(225, 21);
            this.ncbGroupNumber.TabIndex = 5;
            // 
            // lblGroupNumber
            // 
            this.lblGroupNumber.AutoSize = true;
            this.lblGroupNumber.Location = new System.Drawing.Point(403, 57);
            this.lblGroupNumber.Name = "lblGroupNumber";
            this.lblGroupNumber.Size = new System.Drawing.Size(80, 13);
            this.lblGroupNumber.TabIndex = 18;
            this.lblGroupNumber.Text = "Номер группы";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(730, 132);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "лет";
            // 
            // btnCreateGroup
            // 
            this.btnCreateGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCreateGroup.BackgroundImage")));
            this.btnCreateGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCreateGroup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCreateGroup.FlatAppearance.BorderSize = 0;
            this.btnCreateGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateGroup.Location = new System.Drawing.Point(797, 13);
            this.btnCreateGroup.Name = "btnCreateGroup";
            this.btnCreateGroup.Size = new System.Drawing.Size(187, 23);
            this.btnCreateGroup.TabIndex = 9;
            this.btnCreateGroup.Text = "Сформировать группу";
            this.btnCreateGroup.UseVisualStyleBackColor = true;
            this.btnCreateGroup.Click += new System.EventHandler(this.btnCreateGroup_Click);
            // 
            // vkDateEnd
            // 
            this.vkDateEnd.BackColor = System.Drawing.Color.White;
            this.vkDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vkDateEnd.Location = new System.Drawing.Point(797, 104);
            this.vkDateEnd.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.vkDateEnd.MinDate = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.vkDateEnd.Name = "vkDateEnd";
            this.vkDateEnd.Size = new System.Drawing.Size(86, 20);
            this.vkDateEnd.TabIndex = 12;
            this.vkDateEnd.ToDateTimePicker = null;
            // 
            // lluProfession
            // 
            this.lluProfession.BackColor = System.Drawing.SystemColors.Control;
            this.lluProfession.GetOnlyMode = true;
            this.lluProfession.Location = new System.Drawing.Point(109, 78);
            this.lluProfession.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Profession;
            this.lluProfession.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluProfession.MaxLenght = 32767;
            this.lluProfession.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluProfession.Multiline = false;
            this.lluProfession.MustHaveNullableValue = true;
            this.lluProfession.Name = "lluProfession";
            this.lluProfession.SelectedValue = null;
            this.lluProfession.Size = new System.Drawing.Size(261, 20);
            this.lluProfession.TabIndex = 2;
            // 
            // btnChangeDateBegin
            // 
            this.btnChangeDateBegin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChangeDateBegin.BackgroundImage")));
            this.btnChangeDateBegin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChangeDateBegin.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnChangeDateBegin.FlatAppearance.BorderSize = 0;
            this.btnChangeDateBegin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeDateBegin.Location = new System.Drawing.Point(797, 77);
            this.btnChangeDateBegin.Name = "btnChangeDateBegin";
            this.btnChangeDateBegin.Size = new System.Drawing.Size(187, 23);
            this.btnChangeDateBegin.TabIndex = 11;
            this.btnChangeDateBegin.Text = "Изменить дату начала обучения";
            this.btnChangeDateBegin.UseVisualStyleBackColor = true;
            this.btnChangeDateBegin.Click += new System.EventHandler(this.btnChangeDateBegin_Click);
            // 
            // vkDateBegin
            // 
            this.vkDateBegin.BackColor = System.Drawing.Color.White;
            this.vkDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vkDateBegin.Location = new System.Drawing.Point(797, 53);
            this.vkDateBegin.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.vkDateBegin.MinDate = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.vkDateBegin.Name = "vkDateBegin";
            this.vkDateBegin.Size = new System.Drawing.Size(86, 20);
            this.vkDateBegin.TabIndex = 10;
            this.vkDateBegin.ToDateTimePicker = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(403, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Кластер:";
            // 
            // lluClusterId
            // 
            this.lluClusterId.BackColor = System.Drawing.SystemColors.Control;
            this.lluClusterId.Location = new System.Drawing.Point(537, 104);
            this.lluClusterId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Cluster;
            this.lluClusterId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluClusterId.MaxLenght = 32767;
            this.lluClusterId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluClusterId.Multiline = false;
            this.lluClusterId.MustHaveNullableValue = true;
            this.lluClusterId.Name = "lluClusterId";
            this.lluClusterId.SelectedValue = null;
            this.lluClusterId.Size = new System.Drawing.Size(225, 20);
            this.lluClusterId.TabIndex = 7;
            // 
            // btnChangeEndDate
            // 
            this.btnChangeEndDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnChangeEndDate.BackgroundImage")));
            this.btnChangeEndDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChangeEndDate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnChangeEndDate.FlatAppearance.BorderSize = 0;
            this.btnChangeEndDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeEndDate.Location = new System.Drawing.Point(797, 129);
            this.btnChangeEndDate.Name = "btnChangeEndDate";
            this.btnChangeEndDate.Size = new System.Drawing.Size(187, 23);
            this.btnChangeEndDate.TabIndex = 13;
            this.btnChangeEndDate.Text = "Внести дату окончания обучения";
            this.btnChangeEndDate.UseVisualStyleBackColor = true;
            this.btnChangeEndDate.Click += new System.EventHandler(this.btnChangeEndDate_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(403, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "Начало обучения с";
            // 
            // dtpEducationDateFrom
            // 
            this.dtpEducationDateFrom.BackColor = System.Drawing.Color.White;
            this.dtpEducationDateFrom.Checked = false;
            this.dtpEducationDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEducationDateFrom.Location = new System.Drawing.Point(537, 156);
            this.dtpEducationDateFrom.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpEducationDateFrom.MinDate = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.dtpEducationDateFrom.Name = "dtpEducationDateFrom";
            this.dtpEducationDateFrom.ShowCheckBox = true;
            this.dtpEducationDateFrom.Size = new System.Drawing.Size(99, 20);
            this.dtpEducationDateFrom.TabIndex = 25;
            this.dtpEducationDateFrom.ToDateTimePicker = null;
            // 
            // dtpEducationDateTo
            // 
            this.dtpEducationDateTo.BackColor = System.Drawing.Color.White;
            this.dtpEducationDateTo.Checked = false;
            this.dtpEducationDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEducationDateTo.Location = new System.Drawing.Point(667, 156);
            this.dtpEducationDateTo.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtpEducationDateTo.MinDate = new System.DateTime(1930, 1, 1, 0, 0, 0, 0);
            this.dtpEducationDateTo.Name = "dtpEducationDateTo";
            this.dtpEducationDateTo.ShowCheckBox = true;
            this.dtpEducationDateTo.Size = new System.Drawing.Size(95, 20);
            this.dtpEducationDateTo.TabIndex = 26;
            this.dtpEducationDateTo.ToDateTimePicker = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(642, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "по";
            // 
            // vchkShowEducated
            // 
            this.vchkShowEducated.AutoSize = true;
            this.vchkShowEducated.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkShowEducated.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkShowEducated.Location = new System.Drawing.Point(797, 159);
            this.vchkShowEducated.Name = "vchkShowEducated";
            this.vchkShowEducated.Size = new System.Drawing.Size(161, 17);
            this.vchkShowEducated.TabIndex = 28;
            this.vchkShowEducated.Text = "Отобразить прошедших ПК";
            this.vchkShowEducated.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 26);
            this.label5.TabIndex = 30;
            this.label5.Text = "Oбразовательнoe\r\nучреждениe";
            // 
            // lluEducationalOrganizationId
            // 
            this.lluEducationalOrganizationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEducationalOrganizationId.Location = new System.Drawing.Point(109, 157);
            this.lluEducationalOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationalOrganization;
            this.lluEducationalOrganizationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEducationalOrganizationId.MaxLenght = 32767;
            this.lluEducationalOrganizationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEducationalOrganizationId.Multiline = false;
            this.lluEducationalOrganizationId.MustHaveNullableValue = true;
            this.lluEducationalOrganizationId.Name = "lluEducationalOrganizationId";
            this.lluEducationalOrganizationId.SelectedValue = null;
            this.lluEducationalOrganizationId.Size = new System.Drawing.Size(261, 20);
            this.lluEducationalOrganizationId.TabIndex = 29;
            // 
            // ColSROMemberFormRegion
            // 
            this.ColSROMemberFormRegion.DataPropertyName = "SROMemberFormRegion";
            this.ColSROMemberFormRegion.HeaderText = "Регион";
            this.ColSROMemberFormRegion.Name = "ColSROMemberFormRegion";
            this.ColSROMemberFormRegion.ReadOnly = true;
            // 
            // colClusterName
            // 
            this.colClusterName.DataPropertyName = "ClusterName";
            this.colClusterName.HeaderText = "Кластер";
            this.colClusterName.Name = "colClusterName";
            this.colClusterName.ReadOnly = true;
            // 
            // ColEducationDirected
            // 
            this.ColEducationDirected.DataPropertyName = "EducationDirected";
            this.ColEducationDirected.HeaderText = "Кем направлен";
            this.ColEducationDirected.Name = "ColEducationDirected";
            this.ColEducationDirected.ReadOnly = true;
            // 
            // ColSROMemberFormShortName
            // 
            this.ColSROMemberFormShortName.DataPropertyName = "SROMemberFormShortName";
            this.ColSROMemberFormShortName.HeaderText = "Наименование организации";
            this.ColSROMemberFormShortName.Name = "ColSROMemberFormShortName";
            this.ColSROMemberFormShortName.ReadOnly = true;
            // 
            // colEducationMemberSROMemberWorkerId
            // 
            this.colEducationMemberSROMemberWorkerId.DataPropertyName = "FIO";
            this.colEducationMemberSROMemberWorkerId.HeaderText = "ФИО работника";
            this.colEducationMemberSROMemberWorkerId.Name = "colEducationMemberSROMemberWorkerId";
            this.colEducationMemberSROMemberWorkerId.ReadOnly = true;
            // 
            // ColCategory
            // 
            this.ColCategory.DataPropertyName = "Category";
            this.ColCategory.HeaderText = "Категория";
            this.ColCategory.Name = "ColCategory";
            this.ColCategory.ReadOnly = true;
            // 
            // ColWorkerPosition
            // 
            this.ColWorkerPosition.DataPropertyName = "WorkerPosition";
            this.ColWorkerPosition.HeaderText = "Должность";
            this.ColWorkerPosition.Name = "ColWorkerPosition";
            this.ColWorkerPosition.ReadOnly = true;
            // 
            // ColExperience
            // 
            this.ColExperience.DataPropertyName = "Experience";
            this.ColExperience.HeaderText = "Стаж";
            this.ColExperience.Name = "ColExperience";
            this.ColExperience.ReadOnly = true;
            // 
            // ColProfession
            // 
            this.ColProfession.DataPropertyName = "Profession";
            this.ColProfession.HeaderText = "Специальность/ Квалификация";
            this.ColProfession.Name = "ColProfession";
            this.ColProfession.ReadOnly = true;
            // 
            // ColKindWork
            // 
            this.ColKindWork.DataPropertyName = "KindWork";
            this.ColKindWork.HeaderText = "Виды работ";
            this.ColKindWork.Name = "ColKindWork";
            this.ColKindWork.ReadOnly = true;
            // 
            // colEducationPlace
            // 
            this.colEducationPlace.DataPropertyName = "EducationalOrganizationName";
            this.colEducationPlace.HeaderText = "Наименование ОУ";
            this.colEducationPlace.Name = "colEducationPlace";
            this.colEducationPlace.ReadOnly = true;
            // 
            // ColEducationProgramTypeCode
            // 
            this.ColEducationProgramTypeCode.DataPropertyName = "EducationProgramTypeCode";
            this.ColEducationProgramTypeCode.HeaderText = "Шифр программы ПК";
            this.ColEducationProgramTypeCode.Name = "ColEducationProgramTypeCode";
            this.ColEducationProgramTypeCode.ReadOnly = true;
            // 
            // ColEducationProgramTypeName
            // 
            this.ColEducationProgramTypeName.DataPropertyName = "EducationProgramTypeName";
            this.ColEducationProgramTypeName.HeaderText = "Наименование ПК";
            this.ColEducationProgramTypeName.Name = "ColEducationProgramTypeName";
            this.ColEducationProgramTypeName.ReadOnly = true;
            // 
            // colEducationMemberBeginDate
            // 
            this.colEducationMemberBeginDate.DataPropertyName = "BeginDate";
            this.colEducationMemberBeginDate.HeaderText = "Дата начала обучения";
            this.colEducationMemberBeginDate.Name = "colEducationMemberBeginDate";
            this.colEducationMemberBeginDate.ReadOnly = true;
            // 
            // colEducationMemberEndDate
            // 
            this.colEducationMemberEndDate.DataPropertyName = "EndDate";
            this.colEducationMemberEndDate.HeaderText = "Дата окончания обучения";
            this.colEducationMemberEndDate.Name = "colEducationMemberEndDate";
            this.colEducationMemberEndDate.ReadOnly = true;
            // 
            // colEducationMemberGroupNumber
            // 
            this.colEducationMemberGroupNumber.DataPropertyName = "GroupNumber";
            this.colEducationMemberGroupNumber.HeaderText = "Номер группы";
            this.colEducationMemberGroupNumber.Name = "colEducationMemberGroupNumber";
            this.colEducationMemberGroupNumber.ReadOnly = true;
            // 
            // colStudyCost
            // 
            this.colStudyCost.DataPropertyName = "EducationalProgramCostExt";
            this.colStudyCost.HeaderText = "Стоимость ПК";
            this.colStudyCost.Name = "colStudyCost";
            this.colStudyCost.ReadOnly = true;
            // 
            // colEducationMemberNote
            // 
            this.colEducationMemberNote.DataPropertyName = "Note";
            this.colEducationMemberNote.HeaderText = "Примечание";
            this.colEducationMemberNote.MaxInputLength = 4000;
            this.colEducationMemberNote.Name = "colEducationMemberNote";
            this.colEducationMemberNote.ReadOnly = true;
            // 
            // vcbMemberCategory
            // 
            this.vcbMemberCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbMemberCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbMemberCategory.Location = new System.Drawing.Point(537, 77);
            this.vcbMemberCategory.Name = "vcbMemberCategory";
            this.vcbMemberCategory.Size = new System.Drawing.Size(225, 21);
            this.vcbMemberCategory.TabIndex = 31;
            // 
            // FRMEducationMemberList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.MinimumSize = new System.Drawing.Size(1000, 520);
            this.Name = "FRMEducationMemberList";
            this.Text = "Журнал обучения сотрудников организации";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROMemberForm;
        private System.Windows.Forms.Label lblSROMemberForm;
        private System.Windows.Forms.Label lblProfession;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbEducationType;
        private System.Windows.Forms.Label lblEducationType;
        private System.Windows.Forms.Label lblPosition;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROMemberCategory;
        private System.Windows.Forms.Label lblSROMemberCategory;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbExperience;
        private System.Windows.Forms.Label lblExperience;
        private System.Windows.Forms.Label lblGroupNumber;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCreateGroup;
        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.NullableComboBox ncbPosition;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vkDateEnd;
        private TelreDor.UI.Core.Controls.NullableComboBox ncbGroupNumber;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluProfession;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluClusterId;
        private System.Windows.Forms.Label label2;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vkDateBegin;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnChangeDateBegin;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnChangeEndDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker dtpEducationDateTo;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker dtpEducationDateFrom;
        private System.Windows.Forms.Label label5;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluEducationalOrganizationId;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkShowEducated;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSROMemberFormRegion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClusterName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEducationDirected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSROMemberFormShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationMemberSROMemberWorkerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColWorkerPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColExperience;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColProfession;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKindWork;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationPlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEducationProgramTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEducationProgramTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationMemberBeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationMemberEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationMemberGroupNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStudyCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationMemberNote;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbMemberCategory;
    }
}
