namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics {
    partial class FRMStatisticsGainInfoList {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbOrganization = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.vcbDecisionTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblDecisionTypeId = new System.Windows.Forms.Label();
            this.vcbMemberCategoryId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblMemberCategoryId = new System.Windows.Forms.Label();
            this.lluCategoryId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblCategoryId = new System.Windows.Forms.Label();
            this.lluServiceId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblServiceId = new System.Windows.Forms.Label();
            this.vchkIsIncludeAllService = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.colStatisticsGainInfoOrganization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoSROName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoSimpleServiceCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoChargeSimple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoIsGeneral = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colStatisticsGainInfoChargeGeneral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoIsAdvanced = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colStatisticsGainInfoChargeAdvanced = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoChargeTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoDimensionSimple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoDimensionGeneral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoDimensionAdvanced = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoDimensionTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoSimpleRucCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoSimpleItrCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoSimpleLinCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoSimpleKRabCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoTotalRucCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoTotalItrCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoTotalLinCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatisticsGainInfoTotalKRabCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToResizeRows = false;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStatisticsGainInfoOrganization,
            this.colStatisticsGainInfoINN,
            this.colStatisticsGainInfoSROName,
            this.colStatisticsGainInfoSimpleServiceCount,
            this.colStatisticsGainInfoChargeSimple,
            this.colStatisticsGainInfoIsGeneral,
            this.colStatisticsGainInfoChargeGeneral,
            this.colStatisticsGainInfoIsAdvanced,
            this.colStatisticsGainInfoChargeAdvanced,
            this.colStatisticsGainInfoChargeTotal,
            this.colStatisticsGainInfoDimensionSimple,
            this.colStatisticsGainInfoDimensionGeneral,
            this.colStatisticsGainInfoDimensionAdvanced,
            this.colStatisticsGainInfoDimensionTotal,
            this.colStatisticsGainInfoSimpleRucCount,
            this.colStatisticsGainInfoSimpleItrCount,
            this.colStatisticsGainInfoSimpleLinCount,
            this.colStatisticsGainInfoSimpleKRabCount,
            this.colStatisticsGainInfoTotalRucCount,
            this.colStatisticsGainInfoTotalItrCount,
            this.colStatisticsGainInfoTotalLinCount,
            this.colStatisticsGainInfoTotalKRabCount});
            this.dgvItems.Location = new System.Drawing.Point(1, 150);
            this.dgvItems.Size = new System.Drawing.Size(1378, 361);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Controls.Add(this.vchkIsIncludeAllService);
            this.pnlTop.Controls.Add(this.lblServiceId);
            this.pnlTop.Controls.Add(this.lblCategoryId);
            this.pnlTop.Controls.Add(this.lluCategoryId);
            this.pnlTop.Controls.Add(this.lluServiceId);
            this.pnlTop.Controls.Add(this.vcbMemberCategoryId);
            this.pnlTop.Controls.Add(this.vtbINN);
            this.pnlTop.Controls.Add(this.lblMemberCategoryId);
            this.pnlTop.Controls.Add(this.vtbOrganization);
            this.pnlTop.Controls.Add(this.lblINN);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.lblOrganization);
            this.pnlTop.Controls.Add(this.lblDecisionTypeId);
            this.pnlTop.Controls.Add(this.vcbDecisionTypeId);
            this.pnlTop.Size = new System.Drawing.Size(1378, 120);
            this.pnlTop.Controls.SetChildIndex(this.vcbDecisionTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDecisionTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblOrganization, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbOrganization, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblMemberCategoryId, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.vcbMemberCategoryId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluServiceId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluCategoryId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblCategoryId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblServiceId, 0);
            this.pnlTop.Controls.SetChildIndex(this.vchkIsIncludeAllService, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(53, 58);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(238, 20);
            this.lluSROId.TabIndex = 5;

            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(3, 61);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            // 
            // vtbOrganization
            // 
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Location = new System.Drawing.Point(396, 58);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(184, 20);
            this.vtbOrganization.TabIndex = 7;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Location = new System.Drawing.Point(313, 61);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(77, 13);
            this.lblOrganization.TabIndex = 8;
            this.lblOrganization.Text = "Организация:";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(396, 87);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(184, 20);
            this.vtbINN.TabIndex = 9;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(313, 89);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН:";
            // 
            // vcbDecisionTypeId
            // 
            this.vcbDecisionTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.vcbDecisionTypeId.Location = new System.Drawing.Point(396, 30);
            this.vcbDecisionTypeId.Name = "vcbDecisionTypeId";
            this.vcbDecisionTypeId.Size = new System.Drawing.Size(184, 21);
            this.vcbDecisionTypeId.TabIndex = 11;

            // 
            // lblDecisionTypeId
            // 
            this.lblDecisionTypeId.AutoSize = true;
            this.lblDecisionTypeId.Location = new System.Drawing.Point(313, 33);
            this.lblDecisionTypeId.Name = "lblDecisionTypeId";
            this.lblDecisionTypeId.Size = new System.Drawing.Size(44, 13);
            this.lblDecisionTypeId.TabIndex = 12;
            this.lblDecisionTypeId.Text = "Статус:";
            // 
            // vcbMemberCategoryId
            // 
            this.vcbMemberCategoryId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;

            this.vcbMemberCategoryId.Location = new System.Drawing.Point(129, 86);
            this.vcbMemberCategoryId.Name = "vcbMemberCategoryId";
            this.vcbMemberCategoryId.Size = new System.Drawing.Size(162, 21);
            this.vcbMemberCategoryId.TabIndex = 13;

            // 
            // lblMemberCategoryId
            // 
            this.lblMemberCategoryId.AutoSize = true;
            this.lblMemberCategoryId.Location = new System.Drawing.Point(3, 89);
            this.lblMemberCategoryId.Name = "lblMemberCategoryId";
            this.lblMemberCategoryId.Size = new System.Drawing.Size(120, 13);
            this.lblMemberCategoryId.TabIndex = 14;
            this.lblMemberCategoryId.Text = "Категория персонала:";
            // 
            // lluCategoryId
            // 
            this.lluCategoryId.BackColor = System.Drawing.SystemColors.Control;

            this.lluCategoryId.IsMultiSelect = true;
            this.lluCategoryId.Location = new System.Drawing.Point(729, 58);
            this.lluCategoryId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.ServiceCategory;
            this.lluCategoryId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluCategoryId.MaxLenght = 32767;
            this.lluCategoryId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluCategoryId.Multiline = false;
            this.lluCategoryId.MustHaveNullableValue = true;
            this.lluCategoryId.Name = "lluCategoryId";
            this.lluCategoryId.SelectedValue = null;
            this.lluCategoryId.Size = new System.Drawing.Size(342, 20);
            this.lluCategoryId.TabIndex = 15;

            this.lluCategoryId.SelectedValueChanged += new System.EventHandler(this.lluCategoryId_SelectedValueChanged);
            this.lluCategoryId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluCategoryId_BeforeLookUpFilter);
            // 
            // lblCategoryId
            // 
            this.lblCategoryId.AutoSize = true;
            this.lblCategoryId.Location = new System.Drawing.Point(603, 61);
            this.lblCategoryId.Name = "lblCategoryId";
            this.lblCategoryId.Size = new System.Drawing.Size(120, 13);
            this.lblCategoryId.TabIndex = 16;
            this.lblCategoryId.Text = "Группы видов работы:";
            // 
            // lluServiceId
            // 
            this.lluServiceId.BackColor = System.Drawing.SystemColors.Control;

            this.lluServiceId.IsMultiSelect = true;
            this.lluServiceId.Location = new System.Drawing.Point(729, 89);
            this.lluServiceId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Service;
            this.lluServiceId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluServiceId.MaxLenght = 32767;
            this.lluServiceId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluServiceId.Multiline = false;
            this.lluServiceId.MustHaveNullableValue = true;
            this.lluServiceId.Name = "lluServiceId";
            this.lluServiceId.SelectedValue = null;
            this.lluServiceId.Size = new System.Drawing.Size(342, 20);
            this.lluServiceId.TabIndex = 17;

            this.lluServiceId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluServiceId_BeforeLookUpFilter);
            // 
            // lblServiceId
            // 
            this.lblServiceId.AutoSize = true;
            this.lblServiceId.Location = new System.Drawing.Point(603, 90);
            this.lblServiceId.Name = "lblServiceId";
            this.lblServiceId.Size = new System.Drawing.Size(69, 13);
            this.lblServiceId.TabIndex = 18;
            this.lblServiceId.Text = "Виды работ:";
            // 
            // vchkIsIncludeAllService
            // 
            this.vchkIsIncludeAllService.AutoSize = true;
            this.vchkIsIncludeAllService.CheckAlign = System.Drawing.ContentAlignment.TopLeft;

            this.vchkIsIncludeAllService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIsIncludeAllService.Location = new System.Drawing.Point(1089, 74);
            this.vchkIsIncludeAllService.Name = "vchkIsIncludeAllService";
            this.vchkIsIncludeAllService.Size = new System.Drawing.Size(280, 17);
            this.vchkIsIncludeAllService.TabIndex = 19;
            this.vchkIsIncludeAllService.Text = "Организации, содержащие все указанные работы";
            // 
            // colStatisticsGainInfoOrganization
            // 
            this.colStatisticsGainInfoOrganization.DataPropertyName = "Organization";
            this.colStatisticsGainInfoOrganization.HeaderText = "Организация";
            this.colStatisticsGainInfoOrganization.MinimumWidth = 100;
            this.colStatisticsGainInfoOrganization.Name = "colStatisticsGainInfoOrganization";
            this.colStatisticsGainInfoOrganization.ReadOnly = true;
            this.colStatisticsGainInfoOrganization.Width = 150;
            // 
            // colStatisticsGainInfoINN
            // 
            this.colStatisticsGainInfoINN.DataPropertyName = "INN";
            this.colStatisticsGainInfoINN.HeaderText = "ИНН";
            this.colStatisticsGainInfoINN.MinimumWidth = 70;
            this.colStatisticsGainInfoINN.Name = "colStatisticsGainInfoINN";
            this.colStatisticsGainInfoINN.ReadOnly = true;
            this.colStatisticsGainInfoINN.Width = 70;
            // 
            // colStatisticsGainInfoSROName
            // 
            this.colStatisticsGainInfoSROName.DataPropertyName = "SROName";
            this.colStatisticsGainInfoSROName.HeaderText = "СРО";
            this.colStatisticsGainInfoSROName.MinimumWidth = 50;
            this.colStatisticsGainInfoSROName.Name = "colStatisticsGainInfoSROName";
            this.colStatisticsGainInfoSROName.ReadOnly = true;
            this.colStatisticsGainInfoSROName.Width = 50;
            // 
            // colStatisticsGainInfoSimpleServiceCount
            // 
            this.colStatisticsGainInfoSimpleServiceCount.DataPropertyName = "SimpleServiceCount";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStatisticsGainInfoSimpleServiceCount.DefaultCellStyle = dataGridViewCellStyle1;
            this.colStatisticsGainInfoSimpleServiceCount.HeaderText = "СМПНР";
            this.colStatisticsGainInfoSimpleServiceCount.Name = "colStatisticsGainInfoSimpleServiceCount";
            this.colStatisticsGainInfoSimpleServiceCount.ReadOnly = true;
            this.colStatisticsGainInfoSimpleServiceCount.Width = 50;
            // 
            // colStatisticsGainInfoChargeSimple
            // 
            this.colStatisticsGainInfoChargeSimple.DataPropertyName = "ChargeSimple";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.colStatisticsGainInfoChargeSimple.DefaultCellStyle = dataGridViewCellStyle2;
            this.colStatisticsGainInfoChargeSimple.HeaderText = "ЧВ по СМПНР";
            this.colStatisticsGainInfoChargeSimple.MinimumWidth = 70;
            this.colStatisticsGainInfoChargeSimple.Name = "colStatisticsGainInfoChargeSimple";
            this.colStatisticsGainInfoChargeSimple.ReadOnly = true;
            this.colStatisticsGainInfoChargeSimple.Width = 70;
            // 
            // colStatisticsGainInfoIsGeneral
            // 
            this.colStatisticsGainInfoIsGeneral.DataPropertyName = "IsGeneral";
            this.colStatisticsGainInfoIsGeneral.HeaderText = "ГП";
            this.colStatisticsGainInfoIsGeneral.MinimumWidth = 30;
            this.colStatisticsGainInfoIsGeneral.Name = "colStatisticsGainInfoIsGeneral";
            this.colStatisticsGainInfoIsGeneral.ReadOnly = true;
            this.colStatisticsGainInfoIsGeneral.Width = 30;
            // 
            // colStatisticsGainInfoChargeGeneral
            // 
            this.colStatisticsGainInfoChargeGeneral.DataPropertyName = "ChargeGeneral";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N0";
            this.colStatisticsGainInfoChargeGeneral.DefaultCellStyle = dataGridViewCellStyle3;
            this.colStatisticsGainInfoChargeGeneral.HeaderText = "ЧВ по ГП";
            this.colStatisticsGainInfoChargeGeneral.MinimumWidth = 70;
            this.colStatisticsGainInfoChargeGeneral.Name = "colStatisticsGainInfoChargeGeneral";
            this.colStatisticsGainInfoChargeGeneral.ReadOnly = true;
            this.colStatisticsGainInfoChargeGeneral.Width = 70;
            // 
            // colStatisticsGainInfoIsAdvanced
            // 
            this.colStatisticsGainInfoIsAdvanced.DataPropertyName = "IsAdvanced";
            this.colStatisticsGainInfoIsAdvanced.HeaderText = "ЗЗ";
            this.colStatisticsGainInfoIsAdvanced.MinimumWidth = 30;
            this.colStatisticsGainInfoIsAdvanced.Name = "colStatisticsGainInfoIsAdvanced";
            this.colStatisticsGainInfoIsAdvanced.ReadOnly = true;
            this.colStatisticsGainInfoIsAdvanced.Width = 30;
            // 
            // colStatisticsGainInfoChargeAdvanced
            // 
            this.colStatisticsGainInfoChargeAdvanced.DataPropertyName = "ChargeAdvanced";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N0";
            this.colStatisticsGainInfoChargeAdvanced.DefaultCellStyle = dataGridViewCellStyle4;
            this.colStatisticsGainInfoChargeAdvanced.HeaderText = "ЧВ по ЗЗ";
            this.colStatisticsGainInfoChargeAdvanced.MinimumWidth = 70;
            this.colStatisticsGainInfoChargeAdvanced.Name = "colStatisticsGainInfoChargeAdvanced";
            this.colStatisticsGainInfoChargeAdvanced.ReadOnly = true;
            this.colStatisticsGainInfoChargeAdvanced.Width = 70;
            // 
            // colStatisticsGainInfoChargeTotal
            // 
            this.colStatisticsGainInfoChargeTotal.DataPropertyName = "ChargeTotal";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.colStatisticsGainInfoChargeTotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.colStatisticsGainInfoChargeTotal.HeaderText = "Общий размер ЧВ";
            this.colStatisticsGainInfoChargeTotal.MinimumWidth = 70;
            this.colStatisticsGainInfoChargeTotal.Name = "colStatisticsGainInfoChargeTotal";
            this.colStatisticsGainInfoChargeTotal.ReadOnly = true;
            this.colStatisticsGainInfoChargeTotal.Width = 70;
            // 
            // colStatisticsGainInfoDimensionSimple
            // 
            this.colStatisticsGainInfoDimensionSimple.DataPropertyName = "DimensionSimple";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.colStatisticsGainInfoDimensionSimple.DefaultCellStyle = dataGridViewCellStyle6;
            this.colStatisticsGainInfoDimensionSimple.HeaderText = "Выручка по СМПНР (млн. руб.)";
            this.colStatisticsGainInfoDimensionSimple.MinimumWidth = 100;
            this.colStatisticsGainInfoDimensionSimple.Name = "colStatisticsGainInfoDimensionSimple";
            this.colStatisticsGainInfoDimensionSimple.ReadOnly = true;
            // 
            // colStatisticsGainInfoDimensionGeneral
            // 
            this.colStatisticsGainInfoDimensionGeneral.DataPropertyName = "DimensionGeneral";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colStatisticsGainInfoDimensionGeneral.DefaultCellStyle = dataGridViewCellStyle7;
            this.colStatisticsGainInfoDimensionGeneral.HeaderText = "Выручка по ГП (млн. руб.)";
            this.colStatisticsGainInfoDimensionGeneral.MinimumWidth = 100;
            this.colStatisticsGainInfoDimensionGeneral.Name = "colStatisticsGainInfoDimensionGeneral";
            this.colStatisticsGainInfoDimensionGeneral.ReadOnly = true;
            // 
            // colStatisticsGainInfoDimensionAdvanced
            // 
            this.colStatisticsGainInfoDimensionAdvanced.DataPropertyName = "DimensionAdvanced";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N3";
            this.colStatisticsGainInfoDimensionAdvanced.DefaultCellStyle = dataGridViewCellStyle8;
            this.colStatisticsGainInfoDimensionAdvanced.HeaderText = "Выручка по ЗЗ (млн. руб.)";
            this.colStatisticsGainInfoDimensionAdvanced.MinimumWidth = 100;
            this.colStatisticsGainInfoDimensionAdvanced.Name = "colStatisticsGainInfoDimensionAdvanced";
            this.colStatisticsGainInfoDimensionAdvanced.ReadOnly = true;
            // 
            // colStatisticsGainInfoDimensionTotal
            // 
            this.colStatisticsGainInfoDimensionTotal.DataPropertyName = "DimensionTotal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N3";
            this.colStatisticsGainInfoDimensionTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.colStatisticsGainInfoDimensionTotal.HeaderText = "Общий размер выручки (млн. руб.)";
            this.colStatisticsGainInfoDimensionTotal.MinimumWidth = 100;
            this.colStatisticsGainInfoDimensionTotal.Name = "colStatisticsGainInfoDimensionTotal";
            this.colStatisticsGainInfoDimensionTotal.ReadOnly = true;
            // 
            // colStatisticsGainInfoSimpleRucCount
            // 
            this.colStatisticsGainInfoSimpleRucCount.DataPropertyName = "SimpleRucCount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStatisticsGainInfoSimpleRucCount.DefaultCellStyle = dataGridViewCellStyle10;
            this.colStatisticsGainInfoSimpleRucCount.HeaderText = "Руководители (СМПНР)";
            this.colStatisticsGainInfoSimpleRucCount.Name = "colStatisticsGainInfoSimpleRucCount";
            this.colStatisticsGainInfoSimpleRucCount.ReadOnly = true;
            this.colStatisticsGainInfoSimpleRucCount.Width = 70;
            // 
            // colStatisticsGainInfoSimpleItrCount
            // 
            this.colStatisticsGainInfoSimpleItrCount.DataPropertyName = "SimpleItrCount";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStatisticsGainInfoSimpleItrCount.DefaultCellStyle = dataGridViewCellStyle11;
            this.colStatisticsGainInfoSimpleItrCount.HeaderText = "ИТР (СМПНР)";
            this.colStatisticsGainInfoSimpleItrCount.Name = "colStatisticsGainInfoSimpleItrCount";
            this.colStatisticsGainInfoSimpleItrCount.ReadOnly = true;
            this.colStatisticsGainInfoSimpleItrCount.Width = 70;
            // 
            // colStatisticsGainInfoSimpleLinCount
            // 
            this.colStatisticsGainInfoSimpleLinCount.DataPropertyName = "SimpleLinCount";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStatisticsGainInfoSimpleLinCount.DefaultCellStyle = dataGridViewCellStyle12;
            this.colStatisticsGainInfoSimpleLinCount.HeaderText = "Линейные/Полевые рабочие (СМПНР)";
            this.colStatisticsGainInfoSimpleLinCount.Name = "colStatisticsGainInfoSimpleLinCount";
            this.colStatisticsGainInfoSimpleLinCount.ReadOnly = true;
            this.colStatisticsGainInfoSimpleLinCount.Width = 70;
            // 
            // colStatisticsGainInfoSimpleKRabCount
            // 
            this.colStatisticsGainInfoSimpleKRabCount.DataPropertyName = "SimpleKRabCount";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStatisticsGainInfoSimpleKRabCount.DefaultCellStyle = dataGridViewCellStyle13;
            this.colStatisticsGainInfoSimpleKRabCount.HeaderText = "Квалиф. рабочие (СМПНР)";
            this.colStatisticsGainInfoSimpleKRabCount.Name = "colStatisticsGainInfoSimpleKRabCount";
            this.colStatisticsGainInfoSimpleKRabCount.ReadOnly = true;
            this.colStatisticsGainInfoSimpleKRabCount.Width = 70;
            // 
            // colStatisticsGainInfoTotalRucCount
            // 
            this.colStatisticsGainInfoTotalRucCount.DataPropertyName = "TotalRucCount";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStatisticsGainInfoTotalRucCount.DefaultCellStyle = dataGridViewCellStyle14;
            this.colStatisticsGainInfoTotalRucCount.HeaderText = "Руководители (Всего)";
            this.colStatisticsGainInfoTotalRucCount.Name = "colStatisticsGainInfoTotalRucCount";
            this.colStatisticsGainInfoTotalRucCount.ReadOnly = true;
            this.colStatisticsGainInfoTotalRucCount.Width = 70;
            // 
            // colStatisticsGainInfoTotalItrCount
            // 
            this.colStatisticsGainInfoTotalItrCount.DataPropertyName = "TotalItrCount";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStatisticsGainInfoTotalItrCount.DefaultCellStyle = dataGridViewCellStyle15;
            this.colStatisticsGainInfoTotalItrCount.HeaderText = "ИТР (Всего)";
            this.colStatisticsGainInfoTotalItrCount.Name = "colStatisticsGainInfoTotalItrCount";
            this.colStatisticsGainInfoTotalItrCount.ReadOnly = true;
            this.colStatisticsGainInfoTotalItrCount.Width = 70;
            // 
            // colStatisticsGainInfoTotalLinCount
            // 
            this.colStatisticsGainInfoTotalLinCount.DataPropertyName = "TotalLinCount";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStatisticsGainInfoTotalLinCount.DefaultCellStyle = dataGridViewCellStyle16;
            this.colStatisticsGainInfoTotalLinCount.HeaderText = "Линейные/Полевые рабочие (Всего)";
            this.colStatisticsGainInfoTotalLinCount.Name = "colStatisticsGainInfoTotalLinCount";
            this.colStatisticsGainInfoTotalLinCount.ReadOnly = true;
            this.colStatisticsGainInfoTotalLinCount.Width = 70;
            // 
            // colStatisticsGainInfoTotalKRabCount
            // 
            this.colStatisticsGainInfoTotalKRabCount.DataPropertyName = "TotalKRabCount";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colStatisticsGainInfoTotalKRabCount.DefaultCellStyle = dataGridViewCellStyle17;
            this.colStatisticsGainInfoTotalKRabCount.HeaderText = "Квал. рабочие (Всего)";
            this.colStatisticsGainInfoTotalKRabCount.Name = "colStatisticsGainInfoTotalKRabCount";
            this.colStatisticsGainInfoTotalKRabCount.ReadOnly = true;
            this.colStatisticsGainInfoTotalKRabCount.Width = 70;
            // 
            // FRMStatisticsGainInfoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1380, 534);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMStatisticsGainInfoList";
            this.Text = "Анализ по справке";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOrganization;
        private System.Windows.Forms.Label lblOrganization;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbDecisionTypeId;
        private System.Windows.Forms.Label lblDecisionTypeId;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbMemberCategoryId;
        private System.Windows.Forms.Label lblMemberCategoryId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluCategoryId;
        private System.Windows.Forms.Label lblCategoryId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluServiceId;
        private System.Windows.Forms.Label lblServiceId;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkIsIncludeAllService;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoOrganization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoSROName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoSimpleServiceCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoChargeSimple;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colStatisticsGainInfoIsGeneral;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoChargeGeneral;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colStatisticsGainInfoIsAdvanced;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoChargeAdvanced;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoChargeTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoDimensionSimple;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoDimensionGeneral;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoDimensionAdvanced;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoDimensionTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoSimpleRucCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoSimpleItrCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoSimpleLinCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoSimpleKRabCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoTotalRucCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoTotalItrCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoTotalLinCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatisticsGainInfoTotalKRabCount;






    }
}
