namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting
{
    partial class FRMPresidiumMeetingMemberAdvancedCard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMPresidiumMeetingMemberAdvancedCard));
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
            this.lblNo = new System.Windows.Forms.Label();
            this.lblYes = new System.Windows.Forms.Label();
            this.lblAbstention = new System.Windows.Forms.Label();
            this.vtbNo = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
            this.vtbYes = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
            this.vtbAbstention = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnOpenApplication = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vchkMemberFellowCreated = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.ndtpMemberFellowRegistrationDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.ndtpMemberFellowIssueDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnWelcome = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnApproveRecommended = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCertificateAccess = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCertificateConformity = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.attachButton1 = new TelreDor.UI.Core.Controls.AttachButton();
            this.lluSROMemberFormId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.label4 = new System.Windows.Forms.Label();
            this.lluEntryApplicationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.vtbOrderNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrderNumber = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPresidiumUserCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tcServiceType = new TelreDor.UI.Core.Controls.Base.VKTabControl();
            this.tpApplicated = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.scApplicated = new System.Windows.Forms.SplitContainer();
            this.stvApplicated = new TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox();
            this.sgvApplicated = new TelreDor.UI.Core.Controls.ServicesGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.tpRecommended = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.scRecommended = new System.Windows.Forms.SplitContainer();
            this.stvRecommended = new TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox();
            this.sgvRecommended = new TelreDor.UI.Core.Controls.ServicesGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tpApproved = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.scApproved = new System.Windows.Forms.SplitContainer();
            this.stvApproved = new TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox();
            this.sgvApproved = new TelreDor.UI.Core.Controls.ServicesGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.vcbGeneralValueId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vtbNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtbYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtbAbstention)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tcServiceType.SuspendLayout();
            this.tpApplicated.SuspendLayout();
            this.scApplicated.Panel1.SuspendLayout();
            this.scApplicated.Panel2.SuspendLayout();
            this.scApplicated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sgvApplicated)).BeginInit();
            this.panel5.SuspendLayout();
            this.tpRecommended.SuspendLayout();
            this.scRecommended.Panel1.SuspendLayout();
            this.scRecommended.Panel2.SuspendLayout();
            this.scRecommended.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sgvRecommended)).BeginInit();
            this.panel3.SuspendLayout();
            this.tpApproved.SuspendLayout();
            this.scApproved.Panel1.SuspendLayout();
            this.scApproved.Panel2.SuspendLayout();
            this.scApproved.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sgvApproved)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNo
            // 
            this.lblNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(167, 130);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(47, 13);
            this.lblNo.TabIndex = 5;
            this.lblNo.Text = "Против:";
            // 
            // lblYes
            // 
            this.lblYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblYes.AutoSize = true;
            this.lblYes.Location = new System.Drawing.Point(87, 129);
            this.lblYes.Name = "lblYes";
            this.lblYes.Size = new System.Drawing.Size(23, 13);
            this.lblYes.TabIndex = 7;
            this.lblYes.Text = "За:";
            // 
            // lblAbstention
            // 
            this.lblAbstention.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAbstention.AutoSize = true;
            this.lblAbstention.Location = new System.Drawing.Point(269, 129);
            this.lblAbstention.Name = "lblAbstention";
            this.lblAbstention.Size = new System.Drawing.Size(85, 13);
            this.lblAbstention.TabIndex = 9;
            this.lblAbstention.Text = "Воздержалось:";
            // 
            // vtbNo
            // 
            this.vtbNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vtbNo.IntValue = 0;
            this.vtbNo.Location = new System.Drawing.Point(220, 126);
            this.vtbNo.Maximum = new decimal(new int[] {
            2000000,
            0,
            0,
            0});
            this.vtbNo.Name = "vtbNo";
            this.vtbNo.Size = new System.Drawing.Size(43, 20);
            this.vtbNo.TabIndex = 6;
            // 
            // vtbYes
            // 
            this.vtbYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vtbYes.IntValue = 0;
            this.vtbYes.Location = new System.Drawing.Point(118, 126);
            this.vtbYes.Maximum = new decimal(new int[] {
            2000000,
            0,
            0,
            0});
            this.vtbYes.Name = "vtbYes";
            this.vtbYes.Size = new System.Drawing.Size(43, 20);
            this.vtbYes.TabIndex = 5;
            // 
            // vtbAbstention
            // 
            this.vtbAbstention.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vtbAbstention.IntValue = 0;
            this.vtbAbstention.Location = new System.Drawing.Point(360, 125);
            this.vtbAbstention.Maximum = new decimal(new int[] {
            2000000,
            0,
            0,
            0});
            this.vtbAbstention.Name = "vtbAbstention";
            this.vtbAbstention.Size = new System.Drawing.Size(43, 20);
            this.vtbAbstention.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Наименование:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Заявка:";
            // 
            // btnOpenApplication
            // 
            this.btnOpenApplication.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenApplication.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOpenApplication.BackgroundImage")));
            this.btnOpenApplication.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOpenApplication.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOpenApplication.FlatAppearance.BorderSize = 0;
            this.btnOpenApplication.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenApplication.Location = new System.Drawing.Point(726, 37);
            this.btnOpenApplication.Name = "btnOpenApplication";
            this.btnOpenApplication.Size = new System.Drawing.Size(75, 24);
            this.btnOpenApplication.TabIndex = 2;
            this.btnOpenApplication.Text = "Перейти";
            this.btnOpenApplication.UseVisualStyleBackColor = true;
            this.btnOpenApplication.Click += new System.EventHandler(this.btnOpenApplication_Click);
            // 
            // vchkMemberFellowCreated
            // 
            this.vchkMemberFellowCreated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vchkMemberFellowCreated.AutoSize = true;
            this.vchkMemberFellowCreated.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkMemberFellowCreated.Enabled = false;
            this.vchkMemberFellowCreated.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkMemberFellowCreated.Location = new System.Drawing.Point(422, 128);
            this.vchkMemberFellowCreated.Name = "vchkMemberFellowCreated";
            this.vchkMemberFellowCreated.Size = new System.Drawing.Size(109, 17);
            this.vchkMemberFellowCreated.TabIndex = 8;
            this.vchkMemberFellowCreated.Text = "Принять в члены";
            this.vchkMemberFellowCreated.UseVisualStyleBackColor = true;
            // 
            // ndtpMemberFellowRegistrationDate
            // 
            this.ndtpMemberFellowRegistrationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ndtpMemberFellowRegistrationDate.BackColor = System.Drawing.Color.White;
            this.ndtpMemberFellowRegistrationDate.Checked = false;
            this.ndtpMemberFellowRegistrationDate.Enabled = false;
            this.ndtpMemberFellowRegistrationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpMemberFellowRegistrationDate.Location = new System.Drawing.Point(537, 125);
            this.ndtpMemberFellowRegistrationDate.Name = "ndtpMemberFellowRegistrationDate";
            this.ndtpMemberFellowRegistrationDate.NullableValue = null;
            this.ndtpMemberFellowRegistrationDate.ShowCheckBox = true;
            this.ndtpMemberFellowRegistrationDate.Size = new System.Drawing.Size(93, 20);
            this.ndtpMemberFellowRegistrationDate.TabIndex = 9;
            this.ndtpMemberFellowRegistrationDate.ToDateTimePicker = this.ndtpMemberFellowIssueDate;
            this.ndtpMemberFellowRegistrationDate.Value = new System.DateTime(2010, 4, 29, 11, 14, 20, 809);
            // 
            // ndtpMemberFellowIssueDate
            // 
            this.ndtpMemberFellowIssueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ndtpMemberFellowIssueDate.BackColor = System.Drawing.Color.White;
            this.ndtpMemberFellowIssueDate.Checked = false;
            this.ndtpMemberFellowIssueDate.Enabled = false;
            this.ndtpMemberFellowIssueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpMemberFellowIssueDate.Location = new System.Drawing.Point(706, 125);
            this.ndtpMemberFellowIssueDate.Name = "ndtpMemberFellowIssueDate";
            this.ndtpMemberFellowIssueDate.NullableValue = null;
            this.ndtpMemberFellowIssueDate.ShowCheckBox = true;
            this.ndtpMemberFellowIssueDate.Size = new System.Drawing.Size(93, 20);
            this.ndtpMemberFellowIssueDate.TabIndex = 35;
            this.ndtpMemberFellowIssueDate.ToDateTimePicker = null;
            this.ndtpMemberFellowIssueDate.Value = new System.DateTime(2010, 4, 29, 11, 14, 20, 809);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnWelcome);
            this.panel2.Controls.Add(this.btnApproveRecommended);
            this.panel2.Controls.Add(this.btnCertificateAccess);
            this.panel2.Controls.Add(this.btnCertificateConformity);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 340);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(811, 42);
            this.panel2.TabIndex = 1;
            // 
            // btnWelcome
            // 
            this.btnWelcome.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnWelcome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWelcome.BackgroundImage")));
            this.btnWelcome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWelcome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnWelcome.FlatAppearance.BorderSize = 0;
            this.btnWelcome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWelcome.Location = new System.Drawing.Point(248, 7);
            this.btnWelcome.Name = "btnWelcome";
            this.btnWelcome.Size = new System.Drawing.Size(148, 28);
            this.btnWelcome.TabIndex = 24;
            this.btnWelcome.TabStop = false;
            this.btnWelcome.Text = "Приглашение";
            this.btnWelcome.UseVisualStyleBackColor = true;
            this.btnWelcome.Click += new System.EventHandler(this.btnWelcome_Click);
            // 
            // btnApproveRecommended
            // 
            this.btnApproveRecommended.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnApproveRecommended.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnApproveRecommended.BackgroundImage")));
            this.btnApproveRecommended.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApproveRecommended.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnApproveRecommended.FlatAppearance.BorderSize = 0;
            this.btnApproveRecommended.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApproveRecommended.Location = new System.Drawing.Point(67, 7);
            this.btnApproveRecommended.Name = "btnApproveRecommended";
            this.btnApproveRecommended.Size = new System.Drawing.Size(174, 28);
            this.btnApproveRecommended.TabIndex = 23;
            this.btnApproveRecommended.TabStop = false;
            this.btnApproveRecommended.Text = "Выдать рекомендованные";
            this.btnApproveRecommended.UseVisualStyleBackColor = true;
            this.btnApproveRecommended.Click += new System.EventHandler(this.btnApproveRecommended_Click);
            // 
            // btnCertificateAccess
            // 
            this.btnCertificateAccess.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCertificateAccess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCertificateAccess.BackgroundImage")));
            this.btnCertificateAccess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCertificateAccess.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCertificateAccess.FlatAppearance.BorderSize = 0;
            this.btnCertificateAccess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertificateAccess.Location = new System.Drawing.Point(566, 7);
            this.btnCertificateAccess.Name = "btnCertificateAccess";
            this.btnCertificateAccess.Size = new System.Drawing.Size(166, 28);
            this.btnCertificateAccess.TabIndex = 26;
            this.btnCertificateAccess.TabStop = false;
            this.btnCertificateAccess.Text = "Свидетельство о допуске";
            this.btnCertificateAccess.UseVisualStyleBackColor = true;
            this.btnCertificateAccess.Click += new System.EventHandler(this.btnCertificateAccess_Click);
            // 
            // btnCertificateConformity
            // 
            this.btnCertificateConformity.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCertificateConformity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCertificateConformity.BackgroundImage")));
            this.btnCertificateConformity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCertificateConformity.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCertificateConformity.FlatAppearance.BorderSize = 0;
            this.btnCertificateConformity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCertificateConformity.Location = new System.Drawing.Point(402, 7);
            this.btnCertificateConformity.Name = "btnCertificateConformity";
            this.btnCertificateConformity.Size = new System.Drawing.Size(158, 28);
            this.btnCertificateConformity.TabIndex = 25;
            this.btnCertificateConformity.TabStop = false;
            this.btnCertificateConformity.Text = "Сертификат соответствия";
            this.btnCertificateConformity.UseVisualStyleBackColor = true;
            this.btnCertificateConformity.Click += new System.EventHandler(this.btnCertificateConformity_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(698, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 26);
            this.btnCancel.TabIndex = 22;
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
            this.btnOk.Location = new System.Drawing.Point(567, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(108, 26);
            this.btnOk.TabIndex = 21;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.attachButton1);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(1, 565);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(811, 41);
            this.panel1.TabIndex = 28;
            // 
            // attachButton1
            // 
            this.attachButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("attachButton1.BackgroundImage")));
            this.attachButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.attachButton1.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.PresidiumMeetingMemberAnnotation;
            this.attachButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.attachButton1.FlatAppearance.BorderSize = 0;
            this.attachButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.attachButton1.Image = ((System.Drawing.Image)(resources.GetObject("attachButton1.Image")));
            this.attachButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.attachButton1.Location = new System.Drawing.Point(9, 6);
            this.attachButton1.Name = "attachButton1";
            this.attachButton1.Size = new System.Drawing.Size(108, 27);
            this.attachButton1.TabIndex = 39;
            this.attachButton1.Text = "Аннотация";
            this.attachButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.attachButton1.UseVisualStyleBackColor = true;
            // 
            // lluSROMemberFormId
            // 
            this.lluSROMemberFormId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lluSROMemberFormId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROMemberFormId.Enabled = false;
            this.lluSROMemberFormId.Location = new System.Drawing.Point(116, 66);
            this.lluSROMemberFormId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluSROMemberFormId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROMemberFormId.MaxLenght = 32767;
            this.lluSROMemberFormId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROMemberFormId.Multiline = false;
            this.lluSROMemberFormId.Name = "lluSROMemberFormId";
            this.lluSROMemberFormId.SelectedValue = null;
            this.lluSROMemberFormId.Size = new System.Drawing.Size(685, 20);
            this.lluSROMemberFormId.TabIndex = 3;
            // 
            // lluSROId
            // 
            this.lluSROId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Enabled = false;
            this.lluSROId.Location = new System.Drawing.Point(116, 13);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(685, 20);
            this.lluSROId.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "СРО:";
            // 
            // lluEntryApplicationId
            // 
            this.lluEntryApplicationId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lluEntryApplicationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEntryApplicationId.Enabled = false;
            this.lluEntryApplicationId.Location = new System.Drawing.Point(116, 40);
            this.lluEntryApplicationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EntryApplication;
            this.lluEntryApplicationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEntryApplicationId.MaxLenght = 32767;
            this.lluEntryApplicationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEntryApplicationId.Multiline = false;
            this.lluEntryApplicationId.MustHaveNullableValue = true;
            this.lluEntryApplicationId.Name = "lluEntryApplicationId";
            this.lluEntryApplicationId.NullableValueString = "-";
            this.lluEntryApplicationId.SelectedValue = null;
            this.lluEntryApplicationId.Size = new System.Drawing.Size(604, 20);
            this.lluEntryApplicationId.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(1, 30);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.vtbOrderNumber);
            this.splitContainer1.Panel1.Controls.Add(this.lblOrderNumber);
            this.splitContainer1.Panel1.Controls.Add(this.ndtpMemberFellowIssueDate);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.lblPresidiumUserCount);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.lluSROId);
            this.splitContainer1.Panel1.Controls.Add(this.btnOpenApplication);
            this.splitContainer1.Panel1.Controls.Add(this.lluSROMemberFormId);
            this.splitContainer1.Panel1.Controls.Add(this.lluEntryApplicationId);
            this.splitContainer1.Panel1.Controls.Add(this.lblAbstention);
            this.splitContainer1.Panel1.Controls.Add(this.lblYes);
            this.splitContainer1.Panel1.Controls.Add(this.lblNo);
            this.splitContainer1.Panel1.Controls.Add(this.vtbNo);
            this.splitContainer1.Panel1.Controls.Add(this.vtbYes);
            this.splitContainer1.Panel1.Controls.Add(this.vtbAbstention);
            this.splitContainer1.Panel1.Controls.Add(this.ndtpMemberFellowRegistrationDate);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.vchkMemberFellowCreated);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tcServiceType);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(811, 535);
            this.splitContainer1.SplitterDistance = 149;
            this.splitContainer1.TabIndex = 32;
            // 
            // vtbOrderNumber
            // 
            this.vtbOrderNumber.BackColor = System.Drawing.Color.White;
            this.vtbOrderNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrderNumber.Location = new System.Drawing.Point(116, 92);
            this.vtbOrderNumber.MaxLength = 15;
            this.vtbOrderNumber.Name = "vtbOrderNumber";
            this.vtbOrderNumber.Size = new System.Drawing.Size(685, 20);
            this.vtbOrderNumber.TabIndex = 37;
            // 
            // lblOrderNumber
            // 
            this.lblOrderNumber.Location = new System.Drawing.Point(3, 92);
            this.lblOrderNumber.Name = "lblOrderNumber";
            this.lblOrderNumber.Size = new System.Drawing.Size(107, 31);
            this.lblOrderNumber.TabIndex = 36;
            this.lblOrderNumber.Text = "Номер решения президента:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(631, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Дата выдачи:";
            // 
            // lblPresidiumUserCount
            // 
            this.lblPresidiumUserCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPresidiumUserCount.AutoSize = true;
            this.lblPresidiumUserCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblPresidiumUserCount.Location = new System.Drawing.Point(51, 129);
            this.lblPresidiumUserCount.Name = "lblPresidiumUserCount";
            this.lblPresidiumUserCount.Size = new System.Drawing.Size(14, 13);
            this.lblPresidiumUserCount.TabIndex = 33;
            this.lblPresidiumUserCount.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "Всего:";
            // 
            // tcServiceType
            // 
            this.tcServiceType.Appearance = Dotnetrix.Controls.TabAppearanceEX.Bevel;
            this.tcServiceType.Controls.Add(this.tpApplicated);
            this.tcServiceType.Controls.Add(this.tpRecommended);
            this.tcServiceType.Controls.Add(this.tpApproved);
            this.tcServiceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcServiceType.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.tcServiceType.Location = new System.Drawing.Point(0, 0);
            this.tcServiceType.Name = "tcServiceType";
            this.tcServiceType.Padding = new System.Drawing.Point(3, 0);
            this.tcServiceType.Size = new System.Drawing.Size(811, 340);
            this.tcServiceType.TabIndex = 28;
            this.tcServiceType.UseVisualStyles = false;
            // 
            // tpApplicated
            // 
            this.tpApplicated.Controls.Add(this.scApplicated);
            this.tpApplicated.Controls.Add(this.panel5);
            this.tpApplicated.HeaderFont = null;
            this.tpApplicated.Location = new System.Drawing.Point(4, 23);
            this.tpApplicated.Name = "tpApplicated";
            this.tpApplicated.Size = new System.Drawing.Size(803, 313);
            this.tpApplicated.TabIndex = 2;
            this.tpApplicated.Text = "Заявленные работы";
            // 
            // scApplicated
            // 
            this.scApplicated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scApplicated.IsSplitterFixed = true;
            this.scApplicated.Location = new System.Drawing.Point(0, 23);
            this.scApplicated.Name = "scApplicated";
            this.scApplicated.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scApplicated.Panel1
            // 
            this.scApplicated.Panel1.Controls.Add(this.stvApplicated);
            // 
            // scApplicated.Panel2
            // 
            this.scApplicated.Panel2.Controls.Add(this.sgvApplicated);
            this.scApplicated.Size = new System.Drawing.Size(803, 290);
            this.scApplicated.SplitterDistance = 144;
            this.scApplicated.SplitterWidth = 1;
            this.scApplicated.TabIndex = 5;
            // 
            // stvApplicated
            // 
            this.stvApplicated.CheckAdvancedPropertyName = "ApplicatedDangerous";
            this.stvApplicated.CheckBoxes = false;
            this.stvApplicated.CheckPropertyName = "Applicated";
            this.stvApplicated.ColumnHeadersHeight = 0;
            this.stvApplicated.DataSource = null;
            this.stvApplicated.DisplayMember = "CodeName";
            this.stvApplicated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stvApplicated.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.stvApplicated.FindPeriodComboBox = null;
            this.stvApplicated.FindTextBox = null;
            this.stvApplicated.IdMember = "Id";
            this.stvApplicated.ImageIndex = 0;
            this.stvApplicated.Location = new System.Drawing.Point(0, 0);
            this.stvApplicated.Name = "stvApplicated";
            this.stvApplicated.ParentMember = "ServiceId";
            this.stvApplicated.ReadOnly = true;
            this.stvApplicated.SelectedImageIndex = 0;
            this.stvApplicated.SelectedItem = null;
            this.stvApplicated.SelectedValue = null;
            this.stvApplicated.Size = new System.Drawing.Size(803, 144);
            this.stvApplicated.TabIndex = 1;
            this.stvApplicated.ValueMember = "Id";
            this.stvApplicated.WithoutEmptyNodes = true;
            // 
            // sgvApplicated
            // 
            this.sgvApplicated.AllowUserToAddRows = false;
            this.sgvApplicated.AllowUserToDeleteRows = false;
            this.sgvApplicated.AllowUserToResizeRows = false;
            this.sgvApplicated.AutoGenerateColumns = false;
            this.sgvApplicated.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.sgvApplicated.BackgroundColor = System.Drawing.Color.LightGray;
            this.sgvApplicated.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sgvApplicated.Caption = null;
            this.sgvApplicated.CategoryBackColor = System.Drawing.Color.AliceBlue;
            this.sgvApplicated.CategoryFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sgvApplicated.CategoryForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sgvApplicated.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.sgvApplicated.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sgvApplicated.DefaultCellStyle = dataGridViewCellStyle2;
            this.sgvApplicated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgvApplicated.EnableHeadersVisualStyles = false;
            this.sgvApplicated.IsAtomVisible = true;
            this.sgvApplicated.IsDangerousVisible = true;
            this.sgvApplicated.IsSimpleVisible = true;
            this.sgvApplicated.IsUniqueVisible = true;
            this.sgvApplicated.Location = new System.Drawing.Point(0, 0);
            this.sgvApplicated.Name = "sgvApplicated";
            this.sgvApplicated.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sgvApplicated.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.sgvApplicated.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.sgvApplicated.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.sgvApplicated.ServiceBackColor = System.Drawing.Color.AliceBlue;
            this.sgvApplicated.ServiceFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sgvApplicated.ServiceForeColor = System.Drawing.SystemColors.ControlText;
            this.sgvApplicated.Size = new System.Drawing.Size(803, 145);
            this.sgvApplicated.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label8);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(803, 23);
            this.panel5.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(286, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Заявленные простые и\\или особоопасные виды работ";
            // 
            // tpRecommended
            // 
            this.tpRecommended.Controls.Add(this.scRecommended);
            this.tpRecommended.Controls.Add(this.panel3);
            this.tpRecommended.HeaderFont = null;
            this.tpRecommended.Location = new System.Drawing.Point(4, 23);
            this.tpRecommended.Name = "tpRecommended";
            this.tpRecommended.Size = new System.Drawing.Size(803, 313);
            this.tpRecommended.TabIndex = 0;
            this.tpRecommended.Text = "Рекомендуемые работы";
            // 
            // scRecommended
            // 
            this.scRecommended.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scRecommended.IsSplitterFixed = true;
            this.scRecommended.Location = new System.Drawing.Point(0, 23);
            this.scRecommended.Name = "scRecommended";
            this.scRecommended.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scRecommended.Panel1
            // 
            this.scRecommended.Panel1.Controls.Add(this.stvRecommended);
            // 
            // scRecommended.Panel2
            // 
            this.scRecommended.Panel2.Controls.Add(this.sgvRecommended);
            this.scRecommended.Size = new System.Drawing.Size(803, 290);
            this.scRecommended.SplitterDistance = 144;
            this.scRecommended.SplitterWidth = 1;
            this.scRecommended.TabIndex = 5;
            // 
            // stvRecommended
            // 
            this.stvRecommended.CheckAdvancedPropertyName = "RecommendedDangerous";
            this.stvRecommended.CheckBoxes = false;
            this.stvRecommended.CheckPropertyName = "Recommended";
            this.stvRecommended.ColumnHeadersHeight = 0;
            this.stvRecommended.DataSource = null;
            this.stvRecommended.DisplayMember = "CodeName";
            this.stvRecommended.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stvRecommended.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.stvRecommended.FindPeriodComboBox = null;
            this.stvRecommended.FindTextBox = null;
            this.stvRecommended.IdMember = "Id";
            this.stvRecommended.ImageIndex = 0;
            this.stvRecommended.Location = new System.Drawing.Point(0, 0);
            this.stvRecommended.Name = "stvRecommended";
            this.stvRecommended.ParentMember = "ServiceId";
            this.stvRecommended.ReadOnly = true;
            this.stvRecommended.SelectedImageIndex = 0;
            this.stvRecommended.SelectedItem = null;
            this.stvRecommended.SelectedValue = null;
            this.stvRecommended.Size = new System.Drawing.Size(803, 144);
            this.stvRecommended.TabIndex = 2;
            this.stvRecommended.ValueMember = "Id";
            this.stvRecommended.WithoutEmptyNodes = true;
            // 
            // sgvRecommended
            // 
            this.sgvRecommended.AllowUserToAddRows = false;
            this.sgvRecommended.AllowUserToDeleteRows = false;
            this.sgvRecommended.AllowUserToResizeRows = false;
            this.sgvRecommended.AutoGenerateColumns = false;
            this.sgvRecommended.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.sgvRecommended.BackgroundColor = System.Drawing.Color.LightGray;
            this.sgvRecommended.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sgvRecommended.Caption = null;
            this.sgvRecommended.CategoryBackColor = System.Drawing.Color.AliceBlue;
            this.sgvRecommended.CategoryFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgvRecommended.CategoryForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sgvRecommended.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.sgvRecommended.DataSourceName = null;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sgvRecommended.DefaultCellStyle = dataGridViewCellStyle6;
            this.sgvRecommended.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgvRecommended.EnableHeadersVisualStyles = false;
            this.sgvRecommended.IsAtomVisible = true;
            this.sgvRecommended.IsDangerousVisible = true;
            this.sgvRecommended.IsSimpleVisible = true;
            this.sgvRecommended.IsUniqueVisible = true;
            this.sgvRecommended.Location = new System.Drawing.Point(0, 0);
            this.sgvRecommended.Name = "sgvRecommended";
            this.sgvRecommended.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sgvRecommended.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.sgvRecommended.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.sgvRecommended.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.sgvRecommended.ServiceBackColor = System.Drawing.Color.AliceBlue;
            this.sgvRecommended.ServiceFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sgvRecommended.ServiceForeColor = System.Drawing.SystemColors.ControlText;
            this.sgvRecommended.ServicesCheckState = TelreDor.WCFServer.DAL.Enums.EServicesCheckState.Recommended;
            this.sgvRecommended.Size = new System.Drawing.Size(803, 145);
            this.sgvRecommended.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(803, 23);
            this.panel3.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(318, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Рекомендованные простые и\\или особоопасные виды работ";
            // 
            // tpApproved
            // 
            this.tpApproved.Controls.Add(this.scApproved);
            this.tpApproved.Controls.Add(this.panel8);
            this.tpApproved.Controls.Add(this.panel4);
            this.tpApproved.HeaderFont = null;
            this.tpApproved.Location = new System.Drawing.Point(4, 23);
            this.tpApproved.Name = "tpApproved";
            this.tpApproved.Size = new System.Drawing.Size(803, 313);
            this.tpApproved.TabIndex = 1;
            this.tpApproved.Text = "Выданные работы";
            // 
            // scApproved
            // 
            this.scApproved.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scApproved.IsSplitterFixed = true;
            this.scApproved.Location = new System.Drawing.Point(0, 23);
            this.scApproved.Name = "scApproved";
            this.scApproved.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scApproved.Panel1
            // 
            this.scApproved.Panel1.Controls.Add(this.stvApproved);
            // 
            // scApproved.Panel2
            // 
            this.scApproved.Panel2.Controls.Add(this.sgvApproved);
            this.scApproved.Size = new System.Drawing.Size(800, 172);
            this.scApproved.SplitterDistance = 86;
            this.scApproved.SplitterWidth = 1;
            this.scApproved.TabIndex = 7;
            // 
            // stvApproved
            // 
            this.stvApproved.CheckAdvancedPropertyName = "ApprovedDangerous";
            this.stvApproved.CheckBoxes = false;
            this.stvApproved.CheckPropertyName = "Approved";
            this.stvApproved.ColumnHeadersHeight = 0;
            this.stvApproved.DataSource = null;
            this.stvApproved.DisplayMember = "CodeName";
            this.stvApproved.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stvApproved.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.stvApproved.FindPeriodComboBox = null;
            this.stvApproved.FindTextBox = null;
            this.stvApproved.IdMember = "Id";
            this.stvApproved.ImageIndex = 0;
            this.stvApproved.Location = new System.Drawing.Point(0, 0);
            this.stvApproved.Name = "stvApproved";
            this.stvApproved.ParentMember = "ServiceId";
            this.stvApproved.SelectedImageIndex = 0;
            this.stvApproved.SelectedItem = null;
            this.stvApproved.SelectedValue = null;
            this.stvApproved.Size = new System.Drawing.Size(800, 86);
            this.stvApproved.TabIndex = 4;
            this.stvApproved.ValueMember = "Id";
            // 
            // sgvApproved
            // 
            this.sgvApproved.AllowUserToAddRows = false;
            this.sgvApproved.AllowUserToDeleteRows = false;
            this.sgvApproved.AllowUserToResizeRows = false;
            this.sgvApproved.AutoGenerateColumns = false;
            this.sgvApproved.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.sgvApproved.BackgroundColor = System.Drawing.Color.LightGray;
            this.sgvApproved.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sgvApproved.Caption = null;
            this.sgvApproved.CategoryBackColor = System.Drawing.Color.AliceBlue;
            this.sgvApproved.CategoryFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.sgvApproved.CategoryForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sgvApproved.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.sgvApproved.DataSourceName = null;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sgvApproved.DefaultCellStyle = dataGridViewCellStyle10;
            this.sgvApproved.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sgvApproved.EnableHeadersVisualStyles = false;
            this.sgvApproved.IsAtomVisible = true;
            this.sgvApproved.IsDangerousVisible = true;
            this.sgvApproved.IsSimpleVisible = true;
            this.sgvApproved.IsUniqueVisible = true;
            this.sgvApproved.Location = new System.Drawing.Point(0, 0);
            this.sgvApproved.Name = "sgvApproved";
            this.sgvApproved.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sgvApproved.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.sgvApproved.RowHeadersVisible = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            this.sgvApproved.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.sgvApproved.ServiceBackColor = System.Drawing.Color.AliceBlue;
            this.sgvApproved.ServiceFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sgvApproved.ServiceForeColor = System.Drawing.SystemColors.ControlText;
            this.sgvApproved.ServicesCheckState = TelreDor.WCFServer.DAL.Enums.EServicesCheckState.Approved;
            this.sgvApproved.Size = new System.Drawing.Size(800, 85);
            this.sgvApproved.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.vcbGeneralValueId);
            this.panel8.Controls.Add(this.label11);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 195);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(800, 31);
            this.panel8.TabIndex = 6;
            // 
            // vcbGeneralValueId
            // 
            this.vcbGeneralValueId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcbGeneralValueId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbGeneralValueId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbGeneralValueId.FormattingEnabled = true;
            this.vcbGeneralValueId.Location = new System.Drawing.Point(102, 5);
            this.vcbGeneralValueId.Name = "vcbGeneralValueId";
            this.vcbGeneralValueId.Size = new System.Drawing.Size(692, 21);
            this.vcbGeneralValueId.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Генподряд:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label7);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(800, 23);
            this.panel4.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(320, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Укажите простые и\\или особоопасные виды работ к допуску";
            // 
            // FRMPresidiumMeetingMemberAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(813, 629);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMPresidiumMeetingMemberAdvancedCard";
            this.Text = "Рассматриваемая организация";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.vtbNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtbYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vtbAbstention)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tcServiceType.ResumeLayout(false);
            this.tpApplicated.ResumeLayout(false);
            this.scApplicated.Panel1.ResumeLayout(false);
            this.scApplicated.Panel2.ResumeLayout(false);
            this.scApplicated.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sgvApplicated)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tpRecommended.ResumeLayout(false);
            this.scRecommended.Panel1.ResumeLayout(false);
            this.scRecommended.Panel2.ResumeLayout(false);
            this.scRecommended.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sgvRecommended)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tpApproved.ResumeLayout(false);
            this.scApproved.Panel1.ResumeLayout(false);
            this.scApproved.Panel2.ResumeLayout(false);
            this.scApproved.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sgvApproved)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Label lblYes;
        private System.Windows.Forms.Label lblAbstention;
        private TelreDor.UI.Core.Controls.Base.VKNumericUpDown vtbNo;
        private TelreDor.UI.Core.Controls.Base.VKNumericUpDown vtbYes;
        private TelreDor.UI.Core.Controls.Base.VKNumericUpDown vtbAbstention;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOpenApplication;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkMemberFellowCreated;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpMemberFellowRegistrationDate;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOk;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnWelcome;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCertificateConformity;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCertificateAccess;
        private System.Windows.Forms.Panel panel1;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROMemberFormId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label label4;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluEntryApplicationId;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnApproveRecommended;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblPresidiumUserCount;
        private System.Windows.Forms.Label label5;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpMemberFellowIssueDate;
        private System.Windows.Forms.Label label2;
        private TelreDor.UI.Core.Controls.Base.VKTabControl tcServiceType;
        private TelreDor.UI.Core.Controls.Base.VKTabPage tpApplicated;
        private TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox stvApplicated;
        private TelreDor.UI.Core.Controls.Base.VKTabPage tpRecommended;
        private TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox stvRecommended;
        private TelreDor.UI.Core.Controls.Base.VKTabPage tpApproved;
        private TelreDor.UI.Core.Controls.ServicesSourcableTreeViewNoCheckBox stvApproved;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label7;
        private TelreDor.UI.Core.Controls.AttachButton attachButton1;
        private System.Windows.Forms.Panel panel8;
        private TelreDor.UI.Core.Controls.NullableComboBox vcbGeneralValueId;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.SplitContainer scApplicated;
        private TelreDor.UI.Core.Controls.ServicesGridView sgvApplicated;
        private System.Windows.Forms.SplitContainer scRecommended;
        private System.Windows.Forms.SplitContainer scApproved;
        private TelreDor.UI.Core.Controls.ServicesGridView sgvRecommended;
        private TelreDor.UI.Core.Controls.ServicesGridView sgvApproved;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOrderNumber;
        private System.Windows.Forms.Label lblOrderNumber;
    }
}
