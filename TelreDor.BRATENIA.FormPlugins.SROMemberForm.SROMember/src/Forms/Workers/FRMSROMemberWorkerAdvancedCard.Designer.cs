namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Workers
{
    partial class FRMSROMemberWorkerAdvancedCard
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberWorkerAdvancedCard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vtbWorkerPosition = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblWorkerPosition = new System.Windows.Forms.Label();
            this.vtbFirstName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.vtbName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.vtbLastName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.vtbExperience = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbDescription = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lluMemberCategoryId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblMemberCategoryId = new System.Windows.Forms.Label();
            this.dgvChildSROMemberWorkerEducation = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.dgvChildSROMemberWorkerTraining = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colSROMemberWorkerTrainingEducationOrganizationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerTrainingSubj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerTrainingDateEnd = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colSROMemberWorkerTrainingCertificateNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerTrainingDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrainingEmty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbEducation = new TelreDor.UI.Core.Controls.DataToolbar();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSRO = new System.Windows.Forms.Label();
            this.lluSRO = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblExperience = new System.Windows.Forms.Label();
            this.tbTrainer = new TelreDor.UI.Core.Controls.DataToolbar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vkTabControl1 = new TelreDor.UI.Core.Controls.Base.VKTabControl();
            this.tpEducation = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tpTraining = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tpServices = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.dgvServicesCustom = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colSROMemberWorkerServiceCategory = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colSROMemberWorkerServiceService = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colSROMemberWorkerServiceEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvServices = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colWorkerService = new TelreDor.UI.Core.Controls.Columns.ServiceColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ctbPromoter = new TelreDor.UI.Core.Controls.CommonToolbar();
            this.dtServices = new TelreDor.UI.Core.Controls.DataToolbar();
            this.tpDivision = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.dgvMemberDivision = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colMemberDivisionId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dtMemberDivision = new TelreDor.UI.Core.Controls.DataToolbar();
            this.attachButton1 = new TelreDor.UI.Core.Controls.AttachButton();
            this.scFields = new System.Windows.Forms.SplitContainer();
            this.attachButtonCustom1 = new TelreDor.UI.Core.Controls.AttachButtonCustom();
            this.chkOSR = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.chkOS = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.colWorkerEducationEducationTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSROMemberWorkerEducationEducationOrganizationId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerEducationProfessionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerEducationEducationTrainingTypeId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSROMemberWorkerEducationEndYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerEducationCertificateNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberWorkerEducationDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberWorkerEducation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberWorkerTraining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEducation)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTrainer)).BeginInit();
            this.vkTabControl1.SuspendLayout();
            this.tpEducation.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tpTraining.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tpServices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServicesCustom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctbPromoter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServices)).BeginInit();
            this.tpDivision.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberDivision)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMemberDivision)).BeginInit();
            this.scFields.Panel1.SuspendLayout();
            this.scFields.Panel2.SuspendLayout();
            this.scFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // vtbWorkerPosition
            // 
            this.vtbWorkerPosition.BackColor = System.Drawing.Color.White;
            this.vtbWorkerPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbWorkerPosition.Location = new System.Drawing.Point(515, 27);
            this.vtbWorkerPosition.MaxLength = 500;
            this.vtbWorkerPosition.Name = "vtbWorkerPosition";
            this.vtbWorkerPosition.Size = new System.Drawing.Size(216, 20);
            this.vtbWorkerPosition.TabIndex = 14;
            // 
            // lblWorkerPosition
            // 
            this.lblWorkerPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWorkerPosition.AutoSize = true;
            this.lblWorkerPosition.Location = new System.Drawing.Point(366, 27);
            this.lblWorkerPosition.Name = "lblWorkerPosition";
            this.lblWorkerPosition.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblWorkerPosition.Size = new System.Drawing.Size(143, 17);
            this.lblWorkerPosition.TabIndex = 7;
            this.lblWorkerPosition.Text = "Должность:";
            // 
            // vtbFirstName
            // 
            this.vtbFirstName.BackColor = System.Drawing.Color.White;
            this.vtbFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbFirstName.Location = new System.Drawing.Point(145, 27);
            this.vtbFirstName.MaxLength = 500;
            this.vtbFirstName.Name = "vtbFirstName";
            this.vtbFirstName.Size = new System.Drawing.Size(215, 20);
            this.vtbFirstName.TabIndex = 2;
            // 
            // lblFirstName
            // 
            this.lblFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(3, 27);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblFirstName.Size = new System.Drawing.Size(136, 17);
            this.lblFirstName.TabIndex = 11;
            this.lblFirstName.Text = "Фамилия:";
            // 
            // vtbName
            // 
            this.vtbName.BackColor = System.Drawing.Color.White;
            this.vtbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbName.Location = new System.Drawing.Point(145, 51);
            this.vtbName.MaxLength = 500;
            this.vtbName.Name = "vtbName";
            this.vtbName.Size = new System.Drawing.Size(215, 20);
            this.vtbName.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(3, 51);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblName.Size = new System.Drawing.Size(136, 17);
            this.lblName.TabIndex = 13;
            this.lblName.Text = "Имя:";
            // 
            // vtbLastName
            // 
            this.vtbLastName.BackColor = System.Drawing.Color.White;
            this.vtbLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbLastName.Location = new System.Drawing.Point(145, 75);
            this.vtbLastName.MaxLength = 500;
            this.vtbLastName.Name = "vtbLastName";
            this.vtbLastName.Size = new System.Drawing.Size(215, 20);
            this.vtbLastName.TabIndex = 4;
            // 
            // lblLastName
            // 
            this.lblLastName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(3, 75);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblLastName.Size = new System.Drawing.Size(136, 17);
            this.lblLastName.TabIndex = 15;
            this.lblLastName.Text = "Отчество:";
            // 
            // vtbExperience
            // 
            this.vtbExperience.BackColor = System.Drawing.Color.White;
            this.vtbExperience.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbExperience.Location = new System.Drawing.Point(515, 75);
            this.vtbExperience.Name = "vtbExperience";
            this.vtbExperience.Size = new System.Drawing.Size(216, 20);
            this.vtbExperience.TabIndex = 9;
            // 
            // vtbDescription
            // 
            this.vtbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbDescription.BackColor = System.Drawing.Color.White;
            this.vtbDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDescription.Location = new System.Drawing.Point(145, 3);
            this.vtbDescription.MaxLength = 4000;
            this.vtbDescription.Multiline = true;
            this.vtbDescription.Name = "vtbDescription";
            this.vtbDescription.Size = new System.Drawing.Size(586, 54);
            this.vtbDescription.TabIndex = 16;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(3, 5);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(80, 13);
            this.lblDescription.TabIndex = 19;
            this.lblDescription.Text = "Комментарий:";
            // 
            // lluMemberCategoryId
            // 
            this.lluMemberCategoryId.BackColor = System.Drawing.SystemColors.Control;
            this.lluMemberCategoryId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluMemberCategoryId.IsClearable = false;
            this.lluMemberCategoryId.Location = new System.Drawing.Point(515, 3);
            this.lluMemberCategoryId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.MemberCategory;
            this.lluMemberCategoryId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluMemberCategoryId.MaxLenght = 32767;
            this.lluMemberCategoryId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluMemberCategoryId.Multiline = false;
            this.lluMemberCategoryId.MustHaveNullableValue = true;
            this.lluMemberCategoryId.Name = "lluMemberCategoryId";
            this.lluMemberCategoryId.NullableValueString = "-";
            this.lluMemberCategoryId.SelectedValue = null;
            this.lluMemberCategoryId.Size = new System.Drawing.Size(216, 20);
            this.lluMemberCategoryId.TabIndex = 8;
            // 
            // lblMemberCategoryId
            // 
            this.lblMemberCategoryId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMemberCategoryId.AutoSize = true;
            this.lblMemberCategoryId.Location = new System.Drawing.Point(366, 3);
            this.lblMemberCategoryId.Name = "lblMemberCategoryId";
            this.lblMemberCategoryId.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblMemberCategoryId.Size = new System.Drawing.Size(143, 17);
            this.lblMemberCategoryId.TabIndex = 21;
            this.lblMemberCategoryId.Text = "Категория:";
            // 
            // dgvChildSROMemberWorkerEducation
            // 
            this.dgvChildSROMemberWorkerEducation.AllowUserToAddRows = false;
            this.dgvChildSROMemberWorkerEducation.AllowUserToDeleteRows = false;
            this.dgvChildSROMemberWorkerEducation.AllowUserToOrderColumns = true;
            this.dgvChildSROMemberWorkerEducation.AllowUserToResizeRows = false;
            this.dgvChildSROMemberWorkerEducation.AutoGenerateColumns = false;
            this.dgvChildSROMemberWorkerEducation.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildSROMemberWorkerEducation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildSROMemberWorkerEducation.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberWorkerEducation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildSROMemberWorkerEducation.ColumnHeadersHeight = 36;
            this.dgvChildSROMemberWorkerEducation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWorkerEducationEducationTypeId,
            this.colSROMemberWorkerEducationEducationOrganizationId,
            this.colSROMemberWorkerEducationProfessionId,
            this.colSROMemberWorkerEducationEducationTrainingTypeId,
            this.colSROMemberWorkerEducationEndYear,
            this.colSROMemberWorkerEducationCertificateNumber,
            this.colSROMemberWorkerEducationDescription,
            this.colEducationEmpty});
            this.dgvChildSROMemberWorkerEducation.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildSROMemberWorkerEducation.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildSROMemberWorkerEducation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildSROMemberWorkerEducation.EnableHeadersVisualStyles = false;
            this.dgvChildSROMemberWorkerEducation.Location = new System.Drawing.Point(0, 52);
            this.dgvChildSROMemberWorkerEducation.Name = "dgvChildSROMemberWorkerEducation";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberWorkerEducation.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildSROMemberWorkerEducation.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildSROMemberWorkerEducation.Size = new System.Drawing.Size(726, 139);
            this.dgvChildSROMemberWorkerEducation.TabIndex = 13;
            // 
            // dgvChildSROMemberWorkerTraining
            // 
            this.dgvChildSROMemberWorkerTraining.AllowUserToAddRows = false;
            this.dgvChildSROMemberWorkerTraining.AllowUserToDeleteRows = false;
            this.dgvChildSROMemberWorkerTraining.AllowUserToOrderColumns = true;
            this.dgvChildSROMemberWorkerTraining.AllowUserToResizeRows = false;
            this.dgvChildSROMemberWorkerTraining.AutoGenerateColumns = false;
            this.dgvChildSROMemberWorkerTraining.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildSROMemberWorkerTraining.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildSROMemberWorkerTraining.Caption = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberWorkerTraining.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvChildSROMemberWorkerTraining.ColumnHeadersHeight = 46;
            this.dgvChildSROMemberWorkerTraining.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberWorkerTrainingEducationOrganizationId,
            this.colSROMemberWorkerTrainingSubj,
            this.colSROMemberWorkerTrainingDateEnd,
            this.colSROMemberWorkerTrainingCertificateNumber,
            this.colSROMemberWorkerTrainingDescription,
            this.colTrainingEmty});
            this.dgvChildSROMemberWorkerTraining.DataSourceName = null;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildSROMemberWorkerTraining.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvChildSROMemberWorkerTraining.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildSROMemberWorkerTraining.EnableHeadersVisualStyles = false;
            this.dgvChildSROMemberWorkerTraining.Location = new System.Drawing.Point(0, 52);
            this.dgvChildSROMemberWorkerTraining.Name = "dgvChildSROMemberWorkerTraining";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildSROMemberWorkerTraining.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildSROMemberWorkerTraining.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvChildSROMemberWorkerTraining.Size = new System.Drawing.Size(726, 139);
            this.dgvChildSROMemberWorkerTraining.TabIndex = 15;
            // 
            // colSROMemberWorkerTrainingEducationOrganizationId
            // 
            this.colSROMemberWorkerTrainingEducationOrganizationId.DataPropertyName = "EducationOrganizationName";
            this.colSROMemberWorkerTrainingEducationOrganizationId.HeaderText = "Наименование ОУ";
            this.colSROMemberWorkerTrainingEducationOrganizationId.Name = "colSROMemberWorkerTrainingEducationOrganizationId";
            this.colSROMemberWorkerTrainingEducationOrganizationId.ReadOnly = true;
            this.colSROMemberWorkerTrainingEducationOrganizationId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberWorkerTrainingEducationOrganizationId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSROMemberWorkerTrainingSubj
            // 
            this.colSROMemberWorkerTrainingSubj.DataPropertyName = "Subj";
            this.colSROMemberWorkerTrainingSubj.HeaderText = "Тема повышения квалификации";
            this.colSROMemberWorkerTrainingSubj.MaxInputLength = 500;
            this.colSROMemberWorkerTrainingSubj.Name = "colSROMemberWorkerTrainingSubj";
            this.colSROMemberWorkerTrainingSubj.ReadOnly = true;
            // 
            // colSROMemberWorkerTrainingDateEnd
            // 
            this.colSROMemberWorkerTrainingDateEnd.DataPropertyName = "DateEnd";
            this.colSROMemberWorkerTrainingDateEnd.HeaderText = "Дата окончания";
            this.colSROMemberWorkerTrainingDateEnd.Name = "colSROMemberWorkerTrainingDateEnd";
            this.colSROMemberWorkerTrainingDateEnd.ReadOnly = true;
            this.colSROMemberWorkerTrainingDateEnd.ShowCheckBox = false;
            this.colSROMemberWorkerTrainingDateEnd.UseDetailedTime = false;
            this.colSROMemberWorkerTrainingDateEnd.UseTime = false;
            // 
            // colSROMemberWorkerTrainingCertificateNumber
            // 
            this.colSROMemberWorkerTrainingCertificateNumber.DataPropertyName = "CertificateNumber";
            this.colSROMemberWorkerTrainingCertificateNumber.HeaderText = "Номер удостоверения";
            this.colSROMemberWorkerTrainingCertificateNumber.MaxInputLength = 50;
            this.colSROMemberWorkerTrainingCertificateNumber.Name = "colSROMemberWorkerTrainingCertificateNumber";
            this.colSROMemberWorkerTrainingCertificateNumber.ReadOnly = true;
            // 
            // colSROMemberWorkerTrainingDescription
            // 
            this.colSROMemberWorkerTrainingDescription.DataPropertyName = "Description";
            this.colSROMemberWorkerTrainingDescription.HeaderText = "Примечание";
            this.colSROMemberWorkerTrainingDescription.MaxInputLength = 4000;
            this.colSROMemberWorkerTrainingDescription.Name = "colSROMemberWorkerTrainingDescription";
            this.colSROMemberWorkerTrainingDescription.ReadOnly = true;
            // 
            // colTrainingEmty
            // 
            this.colTrainingEmty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTrainingEmty.HeaderText = "";
            this.colTrainingEmty.Name = "colTrainingEmty";
            this.colTrainingEmty.ReadOnly = true;
            // 
            // tbEducation
            // 
            this.tbEducation.AddEnabled = true;
            this.tbEducation.AddVisible = true;
            this.tbEducation.AutoSize = true;
            this.tbEducation.CopyEnabled = true;
            this.tbEducation.CopyVisible = false;
            this.tbEducation.DeleteEnabled = true;
            this.tbEducation.DeleteVisible = true;
            this.tbEducation.DocumentBindingAutoVisibility = false;
            this.tbEducation.DocumentBindingEnabled = false;
            this.tbEducation.DocumentBindingVisible = false;
            this.tbEducation.EditEnabled = true;
            this.tbEducation.EditVisible = true;
            this.tbEducation.EnterOnBasisVisible = false;
            this.tbEducation.Location = new System.Drawing.Point(5, 5);
            this.tbEducation.MaximumSize = new System.Drawing.Size(0, 42);
            this.tbEducation.MinimumSize = new System.Drawing.Size(0, 42);
            this.tbEducation.Name = "tbEducation";
            this.tbEducation.RefreshVisible = false;
            this.tbEducation.SaveEnabled = true;
            this.tbEducation.SaveVisible = false;
            this.tbEducation.Size = new System.Drawing.Size(168, 42);
            this.tbEducation.TabIndex = 12;
            this.tbEducation.UndeleteVisible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 149F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblSRO, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lluSRO, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lluMemberCategoryId, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFirstName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblLastName, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.vtbFirstName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.vtbName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.vtbLastName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblMemberCategoryId, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblWorkerPosition, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.vtbWorkerPosition, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblExperience, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.vtbExperience, 3, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(734, 106);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblSRO
            // 
            this.lblSRO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSRO.AutoSize = true;
            this.lblSRO.Location = new System.Drawing.Point(3, 5);
            this.lblSRO.Name = "lblSRO";
            this.lblSRO.Size = new System.Drawing.Size(136, 13);
            this.lblSRO.TabIndex = 38;
            this.lblSRO.Text = "СРО:";
            // 
            // lluSRO
            // 
            this.lluSRO.BackColor = System.Drawing.SystemColors.Control;
            this.lluSRO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluSRO.IsClearable = false;
            this.lluSRO.Location = new System.Drawing.Point(145, 3);
            this.lluSRO.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSRO.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSRO.MaxLenght = 32767;
            this.lluSRO.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSRO.Multiline = false;
            this.lluSRO.Name = "lluSRO";
            this.lluSRO.NullableValueString = "-";
            this.lluSRO.NullableValueType = TelreDor.UI.Core.Enums.NullableValueTypeEnum.Null;
            this.lluSRO.SelectedValue = null;
            this.lluSRO.Size = new System.Drawing.Size(215, 20);
            this.lluSRO.TabIndex = 1;
            this.lluSRO.SelectedValueChanged += new System.EventHandler(this.lluSRO_SelectedValueChanged);
            // 
            // lblExperience
            // 
            this.lblExperience.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExperience.AutoSize = true;
            this.lblExperience.Location = new System.Drawing.Point(366, 66);
            this.lblExperience.Name = "lblExperience";
            this.lblExperience.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.tableLayoutPanel1.SetRowSpan(this.lblExperience, 2);
            this.lblExperience.Size = new System.Drawing.Size(143, 30);
            this.lblExperience.TabIndex = 38;
            this.lblExperience.Text = "Общий стаж в области инженерных изысканий:";
            // 
            // tbTrainer
            // 
            this.tbTrainer.AddEnabled = true;
            this.tbTrainer.AddVisible = true;
            this.tbTrainer.AutoSize = true;
            this.tbTrainer.CopyEnabled = true;
            this.tbTrainer.CopyVisible = false;
            this.tbTrainer.DeleteEnabled = true;
            this.tbTrainer.DeleteVisible = true;
            this.tbTrainer.DocumentBindingAutoVisibility = false;
            this.tbTrainer.DocumentBindingEnabled = false;
            this.tbTrainer.DocumentBindingVisible = false;
            this.tbTrainer.EditEnabled = true;
            this.tbTrainer.EditVisible = true;
            this.tbTrainer.EnterOnBasisVisible = false;
            this.tbTrainer.Location = new System.Drawing.Point(5, 5);
            this.tbTrainer.MaximumSize = new System.Drawing.Size(0, 42);
            this.tbTrainer.MinimumSize = new System.Drawing.Size(0, 42);
            this.tbTrainer.Name = "tbTrainer";
            this.tbTrainer.RefreshVisible = false;
            this.tbTrainer.SaveEnabled = true;
            this.tbTrainer.SaveVisible = false;
            this.tbTrainer.Size = new System.Drawing.Size(168, 42);
            this.tbTrainer.TabIndex = 14;
            this.tbTrainer.UndeleteVisible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(17, 266);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(734, 1);
            this.panel2.TabIndex = 35;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(657, 509);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 27);
            this.btnCancel.TabIndex = 17;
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
            this.btnOk.Location = new System.Drawing.Point(557, 509);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(94, 27);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // vkTabControl1
            // 
            this.vkTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vkTabControl1.Appearance = Dotnetrix.Controls.TabAppearanceEX.FlatTab;
            this.vkTabControl1.Controls.Add(this.tpEducation);
            this.vkTabControl1.Controls.Add(this.tpTraining);
            this.vkTabControl1.Controls.Add(this.tpServices);
            this.vkTabControl1.Controls.Add(this.tpDivision);
            this.vkTabControl1.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.vkTabControl1.Location = new System.Drawing.Point(17, 285);
            this.vkTabControl1.Name = "vkTabControl1";
            this.vkTabControl1.Padding = new System.Drawing.Point(3, 0);
            this.vkTabControl1.Size = new System.Drawing.Size(734, 218);
            this.vkTabControl1.TabIndex = 36;
            this.vkTabControl1.UseVisualStyles = false;
            // 
            // tpEducation
            // 
            this.tpEducation.Controls.Add(this.dgvChildSROMemberWorkerEducation);
            this.tpEducation.Controls.Add(this.panel3);
            this.tpEducation.HeaderFont = null;
            this.tpEducation.Location = new System.Drawing.Point(4, 23);
            this.tpEducation.Name = "tpEducation";
            this.tpEducation.Size = new System.Drawing.Size(726, 191);
            this.tpEducation.TabIndex = 0;
            this.tpEducation.Text = "Образование";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tbEducation);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(726, 52);
            this.panel3.TabIndex = 13;
            // 
            // tpTraining
            // 
            this.tpTraining.Controls.Add(this.dgvChildSROMemberWorkerTraining);
            this.tpTraining.Controls.Add(this.panel4);
            this.tpTraining.HeaderFont = null;
            this.tpTraining.Location = new System.Drawing.Point(4, 23);
            this.tpTraining.Name = "tpTraining";
            this.tpTraining.Size = new System.Drawing.Size(726, 191);
            this.tpTraining.TabIndex = 1;
            this.tpTraining.Text = "Повышение квалификации";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tbTrainer);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(726, 52);
            this.panel4.TabIndex = 0;
            // 
            // tpServices
            // 
            this.tpServices.Controls.Add(this.dgvServicesCustom);
            this.tpServices.Controls.Add(this.dgvServices);
            this.tpServices.Controls.Add(this.panel5);
            this.tpServices.HeaderFont = null;
            this.tpServices.Location = new System.Drawing.Point(4, 23);
            this.tpServices.Name = "tpServices";
            this.tpServices.Size = new System.Drawing.Size(726, 191);
            this.tpServices.TabIndex = 2;
            this.tpServices.Text = "Закреплён за работами";
            // 
            // dgvServicesCustom
            // 
            this.dgvServicesCustom.AllowUserToAddRows = false;
            this.dgvServicesCustom.AllowUserToDeleteRows = false;
            this.dgvServicesCustom.AllowUserToOrderColumns = true;
            this.dgvServicesCustom.AllowUserToResizeRows = false;
            this.dgvServicesCustom.AutoGenerateColumns = false;
            this.dgvServicesCustom.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvServicesCustom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvServicesCustom.Caption = "Список закреплённых за сотрудником работ";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvServicesCustom.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvServicesCustom.ColumnHeadersHeight = 46;
            this.dgvServicesCustom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberWorkerServiceCategory,
            this.colSROMemberWorkerServiceService,
            this.colSROMemberWorkerServiceEmpty});
            this.dgvServicesCustom.DataSourceName = null;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvServicesCustom.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvServicesCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvServicesCustom.EnableHeadersVisualStyles = false;
            this.dgvServicesCustom.Location = new System.Drawing.Point(0, 52);
            this.dgvServicesCustom.Name = "dgvServicesCustom";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvServicesCustom.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvServicesCustom.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvServicesCustom.Size = new System.Drawing.Size(726, 139);
            this.dgvServicesCustom.TabIndex = 18;
            this.dgvServicesCustom.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServicesCustom_CellValueChanged);
            // 
            // colSROMemberWorkerServiceCategory
            // 
            this.colSROMemberWorkerServiceCategory.DataPropertyName = "CategoryId";
            this.colSROMemberWorkerServiceCategory.GetOnlyMode = false;
            this.colSROMemberWorkerServiceCategory.HeaderText = "Группа видов работ";
            this.colSROMemberWorkerServiceCategory.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.ServiceCategory;
            this.colSROMemberWorkerServiceCategory.MinimumWidth = 300;
            this.colSROMemberWorkerServiceCategory.MustHaveNullableValue = true;
            this.colSROMemberWorkerServiceCategory.Name = "colSROMemberWorkerServiceCategory";
            this.colSROMemberWorkerServiceCategory.NullableValueString = "-";
            this.colSROMemberWorkerServiceCategory.Width = 300;
            // 
            // colSROMemberWorkerServiceService
            // 
            this.colSROMemberWorkerServiceService.DataPropertyName = "ServiceId";
            this.colSROMemberWorkerServiceService.GetOnlyMode = false;
            this.colSROMemberWorkerServiceService.HeaderText = "Вид работ";
            this.colSROMemberWorkerServiceService.IsClearable = true;
            this.colSROMemberWorkerServiceService.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Service;
            this.colSROMemberWorkerServiceService.MinimumWidth = 300;
            this.colSROMemberWorkerServiceService.MustHaveNullableValue = true;
            this.colSROMemberWorkerServiceService.Name = "colSROMemberWorkerServiceService";
            this.colSROMemberWorkerServiceService.NullableValueString = "-";
            this.colSROMemberWorkerServiceService.Width = 300;
            // 
            // colSROMemberWorkerServiceEmpty
            // 
            this.colSROMemberWorkerServiceEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSROMemberWorkerServiceEmpty.HeaderText = "";
            this.colSROMemberWorkerServiceEmpty.Name = "colSROMemberWorkerServiceEmpty";
            this.colSROMemberWorkerServiceEmpty.ReadOnly = true;
            // 
            // dgvServices
            // 
            this.dgvServices.AllowUserToAddRows = false;
            this.dgvServices.AllowUserToDeleteRows = false;
            this.dgvServices.AllowUserToOrderColumns = true;
            this.dgvServices.AllowUserToResizeRows = false;
            this.dgvServices.AutoGenerateColumns = false;
            this.dgvServices.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvServices.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvServices.Caption = "Список закреплённых за сотрудником работ";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvServices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvServices.ColumnHeadersHeight = 46;
            this.dgvServices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWorkerService});
            this.dgvServices.DataSourceName = null;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvServices.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvServices.EnableHeadersVisualStyles = false;
            this.dgvServices.Location = new System.Drawing.Point(537, 5);
            this.dgvServices.Name = "dgvServices";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvServices.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvServices.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvServices.Size = new System.Drawing.Size(190, 139);
            this.dgvServices.TabIndex = 16;
            this.dgvServices.Visible = false;
            // 
            // colWorkerService
            // 
            this.colWorkerService.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWorkerService.CategoryIdPropertyName = "CategoryId";
            this.colWorkerService.EntryApplicationId = null;
            this.colWorkerService.HeaderText = "Закреплённые работы";
            this.colWorkerService.IsOS = false;
            this.colWorkerService.IsOSR = false;
            this.colWorkerService.Name = "colWorkerService";
            this.colWorkerService.PeriodId = null;
            this.colWorkerService.ServiceCategoryDescriptionPropertyName = "ServiceCategoryDescription";
            this.colWorkerService.ServiceIdPropertyName = "ServiceId";
            this.colWorkerService.SROId = null;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ctbPromoter);
            this.panel5.Controls.Add(this.dtServices);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(726, 52);
            this.panel5.TabIndex = 17;
            // 
            // ctbPromoter
            // 
            this.ctbPromoter.AutoSize = true;
            this.ctbPromoter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctbPromoter.ExitEnabled = false;
            this.ctbPromoter.ExitVisible = false;
            this.ctbPromoter.ExportedToExcelDataGrid = this.dgvServices;
            this.ctbPromoter.ExportToExcelEnabled = true;
            this.ctbPromoter.ExportToWordEnabled = true;
            this.ctbPromoter.Location = new System.Drawing.Point(7, 5);
            this.ctbPromoter.MaximumSize = new System.Drawing.Size(42, 42);
            this.ctbPromoter.MinimumSize = new System.Drawing.Size(42, 42);
            this.ctbPromoter.Name = "ctbPromoter";
            this.ctbPromoter.PrintVisible = false;
            this.ctbPromoter.Size = new System.Drawing.Size(42, 42);
            this.ctbPromoter.TabIndex = 15;
            this.ctbPromoter.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            // 
            // dtServices
            // 
            this.dtServices.AddEnabled = true;
            this.dtServices.AddVisible = true;
            this.dtServices.AutoSize = true;
            this.dtServices.CopyEnabled = false;
            this.dtServices.CopyVisible = false;
            this.dtServices.DeleteEnabled = true;
            this.dtServices.DeleteVisible = true;
            this.dtServices.DocumentBindingAutoVisibility = false;
            this.dtServices.DocumentBindingEnabled = false;
            this.dtServices.DocumentBindingVisible = false;
            this.dtServices.EditEnabled = false;
            this.dtServices.EditVisible = false;
            this.dtServices.EnterOnBasisVisible = false;
            this.dtServices.Location = new System.Drawing.Point(55, 5);
            this.dtServices.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtServices.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtServices.Name = "dtServices";
            this.dtServices.RefreshVisible = false;
            this.dtServices.SaveEnabled = false;
            this.dtServices.SaveVisible = false;
            this.dtServices.Size = new System.Drawing.Size(126, 42);
            this.dtServices.TabIndex = 14;
            this.dtServices.UndeleteVisible = false;
            // 
            // tpDivision
            // 
            this.tpDivision.Controls.Add(this.dgvMemberDivision);
            this.tpDivision.Controls.Add(this.panel6);
            this.tpDivision.HeaderFont = null;
            this.tpDivision.Location = new System.Drawing.Point(4, 23);
            this.tpDivision.Name = "tpDivision";
            this.tpDivision.Size = new System.Drawing.Size(726, 191);
            this.tpDivision.TabIndex = 3;
            this.tpDivision.Text = "Структурные подразделения";
            // 
            // dgvMemberDivision
            // 
            this.dgvMemberDivision.AllowUserToAddRows = false;
            this.dgvMemberDivision.AllowUserToDeleteRows = false;
            this.dgvMemberDivision.AllowUserToOrderColumns = true;
            this.dgvMemberDivision.AllowUserToResizeRows = false;
            this.dgvMemberDivision.AutoGenerateColumns = false;
            this.dgvMemberDivision.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvMemberDivision.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMemberDivision.Caption = "Список закреплённых за сотрудником работ";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemberDivision.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvMemberDivision.ColumnHeadersHeight = 46;
            this.dgvMemberDivision.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMemberDivisionId});
            this.dgvMemberDivision.DataSourceName = null;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMemberDivision.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvMemberDivision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMemberDivision.EnableHeadersVisualStyles = false;
            this.dgvMemberDivision.Location = new System.Drawing.Point(0, 52);
            this.dgvMemberDivision.Name = "dgvMemberDivision";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMemberDivision.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvMemberDivision.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvMemberDivision.Size = new System.Drawing.Size(726, 139);
            this.dgvMemberDivision.TabIndex = 17;
            // 
            // colMemberDivisionId
            // 
            this.colMemberDivisionId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMemberDivisionId.DataPropertyName = "MemberDivisionId";
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDivisionId.DefaultCellStyle = dataGridViewCellStyle21;
            this.colMemberDivisionId.GetOnlyMode = false;
            this.colMemberDivisionId.HeaderText = "Наименование структурного подразделения";
            this.colMemberDivisionId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.MemberDivision;
            this.colMemberDivisionId.MinimumWidth = 200;
            this.colMemberDivisionId.MustHaveNullableValue = true;
            this.colMemberDivisionId.Name = "colMemberDivisionId";
            this.colMemberDivisionId.NullableValueString = "-";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dtMemberDivision);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(726, 52);
            this.panel6.TabIndex = 0;
            // 
            // dtMemberDivision
            // 
            this.dtMemberDivision.AddEnabled = true;
            this.dtMemberDivision.AddVisible = true;
            this.dtMemberDivision.AutoSize = true;
            this.dtMemberDivision.CopyEnabled = false;
            this.dtMemberDivision.CopyVisible = false;
            this.dtMemberDivision.DeleteEnabled = true;
            this.dtMemberDivision.DeleteVisible = true;
            this.dtMemberDivision.DocumentBindingAutoVisibility = false;
            this.dtMemberDivision.DocumentBindingEnabled = false;
            this.dtMemberDivision.DocumentBindingVisible = false;
            this.dtMemberDivision.EditEnabled = false;
            this.dtMemberDivision.EditVisible = false;
            this.dtMemberDivision.EnterOnBasisVisible = false;
            this.dtMemberDivision.Location = new System.Drawing.Point(3, 7);
            this.dtMemberDivision.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtMemberDivision.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtMemberDivision.Name = "dtMemberDivision";
            this.dtMemberDivision.RefreshVisible = false;
            this.dtMemberDivision.SaveEnabled = false;
            this.dtMemberDivision.SaveVisible = false;
            this.dtMemberDivision.Size = new System.Drawing.Size(126, 42);
            this.dtMemberDivision.TabIndex = 16;
            this.dtMemberDivision.UndeleteVisible = false;
            // 
            // attachButton1
            // 
            this.attachButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.attachButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("attachButton1.BackgroundImage")));
            this.attachButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.attachButton1.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.SROMemberWorkerDocuments;
            this.attachButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.attachButton1.FlatAppearance.BorderSize = 0;
            this.attachButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.attachButton1.Image = ((System.Drawing.Image)(resources.GetObject("attachButton1.Image")));
            this.attachButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.attachButton1.Location = new System.Drawing.Point(183, 509);
            this.attachButton1.Name = "attachButton1";
            this.attachButton1.Size = new System.Drawing.Size(237, 27);
            this.attachButton1.TabIndex = 37;
            this.attachButton1.Text = "Копии трудовых книжек (старый)";
            this.attachButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.attachButton1.UseVisualStyleBackColor = true;
            this.attachButton1.Visible = false;
            // 
            // scFields
            // 
            this.scFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scFields.Location = new System.Drawing.Point(17, 79);
            this.scFields.Name = "scFields";
            this.scFields.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scFields.Panel1
            // 
            this.scFields.Panel1.Controls.Add(this.tableLayoutPanel1);
            // 
            // scFields.Panel2
            // 
            this.scFields.Panel2.Controls.Add(this.vtbDescription);
            this.scFields.Panel2.Controls.Add(this.lblDescription);
            this.scFields.Size = new System.Drawing.Size(734, 167);
            this.scFields.SplitterDistance = 106;
            this.scFields.SplitterWidth = 1;
            this.scFields.TabIndex = 41;
            // 
            // attachButtonCustom1
            // 
            this.attachButtonCustom1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.attachButtonCustom1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("attachButtonCustom1.BackgroundImage")));
            this.attachButtonCustom1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.attachButtonCustom1.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.SROMemberWorkerDocuments;
            this.attachButtonCustom1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.attachButtonCustom1.FlatAppearance.BorderSize = 0;
            this.attachButtonCustom1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.attachButtonCustom1.Image = ((System.Drawing.Image)(resources.GetObject("attachButtonCustom1.Image")));
            this.attachButtonCustom1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.attachButtonCustom1.Location = new System.Drawing.Point(17, 509);
            this.attachButtonCustom1.Name = "attachButtonCustom1";
            this.attachButtonCustom1.Size = new System.Drawing.Size(160, 27);
            this.attachButtonCustom1.TabIndex = 42;
            this.attachButtonCustom1.Text = "Копии трудовых книжек";
            this.attachButtonCustom1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.attachButtonCustom1.UseVisualStyleBackColor = true;
            // 
            // chkOSR
            // 
            this.chkOSR.AutoSize = true;
            this.chkOSR.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkOSR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOSR.Location = new System.Drawing.Point(17, 33);
            this.chkOSR.Name = "chkOSR";
            this.chkOSR.Size = new System.Drawing.Size(195, 17);
            this.chkOSR.TabIndex = 43;
            this.chkOSR.Text = "Общестроительные работы (ОСР)";
            this.chkOSR.UseVisualStyleBackColor = true;
            // 
            // chkOS
            // 
            this.chkOS.AutoSize = true;
            this.chkOS.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkOS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkOS.Location = new System.Drawing.Point(17, 56);
            this.chkOS.Name = "chkOS";
            this.chkOS.Size = new System.Drawing.Size(192, 17);
            this.chkOS.TabIndex = 44;
            this.chkOS.Text = "Организация строительства (ОС)";
            this.chkOS.UseVisualStyleBackColor = true;
            // 
            // colWorkerEducationEducationTypeId
            // 
            this.colWorkerEducationEducationTypeId.DataPropertyName = "EducationTypeId";
            this.colWorkerEducationEducationTypeId.HeaderText = "Тип ОУ";
            this.colWorkerEducationEducationTypeId.Name = "colWorkerEducationEducationTypeId";
            this.colWorkerEducationEducationTypeId.ReadOnly = true;
            this.colWorkerEducationEducationTypeId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colWorkerEducationEducationTypeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colSROMemberWorkerEducationEducationOrganizationId
            // 
            this.colSROMemberWorkerEducationEducationOrganizationId.DataPropertyName = "EducationOrganizationName";
            this.colSROMemberWorkerEducationEducationOrganizationId.HeaderText = "Наименование ОУ";
            this.colSROMemberWorkerEducationEducationOrganizationId.Name = "colSROMemberWorkerEducationEducationOrganizationId";
            this.colSROMemberWorkerEducationEducationOrganizationId.ReadOnly = true;
            this.colSROMemberWorkerEducationEducationOrganizationId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberWorkerEducationEducationOrganizationId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSROMemberWorkerEducationProfessionId
            // 
            this.colSROMemberWorkerEducationProfessionId.DataPropertyName = "ProfessionName";
            this.colSROMemberWorkerEducationProfessionId.HeaderText = "Специальность";
            this.colSROMemberWorkerEducationProfessionId.Name = "colSROMemberWorkerEducationProfessionId";
            this.colSROMemberWorkerEducationProfessionId.ReadOnly = true;
            this.colSROMemberWorkerEducationProfessionId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberWorkerEducationProfessionId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSROMemberWorkerEducationEducationTrainingTypeId
            // 
            this.colSROMemberWorkerEducationEducationTrainingTypeId.DataPropertyName = "EducationTrainingTypeId";
            this.colSROMemberWorkerEducationEducationTrainingTypeId.HeaderText = "Вид";
            this.colSROMemberWorkerEducationEducationTrainingTypeId.Name = "colSROMemberWorkerEducationEducationTrainingTypeId";
            this.colSROMemberWorkerEducationEducationTrainingTypeId.ReadOnly = true;
            // 
            // colSROMemberWorkerEducationEndYear
            // 
            this.colSROMemberWorkerEducationEndYear.DataPropertyName = "EndYear";
            this.colSROMemberWorkerEducationEndYear.HeaderText = "Год окончания";
            this.colSROMemberWorkerEducationEndYear.Name = "colSROMemberWorkerEducationEndYear";
            this.colSROMemberWorkerEducationEndYear.ReadOnly = true;
            this.colSROMemberWorkerEducationEndYear.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberWorkerEducationEndYear.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSROMemberWorkerEducationCertificateNumber
            // 
            this.colSROMemberWorkerEducationCertificateNumber.DataPropertyName = "CertificateNumber";
            this.colSROMemberWorkerEducationCertificateNumber.HeaderText = "Номер диплома";
            this.colSROMemberWorkerEducationCertificateNumber.MaxInputLength = 50;
            this.colSROMemberWorkerEducationCertificateNumber.Name = "colSROMemberWorkerEducationCertificateNumber";
            this.colSROMemberWorkerEducationCertificateNumber.ReadOnly = true;
            // 
            // colSROMemberWorkerEducationDescription
            // 
            this.colSROMemberWorkerEducationDescription.DataPropertyName = "Description";
            this.colSROMemberWorkerEducationDescription.HeaderText = "Примечание";
            this.colSROMemberWorkerEducationDescription.MaxInputLength = 4000;
            this.colSROMemberWorkerEducationDescription.Name = "colSROMemberWorkerEducationDescription";
            this.colSROMemberWorkerEducationDescription.ReadOnly = true;
            // 
            // colEducationEmpty
            // 
            this.colEducationEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationEmpty.HeaderText = "";
            this.colEducationEmpty.Name = "colEducationEmpty";
            this.colEducationEmpty.ReadOnly = true;
            // 
            // FRMSROMemberWorkerAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(767, 562);
            this.Controls.Add(this.chkOS);
            this.Controls.Add(this.chkOSR);
            this.Controls.Add(this.attachButtonCustom1);
            this.Controls.Add(this.attachButton1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.vkTabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.scFields);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "FRMSROMemberWorkerAdvancedCard";
            this.Text = " ";
            this.Controls.SetChildIndex(this.scFields, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.vkTabControl1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.attachButton1, 0);
            this.Controls.SetChildIndex(this.attachButtonCustom1, 0);
            this.Controls.SetChildIndex(this.chkOSR, 0);
            this.Controls.SetChildIndex(this.chkOS, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberWorkerEducation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildSROMemberWorkerTraining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEducation)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTrainer)).EndInit();
            this.vkTabControl1.ResumeLayout(false);
            this.tpEducation.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tpTraining.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tpServices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvServicesCustom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctbPromoter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServices)).EndInit();
            this.tpDivision.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMemberDivision)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMemberDivision)).EndInit();
            this.scFields.Panel1.ResumeLayout(false);
            this.scFields.Panel2.ResumeLayout(false);
            this.scFields.Panel2.PerformLayout();
            this.scFields.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbWorkerPosition;
        private System.Windows.Forms.Label lblWorkerPosition;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbFirstName;
        private System.Windows.Forms.Label lblFirstName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbName;
        private System.Windows.Forms.Label lblName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbLastName;
        private System.Windows.Forms.Label lblLastName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbExperience;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbDescription;
        private System.Windows.Forms.Label lblDescription;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluMemberCategoryId;
        private System.Windows.Forms.Label lblMemberCategoryId;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvChildSROMemberWorkerEducation;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvChildSROMemberWorkerTraining;
        private TelreDor.UI.Core.Controls.DataToolbar tbEducation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TelreDor.UI.Core.Controls.DataToolbar tbTrainer;
        private System.Windows.Forms.Panel panel2;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOk;
        private TelreDor.UI.Core.Controls.Base.VKTabControl vkTabControl1;
        private TelreDor.UI.Core.Controls.Base.VKTabPage tpEducation;
        private System.Windows.Forms.Panel panel3;
        private TelreDor.UI.Core.Controls.Base.VKTabPage tpTraining;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblExperience;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSRO;
        private System.Windows.Forms.Label lblSRO;
        private TelreDor.UI.Core.Controls.AttachButton attachButton1;
        private System.Windows.Forms.SplitContainer scFields;
        private TelreDor.UI.Core.Controls.Base.VKTabPage tpServices;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvServices;
        private System.Windows.Forms.Panel panel5;
        private TelreDor.UI.Core.Controls.DataToolbar dtServices;
        private TelreDor.UI.Core.Controls.CommonToolbar ctbPromoter;
        private TelreDor.UI.Core.Controls.Columns.ServiceColumn colWorkerService;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerTrainingEducationOrganizationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerTrainingSubj;
        private TelreDor.UI.Core.Controls.CalendarColumn colSROMemberWorkerTrainingDateEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerTrainingCertificateNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerTrainingDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrainingEmty;
        private TelreDor.UI.Core.Controls.AttachButtonCustom attachButtonCustom1;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox chkOSR;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox chkOS;
        private TelreDor.UI.Core.Controls.Base.VKTabPage tpDivision;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvMemberDivision;
        private System.Windows.Forms.Panel panel6;
        private TelreDor.UI.Core.Controls.DataToolbar dtMemberDivision;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colMemberDivisionId;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvServicesCustom;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colSROMemberWorkerServiceCategory;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colSROMemberWorkerServiceService;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerServiceEmpty;
        private System.Windows.Forms.DataGridViewComboBoxColumn colWorkerEducationEducationTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerEducationEducationOrganizationId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerEducationProfessionId;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSROMemberWorkerEducationEducationTrainingTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerEducationEndYear;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerEducationCertificateNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberWorkerEducationDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationEmpty;
    }
}
