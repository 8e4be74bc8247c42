namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    partial class FRMOperationGroupAdvancedCard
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMOperationGroupAdvancedCard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vcbFeeTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblFeeTypeId = new System.Windows.Forms.Label();
            this.dgvChildSROMemberFormOperation = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colSROMemberFormOperationOperationId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSROMemberFormOperationDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colSROMemberFormOperationAmount = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colSROMemberFormOperationDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vcOperation = new TelreDor.UI.Core.Controls.Base.VKTabControl();
            this._tpCarge = new Dotnetrix.Controls.TabPageEX();
            this.label1 = new System.Windows.Forms.Label();
            this.vtbCargeAmount = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this._tpPayd = new Dotnetrix.Controls.TabPageEX();
            this.label2 = new System.Windows.Forms.Label();
            this.vtbPaydAmount = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this._tpAll = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.vtbTotalAmount = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.dataToolbar1 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.ocPeriod = new TelreDor.UI.Core.Controls.OperationPeriodControl();
            this.vkTabControl1 = new TelreDor.UI.Core.Controls.Base.VKTabControl();
            this.tFeeOperations = new Dotnetrix.Controls.TabPageEX();
            this.tFeeGuarantee = new Dotnetrix.Controls.TabPageEX();
            this.dataToolbar2 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.dgvChildSROMemberFormOperationGuarantee = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colGuaranteePurpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGuaranteeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGuaranteeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGuaranteeDocumentCount = new TelreDor.UI.Core.Controls.Columns.FileCountColumn();
            this.colGuaranteeDocumentCountCustom = new TelreDor.UI.Core.Controls.Columns.FileCountColumnCustom();
            this.colGuaranteeEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAmountError = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberFormOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberFormOperationAmount)).BeginInit();
            this.vcOperation.SuspendLayout();
            this._tpCarge.SuspendLayout();
            this._tpPayd.SuspendLayout();
            this._tpAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).BeginInit();
            this.vkTabControl1.SuspendLayout();
            this.tFeeOperations.SuspendLayout();
            this.tFeeGuarantee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberFormOperationGuarantee)).BeginInit();
            this.SuspendLayout();
            // 
            // lluSROId
            // 
            this.lluSROId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Enabled = false;
            this.lluSROId.Location = new System.Drawing.Point(116, 42);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(472, 20);
            this.lluSROId.TabIndex = 1;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(16, 42);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 5;
            this.lblSROId.Text = "СРО:";
            // 
            // vcbFeeTypeId
            // 
            this.vcbFeeTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcbFeeTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbFeeTypeId.Enabled = false;
            this.vcbFeeTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbFeeTypeId.Location = new System.Drawing.Point(116, 68);
            this.vcbFeeTypeId.Name = "vcbFeeTypeId";
            this.vcbFeeTypeId.Size = new System.Drawing.Size(279, 21);
            this.vcbFeeTypeId.TabIndex = 2;
            // 
            // lblFeeTypeId
            // 
            this.lblFeeTypeId.AutoSize = true;
            this.lblFeeTypeId.Location = new System.Drawing.Point(16, 68);
            this.lblFeeTypeId.Name = "lblFeeTypeId";
            this.lblFeeTypeId.Size = new System.Drawing.Size(71, 13);
            this.lblFeeTypeId.TabIndex = 7;
            this.lblFeeTypeId.Text = "Назначение:";
            // 
            // dgvChildSROMemberFormOperation
            // 
            this.dgvChildSROMemberFormOperation.AllowUserToAddRows = false;
            this.dgvChildSROMemberFormOperation.AllowUserToDeleteRows = false;
            this.dgvChildSROMemberFormOperation.AllowUserToOrderColumns = true;
            this.dgvChildSROMemberFormOperation.AllowUserToResizeRows = false;
            this.dgvChildSROMemberFormOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChildSROMemberFormOperation.AutoGenerateColumns = false;
            this.dgvChildSROMemberFormOperation.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildSROMemberFormOperation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildSROMemberFormOperation.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberFormOperation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildSROMemberFormOperation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFormOperationOperationId,
            this.colSROMemberFormOperationDate,
            this.colSROMemberFormOperationAmount,
            this.colSROMemberFormOperationDescription,
            this.colEmpty});
            this.dgvChildSROMemberFormOperation.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildSROMemberFormOperation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildSROMemberFormOperation.EnableHeadersVisualStyles = false;
            this.dgvChildSROMemberFormOperation.Location = new System.Drawing.Point(7, 71);
            this.dgvChildSROMemberFormOperation.Name = "dgvChildSROMemberFormOperation";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberFormOperation.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildSROMemberFormOperation.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildSROMemberFormOperation.Size = new System.Drawing.Size(560, 235);
            this.dgvChildSROMemberFormOperation.TabIndex = 5;
            // 
            // colSROMemberFormOperationOperationId
            // 
            this.colSROMemberFormOperationOperationId.DataPropertyName = "OperationTypeId";
            this.colSROMemberFormOperationOperationId.HeaderText = "Тип операции";
            this.colSROMemberFormOperationOperationId.Name = "colSROMemberFormOperationOperationId";
            // 
            // colSROMemberFormOperationDate
            // 
            this.colSROMemberFormOperationDate.DataPropertyName = "Date";
            this.colSROMemberFormOperationDate.HeaderText = "Дата";
            this.colSROMemberFormOperationDate.Name = "colSROMemberFormOperationDate";
            this.colSROMemberFormOperationDate.ShowCheckBox = false;
            this.colSROMemberFormOperationDate.UseDetailedTime = false;
            this.colSROMemberFormOperationDate.UseTime = false;
            // 
            // colSROMemberFormOperationAmount
            // 
            this.colSROMemberFormOperationAmount.DataPropertyName = "AmountView";
            this.colSROMemberFormOperationAmount.DecimalFormat = "N0";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N0";
            this.colSROMemberFormOperationAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSROMemberFormOperationAmount.HeaderText = "Сумма";
            this.colSROMemberFormOperationAmount.IncludeLiterals = false;
            this.colSROMemberFormOperationAmount.IncludePrompt = false;
            this.colSROMemberFormOperationAmount.Mask = null;
            this.colSROMemberFormOperationAmount.Name = "colSROMemberFormOperationAmount";
            this.colSROMemberFormOperationAmount.PromptChar = '\0';
            this.colSROMemberFormOperationAmount.ValidatingType = null;
            // 
            // colSROMemberFormOperationDescription
            // 
            this.colSROMemberFormOperationDescription.DataPropertyName = "Description";
            this.colSROMemberFormOperationDescription.HeaderText = "Примечание";
            this.colSROMemberFormOperationDescription.MinimumWidth = 200;
            this.colSROMemberFormOperationDescription.Name = "colSROMemberFormOperationDescription";
            this.colSROMemberFormOperationDescription.Width = 200;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // vcOperation
            // 
            this.vcOperation.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatTab;
            this.vcOperation.Controls.Add(this._tpCarge);
            this.vcOperation.Controls.Add(this._tpPayd);
            this.vcOperation.Controls.Add(this._tpAll);
            this.vcOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vcOperation.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.vcOperation.Location = new System.Drawing.Point(0, 0);
            this.vcOperation.Multiline = true;
            this.vcOperation.Name = "vcOperation";
            this.vcOperation.Padding = new System.Drawing.Point(3, 0);
            this.vcOperation.Size = new System.Drawing.Size(574, 313);
            this.vcOperation.TabIndex = 15;
            this.vcOperation.UseVisualStyles = false;
            this.vcOperation.SelectedIndexChanged += new System.EventHandler(this.vcOperation_SelectedIndexChanged);
            // 
            // _tpCarge
            // 
            this._tpCarge.Controls.Add(this.label1);
            this._tpCarge.Controls.Add(this.vtbCargeAmount);
            this._tpCarge.Location = new System.Drawing.Point(4, 23);
            this._tpCarge.Name = "_tpCarge";
            this._tpCarge.Size = new System.Drawing.Size(566, 286);
            this._tpCarge.TabIndex = 0;
            this._tpCarge.Text = "Начисления";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(409, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Сумма:";
            // 
            // vtbCargeAmount
            // 
            this.vtbCargeAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbCargeAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vtbCargeAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbCargeAmount.Location = new System.Drawing.Point(459, 15);
            this.vtbCargeAmount.Name = "vtbCargeAmount";
            this.vtbCargeAmount.ReadOnly = true;
            this.vtbCargeAmount.Size = new System.Drawing.Size(100, 20);
            this.vtbCargeAmount.TabIndex = 0;
            this.vtbCargeAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // _tpPayd
            // 
            this._tpPayd.Controls.Add(this.label2);
            this._tpPayd.Controls.Add(this.vtbPaydAmount);
            this._tpPayd.Location = new System.Drawing.Point(4, 23);
            this._tpPayd.Name = "_tpPayd";
            this._tpPayd.Size = new System.Drawing.Size(566, 286);
            this._tpPayd.TabIndex = 1;
            this._tpPayd.Text = "Платежи";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(409, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Сумма:";
            // 
            // vtbPaydAmount
            // 
            this.vtbPaydAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbPaydAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vtbPaydAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbPaydAmount.Location = new System.Drawing.Point(459, 15);
            this.vtbPaydAmount.Name = "vtbPaydAmount";
            this.vtbPaydAmount.ReadOnly = true;
            this.vtbPaydAmount.Size = new System.Drawing.Size(100, 20);
            this.vtbPaydAmount.TabIndex = 2;
            // 
            // _tpAll
            // 
            this._tpAll.Controls.Add(this.label3);
            this._tpAll.Controls.Add(this.vtbTotalAmount);
            this._tpAll.HeaderFont = null;
            this._tpAll.Location = new System.Drawing.Point(4, 23);
            this._tpAll.Name = "_tpAll";
            this._tpAll.Size = new System.Drawing.Size(566, 286);
            this._tpAll.TabIndex = 2;
            this._tpAll.Text = "Сводная";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(409, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Итог:";
            // 
            // vtbTotalAmount
            // 
            this.vtbTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbTotalAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(222)))));
            this.vtbTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbTotalAmount.Location = new System.Drawing.Point(459, 15);
            this.vtbTotalAmount.Name = "vtbTotalAmount";
            this.vtbTotalAmount.ReadOnly = true;
            this.vtbTotalAmount.Size = new System.Drawing.Size(100, 20);
            this.vtbTotalAmount.TabIndex = 2;
            // 
            // dataToolbar1
            // 
            this.dataToolbar1.AddEnabled = true;
            this.dataToolbar1.AddVisible = true;
            this.dataToolbar1.AutoSize = true;
            this.dataToolbar1.CopyEnabled = false;
            this.dataToolbar1.CopyVisible = false;
            this.dataToolbar1.DeleteEnabled = true;
            this.dataToolbar1.DeleteVisible = true;
            this.dataToolbar1.DocumentBindingAutoVisibility = false;
            this.dataToolbar1.DocumentBindingEnabled = false;
            this.dataToolbar1.DocumentBindingVisible = false;
            this.dataToolbar1.EditEnabled = false;
            this.dataToolbar1.EditVisible = false;
            this.dataToolbar1.EnterOnBasisVisible = false;
            this.dataToolbar1.Location = new System.Drawing.Point(7, 26);
            this.dataToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.Name = "dataToolbar1";
            this.dataToolbar1.RefreshVisible = true;
            this.dataToolbar1.SaveEnabled = true;
            this.dataToolbar1.SaveVisible = true;
            this.dataToolbar1.Size = new System.Drawing.Size(210, 42);
            this.dataToolbar1.TabIndex = 4;
            this.dataToolbar1.UndeleteVisible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(480, 445);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 27);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Закрыть";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ocPeriod
            // 
            this.ocPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ocPeriod.AutoSize = true;
            this.ocPeriod.Enabled = false;
            this.ocPeriod.Location = new System.Drawing.Point(290, 67);
            this.ocPeriod.Name = "ocPeriod";
            this.ocPeriod.SelectedPeriodId = ((int?)(null));
            this.ocPeriod.Size = new System.Drawing.Size(301, 26);
            this.ocPeriod.SROId = 0;
            this.ocPeriod.TabIndex = 3;
            this.ocPeriod.Year = 2005;
            // 
            // vkTabControl1
            // 
            this.vkTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vkTabControl1.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatTab;
            this.vkTabControl1.Controls.Add(this.tFeeOperations);
            this.vkTabControl1.Controls.Add(this.tFeeGuarantee);
            this.vkTabControl1.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.vkTabControl1.Location = new System.Drawing.Point(13, 99);
            this.vkTabControl1.Name = "vkTabControl1";
            this.vkTabControl1.Padding = new System.Drawing.Point(3, 0);
            this.vkTabControl1.Size = new System.Drawing.Size(582, 340);
            this.vkTabControl1.TabIndex = 23;
            this.vkTabControl1.UseVisualStyles = false;
            // 
            // tFeeOperations
            // 
            this.tFeeOperations.Controls.Add(this.dgvChildSROMemberFormOperation);
            this.tFeeOperations.Controls.Add(this.dataToolbar1);
            this.tFeeOperations.Controls.Add(this.vcOperation);
            this.tFeeOperations.Location = new System.Drawing.Point(4, 23);
            this.tFeeOperations.Name = "tFeeOperations";
            this.tFeeOperations.Size = new System.Drawing.Size(574, 313);
            this.tFeeOperations.TabIndex = 0;
            this.tFeeOperations.Text = "Операции";
            // 
            // tFeeGuarantee
            // 
            this.tFeeGuarantee.Controls.Add(this.dataToolbar2);
            this.tFeeGuarantee.Controls.Add(this.dgvChildSROMemberFormOperationGuarantee);
            this.tFeeGuarantee.Location = new System.Drawing.Point(4, 23);
            this.tFeeGuarantee.Name = "tFeeGuarantee";
            this.tFeeGuarantee.Size = new System.Drawing.Size(574, 313);
            this.tFeeGuarantee.TabIndex = 1;
            this.tFeeGuarantee.Text = "Гарантийные письма";
            // 
            // dataToolbar2
            // 
            this.dataToolbar2.AddEnabled = true;
            this.dataToolbar2.AddVisible = true;
            this.dataToolbar2.AutoSize = true;
            this.dataToolbar2.CopyEnabled = false;
            this.dataToolbar2.CopyVisible = false;
            this.dataToolbar2.DeleteEnabled = true;
            this.dataToolbar2.DeleteVisible = true;
            this.dataToolbar2.DocumentBindingAutoVisibility = false;
            this.dataToolbar2.DocumentBindingEnabled = false;
            this.dataToolbar2.DocumentBindingVisible = false;
            this.dataToolbar2.EditEnabled = false;
            this.dataToolbar2.EditVisible = false;
            this.dataToolbar2.EnterOnBasisVisible = false;
            this.dataToolbar2.Location = new System.Drawing.Point(3, 3);
            this.dataToolbar2.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar2.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar2.Name = "dataToolbar2";
            this.dataToolbar2.RefreshVisible = true;
            this.dataToolbar2.SaveEnabled = true;
            this.dataToolbar2.SaveVisible = true;
            this.dataToolbar2.Size = new System.Drawing.Size(0, 42);
            this.dataToolbar2.TabIndex = 18;
            this.dataToolbar2.UndeleteVisible = false;
            // 
            // dgvChildSROMemberFormOperationGuarantee
            // 
            this.dgvChildSROMemberFormOperationGuarantee.AllowUserToAddRows = false;
            this.dgvChildSROMemberFormOperationGuarantee.AllowUserToDeleteRows = false;
            this.dgvChildSROMemberFormOperationGuarantee.AllowUserToOrderColumns = true;
            this.dgvChildSROMemberFormOperationGuarantee.AllowUserToResizeRows = false;
            this.dgvChildSROMemberFormOperationGuarantee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChildSROMemberFormOperationGuarantee.AutoGenerateColumns = false;
            this.dgvChildSROMemberFormOperationGuarantee.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildSROMemberFormOperationGuarantee.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildSROMemberFormOperationGuarantee.Caption = null;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberFormOperationGuarantee.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvChildSROMemberFormOperationGuarantee.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGuaranteePurpose,
            this.colGuaranteeDate,
            this.colGuaranteeAmount,
            this.colGuaranteeDocumentCount,
            this.colGuaranteeDocumentCountCustom,
            this.colGuaranteeEmpty});
            this.dgvChildSROMemberFormOperationGuarantee.DataSourceName = null;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildSROMemberFormOperationGuarantee.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvChildSROMemberFormOperationGuarantee.EnableHeadersVisualStyles = false;
            this.dgvChildSROMemberFormOperationGuarantee.Location = new System.Drawing.Point(3, 49);
            this.dgvChildSROMemberFormOperationGuarantee.Name = "dgvChildSROMemberFormOperationGuarantee";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberFormOperationGuarantee.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildSROMemberFormOperationGuarantee.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvChildSROMemberFormOperationGuarantee.Size = new System.Drawing.Size(569, 261);
            this.dgvChildSROMemberFormOperationGuarantee.TabIndex = 17;
            // 
            // colGuaranteePurpose
            // 
            this.colGuaranteePurpose.DataPropertyName = "Purpose";
            this.colGuaranteePurpose.HeaderText = "Атрибуты";
            this.colGuaranteePurpose.Name = "colGuaranteePurpose";
            // 
            // colGuaranteeDate
            // 
            this.colGuaranteeDate.DataPropertyName = "Date";
            this.colGuaranteeDate.HeaderText = "Дата";
            this.colGuaranteeDate.Name = "colGuaranteeDate";
            // 
            // colGuaranteeAmount
            // 
            this.colGuaranteeAmount.DataPropertyName = "Amount";
            this.colGuaranteeAmount.HeaderText = "Сумма";
            this.colGuaranteeAmount.Name = "colGuaranteeAmount";
            // 
            // colGuaranteeDocumentCount
            // 
            this.colGuaranteeDocumentCount.DataPropertyName = "DocumentCount";
            this.colGuaranteeDocumentCount.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.OperationGuarantee;
            this.colGuaranteeDocumentCount.HeaderText = "Старый эл. образ";
            this.colGuaranteeDocumentCount.Image = ((System.Drawing.Image)(resources.GetObject("colGuaranteeDocumentCount.Image")));
            this.colGuaranteeDocumentCount.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("colGuaranteeDocumentCount.ImageDisabled")));
            this.colGuaranteeDocumentCount.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("colGuaranteeDocumentCount.ImageEnabled")));
            this.colGuaranteeDocumentCount.Name = "colGuaranteeDocumentCount";
            this.colGuaranteeDocumentCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGuaranteeDocumentCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colGuaranteeDocumentCount.Visible = false;
            // 
            // colGuaranteeDocumentCountCustom
            // 
            this.colGuaranteeDocumentCountCustom.DataPropertyName = "DocumentCount";
            this.colGuaranteeDocumentCountCustom.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.OperationGuarantee;
            this.colGuaranteeDocumentCountCustom.HeaderText = "Эл. образ";
            this.colGuaranteeDocumentCountCustom.Name = "colGuaranteeDocumentCountCustom";
            // 
            // colGuaranteeEmpty
            // 
            this.colGuaranteeEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colGuaranteeEmpty.HeaderText = "";
            this.colGuaranteeEmpty.Name = "colGuaranteeEmpty";
            this.colGuaranteeEmpty.ReadOnly = true;
            // 
            // lblAmountError
            // 
            this.lblAmountError.AutoSize = true;
            this.lblAmountError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblAmountError.Location = new System.Drawing.Point(21, 452);
            this.lblAmountError.Name = "lblAmountError";
            this.lblAmountError.Size = new System.Drawing.Size(191, 13);
            this.lblAmountError.TabIndex = 24;
            this.lblAmountError.Text = "* требуется сумма начисления";
            // 
            // FRMOperationGroupAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(608, 500);
            this.Controls.Add(this.lblAmountError);
            this.Controls.Add(this.vkTabControl1);
            this.Controls.Add(this.ocPeriod);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lluSROId);
            this.Controls.Add(this.lblSROId);
            this.Controls.Add(this.vcbFeeTypeId);
            this.Controls.Add(this.lblFeeTypeId);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = "FRMOperationGroupAdvancedCard";
            this.Text = "Карточка финансовой операции";
            this.Controls.SetChildIndex(this.lblFeeTypeId, 0);
            this.Controls.SetChildIndex(this.vcbFeeTypeId, 0);
            this.Controls.SetChildIndex(this.lblSROId, 0);
            this.Controls.SetChildIndex(this.lluSROId, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.ocPeriod, 0);
            this.Controls.SetChildIndex(this.vkTabControl1, 0);
            this.Controls.SetChildIndex(this.lblAmountError, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberFormOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colSROMemberFormOperationAmount)).EndInit();
            this.vcOperation.ResumeLayout(false);
            this._tpCarge.ResumeLayout(false);
            this._tpCarge.PerformLayout();
            this._tpPayd.ResumeLayout(false);
            this._tpPayd.PerformLayout();
            this._tpAll.ResumeLayout(false);
            this._tpAll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).EndInit();
            this.vkTabControl1.ResumeLayout(false);
            this.tFeeOperations.ResumeLayout(false);
            this.tFeeOperations.PerformLayout();
            this.tFeeGuarantee.ResumeLayout(false);
            this.tFeeGuarantee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberFormOperationGuarantee)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private UI.Core.Controls.Base.VKComboBox vcbFeeTypeId;
        private System.Windows.Forms.Label lblFeeTypeId;
        private UI.Core.Controls.CoreDataGridView dgvChildSROMemberFormOperation;
        private UI.Core.Controls.Base.VKTabControl vcOperation;
        private Dotnetrix.Controls.TabPageEX _tpCarge;
        private System.Windows.Forms.Label label1;
        private UI.Core.Controls.Base.VKTextBox vtbCargeAmount;
        private Dotnetrix.Controls.TabPageEX _tpPayd;
        private System.Windows.Forms.Label label2;
        private UI.Core.Controls.Base.VKTextBox vtbPaydAmount;
        private UI.Core.Controls.Base.VKTabPage _tpAll;
        private System.Windows.Forms.Label label3;
        private UI.Core.Controls.Base.VKTextBox vtbTotalAmount;
        private UI.Core.Controls.DataToolbar dataToolbar1;
        private UI.Core.Controls.Base.BaseButton btnCancel;
        private UI.Core.Controls.OperationPeriodControl ocPeriod;
        private UI.Core.Controls.Base.VKTabControl vkTabControl1;
        private Dotnetrix.Controls.TabPageEX tFeeOperations;
        private Dotnetrix.Controls.TabPageEX tFeeGuarantee;
        private UI.Core.Controls.DataToolbar dataToolbar2;
        private UI.Core.Controls.CoreDataGridView dgvChildSROMemberFormOperationGuarantee;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSROMemberFormOperationOperationId;
        private UI.Core.Controls.CalendarColumn colSROMemberFormOperationDate;
        private UI.Core.Controls.MaskedTextBoxColumn colSROMemberFormOperationAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormOperationDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGuaranteePurpose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGuaranteeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGuaranteeAmount;
        private UI.Core.Controls.Columns.FileCountColumn colGuaranteeDocumentCount;
        private UI.Core.Controls.Columns.FileCountColumnCustom colGuaranteeDocumentCountCustom;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGuaranteeEmpty;
        private System.Windows.Forms.Label lblAmountError;
    }
}
