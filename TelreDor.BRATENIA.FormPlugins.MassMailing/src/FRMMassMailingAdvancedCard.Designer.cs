namespace TelreDor.BRATENIA.FormPlugins.MassMailing
{
    partial class FRMMassMailingAdvancedCard
    {
        /// <summary>
        /// Контейнер компонентов формы
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        /// <param name="disposing">Признак освобождения управляемых ресурсов</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMMassMailingAdvancedCard));
            this.vtbNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.vdtpCreationDate = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblCreationDate = new System.Windows.Forms.Label();
            this.vtbName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.vtbMailSubject = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblMailSubject = new System.Windows.Forms.Label();
            this.vtbMailBody = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblMailBody = new System.Windows.Forms.Label();
            this.dgvChildMassMailingRecipient = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colMassMailingRecipientSROMemberId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colMassMailingRecipientEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vchkIncludeHeaderIntoFax = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vchkSendByFax = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vchkSendByMail = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.llpCompany = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lluRecipientSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFilRecipient = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vcbRecipientFillType = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.commonToolbar1 = new TelreDor.UI.Core.Controls.CommonToolbar();
            this.dataToolbar = new TelreDor.UI.Core.Controls.DataToolbar();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.attachButton1 = new TelreDor.UI.Core.Controls.AttachButton();
            this.btnSave = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnSendEmail = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label4 = new System.Windows.Forms.Label();
            this.vcbTemplates = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.llpMailTemplate = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.btnPasteTemplate = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildMassMailingRecipient)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vtbNumber
            // 
            this.vtbNumber.BackColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.vtbNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbNumber.Location = new System.Drawing.Point(100, 4);
            this.vtbNumber.MaxLength = 30;
            this.vtbNumber.Name = "vtbNumber";
            this.vtbNumber.ReadOnly = true;
            this.vtbNumber.Size = new System.Drawing.Size(39, 20);
            this.vtbNumber.TabIndex = 4;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(50, 6);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(44, 13);
            this.lblNumber.TabIndex = 5;
            this.lblNumber.Text = "Номер:";
            // 
            // vdtpCreationDate
            // 
            this.vdtpCreationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vdtpCreationDate.BackColor = System.Drawing.Color.White;
            this.vdtpCreationDate.Enabled = false;
            this.vdtpCreationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpCreationDate.Location = new System.Drawing.Point(671, 4);
            this.vdtpCreationDate.Name = "vdtpCreationDate";
            this.vdtpCreationDate.Size = new System.Drawing.Size(82, 20);
            this.vdtpCreationDate.TabIndex = 6;
            this.vdtpCreationDate.ToDateTimePicker = null;
            // 
            // lblCreationDate
            // 
            this.lblCreationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreationDate.AutoSize = true;
            this.lblCreationDate.Location = new System.Drawing.Point(578, 8);
            this.lblCreationDate.Name = "lblCreationDate";
            this.lblCreationDate.Size = new System.Drawing.Size(87, 13);
            this.lblCreationDate.TabIndex = 7;
            this.lblCreationDate.Text = "Дата создания:";
            // 
            // vtbName
            // 
            this.vtbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbName.BackColor = System.Drawing.Color.White;
            this.vtbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbName.Location = new System.Drawing.Point(100, 30);
            this.vtbName.MaxLength = 500;
            this.vtbName.Name = "vtbName";
            this.vtbName.Size = new System.Drawing.Size(653, 20);
            this.vtbName.TabIndex = 8;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(4, 33);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(90, 13);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "Тема рассылки:";
            // 
            // vtbMailSubject
            // 
            this.vtbMailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbMailSubject.BackColor = System.Drawing.Color.White;
            this.vtbMailSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbMailSubject.Location = new System.Drawing.Point(121, 5);
            this.vtbMailSubject.MaxLength = 500;
            this.vtbMailSubject.Name = "vtbMailSubject";
            this.vtbMailSubject.Size = new System.Drawing.Size(632, 20);
            this.vtbMailSubject.TabIndex = 10;
            // 
            // lblMailSubject
            // 
            this.lblMailSubject.AutoSize = true;
            this.lblMailSubject.Location = new System.Drawing.Point(10, 7);
            this.lblMailSubject.Name = "lblMailSubject";
            this.lblMailSubject.Size = new System.Drawing.Size(105, 13);
            this.lblMailSubject.TabIndex = 11;
            this.lblMailSubject.Text = "Заголовок письма:";
            // 
            // vtbMailBody
            // 
            this.vtbMailBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbMailBody.BackColor = System.Drawing.Color.White;
            this.vtbMailBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbMailBody.Location = new System.Drawing.Point(3, 62);
            this.vtbMailBody.Multiline = true;
            this.vtbMailBody.Name = "vtbMailBody";
            this.vtbMailBody.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.vtbMailBody.Size = new System.Drawing.Size(750, 132);
            this.vtbMailBody.TabIndex = 12;
            // 
            // lblMailBody
            // 
            this.lblMailBody.AutoSize = true;
            this.lblMailBody.Location = new System.Drawing.Point(10, 38);
            this.lblMailBody.Name = "lblMailBody";
            this.lblMailBody.Size = new System.Drawing.Size(84, 13);
            this.lblMailBody.TabIndex = 13;
            this.lblMailBody.Text = "Шапка письма:";
            // 
            // dgvChildMassMailingRecipient
            // 
            this.dgvChildMassMailingRecipient.AllowUserToAddRows = false;
            this.dgvChildMassMailingRecipient.AllowUserToDeleteRows = false;
            this.dgvChildMassMailingRecipient.AllowUserToOrderColumns = true;
            this.dgvChildMassMailingRecipient.AllowUserToResizeRows = false;
            this.dgvChildMassMailingRecipient.AutoGenerateColumns = false;
            this.dgvChildMassMailingRecipient.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChildMassMailingRecipient.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildMassMailingRecipient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildMassMailingRecipient.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildMassMailingRecipient.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildMassMailingRecipient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMassMailingRecipientSROMemberId,
            this.colMassMailingRecipientEmail,
            this.colFax,
            this.colEmpty});
            this.dgvChildMassMailingRecipient.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildMassMailingRecipient.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildMassMailingRecipient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildMassMailingRecipient.EnableHeadersVisualStyles = false;
            this.dgvChildMassMailingRecipient.Location = new System.Drawing.Point(3, 92);
            this.dgvChildMassMailingRecipient.Name = "dgvChildMassMailingRecipient";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildMassMailingRecipient.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildMassMailingRecipient.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildMassMailingRecipient.Size = new System.Drawing.Size(751, 100);
            this.dgvChildMassMailingRecipient.TabIndex = 16;
            this.dgvChildMassMailingRecipient.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChildMassMailingRecipient_CellEndEdit);
            // 
            // colMassMailingRecipientSROMemberId
            // 
            this.colMassMailingRecipientSROMemberId.DataPropertyName = "SROMemberId";
            this.colMassMailingRecipientSROMemberId.GetOnlyMode = false;
            this.colMassMailingRecipientSROMemberId.HeaderText = "Организация";
            this.colMassMailingRecipientSROMemberId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.colMassMailingRecipientSROMemberId.MustHaveNullableValue = true;
            this.colMassMailingRecipientSROMemberId.Name = "colMassMailingRecipientSROMemberId";
            this.colMassMailingRecipientSROMemberId.NullableValueString = " -";
            this.colMassMailingRecipientSROMemberId.ReadOnly = true;
            // 
            // colMassMailingRecipientEmail
            // 
            this.colMassMailingRecipientEmail.DataPropertyName = "Email";
            this.colMassMailingRecipientEmail.HeaderText = "e-mail";
            this.colMassMailingRecipientEmail.MaxInputLength = 500;
            this.colMassMailingRecipientEmail.Name = "colMassMailingRecipientEmail";
            // 
            // colFax
            // 
            this.colFax.DataPropertyName = "Fax";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "F0";
            this.colFax.DefaultCellStyle = dataGridViewCellStyle5;
            this.colFax.HeaderText = "Факс";
            this.colFax.Name = "colFax";
            this.colFax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colEmpty
            // 
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vchkIncludeHeaderIntoFax);
            this.panel1.Controls.Add(this.vchkSendByFax);
            this.panel1.Controls.Add(this.vchkSendByMail);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.llpCompany);
            this.panel1.Controls.Add(this.lblNumber);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.vtbName);
            this.panel1.Controls.Add(this.vtbNumber);
            this.panel1.Controls.Add(this.lblCreationDate);
            this.panel1.Controls.Add(this.vdtpCreationDate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(757, 79);
            this.panel1.TabIndex = 17;
            // 
            // vchkIncludeHeaderIntoFax
            // 
            this.vchkIncludeHeaderIntoFax.AutoSize = true;
            this.vchkIncludeHeaderIntoFax.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkIncludeHeaderIntoFax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIncludeHeaderIntoFax.Location = new System.Drawing.Point(273, 60);
            this.vchkIncludeHeaderIntoFax.Name = "vchkIncludeHeaderIntoFax";
            this.vchkIncludeHeaderIntoFax.Size = new System.Drawing.Size(242, 17);
            this.vchkIncludeHeaderIntoFax.TabIndex = 14;
            this.vchkIncludeHeaderIntoFax.Text = "Включить заголовок в тело письма в факс";
            this.vchkIncludeHeaderIntoFax.UseVisualStyleBackColor = true;
            // 
            // vchkSendByFax
            // 
            this.vchkSendByFax.AutoSize = true;
            this.vchkSendByFax.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkSendByFax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkSendByFax.Location = new System.Drawing.Point(141, 59);
            this.vchkSendByFax.Name = "vchkSendByFax";
            this.vchkSendByFax.Size = new System.Drawing.Size(126, 17);
            this.vchkSendByFax.TabIndex = 13;
            this.vchkSendByFax.Text = "Отправить по факсу";
            this.vchkSendByFax.UseVisualStyleBackColor = true;
            // 
            // vchkSendByMail
            // 
            this.vchkSendByMail.AutoSize = true;
            this.vchkSendByMail.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkSendByMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkSendByMail.Location = new System.Drawing.Point(13, 59);
            this.vchkSendByMail.Name = "vchkSendByMail";
            this.vchkSendByMail.Size = new System.Drawing.Size(122, 17);
            this.vchkSendByMail.TabIndex = 12;
            this.vchkSendByMail.Text = "Отправить по e-mail";
            this.vchkSendByMail.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(157, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "От:";
            // 
            // llpCompany
            // 
            this.llpCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.llpCompany.BackColor = System.Drawing.SystemColors.Control;
            this.llpCompany.Location = new System.Drawing.Point(186, 4);
            this.llpCompany.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.llpCompany.MaximumSize = new System.Drawing.Size(200000, 20);
            this.llpCompany.MaxLenght = 32767;
            this.llpCompany.MinimumSize = new System.Drawing.Size(20, 20);
            this.llpCompany.Multiline = false;
            this.llpCompany.MustHaveNullableValue = true;
            this.llpCompany.Name = "llpCompany";
            this.llpCompany.NullableValueString = " ";
            this.llpCompany.SelectedValue = null;
            this.llpCompany.Size = new System.Drawing.Size(386, 20);
            this.llpCompany.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvChildMassMailingRecipient);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(757, 195);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Адресаты";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lluRecipientSROId);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnFilRecipient);
            this.panel2.Controls.Add(this.vcbRecipientFillType);
            this.panel2.Controls.Add(this.commonToolbar1);
            this.panel2.Controls.Add(this.dataToolbar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(751, 76);
            this.panel2.TabIndex = 17;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "СРО:";
            // 
            // lluRecipientSROId
            // 
            this.lluRecipientSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluRecipientSROId.Location = new System.Drawing.Point(48, 50);
            this.lluRecipientSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluRecipientSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluRecipientSROId.MaxLenght = 32767;
            this.lluRecipientSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluRecipientSROId.Multiline = false;
            this.lluRecipientSROId.MustHaveNullableValue = true;
            this.lluRecipientSROId.Name = "lluRecipientSROId";
            this.lluRecipientSROId.SelectedValue = null;
            this.lluRecipientSROId.Size = new System.Drawing.Size(275, 20);
            this.lluRecipientSROId.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(380, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Тип:";
            // 
            // btnFilRecipient
            // 
            this.btnFilRecipient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFilRecipient.BackgroundImage")));
            this.btnFilRecipient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFilRecipient.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnFilRecipient.FlatAppearance.BorderSize = 0;
            this.btnFilRecipient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilRecipient.Location = new System.Drawing.Point(646, 44);
            this.btnFilRecipient.Name = "btnFilRecipient";
            this.btnFilRecipient.Size = new System.Drawing.Size(102, 28);
            this.btnFilRecipient.TabIndex = 3;
            this.btnFilRecipient.Text = "Заполнить";
            this.btnFilRecipient.UseVisualStyleBackColor = true;
            this.btnFilRecipient.Click += new System.EventHandler(this.btnFilRecipient_Click);
            // 
            // vcbRecipientFillType
            // 
            this.vcbRecipientFillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbRecipientFillType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbRecipientFillType.FormattingEnabled = true;
            this.vcbRecipientFillType.Location = new System.Drawing.Point(415, 48);
            this.vcbRecipientFillType.Name = "vcbRecipientFillType";
            this.vcbRecipientFillType.Size = new System.Drawing.Size(225, 21);
            this.vcbRecipientFillType.TabIndex = 2;
            // 
            // commonToolbar1
            // 
            this.commonToolbar1.AutoSize = true;
            this.commonToolbar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.commonToolbar1.ExitEnabled = false;
            this.commonToolbar1.ExitVisible = false;
            this.commonToolbar1.ExportedToExcelDataGrid = this.dgvChildMassMailingRecipient;
            this.commonToolbar1.ExportToExcelEnabled = true;
            this.commonToolbar1.ExportToWordEnabled = true;
            this.commonToolbar1.Location = new System.Drawing.Point(0, 0);
            this.commonToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.commonToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.commonToolbar1.Name = "commonToolbar1";
            this.commonToolbar1.PrintVisible = false;
            this.commonToolbar1.Size = new System.Drawing.Size(42, 42);
            this.commonToolbar1.TabIndex = 1;
            this.commonToolbar1.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = true;
            this.dataToolbar.AddVisible = true;
            this.dataToolbar.AutoSize = true;
            this.dataToolbar.CopyEnabled = true;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DeleteEnabled = true;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = true;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Location = new System.Drawing.Point(48, 0);
            this.dataToolbar.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar.Name = "dataToolbar";
            this.dataToolbar.RefreshVisible = false;
            this.dataToolbar.SaveEnabled = true;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(126, 42);
            this.dataToolbar.TabIndex = 0;
            this.dataToolbar.UndeleteVisible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.73751F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.57862F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.34193F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.34193F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.attachButton1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSave, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSendEmail, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(757, 27);
            this.tableLayoutPanel2.TabIndex = 21;
            // 
            // attachButton1
            // 
            this.attachButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("attachButton1.BackgroundImage")));
            this.attachButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.attachButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attachButton1.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.MassMailingDocuments;
            this.attachButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.attachButton1.FlatAppearance.BorderSize = 0;
            this.attachButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.attachButton1.Image = ((System.Drawing.Image)(resources.GetObject("attachButton1.Image")));
            this.attachButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.attachButton1.Location = new System.Drawing.Point(3, 3);
            this.attachButton1.Name = "attachButton1";
            this.attachButton1.Size = new System.Drawing.Size(249, 21);
            this.attachButton1.TabIndex = 40;
            this.attachButton1.Text = "Прикреплённые документы";
            this.attachButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.attachButton1.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(497, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 21);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSendEmail.BackgroundImage")));
            this.btnSendEmail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSendEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSendEmail.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnSendEmail.FlatAppearance.BorderSize = 0;
            this.btnSendEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendEmail.Location = new System.Drawing.Point(258, 3);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(233, 21);
            this.btnSendEmail.TabIndex = 3;
            this.btnSendEmail.Text = "Отправить";
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(628, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(126, 21);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Выход";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tableLayoutPanel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(1, 508);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(757, 30);
            this.panel3.TabIndex = 22;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(1, 109);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.vcbTemplates);
            this.splitContainer1.Panel2.Controls.Add(this.llpMailTemplate);
            this.splitContainer1.Panel2.Controls.Add(this.btnPasteTemplate);
            this.splitContainer1.Panel2.Controls.Add(this.lblMailSubject);
            this.splitContainer1.Panel2.Controls.Add(this.lblMailBody);
            this.splitContainer1.Panel2.Controls.Add(this.vtbMailBody);
            this.splitContainer1.Panel2.Controls.Add(this.vtbMailSubject);
            this.splitContainer1.Size = new System.Drawing.Size(757, 399);
            this.splitContainer1.SplitterDistance = 195;
            this.splitContainer1.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(255, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Шаблон документа:";
            // 
            // vcbTemplates
            // 
            this.vcbTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbTemplates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbTemplates.FormattingEnabled = true;
            this.vcbTemplates.Location = new System.Drawing.Point(361, 34);
            this.vcbTemplates.Name = "vcbTemplates";
            this.vcbTemplates.Size = new System.Drawing.Size(390, 21);
            this.vcbTemplates.TabIndex = 22;
            // 
            // llpMailTemplate
            // 
            this.llpMailTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.llpMailTemplate.BackColor = System.Drawing.SystemColors.Control;
            this.llpMailTemplate.Location = new System.Drawing.Point(602, 34);
            this.llpMailTemplate.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.MailTemplate;
            this.llpMailTemplate.MaximumSize = new System.Drawing.Size(200000, 20);
            this.llpMailTemplate.MaxLenght = 32767;
            this.llpMailTemplate.MinimumSize = new System.Drawing.Size(20, 20);
            this.llpMailTemplate.Multiline = false;
            this.llpMailTemplate.Name = "llpMailTemplate";
            this.llpMailTemplate.SelectedValue = null;
            this.llpMailTemplate.Size = new System.Drawing.Size(151, 20);
            this.llpMailTemplate.TabIndex = 2;
            this.llpMailTemplate.Visible = false;
            // 
            // btnPasteTemplate
            // 
            this.btnPasteTemplate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPasteTemplate.BackgroundImage")));
            this.btnPasteTemplate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPasteTemplate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnPasteTemplate.FlatAppearance.BorderSize = 0;
            this.btnPasteTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPasteTemplate.Location = new System.Drawing.Point(121, 34);
            this.btnPasteTemplate.Name = "btnPasteTemplate";
            this.btnPasteTemplate.Size = new System.Drawing.Size(126, 21);
            this.btnPasteTemplate.TabIndex = 21;
            this.btnPasteTemplate.Text = "Вставить";
            this.btnPasteTemplate.UseVisualStyleBackColor = true;
            this.btnPasteTemplate.Click += new System.EventHandler(this.btnPasteTemplate_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "ventafax.exe";
            this.openFileDialog.Filter = "|*.exe";
            // 
            // FRMMassMailingAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(759, 561);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMMassMailingAdvancedCard";
            this.Text = "Карточка рассылки";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildMassMailingRecipient)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbNumber;
        private System.Windows.Forms.Label lblNumber;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vdtpCreationDate;
        private System.Windows.Forms.Label lblCreationDate;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbName;
        private System.Windows.Forms.Label lblName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbMailSubject;
        private System.Windows.Forms.Label lblMailSubject;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbMailBody;
        private System.Windows.Forms.Label lblMailBody;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvChildMassMailingRecipient;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private TelreDor.UI.Core.Controls.CommonToolbar commonToolbar1;
        private TelreDor.UI.Core.Controls.DataToolbar dataToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnSave;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnSendEmail;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label2;
        private TelreDor.UI.Core.Controls.Base.LightLookUp llpCompany;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnPasteTemplate;
        private TelreDor.UI.Core.Controls.Base.LightLookUp llpMailTemplate;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnFilRecipient;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbRecipientFillType;
        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluRecipientSROId;
        private System.Windows.Forms.Label label3;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkSendByFax;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkSendByMail;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkIncludeHeaderIntoFax;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbTemplates;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colMassMailingRecipientSROMemberId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMassMailingRecipientEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
        private TelreDor.UI.Core.Controls.AttachButton attachButton1;
    }
}
