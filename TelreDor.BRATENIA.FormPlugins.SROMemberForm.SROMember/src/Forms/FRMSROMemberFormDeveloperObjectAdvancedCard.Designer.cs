namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    partial class FRMSROMemberFormDeveloperObjectAdvancedCard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberFormDeveloperObjectAdvancedCard));
            this.lblRegionId = new System.Windows.Forms.Label();
            this.vtbName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCityId = new System.Windows.Forms.Label();
            this.ndtpDateStart = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateStart = new System.Windows.Forms.Label();
            this.ndtpDateEnd = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.vtbDescription = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colSROMemberFormDeveloperObjectServiceCategoryApplicated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberFormDeveloperObjectServiceCategoryChangeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDeveloperObjectServiceCategorySROMemberFormDeveloperObjectId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.lluRegion = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ncbCityId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.lblSRO = new System.Windows.Forms.Label();
            this.lluSRO = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblAggreementInfo = new System.Windows.Forms.Label();
            this.vtbAggreementInfo = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.ncbPeriodId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.vtbGeneralINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbGeneralName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberFormDeveloperObjectServiceCategory)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRegionId
            // 
            this.lblRegionId.AutoSize = true;
            this.lblRegionId.Location = new System.Drawing.Point(3, 0);
            this.lblRegionId.Name = "lblRegionId";
            this.lblRegionId.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblRegionId.Size = new System.Drawing.Size(46, 17);
            this.lblRegionId.TabIndex = 5;
            this.lblRegionId.Text = "Регион:";
            // 
            // vtbName
            // 
            this.vtbName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vtbName.BackColor = System.Drawing.Color.White;
            this.vtbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbName.Location = new System.Drawing.Point(112, 87);
            this.vtbName.MaxLength = 4000;
            this.vtbName.Name = "vtbName";
            this.vtbName.Size = new System.Drawing.Size(409, 20);
            this.vtbName.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(16, 89);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(86, 13);
            this.lblName.TabIndex = 7;
            this.lblName.Text = "Наименование:";
            // 
            // lblCityId
            // 
            this.lblCityId.AutoSize = true;
            this.lblCityId.Location = new System.Drawing.Point(275, 0);
            this.lblCityId.Name = "lblCityId";
            this.lblCityId.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblCityId.Size = new System.Drawing.Size(40, 17);
            this.lblCityId.TabIndex = 9;
            this.lblCityId.Text = "Город:";
            // 
            // ndtpDateStart
            // 
            this.ndtpDateStart.BackColor = System.Drawing.Color.White;
            this.ndtpDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateStart.Location = new System.Drawing.Point(112, 113);
            this.ndtpDateStart.Name = "ndtpDateStart";
            this.ndtpDateStart.NullableValue = new System.DateTime(2010, 4, 15, 17, 33, 17, 140);
            this.ndtpDateStart.ShowCheckBox = true;
            this.ndtpDateStart.Size = new System.Drawing.Size(138, 20);
            this.ndtpDateStart.TabIndex = 4;
            this.ndtpDateStart.ToDateTimePicker = null;
            this.ndtpDateStart.Value = new System.DateTime(2010, 4, 15, 17, 33, 17, 140);
            // 
            // lblDateStart
            // 
            this.lblDateStart.AutoSize = true;
            this.lblDateStart.Location = new System.Drawing.Point(18, 117);
            this.lblDateStart.Name = "lblDateStart";
            this.lblDateStart.Size = new System.Drawing.Size(74, 13);
            this.lblDateStart.TabIndex = 11;
            this.lblDateStart.Text = "Дата начала:";
            // 
            // ndtpDateEnd
            // 
            this.ndtpDateEnd.BackColor = System.Drawing.Color.White;
            this.ndtpDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateEnd.Location = new System.Drawing.Point(348, 113);
            this.ndtpDateEnd.Name = "ndtpDateEnd";
            this.ndtpDateEnd.NullableValue = new System.DateTime(2010, 4, 15, 17, 33, 17, 140);
            this.ndtpDateEnd.ShowCheckBox = true;
            this.ndtpDateEnd.Size = new System.Drawing.Size(129, 20);
            this.ndtpDateEnd.TabIndex = 5;
            this.ndtpDateEnd.ToDateTimePicker = null;
            this.ndtpDateEnd.Value = new System.DateTime(2010, 4, 15, 17, 33, 17, 140);
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(256, 117);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(65, 13);
            this.lblDateEnd.TabIndex = 13;
            this.lblDateEnd.Text = "Окончания:";
            // 
            // vtbDescription
            // 
            this.vtbDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vtbDescription.BackColor = System.Drawing.Color.White;
            this.vtbDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDescription.Location = new System.Drawing.Point(112, 192);
            this.vtbDescription.MaxLength = 4000;
            this.vtbDescription.Multiline = true;
            this.vtbDescription.Name = "vtbDescription";
            this.vtbDescription.Size = new System.Drawing.Size(409, 66);
            this.vtbDescription.TabIndex = 7;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(16, 194);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(73, 13);
            this.lblDescription.TabIndex = 17;
            this.lblDescription.Text = "Примечание:";
            // 
            // dgvChildSROMemberFormDeveloperObjectServiceCategory
            // 
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.AllowUserToAddRows = false;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.AllowUserToDeleteRows = false;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.AllowUserToOrderColumns = true;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.AllowUserToResizeRows = false;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.AutoGenerateColumns = false;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFormDeveloperObjectServiceCategoryApplicated,
            this.colSROMemberFormDeveloperObjectServiceCategoryChangeDate,
            this.colSROMemberFormDeveloperObjectServiceCategorySROMemberFormDeveloperObjectId,
            this.colEmpty});
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.EnableHeadersVisualStyles = false;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.Location = new System.Drawing.Point(19, 319);
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.Name = "dgvChildSROMemberFormDeveloperObjectServiceCategory";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.Size = new System.Drawing.Size(501, 215);
            this.dgvChildSROMemberFormDeveloperObjectServiceCategory.TabIndex = 8;
            // 
            // colSROMemberFormDeveloperObjectServiceCategoryApplicated
            // 
            this.colSROMemberFormDeveloperObjectServiceCategoryApplicated.DataPropertyName = "Applicated";
            this.colSROMemberFormDeveloperObjectServiceCategoryApplicated.HeaderText = "";
            this.colSROMemberFormDeveloperObjectServiceCategoryApplicated.Name = "colSROMemberFormDeveloperObjectServiceCategoryApplicated";
            // 
            // colSROMemberFormDeveloperObjectServiceCategoryChangeDate
            // 
            this.colSROMemberFormDeveloperObjectServiceCategoryChangeDate.DataPropertyName = "CategoryCode";
            this.colSROMemberFormDeveloperObjectServiceCategoryChangeDate.HeaderText = "Код";
            this.colSROMemberFormDeveloperObjectServiceCategoryChangeDate.Name = "colSROMemberFormDeveloperObjectServiceCategoryChangeDate";
            this.colSROMemberFormDeveloperObjectServiceCategoryChangeDate.ReadOnly = true;
            // 
            // colSROMemberFormDeveloperObjectServiceCategorySROMemberFormDeveloperObjectId
            // 
            this.colSROMemberFormDeveloperObjectServiceCategorySROMemberFormDeveloperObjectId.DataPropertyName = "CategoryName";
            this.colSROMemberFormDeveloperObjectServiceCategorySROMemberFormDeveloperObjectId.HeaderText = "Наименование";
            this.colSROMemberFormDeveloperObjectServiceCategorySROMemberFormDeveloperObjectId.Name = "colSROMemberFormDeveloperObjectServiceCategorySROMemberFormDeveloperObjectId";
            this.colSROMemberFormDeveloperObjectServiceCategorySROMemberFormDeveloperObjectId.ReadOnly = true;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.label2.Location = new System.Drawing.Point(16, 266);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Виды работ:";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(21, 284);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(498, 1);
            this.panel1.TabIndex = 22;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(411, 543);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 27);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(280, 543);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(108, 27);
            this.btnOk.TabIndex = 9;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lluRegion
            // 
            this.lluRegion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lluRegion.BackColor = System.Drawing.SystemColors.Control;
            this.lluRegion.Location = new System.Drawing.Point(98, 3);
            this.lluRegion.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Region;
            this.lluRegion.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluRegion.MaxLenght = 32767;
            this.lluRegion.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluRegion.Multiline = false;
            this.lluRegion.Name = "lluRegion";
            this.lluRegion.SelectedValue = null;
            this.lluRegion.Size = new System.Drawing.Size(171, 20);
            this.lluRegion.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblRegionId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lluRegion, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCityId, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ncbCityId, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(14, 57);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(510, 25);
            this.tableLayoutPanel1.TabIndex = 28;
            // 
            // ncbCityId
            // 
            this.ncbCityId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ncbCityId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncbCityId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbCityId.FormattingEnabled = true;
            this.ncbCityId.Location = new System.Drawing.Point(336, 3);
            this.ncbCityId.Name = "ncbCityId";
            this.ncbCityId.Size = new System.Drawing.Size(171, 21);
            this.ncbCityId.TabIndex = 2;
            // 
            // lblSRO
            // 
            this.lblSRO.AutoSize = true;
            this.lblSRO.Location = new System.Drawing.Point(18, 35);
            this.lblSRO.Name = "lblSRO";
            this.lblSRO.Size = new System.Drawing.Size(32, 13);
            this.lblSRO.TabIndex = 11;
            this.lblSRO.Text = "СРО:";
            // 
            // lluSRO
            // 
            this.lluSRO.BackColor = System.Drawing.SystemColors.Control;
            this.lluSRO.Location = new System.Drawing.Point(112, 32);
            this.lluSRO.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSRO.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSRO.MaxLenght = 32767;
            this.lluSRO.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSRO.Multiline = false;
            this.lluSRO.Name = "lluSRO";
            this.lluSRO.SelectedValue = null;
            this.lluSRO.Size = new System.Drawing.Size(409, 20);
            this.lluSRO.TabIndex = 29;
            // 
            // lblAggreementInfo
            // 
            this.lblAggreementInfo.AutoSize = true;
            this.lblAggreementInfo.Location = new System.Drawing.Point(11, 139);
            this.lblAggreementInfo.Name = "lblAggreementInfo";
            this.lblAggreementInfo.Padding = new System.Windows.Forms.Padding(7, 4, 0, 0);
            this.lblAggreementInfo.Size = new System.Drawing.Size(61, 17);
            this.lblAggreementInfo.TabIndex = 15;
            this.lblAggreementInfo.Text = "Договор:";
            // 
            // vtbAggreementInfo
            // 
            this.vtbAggreementInfo.BackColor = System.Drawing.Color.White;
            this.vtbAggreementInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbAggreementInfo.Location = new System.Drawing.Point(112, 140);
            this.vtbAggreementInfo.MaxLength = 1000;
            this.vtbAggreementInfo.Name = "vtbAggreementInfo";
            this.vtbAggreementInfo.Size = new System.Drawing.Size(409, 20);
            this.vtbAggreementInfo.TabIndex = 30;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(229, 296);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(48, 13);
            this.label53.TabIndex = 33;
            this.label53.Text = "Период:";
            // 
            // ncbPeriodId
            // 
            this.ncbPeriodId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ncbPeriodId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncbPeriodId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbPeriodId.FormattingEnabled = true;
            this.ncbPeriodId.Location = new System.Drawing.Point(280, 292);
            this.ncbPeriodId.Name = "ncbPeriodId";
            this.ncbPeriodId.Size = new System.Drawing.Size(239, 21);
            this.ncbPeriodId.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 34;
            this.label1.Text = "Заказчик ИНН:";
            this.toolTip1.SetToolTip(this.label1, "Генподрядчик");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(256, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "Наименование:";
            this.toolTip1.SetToolTip(this.label3, "Генподрядчик");
            // 
            // vtbGeneralINN
            // 
            this.vtbGeneralINN.BackColor = System.Drawing.Color.White;
            this.vtbGeneralINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbGeneralINN.Location = new System.Drawing.Point(112, 166);
            this.vtbGeneralINN.MaxLength = 50;
            this.vtbGeneralINN.Name = "vtbGeneralINN";
            this.vtbGeneralINN.Size = new System.Drawing.Size(138, 20);
            this.vtbGeneralINN.TabIndex = 35;
            // 
            // vtbGeneralName
            // 
            this.vtbGeneralName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vtbGeneralName.BackColor = System.Drawing.Color.White;
            this.vtbGeneralName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbGeneralName.Location = new System.Drawing.Point(348, 166);
            this.vtbGeneralName.MaxLength = 500;
            this.vtbGeneralName.Name = "vtbGeneralName";
            this.vtbGeneralName.Size = new System.Drawing.Size(173, 20);
            this.vtbGeneralName.TabIndex = 37;
            // 
            // FRMSROMemberFormDeveloperObjectAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(541, 600);
            this.Controls.Add(this.vtbGeneralName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.vtbGeneralINN);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.vtbAggreementInfo);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.ncbPeriodId);
            this.Controls.Add(this.lblAggreementInfo);
            this.Controls.Add(this.lluSRO);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.vtbName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.ndtpDateStart);
            this.Controls.Add(this.lblSRO);
            this.Controls.Add(this.lblDateStart);
            this.Controls.Add(this.ndtpDateEnd);
            this.Controls.Add(this.lblDateEnd);
            this.Controls.Add(this.vtbDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.dgvChildSROMemberFormDeveloperObjectServiceCategory);
            this.MaximumSize = new System.Drawing.Size(1360, 708);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "FRMSROMemberFormDeveloperObjectAdvancedCard";
            this.Text = "Опыт выполнения за последние пять лет";
            this.Controls.SetChildIndex(this.dgvChildSROMemberFormDeveloperObjectServiceCategory, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.vtbDescription, 0);
            this.Controls.SetChildIndex(this.lblDateEnd, 0);
            this.Controls.SetChildIndex(this.ndtpDateEnd, 0);
            this.Controls.SetChildIndex(this.lblDateStart, 0);
            this.Controls.SetChildIndex(this.lblSRO, 0);
            this.Controls.SetChildIndex(this.ndtpDateStart, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.vtbName, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.lluSRO, 0);
            this.Controls.SetChildIndex(this.lblAggreementInfo, 0);
            this.Controls.SetChildIndex(this.ncbPeriodId, 0);
            this.Controls.SetChildIndex(this.label53, 0);
            this.Controls.SetChildIndex(this.vtbAggreementInfo, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.vtbGeneralINN, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.vtbGeneralName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberFormDeveloperObjectServiceCategory)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblRegionId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCityId;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateStart;
        private System.Windows.Forms.Label lblDateStart;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateEnd;
        private System.Windows.Forms.Label lblDateEnd;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbDescription;
        private System.Windows.Forms.Label lblDescription;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvChildSROMemberFormDeveloperObjectServiceCategory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOk;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberFormDeveloperObjectServiceCategoryApplicated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDeveloperObjectServiceCategoryChangeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDeveloperObjectServiceCategorySROMemberFormDeveloperObjectId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluRegion;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TelreDor.UI.Core.Controls.NullableComboBox ncbCityId;
        private System.Windows.Forms.Label lblSRO;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSRO;
        private System.Windows.Forms.Label lblAggreementInfo;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbAggreementInfo;
        private System.Windows.Forms.Label label53;
        private TelreDor.UI.Core.Controls.NullableComboBox ncbPeriodId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbGeneralINN;
        private System.Windows.Forms.Label label3;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbGeneralName;
    }
}
