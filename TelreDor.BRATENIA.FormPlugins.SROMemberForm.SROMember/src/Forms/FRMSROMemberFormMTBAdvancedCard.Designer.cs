namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    partial class FRMSROMemberFormMTBAdvancedCard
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberFormMTBAdvancedCard));
            this.vtbName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.vtbTTH = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblTTH = new System.Windows.Forms.Label();
            this.vtbCount = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.vtbProprietary = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblProprietary = new System.Windows.Forms.Label();
            this.vtbSufficiency = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblSufficiency = new System.Windows.Forms.Label();
            this.vtbDescription = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.dgvChildSROMemberFormMTBServiceCategory = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colSROMemberFormMTBServiceCategoryApplicated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberFormMTBServiceCategorySROMemberFormMTBId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormMTBServiceCategoryServiceCategoryId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vtbYear = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.lluSRO = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.ncmbMTBPeriodId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.lluMTB = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblOldName = new System.Windows.Forms.Label();
            this.chkOS = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.chkOSR = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.splitService = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberFormMTBServiceCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtbYear)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.splitService.Panel1.SuspendLayout();
            this.splitService.Panel2.SuspendLayout();
            this.splitService.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // vtbName
            // 
            this.vtbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbName.BackColor = System.Drawing.Color.White;
            this.vtbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbName.Location = new System.Drawing.Point(236, 129);
            this.vtbName.MaxLength = 500;
            this.vtbName.Multiline = true;
            this.vtbName.Name = "vtbName";
            this.vtbName.Size = new System.Drawing.Size(398, 38);
            this.vtbName.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(20, 103);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(173, 13);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "Наименование вида имущества:";
            // 
            // vtbTTH
            // 
            this.vtbTTH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbTTH.BackColor = System.Drawing.Color.White;
            this.vtbTTH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbTTH.Location = new System.Drawing.Point(236, 173);
            this.vtbTTH.MaxLength = 4000;
            this.vtbTTH.Multiline = true;
            this.vtbTTH.Name = "vtbTTH";
            this.vtbTTH.Size = new System.Drawing.Size(398, 54);
            this.vtbTTH.TabIndex = 2;
            // 
            // lblTTH
            // 
            this.lblTTH.AutoSize = true;
            this.lblTTH.Location = new System.Drawing.Point(20, 173);
            this.lblTTH.Name = "lblTTH";
            this.lblTTH.Size = new System.Drawing.Size(159, 13);
            this.lblTTH.TabIndex = 7;
            this.lblTTH.Text = "Технические характеристики:";
            // 
            // vtbCount
            // 
            this.vtbCount.BackColor = System.Drawing.Color.White;
            this.vtbCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbCount.Location = new System.Drawing.Point(236, 233);
            this.vtbCount.Name = "vtbCount";
            this.vtbCount.Size = new System.Drawing.Size(70, 20);
            this.vtbCount.TabIndex = 3;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(25, 233);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(69, 13);
            this.lblCount.TabIndex = 9;
            this.lblCount.Text = "Количество:";
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(25, 259);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(74, 13);
            this.lblYear.TabIndex = 11;
            this.lblYear.Text = "Год выпуска:";
            // 
            // vtbProprietary
            // 
            this.vtbProprietary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbProprietary.BackColor = System.Drawing.Color.White;
            this.vtbProprietary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbProprietary.Location = new System.Drawing.Point(236, 338);
            this.vtbProprietary.MaxLength = 500;
            this.vtbProprietary.Name = "vtbProprietary";
            this.vtbProprietary.Size = new System.Drawing.Size(398, 20);
            this.vtbProprietary.TabIndex = 6;
            // 
            // lblProprietary
            // 
            this.lblProprietary.AutoSize = true;
            this.lblProprietary.Location = new System.Drawing.Point(25, 338);
            this.lblProprietary.Name = "lblProprietary";
            this.lblProprietary.Size = new System.Drawing.Size(121, 13);
            this.lblProprietary.TabIndex = 13;
            this.lblProprietary.Text = "Право собственности:";
            // 
            // vtbSufficiency
            // 
            this.vtbSufficiency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbSufficiency.BackColor = System.Drawing.Color.White;
            this.vtbSufficiency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbSufficiency.Location = new System.Drawing.Point(236, 285);
            this.vtbSufficiency.MaxLength = 4000;
            this.vtbSufficiency.Multiline = true;
            this.vtbSufficiency.Name = "vtbSufficiency";
            this.vtbSufficiency.Size = new System.Drawing.Size(398, 47);
            this.vtbSufficiency.TabIndex = 5;
            // 
            // lblSufficiency
            // 
            this.lblSufficiency.AutoSize = true;
            this.lblSufficiency.Location = new System.Drawing.Point(25, 285);
            this.lblSufficiency.Name = "lblSufficiency";
            this.lblSufficiency.Size = new System.Drawing.Size(155, 13);
            this.lblSufficiency.TabIndex = 15;
            this.lblSufficiency.Text = "Обоснование достаточности:";
            // 
            // vtbDescription
            // 
            this.vtbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDescription.BackColor = System.Drawing.Color.White;
            this.vtbDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDescription.Location = new System.Drawing.Point(236, 364);
            this.vtbDescription.MaxLength = 4000;
            this.vtbDescription.Multiline = true;
            this.vtbDescription.Name = "vtbDescription";
            this.vtbDescription.Size = new System.Drawing.Size(398, 47);
            this.vtbDescription.TabIndex = 7;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(25, 364);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(73, 13);
            this.lblDescription.TabIndex = 17;
            this.lblDescription.Text = "Примечание:";
            // 
            // dgvChildSROMemberFormMTBServiceCategory
            // 
            this.dgvChildSROMemberFormMTBServiceCategory.AllowUserToAddRows = false;
            this.dgvChildSROMemberFormMTBServiceCategory.AllowUserToDeleteRows = false;
            this.dgvChildSROMemberFormMTBServiceCategory.AllowUserToOrderColumns = true;
            this.dgvChildSROMemberFormMTBServiceCategory.AllowUserToResizeRows = false;
            this.dgvChildSROMemberFormMTBServiceCategory.AutoGenerateColumns = false;
            this.dgvChildSROMemberFormMTBServiceCategory.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildSROMemberFormMTBServiceCategory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildSROMemberFormMTBServiceCategory.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberFormMTBServiceCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildSROMemberFormMTBServiceCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFormMTBServiceCategoryApplicated,
            this.colSROMemberFormMTBServiceCategorySROMemberFormMTBId,
            this.colSROMemberFormMTBServiceCategoryServiceCategoryId,
            this.colEmpty});
            this.dgvChildSROMemberFormMTBServiceCategory.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildSROMemberFormMTBServiceCategory.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildSROMemberFormMTBServiceCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildSROMemberFormMTBServiceCategory.EnableHeadersVisualStyles = false;
            this.dgvChildSROMemberFormMTBServiceCategory.Location = new System.Drawing.Point(0, 0);
            this.dgvChildSROMemberFormMTBServiceCategory.Name = "dgvChildSROMemberFormMTBServiceCategory";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberFormMTBServiceCategory.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildSROMemberFormMTBServiceCategory.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildSROMemberFormMTBServiceCategory.Size = new System.Drawing.Size(648, 114);
            this.dgvChildSROMemberFormMTBServiceCategory.TabIndex = 9;
            // 
            // colSROMemberFormMTBServiceCategoryApplicated
            // 
            this.colSROMemberFormMTBServiceCategoryApplicated.DataPropertyName = "Applicated";
            this.colSROMemberFormMTBServiceCategoryApplicated.FillWeight = 60F;
            this.colSROMemberFormMTBServiceCategoryApplicated.HeaderText = "";
            this.colSROMemberFormMTBServiceCategoryApplicated.Name = "colSROMemberFormMTBServiceCategoryApplicated";
            this.colSROMemberFormMTBServiceCategoryApplicated.Width = 60;
            // 
            // colSROMemberFormMTBServiceCategorySROMemberFormMTBId
            // 
            this.colSROMemberFormMTBServiceCategorySROMemberFormMTBId.DataPropertyName = "CategoryCode";
            this.colSROMemberFormMTBServiceCategorySROMemberFormMTBId.HeaderText = "Код";
            this.colSROMemberFormMTBServiceCategorySROMemberFormMTBId.Name = "colSROMemberFormMTBServiceCategorySROMemberFormMTBId";
            this.colSROMemberFormMTBServiceCategorySROMemberFormMTBId.ReadOnly = true;
            // 
            // colSROMemberFormMTBServiceCategoryServiceCategoryId
            // 
            this.colSROMemberFormMTBServiceCategoryServiceCategoryId.DataPropertyName = "CategoryName";
            this.colSROMemberFormMTBServiceCategoryServiceCategoryId.HeaderText = "Наименование";
            this.colSROMemberFormMTBServiceCategoryServiceCategoryId.Name = "colSROMemberFormMTBServiceCategoryServiceCategoryId";
            this.colSROMemberFormMTBServiceCategoryServiceCategoryId.ReadOnly = true;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // vtbYear
            // 
            this.vtbYear.IntValue = 1900;
            this.vtbYear.Location = new System.Drawing.Point(236, 259);
            this.vtbYear.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.vtbYear.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.vtbYear.Name = "vtbYear";
            this.vtbYear.Size = new System.Drawing.Size(70, 20);
            this.vtbYear.TabIndex = 4;
            this.vtbYear.Value = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(310, -191);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Виды работ:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Location = new System.Drawing.Point(0, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(345, 1);
            this.panel1.TabIndex = 20;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(526, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 27);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(412, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(108, 27);
            this.btnOk.TabIndex = 10;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lluSRO
            // 
            this.lluSRO.BackColor = System.Drawing.SystemColors.Control;
            this.lluSRO.Location = new System.Drawing.Point(236, 77);
            this.lluSRO.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSRO.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSRO.MaxLenght = 32767;
            this.lluSRO.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSRO.Multiline = false;
            this.lluSRO.MustHaveNullableValue = true;
            this.lluSRO.Name = "lluSRO";
            this.lluSRO.SelectedValue = null;
            this.lluSRO.Size = new System.Drawing.Size(398, 20);
            this.lluSRO.TabIndex = 8;
            this.lluSRO.SelectedValueChanged += new System.EventHandler(this.lluSRO_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "СРО:";
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(331, 10);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(48, 13);
            this.lblPeriod.TabIndex = 23;
            this.lblPeriod.Text = "Период:";
            this.lblPeriod.Visible = false;
            // 
            // ncmbMTBPeriodId
            // 
            this.ncmbMTBPeriodId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncmbMTBPeriodId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncmbMTBPeriodId.FormattingEnabled = true;
            this.ncmbMTBPeriodId.Location = new System.Drawing.Point(385, 7);
            this.ncmbMTBPeriodId.Name = "ncmbMTBPeriodId";
            this.ncmbMTBPeriodId.Size = new System.Drawing.Size(260, 21);
            this.ncmbMTBPeriodId.TabIndex = 22;
            this.ncmbMTBPeriodId.Visible = false;
            // 
            // lluMTB
            // 
            this.lluMTB.BackColor = System.Drawing.SystemColors.Control;
            this.lluMTB.Location = new System.Drawing.Point(236, 103);
            this.lluMTB.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.MTB;
            this.lluMTB.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluMTB.MaxLenght = 32767;
            this.lluMTB.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluMTB.Multiline = false;
            this.lluMTB.MustHaveNullableValue = true;
            this.lluMTB.Name = "lluMTB";
            this.lluMTB.NullableValueString = "Не выбрано";
            this.lluMTB.NullableValueType = TelreDor.UI.Core.Enums.NullableValueTypeEnum.Zero;
            this.lluMTB.SelectedValue = null;
            this.lluMTB.Size = new System.Drawing.Size(398, 20);
            this.lluMTB.TabIndex = 25;
            this.lluMTB.SelectedValueChanged += new System.EventHandler(this.lluMTB_SelectedValueChanged);
            this.lluMTB.OnBeforeShow += new System.ComponentModel.CancelEventHandler(this.lluMTB_OnBeforeShow);
            this.lluMTB.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluMTB_BeforeLookUpFilter);
            // 
            // lblOldName
            // 
            this.lblOldName.AutoSize = true;
            this.lblOldName.Location = new System.Drawing.Point(20, 129);
            this.lblOldName.Name = "lblOldName";
            this.lblOldName.Size = new System.Drawing.Size(69, 13);
            this.lblOldName.TabIndex = 26;
            this.lblOldName.Text = "Имущество:";
            // 
            // chkOS
            // 
            this.chkOS.AutoSize = true;
            this.chkOS.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOS.Location = new System.Drawing.Point(23, 34);
            this.chkOS.Name = "chkOS";
            this.chkOS.Size = new System.Drawing.Size(192, 17);
            this.chkOS.TabIndex = 46;
            this.chkOS.Text = "Организация строительства (ОС)";
            this.chkOS.UseVisualStyleBackColor = true;
            // 
            // chkOSR
            // 
            this.chkOSR.AutoSize = true;
            this.chkOSR.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkOSR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOSR.Location = new System.Drawing.Point(23, 11);
            this.chkOSR.Name = "chkOSR";
            this.chkOSR.Size = new System.Drawing.Size(195, 17);
            this.chkOSR.TabIndex = 45;
            this.chkOSR.Text = "Общестроительные работы (ОСР)";
            this.chkOSR.UseVisualStyleBackColor = true;
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitMain.IsSplitterFixed = true;
            this.splitMain.Location = new System.Drawing.Point(1, 30);
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.chkOSR);
            this.splitMain.Panel1.Controls.Add(this.lblDescription);
            this.splitMain.Panel1.Controls.Add(this.chkOS);
            this.splitMain.Panel1.Controls.Add(this.vtbDescription);
            this.splitMain.Panel1.Controls.Add(this.lblSufficiency);
            this.splitMain.Panel1.Controls.Add(this.lblOldName);
            this.splitMain.Panel1.Controls.Add(this.vtbSufficiency);
            this.splitMain.Panel1.Controls.Add(this.lluMTB);
            this.splitMain.Panel1.Controls.Add(this.lblProprietary);
            this.splitMain.Panel1.Controls.Add(this.label1);
            this.splitMain.Panel1.Controls.Add(this.vtbProprietary);
            this.splitMain.Panel1.Controls.Add(this.lluSRO);
            this.splitMain.Panel1.Controls.Add(this.lblYear);
            this.splitMain.Panel1.Controls.Add(this.lblCount);
            this.splitMain.Panel1.Controls.Add(this.vtbCount);
            this.splitMain.Panel1.Controls.Add(this.vtbYear);
            this.splitMain.Panel1.Controls.Add(this.lblTTH);
            this.splitMain.Panel1.Controls.Add(this.vtbName);
            this.splitMain.Panel1.Controls.Add(this.vtbTTH);
            this.splitMain.Panel1.Controls.Add(this.lblName);
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.splitService);
            this.splitMain.Panel2.Controls.Add(this.panel1);
            this.splitMain.Size = new System.Drawing.Size(648, 574);
            this.splitMain.SplitterDistance = 427;
            this.splitMain.TabIndex = 47;
            // 
            // splitService
            // 
            this.splitService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitService.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitService.IsSplitterFixed = true;
            this.splitService.Location = new System.Drawing.Point(0, 0);
            this.splitService.Name = "splitService";
            this.splitService.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitService.Panel1
            // 
            this.splitService.Panel1.Controls.Add(this.ncmbMTBPeriodId);
            this.splitService.Panel1.Controls.Add(this.lblPeriod);
            this.splitService.Panel1.Controls.Add(this.label2);
            // 
            // splitService.Panel2
            // 
            this.splitService.Panel2.Controls.Add(this.dgvChildSROMemberFormMTBServiceCategory);
            this.splitService.Size = new System.Drawing.Size(648, 143);
            this.splitService.SplitterDistance = 25;
            this.splitService.TabIndex = 24;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOk);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(1, 604);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(648, 33);
            this.panel2.TabIndex = 10;
            // 
            // FRMSROMemberFormMTBAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(650, 660);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.panel2);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.MinimumSize = new System.Drawing.Size(650, 660);
            this.Name = "FRMSROMemberFormMTBAdvancedCard";
            this.Text = "Карточка единицы МТБ";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.splitMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberFormMTBServiceCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtbYear)).EndInit();
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel1.PerformLayout();
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.splitService.Panel1.ResumeLayout(false);
            this.splitService.Panel1.PerformLayout();
            this.splitService.Panel2.ResumeLayout(false);
            this.splitService.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbName;
        private System.Windows.Forms.Label lblName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbTTH;
        private System.Windows.Forms.Label lblTTH;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbCount;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblYear;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbProprietary;
        private System.Windows.Forms.Label lblProprietary;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbSufficiency;
        private System.Windows.Forms.Label lblSufficiency;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbDescription;
        private System.Windows.Forms.Label lblDescription;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvChildSROMemberFormMTBServiceCategory;
        private TelreDor.UI.Core.Controls.Base.VKNumericUpDown vtbYear;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberFormMTBServiceCategoryApplicated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormMTBServiceCategorySROMemberFormMTBId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormMTBServiceCategoryServiceCategoryId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOk;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSRO;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPeriod;
        private TelreDor.UI.Core.Controls.NullableComboBox ncmbMTBPeriodId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluMTB;
        private System.Windows.Forms.Label lblOldName;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox chkOS;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox chkOSR;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.SplitContainer splitService;
        private System.Windows.Forms.Panel panel2;
    }
}
