namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberJurnal
{
    partial class FRMSROMemberWorkerList
    {
        /// <summary>
        /// Контейнер компонентов
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить ресурсы
        /// </summary>
        /// <param name="disposing">Освобождать ли управляемые ресурсы</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberWorkerList));
            this.lluSROMemberForm = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROMemberForm = new System.Windows.Forms.Label();
            this.lblProfession = new System.Windows.Forms.Label();
            this.vcbEducationType = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblEducationType = new System.Windows.Forms.Label();
            this.vcbWorkerPosition = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblWorkerPosition = new System.Windows.Forms.Label();
            this.lluMemberCategory = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblMemberCategory = new System.Windows.Forms.Label();
            this.vtbExperience = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblExperience = new System.Windows.Forms.Label();
            this.vkDateEnd = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.chckDateEndFilter = new System.Windows.Forms.CheckBox();
            this.baseButton1 = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.lluProfeission = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluClusterId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOpenWorkerTrainingNotice = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vcbMemberDZO = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblDZO = new System.Windows.Forms.Label();
            this.vcbMemberCategory = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.colSROMemberWorkerSROId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.ColSROMemberFormRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClusterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSROMemberFormShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColSROMemberCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColWorkerPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerExperience = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEducationTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEducationalOrganizatuion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDegreeNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFaculty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerProfession = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerIsOS = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberWorkerIsOSR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColEducationProgramTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColEducationProgramTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColDateTrainingLast = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.ColDateTrainingPlan = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colSROMemberWorkerComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROmemberDZO = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            // commonToolbar
            // 
            this.commonToolbar.Location = new System.Drawing.Point(5, 4);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberWorkerSROId,
            this.ColSROMemberFormRegion,
            this.colClusterName,
            this.ColSROMemberFormShortName,
            this.colSROMemberWorkerFIO,
            this.ColSROMemberCategory,
            this.ColWorkerPosition,
            this.colSROMemberWorkerExperience,
            this.ColEducationTypeCode,
            this.ColEducationalOrganizatuion,
            this.ColEndDate,
            this.ColDegreeNum,
            this.ColFaculty,
            this.colSROMemberWorkerProfession,
            this.colSROMemberWorkerIsOS,
            this.colSROMemberWorkerIsOSR,
            this.ColEducationProgramTypeName,
            this.ColEducationProgramTypeCode,
            this.ColDateTrainingLast,
            this.ColDateTrainingPlan,
            this.colSROMemberWorkerComment,
            this.colSROmemberDZO});
            this.dgvItems.Location = new System.Drawing.Point(1, 188);
            this.dgvItems.ReadOnly = true;
            this.dgvItems.Size = new System.Drawing.Size(922, 249);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.vcbMemberCategory);
            this.pnlTop.Controls.Add(this.lblDZO);
            this.pnlTop.Controls.Add(this.vcbMemberDZO);
            this.pnlTop.Controls.Add(this.btnOpenWorkerTrainingNotice);
            this.pnlTop.Controls.Add(this.lluClusterId);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.lblSROMemberForm);
            this.pnlTop.Controls.Add(this.lblProfession);
            this.pnlTop.Controls.Add(this.baseButton1);
            this.pnlTop.Controls.Add(this.chckDateEndFilter);
            this.pnlTop.Controls.Add(this.lblEducationType);
            this.pnlTop.Controls.Add(this.vkDateEnd);
            this.pnlTop.Controls.Add(this.lluProfeission);
            this.pnlTop.Controls.Add(this.lluSROMemberForm);
            this.pnlTop.Controls.Add(this.vcbEducationType);
            this.pnlTop.Controls.Add(this.lblWorkerPosition);
            this.pnlTop.Controls.Add(this.lblMemberCategory);
            this.pnlTop.Controls.Add(this.vcbWorkerPosition);
            this.pnlTop.Controls.Add(this.lluMemberCategory);
            this.pnlTop.Controls.Add(this.vtbExperience);
            this.pnlTop.Controls.Add(this.lblExperience);
            this.pnlTop.Size = new System.Drawing.Size(922, 158);
            this.pnlTop.Controls.SetChildIndex(this.lblExperience, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbExperience, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluMemberCategory, 0);
            this.pnlTop.Controls.SetChildIndex(this.vcbWorkerPosition, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblMemberCategory, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblWorkerPosition, 0);
            this.pnlTop.Controls.SetChildIndex(this.vcbEducationType, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluProfeission, 0);
            this.pnlTop.Controls.SetChildIndex(this.vkDateEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblEducationType, 0);
            this.pnlTop.Controls.SetChildIndex(this.chckDateEndFilter, 0);
            this.pnlTop.Controls.SetChildIndex(this.baseButton1, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblProfession, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.label2, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluClusterId, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnOpenWorkerTrainingNotice, 0);
            this.pnlTop.Controls.SetChildIndex(this.vcbMemberDZO, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDZO, 0);
            this.pnlTop.Controls.SetChildIndex(this.vcbMemberCategory, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            // 
            // lluSROMemberForm
            // 
            this.lluSROMemberForm.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROMemberForm.Location = new System.Drawing.Point(135, 53);
            this.lluSROMemberForm.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluSROMemberForm.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROMemberForm.MaxLenght = 32767;
            this.lluSROMemberForm.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROMemberForm.Multiline = false;
            this.lluSROMemberForm.MustHaveNullableValue = true;
            this.lluSROMemberForm.Name = "lluSROMemberForm";
            this.lluSROMemberForm.SelectedValue = null;
            this.lluSROMemberForm.Size = new System.Drawing.Size(280, 20);
            this.lluSROMemberForm.TabIndex = 1;
            // 
            // lblSROMemberForm
            // 
            this.lblSROMemberForm.AutoSize = true;
            this.lblSROMemberForm.Location = new System.Drawing.Point(12, 55);
            this.lblSROMemberForm.Name = "lblSROMemberForm";
            this.lblSROMemberForm.Size = new System.Drawing.Size(74, 13);
            this.lblSROMemberForm.TabIndex = 6;
            this.lblSROMemberForm.Text = "Организация";
            // 
            // lblProfession
            // 
            this.lblProfession.AutoSize = true;
            this.lblProfession.Location = new System.Drawing.Point(12, 80);
            this.lblProfession.Name = "lblProfession";
            this.lblProfession.Size = new System.Drawing.Size(65, 13);
            this.lblProfession.TabIndex = 8;
            this.lblProfession.Text = "Профессия";
            // 
            // vcbEducationType
            // 
            this.vcbEducationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbEducationType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbEducationType.Location = new System.Drawing.Point(135, 103);
            this.vcbEducationType.Name = "vcbEducationType";
            this.vcbEducationType.Size = new System.Drawing.Size(281, 21);
            this.vcbEducationType.TabIndex = 3;
            // 
            // lblEducationType
            // 
            this.lblEducationType.AutoSize = true;
            this.lblEducationType.Location = new System.Drawing.Point(12, 106);
            this.lblEducationType.Name = "lblEducationType";
            this.lblEducationType.Size = new System.Drawing.Size(95, 13);
            this.lblEducationType.TabIndex = 10;
            this.lblEducationType.Text = "Тип образования";
            // 
            // vcbWorkerPosition
            // 
            this.vcbWorkerPosition.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbWorkerPosition.Location = new System.Drawing.Point(135, 130);
            this.vcbWorkerPosition.Name = "vcbWorkerPosition";
            this.vcbWorkerPosition.Size = new System.Drawing.Size(281, 21);
            this.vcbWorkerPosition.TabIndex = 4;
            // 
            // lblWorkerPosition
            // 
            this.lblWorkerPosition.AutoSize = true;
            this.lblWorkerPosition.Location = new System.Drawing.Point(12, 133);
            this.lblWorkerPosition.Name = "lblWorkerPosition";
            this.lblWorkerPosition.Size = new System.Drawing.Size(65, 13);
            this.lblWorkerPosition.TabIndex = 12;
            this.lblWorkerPosition.Text = "Должность";
            // 
            // lluMemberCategory
            // 
            this.lluMemberCategory.BackColor = System.Drawing.SystemColors.Control;
            this.lluMemberCategory.Location = new System.Drawing.Point(534, 73);
            this.lluMemberCategory.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.MemberCategory;
            this.lluMemberCategory.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluMemberCategory.MaxLenght = 32767;
            this.lluMemberCategory.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluMemberCategory.Multiline = false;
            this.lluMemberCategory.MustHaveNullableValue = true;
            this.lluMemberCategory.Name = "lluMemberCategory";
            this.lluMemberCategory.SelectedValue = null;
            this.lluMemberCategory.Size = new System.Drawing.Size(240, 20);
            this.lluMemberCategory.TabIndex = 5;
            this.lluMemberCategory.Visible = false;
            // 
            // lblMemberCategory
            // 
            this.lblMemberCategory.AutoSize = true;
            this.lblMemberCategory.Location = new System.Drawing.Point(422, 80);
            this.lblMemberCategory.Name = "lblMemberCategory";
            this.lblMemberCategory.Size = new System.Drawing.Size(60, 13);
            this.lblMemberCategory.TabIndex = 14;
            this.lblMemberCategory.Text = "Категория";
            // 
            // vtbExperience
            // 
            this.vtbExperience.BackColor = System.Drawing.Color.White;
            this.vtbExperience.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbExperience.Location = new System.Drawing.Point(501, 131);
            this.vtbExperience.Name = "vtbExperience";
            this.vtbExperience.Size = new System.Drawing.Size(240, 20);
            this.vtbExperience.TabIndex = 7;
            // 
            // lblExperience
            // 
            this.lblExperience.AutoSize = true;
            this.lblExperience.Location = new System.Drawing.Point(422, 131);
            this.lblExperience.Name = "lblExperience";
            this.lblExperience.Size = new System.Drawing.Size(73, 13);
            this.lblExperience.TabIndex = 16;
            this.lblExperience.Text = "Стаж работы";
            // 
            // vkDateEnd
            // 
            this.vkDateEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vkDateEnd.BackColor = System.Drawing.Color.White;
            this.vkDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vkDateEnd.Location = new System.Drawing.Point(780, 78);
            this.vkDateEnd.Name = "vkDateEnd";
            this.vkDateEnd.Size = new System.Drawing.Size(122, 20);
            this.vkDateEnd.TabIndex = 10;
            this.vkDateEnd.ToDateTimePicker = null;
            // 
            // chckDateEndFilter
            // 
            this.chckDateEndFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chckDateEndFilter.AutoSize = true;
            this.chckDateEndFilter.Location = new System.Drawing.Point(784, 54);
            this.chckDateEndFilter.Name = "chckDateEndFilter";
            this.chckDateEndFilter.Size = new System.Drawing.Size(135, 17);
            this.chckDateEndFilter.TabIndex = 9;
            this.chckDateEndFilter.Text = "Дата окнчания ПК до";
            this.chckDateEndFilter.UseVisualStyleBackColor = true;
            // 
            // baseButton1
            // 
            this.baseButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.baseButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("baseButton1.BackgroundImage")));
            this.baseButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.baseButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.baseButton1.FlatAppearance.BorderSize = 0;
            this.baseButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.baseButton1.Location = new System.Drawing.Point(759, 14);
            this.baseButton1.Name = "baseButton1";
            this.baseButton1.Size = new System.Drawing.Size(160, 23);
            this.baseButton1.TabIndex = 8;
            this.baseButton1.Text = "Запланировать обучение";
            this.baseButton1.UseVisualStyleBackColor = true;
            this.baseButton1.Click += new System.EventHandler(this.baseButton1_Click);
            // 
            // lluProfeission
            // 
            this.lluProfeission.BackColor = System.Drawing.SystemColors.Control;
            this.lluProfeission.GetOnlyMode = true;
            this.lluProfeission.Location = new System.Drawing.Point(135, 78);
            this.lluProfeission.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Profession;
            this.lluProfeission.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluProfeission.MaxLenght = 32767;
            this.lluProfeission.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluProfeission.Multiline = false;
            this.lluProfeission.MustHaveNullableValue = true;
            this.lluProfeission.Name = "lluProfeission";
            this.lluProfeission.SelectedValue = null;
            this.lluProfeission.Size = new System.Drawing.Size(281, 20);
            this.lluProfeission.TabIndex = 2;
            // 
            // lluClusterId
            // 
            this.lluClusterId.BackColor = System.Drawing.SystemColors.Control;
            this.lluClusterId.Location = new System.Drawing.Point(501, 106);
            this.lluClusterId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Cluster;
            this.lluClusterId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluClusterId.MaxLenght = 32767;
            this.lluClusterId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluClusterId.Multiline = false;
            this.lluClusterId.MustHaveNullableValue = true;
            this.lluClusterId.Name = "lluClusterId";
            this.lluClusterId.SelectedValue = null;
            this.lluClusterId.Size = new System.Drawing.Size(240, 20);
            this.lluClusterId.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(423, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "Кластер:";
            // 
            // btnOpenWorkerTrainingNotice
            // 
            this.btnOpenWorkerTrainingNotice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpenWorkerTrainingNotice.BackgroundImage")));
            this.btnOpenWorkerTrainingNotice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenWorkerTrainingNotice.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOpenWorkerTrainingNotice.FlatAppearance.BorderSize = 0;
            this.btnOpenWorkerTrainingNotice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenWorkerTrainingNotice.Location = new System.Drawing.Point(759, 129);
            this.btnOpenWorkerTrainingNotice.Name = "btnOpenWorkerTrainingNotice";
            this.btnOpenWorkerTrainingNotice.Size = new System.Drawing.Size(160, 23);
            this.btnOpenWorkerTrainingNotice.TabIndex = 26;
            this.btnOpenWorkerTrainingNotice.Text = "Уведомление о ПК";
            this.btnOpenWorkerTrainingNotice.UseVisualStyleBackColor = true;
            this.btnOpenWorkerTrainingNotice.Click += new System.EventHandler(this.btnOpenWorkerTrainingNotice_Click);
            // 
            // vcbMemberDZO
            // 
            this.vcbMemberDZO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbMemberDZO.FormattingEnabled = true;
            this.vcbMemberDZO.Location = new System.Drawing.Point(501, 52);
            this.vcbMemberDZO.Name = "vcbMemberDZO";
            this.vcbMemberDZO.Size = new System.Drawing.Size(240, 21);
            this.vcbMemberDZO.TabIndex = 27;
            // 
            // lblDZO
            // 
            this.lblDZO.AutoSize = true;
            this.lblDZO.Location = new System.Drawing.Point(422, 55);
            this.lblDZO.Name = "lblDZO";
            this.lblDZO.Size = new System.Drawing.Size(31, 13);
            this.lblDZO.TabIndex = 28;
            this.lblDZO.Text = "ДЗО";
            // 
            // vcbMemberCategory
            // 
            this.vcbMemberCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbMemberCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbMemberCategory.Location = new System.Drawing.Point(501, 80);
            this.vcbMemberCategory.Name = "vcbMemberCategory";
            this.vcbMemberCategory.Size = new System.Drawing.Size(240, 21);
            this.vcbMemberCategory.TabIndex = 29;
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(501, 26);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(240, 20);
            this.lluSROId.TabIndex = 30;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(422, 30);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(29, 13);
            this.lblSROId.TabIndex = 31;
            this.lblSROId.Text = "СРО";
            // 
            // colSROMemberWorkerSROId
            // 
            this.colSROMemberWorkerSROId.DataPropertyName = "SROId";
            this.colSROMemberWorkerSROId.GetOnlyMode = false;
            this.colSROMemberWorkerSROId.HeaderText = "СРО";
            this.colSROMemberWorkerSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colSROMemberWorkerSROId.MustHaveNullableValue = true;
            this.colSROMemberWorkerSROId.Name = "colSROMemberWorkerSROId";
            this.colSROMemberWorkerSROId.NullableValueString = "Нет данных";
            this.colSROMemberWorkerSROId.ReadOnly = true;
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
            // ColSROMemberFormShortName
            // 
            this.ColSROMemberFormShortName.DataPropertyName = "SROMemberFormShortName";
            this.ColSROMemberFormShortName.HeaderText = "Наименование организации";
            this.ColSROMemberFormShortName.Name = "ColSROMemberFormShortName";
            this.ColSROMemberFormShortName.ReadOnly = true;
            // 
            // colSROMemberWorkerFIO
            // 
            this.colSROMemberWorkerFIO.DataPropertyName = "FIO";
            this.colSROMemberWorkerFIO.HeaderText = "ФИО";
            this.colSROMemberWorkerFIO.MaxInputLength = 500;
            this.colSROMemberWorkerFIO.Name = "colSROMemberWorkerFIO";
            this.colSROMemberWorkerFIO.ReadOnly = true;
            // 
            // ColSROMemberCategory
            // 
            this.ColSROMemberCategory.DataPropertyName = "SROMemberCategory";
            this.ColSROMemberCategory.HeaderText = "Категория";
            this.ColSROMemberCategory.Name = "ColSROMemberCategory";
            this.ColSROMemberCategory.ReadOnly = true;
            // 
            // ColWorkerPosition
            // 
            this.ColWorkerPosition.DataPropertyName = "WorkerPosition";
            this.ColWorkerPosition.HeaderText = "Должность";
            this.ColWorkerPosition.Name = "ColWorkerPosition";
            this.ColWorkerPosition.ReadOnly = true;
            // 
            // colSROMemberWorkerExperience
            // 
            this.colSROMemberWorkerExperience.DataPropertyName = "Experience";
            this.colSROMemberWorkerExperience.HeaderText = "Стаж";
            this.colSROMemberWorkerExperience.Name = "colSROMemberWorkerExperience";
            this.colSROMemberWorkerExperience.ReadOnly = true;
            // 
            // ColEducationTypeCode
            // 
            this.ColEducationTypeCode.DataPropertyName = "EducationTypeCode";
            this.ColEducationTypeCode.HeaderText = "Тип образования";
            this.ColEducationTypeCode.Name = "ColEducationTypeCode";
            this.ColEducationTypeCode.ReadOnly = true;
            // 
            // ColEducationalOrganizatuion
            // 
            this.ColEducationalOrganizatuion.DataPropertyName = "EducationalOrganization";
            this.ColEducationalOrganizatuion.HeaderText = "Наименование ОУ";
            this.ColEducationalOrganizatuion.Name = "ColEducationalOrganizatuion";
            this.ColEducationalOrganizatuion.ReadOnly = true;
            // 
            // ColEndDate
            // 
            this.ColEndDate.DataPropertyName = "EducationEndDate";
            this.ColEndDate.HeaderText = "Год окончания";
            this.ColEndDate.Name = "ColEndDate";
            this.ColEndDate.ReadOnly = true;
            // 
            // ColDegreeNum
            // 
            this.ColDegreeNum.DataPropertyName = "DegreeNum";
            this.ColDegreeNum.HeaderText = "Диплом, серия №";
            this.ColDegreeNum.Name = "ColDegreeNum";
            this.ColDegreeNum.ReadOnly = true;
            // 
            // ColFaculty
            // 
            this.ColFaculty.DataPropertyName = "Faculty";
            this.ColFaculty.HeaderText = "Квалификация";
            this.ColFaculty.Name = "ColFaculty";
            this.ColFaculty.ReadOnly = true;
            // 
            // colSROMemberWorkerProfession
            // 
            this.colSROMemberWorkerProfession.DataPropertyName = "Profession";
            this.colSROMemberWorkerProfession.HeaderText = "Специальность";
            this.colSROMemberWorkerProfession.MaxInputLength = 500;
            this.colSROMemberWorkerProfession.Name = "colSROMemberWorkerProfession";
            this.colSROMemberWorkerProfession.ReadOnly = true;
            // 
            // colSROMemberWorkerIsOS
            // 
            this.colSROMemberWorkerIsOS.DataPropertyName = "IsOS";
            this.colSROMemberWorkerIsOS.HeaderText = "ОС";
            this.colSROMemberWorkerIsOS.Name = "colSROMemberWorkerIsOS";
            this.colSROMemberWorkerIsOS.ReadOnly = true;
            // 
            // colSROMemberWorkerIsOSR
            // 
            this.colSROMemberWorkerIsOSR.DataPropertyName = "IsOSR";
            this.colSROMemberWorkerIsOSR.HeaderText = "ОСР";
            this.colSROMemberWorkerIsOSR.Name = "colSROMemberWorkerIsOSR";
            this.colSROMemberWorkerIsOSR.ReadOnly = true;
            // 
            // ColEducationProgramTypeName
            // 
            this.ColEducationProgramTypeName.DataPropertyName = "EducationProgramTypeName";
            this.ColEducationProgramTypeName.HeaderText = "ПК Наименование ОУ";
            this.ColEducationProgramTypeName.Name = "ColEducationProgramTypeName";
            this.ColEducationProgramTypeName.ReadOnly = true;
            // 
            // ColEducationProgramTypeCode
            // 
            this.ColEducationProgramTypeCode.DataPropertyName = "EducationProgramTypeCode";
            this.ColEducationProgramTypeCode.HeaderText = "ПК Название";
            this.ColEducationProgramTypeCode.Name = "ColEducationProgramTypeCode";
            this.ColEducationProgramTypeCode.ReadOnly = true;
            // 
            // ColDateTrainingLast
            // 
            this.ColDateTrainingLast.DataPropertyName = "DateTrainingLast";
            this.ColDateTrainingLast.HeaderText = "Дата последнего ПК";
            this.ColDateTrainingLast.Name = "ColDateTrainingLast";
            this.ColDateTrainingLast.ReadOnly = true;
            this.ColDateTrainingLast.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDateTrainingLast.ShowCheckBox = false;
            this.ColDateTrainingLast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColDateTrainingLast.UseDetailedTime = false;
            this.ColDateTrainingLast.UseTime = false;
            // 
            // ColDateTrainingPlan
            // 
            this.ColDateTrainingPlan.DataPropertyName = "DateTrainingPlan";
            this.ColDateTrainingPlan.HeaderText = "Дата следующего ПК";
            this.ColDateTrainingPlan.Name = "ColDateTrainingPlan";
            this.ColDateTrainingPlan.ReadOnly = true;
            this.ColDateTrainingPlan.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDateTrainingPlan.ShowCheckBox = false;
            this.ColDateTrainingPlan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColDateTrainingPlan.UseDetailedTime = false;
            this.ColDateTrainingPlan.UseTime = false;
            // 
            // colSROMemberWorkerComment
            // 
            this.colSROMemberWorkerComment.DataPropertyName = "Description";
            this.colSROMemberWorkerComment.HeaderText = "Комментарии";
            this.colSROMemberWorkerComment.MaxInputLength = 500;
            this.colSROMemberWorkerComment.Name = "colSROMemberWorkerComment";
            this.colSROMemberWorkerComment.ReadOnly = true;
            // 
            // colSROmemberDZO
            // 
            this.colSROmemberDZO.DataPropertyName = "SROMemberDZO";
            this.colSROmemberDZO.HeaderText = "ДЗО";
            this.colSROmemberDZO.Name = "colSROmemberDZO";
            this.colSROmemberDZO.ReadOnly = true;
            // 
            // FRMSROMemberWorkerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(924, 460);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMSROMemberWorkerList";
            this.Text = "Журнал сотрудников организации";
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
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbWorkerPosition;
        private System.Windows.Forms.Label lblWorkerPosition;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluMemberCategory;
        private System.Windows.Forms.Label lblMemberCategory;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbExperience;
        private System.Windows.Forms.Label lblExperience;
        private System.Windows.Forms.CheckBox chckDateEndFilter;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vkDateEnd;
        private TelreDor.UI.Core.Controls.Base.BaseButton baseButton1;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluProfeission;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluClusterId;
        private System.Windows.Forms.Label label2;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOpenWorkerTrainingNotice;
        private System.Windows.Forms.Label lblDZO;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbMemberDZO;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbMemberCategory;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colSROMemberWorkerSROId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSROMemberFormRegion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClusterName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSROMemberFormShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerFIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSROMemberCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColWorkerPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerExperience;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEducationTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEducationalOrganizatuion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColDegreeNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFaculty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerProfession;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberWorkerIsOS;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberWorkerIsOSR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEducationProgramTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColEducationProgramTypeCode;
        private TelreDor.UI.Core.Controls.CalendarColumn ColDateTrainingLast;
        private TelreDor.UI.Core.Controls.CalendarColumn ColDateTrainingPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerComment;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROmemberDZO;
    }
}
