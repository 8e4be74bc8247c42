namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge
{
    partial class FRMOperationChargeList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMOperationChargeList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vocPeriodFromId = new TelreDor.UI.Core.Controls.OperationPeriodControl();
            this.lblPeriodFromId = new System.Windows.Forms.Label();
            this.vocPeriodToId = new TelreDor.UI.Core.Controls.OperationPeriodControl();
            this.lblPeriodToId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vrbMemberFee = new TelreDor.UI.Core.Controls.Base.VKRadioButton();
            this.lluSROMemberFormId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.vrbCompensationFee = new TelreDor.UI.Core.Controls.Base.VKRadioButton();
            this.vchkChargeOnly = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlMemberFee = new System.Windows.Forms.Panel();
            this.vrbEnterFee = new TelreDor.UI.Core.Controls.Base.VKRadioButton();
            this.btnOpenSROMemberForm = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vchkSend = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vchkCreate = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ndtpChargeDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.btnCreateButton = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tbbDimensionGain = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.colOperationChargeIsCreate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOperationChargeIsSend = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOperationChargeIsDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOperationChargeSROId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArchieveFileNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperationChargePeriodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperationChargeFeeAmount = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colOperationChargeCurrentAmount = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colOperationChargeChargeAmount = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colOperationChargeDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colOperationChargeMemberFormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperationChargeDirectorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)this.dataToolbar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.commonToolbar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlMemberFee.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colOperationChargeFeeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colOperationChargeCurrentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colOperationChargeChargeAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.DeleteEnabled = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.dataToolbar.MaximumSize = new System.Drawing.Size(0, 52);
            this.dataToolbar.MinimumSize = new System.Drawing.Size(0, 52);
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.Size = new System.Drawing.Size(84, 52);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOperationChargeIsCreate,
            this.colOperationChargeIsSend,
            this.colOperationChargeIsDelete,
            this.colOperationChargeSROId,
            this.colArchieveFileNumber,
            this.colINN,
            this.colOperationChargePeriodName,
            this.colOperationChargeFeeAmount,
            this.colOperationChargeCurrentAmount,
            this.colOperationChargeChargeAmount,
            this.colOperationChargeDate,
            this.colOperationChargeMemberFormId,
            this.colOperationChargeDirectorName,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 190);
            this.dgvItems.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvItems.RowTemplate.Height = 24;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new System.Drawing.Size(898, 324);
            this.dgvItems.TabIndex = 4;
            this.dgvItems.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvItems_CellBeginEdit);
            this.dgvItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            this.dgvItems.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellValueChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tbbDimensionGain);
            this.pnlTop.Controls.Add(this.btnOpenSROMemberForm);
            this.pnlTop.Location = new System.Drawing.Point(1, 57);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlTop.Size = new System.Drawing.Size(898, 51);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnOpenSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbbDimensionGain, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(276, 7);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.NullableValueString = "-";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(229, 20);
            this.lluSROId.TabIndex = 1;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(209, 11);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            // 
            // vocPeriodFromId
            // 
            this.vocPeriodFromId.AutoSize = true;
            this.vocPeriodFromId.Location = new System.Drawing.Point(64, 0);
            this.vocPeriodFromId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vocPeriodFromId.Name = "vocPeriodFromId";
            this.vocPeriodFromId.SelectedPeriodId = null;
            this.vocPeriodFromId.Size = new System.Drawing.Size(236, 30);
            this.vocPeriodFromId.SROId = 0;
            this.vocPeriodFromId.TabIndex = 2;
            this.vocPeriodFromId.Year = 2005;
            // 
            // lblPeriodFromId
            // 
            this.lblPeriodFromId.AutoSize = true;
            this.lblPeriodFromId.Location = new System.Drawing.Point(1, 4);
            this.lblPeriodFromId.Name = "lblPeriodFromId";
            this.lblPeriodFromId.Size = new System.Drawing.Size(57, 13);
            this.lblPeriodFromId.TabIndex = 8;
            this.lblPeriodFromId.Text = "Период с:";
            // 
            // vocPeriodToId
            // 
            this.vocPeriodToId.AutoSize = true;
            this.vocPeriodToId.Location = new System.Drawing.Point(367, 0);
            this.vocPeriodToId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.vocPeriodToId.Name = "vocPeriodToId";
            this.vocPeriodToId.SelectedPeriodId = null;
            this.vocPeriodToId.Size = new System.Drawing.Size(233, 30);
            this.vocPeriodToId.SROId = 0;
            this.vocPeriodToId.TabIndex = 3;
            this.vocPeriodToId.Year = 2005;
            // 
            // lblPeriodToId
            // 
            this.lblPeriodToId.AutoSize = true;
            this.lblPeriodToId.Location = new System.Drawing.Point(306, 5);
            this.lblPeriodToId.Name = "lblPeriodToId";
            this.lblPeriodToId.Size = new System.Drawing.Size(63, 13);
            this.lblPeriodToId.TabIndex = 10;
            this.lblPeriodToId.Text = "Период по:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vrbMemberFee);
            this.panel1.Controls.Add(this.lluSROMemberFormId);
            this.panel1.Controls.Add(this.vrbCompensationFee);
            this.panel1.Controls.Add(this.vchkChargeOnly);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pnlMemberFee);
            this.panel1.Controls.Add(this.vrbEnterFee);
            this.panel1.Controls.Add(this.lluSROId);
            this.panel1.Controls.Add(this.lblSROId);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 108);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(898, 82);
            this.panel1.TabIndex = 11;
            // 
            // vrbMemberFee
            // 
            this.vrbMemberFee.AutoSize = true;
            this.vrbMemberFee.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vrbMemberFee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vrbMemberFee.Location = new System.Drawing.Point(12, 56);
            this.vrbMemberFee.Name = "vrbMemberFee";
            this.vrbMemberFee.Size = new System.Drawing.Size(115, 17);
            this.vrbMemberFee.TabIndex = 18;
            this.vrbMemberFee.Text = "Членские взносы";
            this.vrbMemberFee.UseVisualStyleBackColor = true;
            this.vrbMemberFee.CheckedChanged += new System.EventHandler(this.vrbMemberFee_CheckedChanged);
            // 
            // lluSROMemberFormId
            // 
            this.lluSROMemberFormId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROMemberFormId.Location = new System.Drawing.Point(578, 7);
            this.lluSROMemberFormId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluSROMemberFormId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lluSROMemberFormId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROMemberFormId.MaxLenght = 32767;
            this.lluSROMemberFormId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROMemberFormId.Multiline = false;
            this.lluSROMemberFormId.MustHaveNullableValue = true;
            this.lluSROMemberFormId.Name = "lluSROMemberFormId";
            this.lluSROMemberFormId.NullableValueString = "-";
            this.lluSROMemberFormId.SelectedValue = null;
            this.lluSROMemberFormId.Size = new System.Drawing.Size(229, 20);
            this.lluSROMemberFormId.TabIndex = 19;
            // 
            // vrbCompensationFee
            // 
            this.vrbCompensationFee.AutoSize = true;
            this.vrbCompensationFee.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vrbCompensationFee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vrbCompensationFee.Location = new System.Drawing.Point(12, 33);
            this.vrbCompensationFee.Name = "vrbCompensationFee";
            this.vrbCompensationFee.Size = new System.Drawing.Size(190, 17);
            this.vrbCompensationFee.TabIndex = 17;
            this.vrbCompensationFee.Text = "Взнос в компенсационный фонд";
            this.vrbCompensationFee.UseVisualStyleBackColor = true;
            // 
            // vchkChargeOnly
            // 
            this.vchkChargeOnly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkChargeOnly.AutoSize = true;
            this.vchkChargeOnly.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkChargeOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkChargeOnly.Location = new System.Drawing.Point(753, 62);
            this.vchkChargeOnly.Name = "vchkChargeOnly";
            this.vchkChargeOnly.Size = new System.Drawing.Size(133, 17);
            this.vchkChargeOnly.TabIndex = 14;
            this.vchkChargeOnly.Text = "Только к начислению";
            this.vchkChargeOnly.UseVisualStyleBackColor = true;
            this.vchkChargeOnly.CheckedChanged += new System.EventHandler(this.vchkChargeOnly_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(511, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Компания:";
            // 
            // pnlMemberFee
            // 
            this.pnlMemberFee.Controls.Add(this.vocPeriodFromId);
            this.pnlMemberFee.Controls.Add(this.lblPeriodFromId);
            this.pnlMemberFee.Controls.Add(this.vocPeriodToId);
            this.pnlMemberFee.Controls.Add(this.lblPeriodToId);
            this.pnlMemberFee.Location = new System.Drawing.Point(207, 34);
            this.pnlMemberFee.Name = "pnlMemberFee";
            this.pnlMemberFee.Size = new System.Drawing.Size(600, 25);
            this.pnlMemberFee.TabIndex = 16;
            this.pnlMemberFee.Visible = false;
            // 
            // vrbEnterFee
            // 
            this.vrbEnterFee.AutoSize = true;
            this.vrbEnterFee.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vrbEnterFee.Checked = true;
            this.vrbEnterFee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vrbEnterFee.Location = new System.Drawing.Point(12, 10);
            this.vrbEnterFee.Name = "vrbEnterFee";
            this.vrbEnterFee.Size = new System.Drawing.Size(135, 17);
            this.vrbEnterFee.TabIndex = 15;
            this.vrbEnterFee.TabStop = true;
            this.vrbEnterFee.Text = "Вступительный взнос";
            this.vrbEnterFee.UseVisualStyleBackColor = true;
            // 
            // btnOpenSROMemberForm
            // 
            this.btnOpenSROMemberForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenSROMemberForm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpenSROMemberForm.BackgroundImage")));
            this.btnOpenSROMemberForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenSROMemberForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOpenSROMemberForm.FlatAppearance.BorderSize = 0;
            this.btnOpenSROMemberForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenSROMemberForm.Location = new System.Drawing.Point(778, 11);
            this.btnOpenSROMemberForm.Name = "btnOpenSROMemberForm";
            this.btnOpenSROMemberForm.Size = new System.Drawing.Size(107, 26);
            this.btnOpenSROMemberForm.TabIndex = 13;
            this.btnOpenSROMemberForm.Text = "Анкета";
            this.btnOpenSROMemberForm.UseVisualStyleBackColor = true;
            this.btnOpenSROMemberForm.Visible = false;
            this.btnOpenSROMemberForm.Click += new System.EventHandler(this.btnOpenSROMemberForm_Click);
            // 
            // vchkSend
            // 
            this.vchkSend.AutoSize = true;
            this.vchkSend.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkSend.Location = new System.Drawing.Point(12, 34);
            this.vchkSend.Name = "vchkSend";
            this.vchkSend.Size = new System.Drawing.Size(80, 17);
            this.vchkSend.TabIndex = 6;
            this.vchkSend.Text = "Уведомить";
            this.vchkSend.UseVisualStyleBackColor = true;
            this.vchkSend.CheckedChanged += new System.EventHandler(this.vchkSend_CheckedChanged);
            // 
            // vchkCreate
            // 
            this.vchkCreate.AutoSize = true;
            this.vchkCreate.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkCreate.Location = new System.Drawing.Point(12, 11);
            this.vchkCreate.Name = "vchkCreate";
            this.vchkCreate.Size = new System.Drawing.Size(65, 17);
            this.vchkCreate.TabIndex = 5;
            this.vchkCreate.Text = "Создать";
            this.vchkCreate.UseVisualStyleBackColor = true;
            this.vchkCreate.CheckedChanged += new System.EventHandler(this.vchkCreate_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ndtpChargeDate);
            this.panel2.Controls.Add(this.vchkSend);
            this.panel2.Controls.Add(this.btnCreateButton);
            this.panel2.Controls.Add(this.vchkCreate);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(1, 514);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(898, 63);
            this.panel2.TabIndex = 12;
            // 
            // ndtpChargeDate
            // 
            this.ndtpChargeDate.BackColor = System.Drawing.Color.White;
            this.ndtpChargeDate.Checked = false;
            this.ndtpChargeDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpChargeDate.Location = new System.Drawing.Point(235, 11);
            this.ndtpChargeDate.Name = "ndtpChargeDate";
            this.ndtpChargeDate.NullableValue = null;
            this.ndtpChargeDate.ShowCheckBox = true;
            this.ndtpChargeDate.Size = new System.Drawing.Size(137, 20);
            this.ndtpChargeDate.TabIndex = 12;
            this.ndtpChargeDate.ToDateTimePicker = null;
            // 
            // btnCreateButton
            // 
            this.btnCreateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCreateButton.BackgroundImage")));
            this.btnCreateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCreateButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCreateButton.FlatAppearance.BorderSize = 0;
            this.btnCreateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreateButton.Location = new System.Drawing.Point(778, 19);
            this.btnCreateButton.Name = "btnCreateButton";
            this.btnCreateButton.Size = new System.Drawing.Size(107, 27);
            this.btnCreateButton.TabIndex = 8;
            this.btnCreateButton.Text = "Сформировать";
            this.btnCreateButton.UseVisualStyleBackColor = true;
            this.btnCreateButton.Click += new System.EventHandler(this.btnCreateButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(114, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Дата формирования:";
            // 
            // tbbDimensionGain
            // 
            this.tbbDimensionGain.AutoSize = true;
            this.tbbDimensionGain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbDimensionGain.BackColor = System.Drawing.Color.Transparent;
            this.tbbDimensionGain.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbDimensionGain.Image = global::TelreDor.BRATENIA.FormPlugins.ActivityControl.MassFeeCharge.Properties.Resources.permanent_doc_32;
            this.tbbDimensionGain.Location = new System.Drawing.Point(179, 4);
            this.tbbDimensionGain.Margin = new System.Windows.Forms.Padding(0);
            this.tbbDimensionGain.Name = "tbbDimensionGain";
            this.tbbDimensionGain.Size = new System.Drawing.Size(42, 42);
            this.tbbDimensionGain.TabIndex = 14;
            this.tbbDimensionGain.ToolTip = "Анкета: заявленные объемы выручки";
            this.tbbDimensionGain.ButtonClick += new System.EventHandler(this.tbbDimensionGain_ButtonClick);
            // 
            // colOperationChargeIsCreate
            // 
            this.colOperationChargeIsCreate.DataPropertyName = "IsCreate";
            this.colOperationChargeIsCreate.FillWeight = 80F;
            this.colOperationChargeIsCreate.HeaderText = "Создать";
            this.colOperationChargeIsCreate.Name = "colOperationChargeIsCreate";
            this.colOperationChargeIsCreate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationChargeIsCreate.Width = 80;
            // 
            // colOperationChargeIsSend
            // 
            this.colOperationChargeIsSend.DataPropertyName = "IsSend";
            this.colOperationChargeIsSend.FillWeight = 80F;
            this.colOperationChargeIsSend.HeaderText = "Уведомить";
            this.colOperationChargeIsSend.Name = "colOperationChargeIsSend";
            this.colOperationChargeIsSend.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationChargeIsSend.Width = 80;
            // 
            // colOperationChargeIsDelete
            // 
            this.colOperationChargeIsDelete.DataPropertyName = "IsDelete";
            this.colOperationChargeIsDelete.FillWeight = 80F;
            this.colOperationChargeIsDelete.HeaderText = "Удалить начисление";
            this.colOperationChargeIsDelete.Name = "colOperationChargeIsDelete";
            this.colOperationChargeIsDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationChargeIsDelete.Width = 80;
            // 
            // colOperationChargeSROId
            // 
            this.colOperationChargeSROId.DataPropertyName = "SROName";
            this.colOperationChargeSROId.HeaderText = "СРО";
            this.colOperationChargeSROId.Name = "colOperationChargeSROId";
            this.colOperationChargeSROId.ReadOnly = true;
            this.colOperationChargeSROId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            // colOperationChargePeriodName
            // 
            this.colOperationChargePeriodName.DataPropertyName = "PeriodName";
            this.colOperationChargePeriodName.HeaderText = "Период";
            this.colOperationChargePeriodName.Name = "colOperationChargePeriodName";
            this.colOperationChargePeriodName.ReadOnly = true;
            this.colOperationChargePeriodName.Visible = false;
            // 
            // colOperationChargeFeeAmount
            // 
            this.colOperationChargeFeeAmount.DataPropertyName = "FeeAmount";
            dataGridViewCellStyle1.Format = "N0";
            this.colOperationChargeFeeAmount.DefaultCellStyle = dataGridViewCellStyle1;
            this.colOperationChargeFeeAmount.HeaderText = "Размер взноса";
            this.colOperationChargeFeeAmount.IncludeLiterals = false;
            this.colOperationChargeFeeAmount.IncludePrompt = false;
            this.colOperationChargeFeeAmount.Mask = null;
            this.colOperationChargeFeeAmount.Name = "colOperationChargeFeeAmount";
            this.colOperationChargeFeeAmount.PromptChar = '\0';
            this.colOperationChargeFeeAmount.ReadOnly = true;
            this.colOperationChargeFeeAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationChargeFeeAmount.ValidatingType = null;
            // 
            // colOperationChargeCurrentAmount
            // 
            this.colOperationChargeCurrentAmount.DataPropertyName = "CurrentAmount";
            dataGridViewCellStyle2.Format = "N0";
            this.colOperationChargeCurrentAmount.DefaultCellStyle = dataGridViewCellStyle2;
            this.colOperationChargeCurrentAmount.HeaderText = "Начислено";
            this.colOperationChargeCurrentAmount.IncludeLiterals = false;
            this.colOperationChargeCurrentAmount.IncludePrompt = false;
            this.colOperationChargeCurrentAmount.Mask = null;
            this.colOperationChargeCurrentAmount.Name = "colOperationChargeCurrentAmount";
            this.colOperationChargeCurrentAmount.PromptChar = '\0';
            this.colOperationChargeCurrentAmount.ReadOnly = true;
            this.colOperationChargeCurrentAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationChargeCurrentAmount.ValidatingType = null;
            // 
            // colOperationChargeChargeAmount
            // 
            this.colOperationChargeChargeAmount.DataPropertyName = "ChargeAmount";
            dataGridViewCellStyle3.Format = "N0";
            this.colOperationChargeChargeAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.colOperationChargeChargeAmount.HeaderText = "К начислению";
            this.colOperationChargeChargeAmount.IncludeLiterals = false;
            this.colOperationChargeChargeAmount.IncludePrompt = false;
            this.colOperationChargeChargeAmount.Mask = null;
            this.colOperationChargeChargeAmount.Name = "colOperationChargeChargeAmount";
            this.colOperationChargeChargeAmount.PromptChar = '\0';
            this.colOperationChargeChargeAmount.ReadOnly = true;
            this.colOperationChargeChargeAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationChargeChargeAmount.ValidatingType = null;
            // 
            // colOperationChargeDate
            // 
            this.colOperationChargeDate.DataPropertyName = "ChargeDate";
            this.colOperationChargeDate.HeaderText = "Предполагаемая дата формирования начисления";
            this.colOperationChargeDate.Name = "colOperationChargeDate";
            this.colOperationChargeDate.ReadOnly = true;
            this.colOperationChargeDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOperationChargeDate.ShowCheckBox = false;
            this.colOperationChargeDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colOperationChargeDate.UseDetailedTime = false;
            this.colOperationChargeDate.UseTime = false;
            // 
            // colOperationChargeMemberFormId
            // 
            this.colOperationChargeMemberFormId.DataPropertyName = "MemberFormShortName";
            this.colOperationChargeMemberFormId.HeaderText = "Организация";
            this.colOperationChargeMemberFormId.Name = "colOperationChargeMemberFormId";
            this.colOperationChargeMemberFormId.ReadOnly = true;
            this.colOperationChargeMemberFormId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colOperationChargeDirectorName
            // 
            this.colOperationChargeDirectorName.DataPropertyName = "DirectorName";
            this.colOperationChargeDirectorName.HeaderText = "Руководитель";
            this.colOperationChargeDirectorName.Name = "colOperationChargeDirectorName";
            this.colOperationChargeDirectorName.ReadOnly = true;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // FRMOperationChargeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMOperationChargeList";
            this.Padding = new System.Windows.Forms.Padding(1, 57, 1, 1);
            this.Text = "Массовое формирование начислений";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)this.dataToolbar).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.commonToolbar).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlMemberFee.ResumeLayout(false);
            this.pnlMemberFee.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colOperationChargeFeeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colOperationChargeCurrentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colOperationChargeChargeAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.OperationPeriodControl vocPeriodFromId;
        private System.Windows.Forms.Label lblPeriodFromId;
        private TelreDor.UI.Core.Controls.OperationPeriodControl vocPeriodToId;
        private System.Windows.Forms.Label lblPeriodToId;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCreateButton;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkSend;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkCreate;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOpenSROMemberForm;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkChargeOnly;
        private TelreDor.UI.Core.Controls.Base.VKRadioButton vrbEnterFee;
        private System.Windows.Forms.Panel pnlMemberFee;
        private TelreDor.UI.Core.Controls.Base.VKRadioButton vrbCompensationFee;
        private TelreDor.UI.Core.Controls.Base.VKRadioButton vrbMemberFee;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROMemberFormId;
        private System.Windows.Forms.Label label2;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton tbbDimensionGain;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpChargeDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOperationChargeIsCreate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOperationChargeIsSend;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOperationChargeIsDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperationChargeSROId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArchieveFileNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperationChargePeriodName;
        private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colOperationChargeFeeAmount;
        private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colOperationChargeCurrentAmount;
        private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colOperationChargeChargeAmount;
        private TelreDor.UI.Core.Controls.CalendarColumn colOperationChargeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperationChargeMemberFormId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperationChargeDirectorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
    }
}
