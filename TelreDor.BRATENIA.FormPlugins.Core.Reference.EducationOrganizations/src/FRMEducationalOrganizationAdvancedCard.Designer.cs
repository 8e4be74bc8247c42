using System.Windows.Forms;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Columns.CaseColumn;
using TelreDor.UI.Core.Controls.LightLookupColumn;
namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationOrganizations
{
    partial class FRMEducationalOrganizationAdvancedCard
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMEducationalOrganizationAdvancedCard));
            this.vcbEducationTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblEducationTypeId = new System.Windows.Forms.Label();
            this.lluCityId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblCityId = new System.Windows.Forms.Label();
            this.vtbName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.vtbFullName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblFullName = new System.Windows.Forms.Label();
            this.vtbPhone1 = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblPhone1 = new System.Windows.Forms.Label();
            this.vtbPhone2 = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblPhone2 = new System.Windows.Forms.Label();
            this.vtbFax = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.vtbEmail = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.vtbWebsite = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.dgvChildEducationOrganizationContact = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colEducationOrganizationContactFIO = new VKDeclensionCaseTableItemTextBoxColumn();
            this.colEducationOrganizationContactPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationOrganizationContactPhone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationOrganizationContactPhone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationOrganizationContactEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationOrganizationContactNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvChildEducationProfession = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.сolCodeOKCO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodeQualification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.сolNameQualification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.vkcbisEducationalCenter = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vtbAddress = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataToolbar1 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.splitProfessionAgreement = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataToolbar2 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvChildOrganizationEducationAgreement = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colEducationOrganizationAgreementSROId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colEducationOrganizationAgreementAgreement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationOrganizationAgreementEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataToolbar3 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.splitBottom = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildEducationOrganizationContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildEducationProfession)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).BeginInit();
            this.splitProfessionAgreement.Panel1.SuspendLayout();
            this.splitProfessionAgreement.Panel2.SuspendLayout();
            this.splitProfessionAgreement.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildOrganizationEducationAgreement)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar3)).BeginInit();
            this.panel1.SuspendLayout();
            this.splitBottom.Panel1.SuspendLayout();
            this.splitBottom.Panel2.SuspendLayout();
            this.splitBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // vcbEducationTypeId
            // 
            this.vcbEducationTypeId.DropDownStyle = ComboBoxStyle.DropDownList;
            this.vcbEducationTypeId.FlatStyle = FlatStyle.Flat;
            this.vcbEducationTypeId.Location = new System.Drawing.Point(394, 7);
            this.vcbEducationTypeId.Name = "vcbEducationTypeId";
            this.vcbEducationTypeId.Size = new System.Drawing.Size(169, 21);
            this.vcbEducationTypeId.TabIndex = 4;
            // 
            // lblEducationTypeId
            // 
            this.lblEducationTypeId.AutoSize = true;
            this.lblEducationTypeId.Location = new System.Drawing.Point(359, 10);
            this.lblEducationTypeId.Name = "lblEducationTypeId";
            this.lblEducationTypeId.Size = new System.Drawing.Size(29, 13);
            this.lblEducationTypeId.TabIndex = 5;
            this.lblEducationTypeId.Text = "Тип:";
            // 
            // lluCityId
            // 
            this.lluCityId.BackColor = System.Drawing.SystemColors.Control;
            this.lluCityId.IsClearable = false;
            this.lluCityId.Location = new System.Drawing.Point(124, 7);
            this.lluCityId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Town;
            this.lluCityId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluCityId.MaxLenght = 32767;
            this.lluCityId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluCityId.Multiline = false;
            this.lluCityId.Name = "lluCityId";
            this.lluCityId.SelectedValue = null;
            this.lluCityId.Size = new System.Drawing.Size(229, 20);
            this.lluCityId.TabIndex = 6;
            // 
            // lblCityId
            // 
            this.lblCityId.AutoSize = true;
            this.lblCityId.Location = new System.Drawing.Point(13, 11);
            this.lblCityId.Name = "lblCityId";
            this.lblCityId.Size = new System.Drawing.Size(40, 13);
            this.lblCityId.TabIndex = 7;
            this.lblCityId.Text = "Город:";
            // 
            // vtbName
            // 
            this.vtbName.Anchor =
               AnchorStyles.Top
               | AnchorStyles.Left
               | AnchorStyles.Right;
            this.vtbName.BackColor = System.Drawing.Color.White;
            this.vtbName.BorderStyle = BorderStyle.FixedSingle;
            this.vtbName.Location = new System.Drawing.Point(124, 35);
            this.vtbName.MaxLength = 255;
            this.vtbName.Name = "vtbName";
            this.vtbName.Size = new System.Drawing.Size(1038, 20);
            this.vtbName.TabIndex = 8;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(13, 39);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(103, 13);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "Краткое название:";
            // 
            // vtbFullName
            // 
            this.vtbFullName.Anchor =
               AnchorStyles.Top
               | AnchorStyles.Left
               | AnchorStyles.Right;
            this.vtbFullName.BackColor = System.Drawing.Color.White;
            this.vtbFullName.BorderStyle = BorderStyle.FixedSingle;
            this.vtbFullName.Location = new System.Drawing.Point(124, 61);
            this.vtbFullName.MaxLength = 500;
            this.vtbFullName.Name = "vtbFullName";
            this.vtbFullName.Size = new System.Drawing.Size(1038, 20);
            this.vtbFullName.TabIndex = 10;
            // 
            // lblFullName
            // 
            this.lblFullName.AutoSize = true;
            this.lblFullName.Location = new System.Drawing.Point(13, 64);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(99, 13);
            this.lblFullName.TabIndex = 11;
            this.lblFullName.Text = "Полное название ";
            // 
            // vtbPhone1
            // 
            this.vtbPhone1.BackColor = System.Drawing.Color.White;
            this.vtbPhone1.Dock = DockStyle.Fill;
            this.vtbPhone1.BorderStyle = BorderStyle.FixedSingle;
            this.vtbPhone1.Location = new System.Drawing.Point(124, 4);
            this.vtbPhone1.MaxLength = 255;
            this.vtbPhone1.Name = "vtbPhone1";
            this.vtbPhone1.Size = new System.Drawing.Size(1038, 20);
            this.vtbPhone1.TabIndex = 12;
            // 
            // lblPhone1
            // 
            this.lblPhone1.AutoSize = true;
            this.lblPhone1.Location = new System.Drawing.Point(4, 1);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Size = new System.Drawing.Size(97, 13);
            this.lblPhone1.TabIndex = 13;
            this.lblPhone1.Text = "Контактный тел 1";
            // 
            // vtbPhone2
            // 
            this.vtbPhone2.BackColor = System.Drawing.Color.White;
            this.vtbPhone2.Dock = DockStyle.Fill;
            this.vtbPhone2.BorderStyle = BorderStyle.FixedSingle;
            this.vtbPhone2.Location = new System.Drawing.Point(124, 31);
            this.vtbPhone2.MaxLength = 255;
            this.vtbPhone2.Name = "vtbPhone2";
            this.vtbPhone2.Size = new System.Drawing.Size(1038, 20);
            this.vtbPhone2.TabIndex = 14;
            // 
            // lblPhone2
            // 
            this.lblPhone2.AutoSize = true;
            this.lblPhone2.Location = new System.Drawing.Point(4, 28);
            this.lblPhone2.Name = "lblPhone2";
            this.lblPhone2.Size = new System.Drawing.Size(97, 13);
            this.lblPhone2.TabIndex = 15;
            this.lblPhone2.Text = "Контактный тел 2";
            // 
            // vtbFax
            // 
            this.vtbFax.BackColor = System.Drawing.Color.White;
            this.vtbFax.Dock = DockStyle.Fill;
            this.vtbFax.BorderStyle = BorderStyle.FixedSingle;
            this.vtbFax.Location = new System.Drawing.Point(124, 58);
            this.vtbFax.MaxLength = 255;
            this.vtbFax.Name = "vtbFax";
            this.vtbFax.Size = new System.Drawing.Size(1038, 20);
            this.vtbFax.TabIndex = 16;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(4, 55);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(36, 13);
            this.lblFax.TabIndex = 17;
            this.lblFax.Text = "Факс";
            // 
            // vtbEmail
            // 
            this.vtbEmail.BackColor = System.Drawing.Color.White;
            this.vtbEmail.Dock = DockStyle.Fill;
            this.vtbEmail.BorderStyle = BorderStyle.FixedSingle;
            this.vtbEmail.Location = new System.Drawing.Point(124, 85);
            this.vtbEmail.MaxLength = 255;
            this.vtbEmail.Name = "vtbEmail";
            this.vtbEmail.Size = new System.Drawing.Size(1038, 20);
            this.vtbEmail.TabIndex = 18;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(4, 82);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 19;
            this.lblEmail.Text = "E-mail";
            // 
            // vtbWebsite
            // 
            this.vtbWebsite.BackColor = System.Drawing.Color.White;
            this.vtbWebsite.Dock = DockStyle.Fill;
            this.vtbWebsite.BorderStyle = BorderStyle.FixedSingle;
            this.vtbWebsite.Location = new System.Drawing.Point(124, 112);
            this.vtbWebsite.MaxLength = 255;
            this.vtbWebsite.Name = "vtbWebsite";
            this.vtbWebsite.Size = new System.Drawing.Size(1038, 20);
            this.vtbWebsite.TabIndex = 20;
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Location = new System.Drawing.Point(4, 109);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(32, 13);
            this.lblWebsite.TabIndex = 21;
            this.lblWebsite.Text = "WEB";
            // 
            // dgvChildEducationOrganizationContact
            // 
            this.dgvChildEducationOrganizationContact.AllowUserToAddRows = false;
            this.dgvChildEducationOrganizationContact.AllowUserToDeleteRows = false;
            this.dgvChildEducationOrganizationContact.AllowUserToOrderColumns = true;
            this.dgvChildEducationOrganizationContact.AllowUserToResizeRows = false;
            this.dgvChildEducationOrganizationContact.AutoGenerateColumns = false;
            this.dgvChildEducationOrganizationContact.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildEducationOrganizationContact.BorderStyle = BorderStyle.None;
            this.dgvChildEducationOrganizationContact.Caption = null;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvChildEducationOrganizationContact.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildEducationOrganizationContact.Columns.AddRange(new DataGridViewColumn[] {
            this.colEducationOrganizationContactFIO,
            this.colEducationOrganizationContactPosition,
            this.colEducationOrganizationContactPhone1,
            this.colEducationOrganizationContactPhone2,
            this.colEducationOrganizationContactEmail,
            this.colEducationOrganizationContactNote,
            this.colEmpty});
            this.dgvChildEducationOrganizationContact.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvChildEducationOrganizationContact.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildEducationOrganizationContact.Dock = DockStyle.Fill;
            this.dgvChildEducationOrganizationContact.EnableHeadersVisualStyles = false;
            this.dgvChildEducationOrganizationContact.Location = new System.Drawing.Point(3, 16);
            this.dgvChildEducationOrganizationContact.Name = "dgvChildEducationOrganizationContact";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvChildEducationOrganizationContact.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildEducationOrganizationContact.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildEducationOrganizationContact.Size = new System.Drawing.Size(1160, 139);
            this.dgvChildEducationOrganizationContact.TabIndex = 22;
            // 
            // colEducationOrganizationContactFIO
            // 
            this.colEducationOrganizationContactFIO.DataPropertyName = "FIO";
            this.colEducationOrganizationContactFIO.HeaderText = "ФИО";
            this.colEducationOrganizationContactFIO.MinimumWidth = 250;
            this.colEducationOrganizationContactFIO.Name = "colEducationOrganizationContactFIO";
            this.colEducationOrganizationContactFIO.Resizable = DataGridViewTriState.True;
            this.colEducationOrganizationContactFIO.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colEducationOrganizationContactFIO.Width = 250;
            // 
            // colEducationOrganizationContactPosition
            // 
            this.colEducationOrganizationContactPosition.DataPropertyName = "Position";
            this.colEducationOrganizationContactPosition.HeaderText = "Должность";
            this.colEducationOrganizationContactPosition.MaxInputLength = 255;
            this.colEducationOrganizationContactPosition.Name = "colEducationOrganizationContactPosition";
            // 
            // colEducationOrganizationContactPhone1
            // 
            this.colEducationOrganizationContactPhone1.DataPropertyName = "Phone1";
            this.colEducationOrganizationContactPhone1.HeaderText = "Телефон";
            this.colEducationOrganizationContactPhone1.MaxInputLength = 255;
            this.colEducationOrganizationContactPhone1.Name = "colEducationOrganizationContactPhone1";
            // 
            // colEducationOrganizationContactPhone2
            // 
            this.colEducationOrganizationContactPhone2.DataPropertyName = "Phone2";
            this.colEducationOrganizationContactPhone2.HeaderText = "Телефон (доп)";
            this.colEducationOrganizationContactPhone2.MaxInputLength = 255;
            this.colEducationOrganizationContactPhone2.Name = "colEducationOrganizationContactPhone2";
            // 
            // colEducationOrganizationContactEmail
            // 
            this.colEducationOrganizationContactEmail.DataPropertyName = "Email";
            this.colEducationOrganizationContactEmail.HeaderText = "E-mail";
            this.colEducationOrganizationContactEmail.Name = "colEducationOrganizationContactEmail";
            // 
            // colEducationOrganizationContactNote
            // 
            this.colEducationOrganizationContactNote.DataPropertyName = "Note";
            this.colEducationOrganizationContactNote.HeaderText = "Примечание";
            this.colEducationOrganizationContactNote.Name = "colEducationOrganizationContactNote";
            this.colEducationOrganizationContactNote.Resizable = DataGridViewTriState.True;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // dgvChildEducationProfession
            // 
            this.dgvChildEducationProfession.AllowUserToAddRows = false;
            this.dgvChildEducationProfession.AllowUserToDeleteRows = false;
            this.dgvChildEducationProfession.AllowUserToOrderColumns = true;
            this.dgvChildEducationProfession.AllowUserToResizeRows = false;
            this.dgvChildEducationProfession.AutoGenerateColumns = false;
            this.dgvChildEducationProfession.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildEducationProfession.BorderStyle = BorderStyle.None;
            this.dgvChildEducationProfession.Caption = null;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgvChildEducationProfession.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvChildEducationProfession.Columns.AddRange(new DataGridViewColumn[] {
            this.сolCodeOKCO,
            this.colName,
            this.colCodeQualification,
            this.сolNameQualification,
            this.dataGridViewTextBoxColumn1});
            this.dgvChildEducationProfession.DataSourceName = null;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            this.dgvChildEducationProfession.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvChildEducationProfession.Dock = DockStyle.Fill;
            this.dgvChildEducationProfession.EnableHeadersVisualStyles = false;
            this.dgvChildEducationProfession.Location = new System.Drawing.Point(3, 16);
            this.dgvChildEducationProfession.Name = "dgvChildEducationProfession";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.dgvChildEducationProfession.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildEducationProfession.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvChildEducationProfession.Size = new System.Drawing.Size(580, 117);
            this.dgvChildEducationProfession.TabIndex = 23;
            // 
            // сolCodeOKCO
            // 
            this.сolCodeOKCO.DataPropertyName = "CodeOKCO";
            this.сolCodeOKCO.HeaderText = "Код ОКСО";
            this.сolCodeOKCO.Name = "сolCodeOKCO";
            // 
            // colName
            // 
            this.colName.DataPropertyName = "ProfessionName";
            this.colName.HeaderText = "Наименование специальности";
            this.colName.Name = "colName";
            // 
            // colCodeQualification
            // 
            this.colCodeQualification.DataPropertyName = "CodeQualification";
            this.colCodeQualification.HeaderText = "Код квалификации";
            this.colCodeQualification.Name = "colCodeQualification";
            // 
            // сolNameQualification
            // 
            this.сolNameQualification.DataPropertyName = "NameQualification";
            this.сolNameQualification.HeaderText = "Наименование квалификации";
            this.сolNameQualification.Name = "сolNameQualification";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(1, 30);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.vkcbisEducationalCenter);
            this.splitContainer1.Panel1.Controls.Add(this.vtbAddress);
            this.splitContainer1.Panel1.Controls.Add(this.lblAddress);
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel1.Controls.Add(this.vcbEducationTypeId);
            this.splitContainer1.Panel1.Controls.Add(this.lblEducationTypeId);
            this.splitContainer1.Panel1.Controls.Add(this.lluCityId);
            this.splitContainer1.Panel1.Controls.Add(this.lblCityId);
            this.splitContainer1.Panel1.Controls.Add(this.vtbName);
            this.splitContainer1.Panel1.Controls.Add(this.vtbFullName);
            this.splitContainer1.Panel1.Controls.Add(this.lblName);
            this.splitContainer1.Panel1.Controls.Add(this.lblFullName);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1166, 680);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 24;
            // 
            // vkcbisEducationalCenter
            // 
            this.vkcbisEducationalCenter.AutoSize = true;
            this.vkcbisEducationalCenter.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vkcbisEducationalCenter.FlatStyle = FlatStyle.Flat;
            this.vkcbisEducationalCenter.Location = new System.Drawing.Point(592, 7);
            this.vkcbisEducationalCenter.Name = "vkcbisEducationalCenter";
            this.vkcbisEducationalCenter.Size = new System.Drawing.Size(202, 17);
            this.vkcbisEducationalCenter.TabIndex = 25;
            this.vkcbisEducationalCenter.Text = "Является нашим учебным центром";
            this.vkcbisEducationalCenter.UseVisualStyleBackColor = true;
            // 
            // vtbAddress
            // 
            this.vtbAddress.Anchor =
               AnchorStyles.Top
               | AnchorStyles.Left
               | AnchorStyles.Right;
            this.vtbAddress.BackColor = System.Drawing.Color.White;
            this.vtbAddress.BorderStyle = BorderStyle.FixedSingle;
            this.vtbAddress.Location = new System.Drawing.Point(124, 87);
            this.vtbAddress.MaxLength = 500;
            this.vtbAddress.Name = "vtbAddress";
            this.vtbAddress.Size = new System.Drawing.Size(1038, 20);
            this.vtbAddress.TabIndex = 24;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(13, 87);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(38, 13);
            this.lblAddress.TabIndex = 23;
            this.lblAddress.Text = "Адрес";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.30043F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 89.69957F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lblPhone1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPhone2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFax, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.vtbFax, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.vtbPhone1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.vtbPhone2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblWebsite, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.vtbWebsite, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEmail, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.vtbEmail, 1, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 112);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1166, 138);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitBottom);
            this.splitContainer2.Size = new System.Drawing.Size(1166, 426);
            this.splitContainer2.SplitterDistance = 200;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvChildEducationOrganizationContact);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1166, 158);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Контактные лица";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataToolbar1);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1166, 42);
            this.panel2.TabIndex = 0;
            // 
            // dataToolbar1
            // 
            this.dataToolbar1.AddEnabled = true;
            this.dataToolbar1.AddVisible = true;
            this.dataToolbar1.AutoSize = true;
            this.dataToolbar1.CopyEnabled = true;
            this.dataToolbar1.CopyVisible = true;
            this.dataToolbar1.DeleteEnabled = true;
            this.dataToolbar1.DeleteVisible = true;
            this.dataToolbar1.Dock = DockStyle.Left;
            this.dataToolbar1.DocumentBindingAutoVisibility = false;
            this.dataToolbar1.DocumentBindingEnabled = false;
            this.dataToolbar1.DocumentBindingVisible = false;
            this.dataToolbar1.EditEnabled = false;
            this.dataToolbar1.EditVisible = false;
            this.dataToolbar1.EnterOnBasisVisible = false;
            this.dataToolbar1.Location = new System.Drawing.Point(0, 0);
            this.dataToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.Name = "dataToolbar1";
            this.dataToolbar1.RefreshVisible = false;
            this.dataToolbar1.SaveEnabled = false;
            this.dataToolbar1.SaveVisible = false;
            this.dataToolbar1.Size = new System.Drawing.Size(168, 42);
            this.dataToolbar1.TabIndex = 0;
            this.dataToolbar1.UndeleteVisible = false;
            // 
            // splitProfessionAgreement
            // 
            this.splitProfessionAgreement.Dock = DockStyle.Fill;
            this.splitProfessionAgreement.Location = new System.Drawing.Point(0, 0);
            this.splitProfessionAgreement.Name = "splitProfessionAgreement";
            // 
            // splitProfessionAgreement.Panel1
            // 
            this.splitProfessionAgreement.Panel1.Controls.Add(this.groupBox2);
            this.splitProfessionAgreement.Panel1.Controls.Add(this.panel3);
            // 
            // splitProfessionAgreement.Panel2
            // 
            this.splitProfessionAgreement.Panel2.Controls.Add(this.groupBox3);
            this.splitProfessionAgreement.Panel2.Controls.Add(this.panel4);
            this.splitProfessionAgreement.Size = new System.Drawing.Size(1166, 180);
            this.splitProfessionAgreement.SplitterDistance = 586;
            this.splitProfessionAgreement.TabIndex = 25;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvChildEducationProfession);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(586, 136);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Специальности";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dataToolbar2);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(586, 44);
            this.panel3.TabIndex = 1;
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
            this.dataToolbar2.Dock = DockStyle.Left;
            this.dataToolbar2.DocumentBindingAutoVisibility = false;
            this.dataToolbar2.DocumentBindingEnabled = false;
            this.dataToolbar2.DocumentBindingVisible = false;
            this.dataToolbar2.EditEnabled = false;
            this.dataToolbar2.EditVisible = false;
            this.dataToolbar2.EnterOnBasisVisible = false;
            this.dataToolbar2.Location = new System.Drawing.Point(0, 0);
            this.dataToolbar2.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar2.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar2.Name = "dataToolbar2";
            this.dataToolbar2.RefreshVisible = false;
            this.dataToolbar2.SaveEnabled = false;
            this.dataToolbar2.SaveVisible = false;
            this.dataToolbar2.Size = new System.Drawing.Size(126, 42);
            this.dataToolbar2.TabIndex = 0;
            this.dataToolbar2.UndeleteVisible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvChildOrganizationEducationAgreement);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 44);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(576, 136);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Договора";
            // 
            // dgvChildOrganizationEducationAgreement
            // 
            this.dgvChildOrganizationEducationAgreement.AllowUserToAddRows = false;
            this.dgvChildOrganizationEducationAgreement.AllowUserToDeleteRows = false;
            this.dgvChildOrganizationEducationAgreement.AllowUserToOrderColumns = true;
            this.dgvChildOrganizationEducationAgreement.AllowUserToResizeRows = false;
            this.dgvChildOrganizationEducationAgreement.AutoGenerateColumns = false;
            this.dgvChildOrganizationEducationAgreement.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildOrganizationEducationAgreement.BorderStyle = BorderStyle.None;
            this.dgvChildOrganizationEducationAgreement.Caption = null;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dgvChildOrganizationEducationAgreement.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvChildOrganizationEducationAgreement.Columns.AddRange(new DataGridViewColumn[] {
            this.colEducationOrganizationAgreementSROId,
            this.colEducationOrganizationAgreementAgreement,
            this.colEducationOrganizationAgreementEmpty});
            this.dgvChildOrganizationEducationAgreement.DataSourceName = null;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dgvChildOrganizationEducationAgreement.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvChildOrganizationEducationAgreement.Dock = DockStyle.Fill;
            this.dgvChildOrganizationEducationAgreement.EnableHeadersVisualStyles = false;
            this.dgvChildOrganizationEducationAgreement.Location = new System.Drawing.Point(3, 16);
            this.dgvChildOrganizationEducationAgreement.Name = "dgvChildOrganizationEducationAgreement";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.True;
            this.dgvChildOrganizationEducationAgreement.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildOrganizationEducationAgreement.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvChildOrganizationEducationAgreement.Size = new System.Drawing.Size(570, 117);
            this.dgvChildOrganizationEducationAgreement.TabIndex = 23;
            // 
            // colEducationOrganizationAgreementSROId
            // 
            this.colEducationOrganizationAgreementSROId.DataPropertyName = "SROId";
            this.colEducationOrganizationAgreementSROId.GetOnlyMode = false;
            this.colEducationOrganizationAgreementSROId.HeaderText = "СРО";
            this.colEducationOrganizationAgreementSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colEducationOrganizationAgreementSROId.MinimumWidth = 150;
            this.colEducationOrganizationAgreementSROId.Name = "colEducationOrganizationAgreementSROId";
            this.colEducationOrganizationAgreementSROId.NullableValueString = "Не выбрано";
            this.colEducationOrganizationAgreementSROId.Width = 150;
            // 
            // colEducationOrganizationAgreementAgreement
            // 
            this.colEducationOrganizationAgreementAgreement.DataPropertyName = "Agreement";
            this.colEducationOrganizationAgreementAgreement.HeaderText = "Номер договора";
            this.colEducationOrganizationAgreementAgreement.MinimumWidth = 200;
            this.colEducationOrganizationAgreementAgreement.Name = "colEducationOrganizationAgreementAgreement";
            this.colEducationOrganizationAgreementAgreement.Width = 200;
            // 
            // colEducationOrganizationAgreementEmpty
            // 
            this.colEducationOrganizationAgreementEmpty.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationOrganizationAgreementEmpty.HeaderText = "";
            this.colEducationOrganizationAgreementEmpty.Name = "colEducationOrganizationAgreementEmpty";
            this.colEducationOrganizationAgreementEmpty.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataToolbar3);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(576, 44);
            this.panel4.TabIndex = 2;
            // 
            // dataToolbar3
            // 
            this.dataToolbar3.AddEnabled = true;
            this.dataToolbar3.AddVisible = true;
            this.dataToolbar3.AutoSize = true;
            this.dataToolbar3.CopyEnabled = false;
            this.dataToolbar3.CopyVisible = false;
            this.dataToolbar3.DeleteEnabled = true;
            this.dataToolbar3.DeleteVisible = true;
            this.dataToolbar3.Dock = DockStyle.Left;
            this.dataToolbar3.DocumentBindingAutoVisibility = false;
            this.dataToolbar3.DocumentBindingEnabled = false;
            this.dataToolbar3.DocumentBindingVisible = false;
            this.dataToolbar3.EditEnabled = false;
            this.dataToolbar3.EditVisible = false;
            this.dataToolbar3.EnterOnBasisVisible = false;
            this.dataToolbar3.Location = new System.Drawing.Point(0, 0);
            this.dataToolbar3.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar3.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar3.Name = "dataToolbar3";
            this.dataToolbar3.RefreshVisible = false;
            this.dataToolbar3.SaveEnabled = false;
            this.dataToolbar3.SaveVisible = false;
            this.dataToolbar3.Size = new System.Drawing.Size(126, 42);
            this.dataToolbar3.TabIndex = 0;
            this.dataToolbar3.UndeleteVisible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1166, 38);
            this.panel1.TabIndex = 25;
            // 
            // btnSave
            // 
            this.btnSave.Anchor =
               AnchorStyles.Top
               | AnchorStyles.Right;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(959, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Сохранить";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor =
               AnchorStyles.Top
               | AnchorStyles.Right;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(1073, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // splitBottom
            // 
            this.splitBottom.Dock = DockStyle.Fill;
            this.splitBottom.FixedPanel = FixedPanel.Panel2;
            this.splitBottom.IsSplitterFixed = true;
            this.splitBottom.Location = new System.Drawing.Point(0, 0);
            this.splitBottom.Name = "splitBottom";
            this.splitBottom.Orientation = Orientation.Horizontal;
            // 
            // splitBottom.Panel1
            // 
            this.splitBottom.Panel1.Controls.Add(this.splitProfessionAgreement);
            // 
            // splitBottom.Panel2
            // 
            this.splitBottom.Panel2.Controls.Add(this.panel1);
            this.splitBottom.Size = new System.Drawing.Size(1166, 222);
            this.splitBottom.SplitterDistance = 180;
            this.splitBottom.TabIndex = 26;
            // 
            // FRMEducationalOrganizationAdvancedCard
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1168, 733);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 700);
            this.Name = "FRMEducationalOrganizationAdvancedCard";
            this.Text = "Карточка ВУЗа";
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildEducationOrganizationContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildEducationProfession)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).EndInit();
            this.splitProfessionAgreement.Panel1.ResumeLayout(false);
            this.splitProfessionAgreement.Panel2.ResumeLayout(false);
            this.splitProfessionAgreement.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildOrganizationEducationAgreement)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.splitBottom.Panel1.ResumeLayout(false);
            this.splitBottom.Panel2.ResumeLayout(false);
            this.splitBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private VKComboBox vcbEducationTypeId;
        private Label lblEducationTypeId;
        private LightLookUp lluCityId;
        private Label lblCityId;
        private VKTextBox vtbName;
        private Label lblName;
        private VKTextBox vtbFullName;
        private Label lblFullName;
        private VKTextBox vtbPhone1;
        private Label lblPhone1;
        private VKTextBox vtbPhone2;
        private Label lblPhone2;
        private VKTextBox vtbFax;
        private Label lblFax;
        private VKTextBox vtbEmail;
        private Label lblEmail;
        private VKTextBox vtbWebsite;
        private Label lblWebsite;
        private CoreDataGridView dgvChildEducationOrganizationContact;
        private CoreDataGridView dgvChildEducationProfession;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private Panel panel1;
        private BaseButton btnSave;
        private BaseButton btnCancel;
        private Panel panel2;
        private DataToolbar dataToolbar1;
        private Panel panel3;
        private DataToolbar dataToolbar2;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DataGridViewTextBoxColumn сolCodeOKCO;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colCodeQualification;
        private DataGridViewTextBoxColumn сolNameQualification;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private VKCheckBox vkcbisEducationalCenter;
        private VKTextBox vtbAddress;
        private Label lblAddress;
        private VKDeclensionCaseTableItemTextBoxColumn colEducationOrganizationContactFIO;
        private DataGridViewTextBoxColumn colEducationOrganizationContactPosition;
        private DataGridViewTextBoxColumn colEducationOrganizationContactPhone1;
        private DataGridViewTextBoxColumn colEducationOrganizationContactPhone2;
        private DataGridViewTextBoxColumn colEducationOrganizationContactEmail;
        private DataGridViewTextBoxColumn colEducationOrganizationContactNote;
        private DataGridViewTextBoxColumn colEmpty;
        private SplitContainer splitProfessionAgreement;
        private GroupBox groupBox3;
        private CoreDataGridView dgvChildOrganizationEducationAgreement;
        private LightLookupColumn colEducationOrganizationAgreementSROId;
        private DataGridViewTextBoxColumn colEducationOrganizationAgreementAgreement;
        private DataGridViewTextBoxColumn colEducationOrganizationAgreementEmpty;
        private Panel panel4;
        private DataToolbar dataToolbar3;
        private SplitContainer splitBottom;

    }
}
