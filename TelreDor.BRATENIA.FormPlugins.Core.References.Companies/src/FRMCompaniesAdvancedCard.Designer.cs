using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.References.Companies
{
    public partial class FRMCompaniesAdvancedCard : TelreDor.UI.Core.Forms.WinForm.ParentBindingForm, TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Interfaces.ICompaniesAdvancedCard
    {
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMCompaniesAdvancedCard));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vtbCode = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.vtbShortName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblShortName = new System.Windows.Forms.Label();
            this.vtbFullName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblFullName = new System.Windows.Forms.Label();
            this.vtbLeaderName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblLeaderName = new System.Windows.Forms.Label();
            this.vtbBookkeeperName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblBookkeeperName = new System.Windows.Forms.Label();
            this.lluJuridicalAddress = new TelreDor.UI.Core.Controls.AddressLookup();
            this.lblJuridicalAddress = new System.Windows.Forms.Label();
            this.lluPostAddress = new TelreDor.UI.Core.Controls.AddressLookup();
            this.lblPostAddress = new System.Windows.Forms.Label();
            this.vtbPhone = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.vtbEmail = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.vtbWeb = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblWeb = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.vtbKPP = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblKPP = new System.Windows.Forms.Label();
            this.vtbOGRN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOGRN = new System.Windows.Forms.Label();
            this.vtbOKPO = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOKPO = new System.Windows.Forms.Label();
            this.lluBIK = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblBIK = new System.Windows.Forms.Label();
            this.vtbBank = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.vtbCorrespondingAccount = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblCorrespondingAccount = new System.Windows.Forms.Label();
            this.vtbSettlementAccount = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblSettlementAccount = new System.Windows.Forms.Label();
            this.vkTabControl1 = new TelreDor.UI.Core.Controls.Base.VKTabControl();
            this._tpCompanyData = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.vtbPresidentPost = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.vtbPresidentFullName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ndtpWarrantDate = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.vtbWarrantNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.vtbNumberCurrentValue = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this._tpAdditional = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.vtbActivityType3String = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.vtbDOJRegistrationNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbCompanyPrefix = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.vtbRegionIndexCode = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.vtbRusEngineeringCode = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.vtbShortRegistrationNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbActivityType2String = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbRegistrationNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbShortActivityTypeString = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbPublicRegisterNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.vtbActivityTypeString = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.vcbIsPresidiumMeetingRequired = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this._tpCompanyUsers = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnToLeftAll = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnToRight = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnToRightAll = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnToLeft = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvToUsers = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colUserToLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserToFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsBlocked1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEmpty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel9 = new System.Windows.Forms.Panel();
            this.vtbToUser = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvFromUsers = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colUserFromLogin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserFromFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsBlocked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.vtbFromUser = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._tpSMTPConfig = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.vtbSMTPPort = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbSMTPPassword = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vtbSMTPLogin = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.vtbSMTP = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vchkSMTPSsl = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.vtbEntityRecommendationEmail = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this._tpServicesTaxes = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvChildFeePeriod = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colChildFeePeriodAmount = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colChildFeePeriodDateStart = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colChildFeePeriodDateEnd = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colChildFeeIsOneTime = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colChildFeeIsApplicatedServiceCalc = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlInsuranceClassProgram = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.vcbInsuranceTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnPeriodIntervalDefault = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.tbChildFeePeriod = new TelreDor.UI.Core.Controls.DataToolbar();
            this.dgvChildFeePeriodSize = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colChildFeePeriodSizeCountInclusive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChildFeePeriodSizeServiceCategoryId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colChildFeePeriodSizeIsGeneral = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colChildFeePeriodSizeIsAdvanced = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlGeneralValue = new System.Windows.Forms.Panel();
            this.vcbGeneralValueId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnPeriodInterval = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.tbChildFeePeriodSize = new TelreDor.UI.Core.Controls.DataToolbar();
            this.tcMemberFee = new TelreDor.UI.Core.Controls.Base.VKTabControl();
            this.tpMemberFeeSize = new Dotnetrix.Controls.TabPageEX();
            this.tpMemberFeeCategorySize = new Dotnetrix.Controls.TabPageEX();
            this.tcFee = new TelreDor.UI.Core.Controls.Base.VKTabControl();
            this.tpInnerFee = new Dotnetrix.Controls.TabPageEX();
            this.tpCompensationFondFee = new Dotnetrix.Controls.TabPageEX();
            this.tpMemberFee = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.tpInsuranceFee = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this._tpPeriods = new TelreDor.UI.Core.Controls.Base.VKTabPage();
            this.dgvFeePeriodOperation = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colFeePeriodOperationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeePeriodOperationDateFrom = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colFeePeriodOperationDateTo = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colFeePeriodOperationEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.nudFeePeriodOperationYear = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
            this.dtFeePeriodOperation = new TelreDor.UI.Core.Controls.DataToolbar();
            this.dataToolbar1 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.commonToolbar1 = new TelreDor.UI.Core.Controls.CommonToolbar();
            this.stvCompanies = new TelreDor.UI.Core.Controls.SourcableTreeView();
            this.chkUseParentCompanyData = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vkTabControl1.SuspendLayout();
            this._tpCompanyData.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this._tpAdditional.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this._tpCompanyUsers.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvToUsers)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFromUsers)).BeginInit();
            this.panel8.SuspendLayout();
            this._tpSMTPConfig.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this._tpServicesTaxes.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildFeePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colChildFeePeriodAmount)).BeginInit();
            this.pnlInsuranceClassProgram.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbChildFeePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildFeePeriodSize)).BeginInit();
            this.pnlGeneralValue.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbChildFeePeriodSize)).BeginInit();
            this.tcMemberFee.SuspendLayout();
            this.tcFee.SuspendLayout();
            this._tpPeriods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeePeriodOperation)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFeePeriodOperationYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFeePeriodOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar1)).BeginInit();
            this.SuspendLayout();
            // 
            // vtbCode
            // 
            this.vtbCode.BackColor = System.Drawing.Color.White;
            this.vtbCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbCode.Location = new System.Drawing.Point(113, 3);
            this.vtbCode.MaxLength = 150;
            this.vtbCode.Name = "vtbCode";
            this.vtbCode.Size = new System.Drawing.Size(188, 20);
            this.vtbCode.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(3, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblCode.Size = new System.Drawing.Size(94, 19);
            this.lblCode.TabIndex = 5;
            this.lblCode.Text = "Код организации";
            // 
            // vtbShortName
            // 
            this.vtbShortName.BackColor = System.Drawing.Color.White;
            this.vtbShortName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbShortName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbShortName.Location = new System.Drawing.Point(113, 42);
            this.vtbShortName.MaxLength = 500;
            this.vtbShortName.Name = "vtbShortName";
            this.vtbShortName.Size = new System.Drawing.Size(188, 20);
            this.vtbShortName.TabIndex = 1;
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.Location = new System.Drawing.Point(3, 39);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblShortName.Size = new System.Drawing.Size(100, 19);
            this.lblShortName.TabIndex = 7;
            this.lblShortName.Text = "Краткое название";
            // 
            // vtbFullName
            // 
            this.vtbFullName.BackColor = System.Drawing.Color.White;
            this.vtbFullName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbFullName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbFullName.Location = new System.Drawing.Point(113, 81);
            this.vtbFullName.MaxLength = 500;
            this.vtbFullName.Name = "vtbFullName";
            this.vtbFullName.Size = new System.Drawing.Size(188, 20);
            this.vtbFullName.TabIndex = 2;
            // 
            // lblFullName
            // 
            this.lblFullName.AutoSize = true;
            this.lblFullName.Location = new System.Drawing.Point(3, 78);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblFullName.Size = new System.Drawing.Size(96, 19);
            this.lblFullName.TabIndex = 9;
            this.lblFullName.Text = "Полное название";
            // 
            // vtbLeaderName
            // 
            this.vtbLeaderName.BackColor = System.Drawing.Color.White;
            this.vtbLeaderName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbLeaderName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbLeaderName.Location = new System.Drawing.Point(113, 198);
            this.vtbLeaderName.MaxLength = 500;
            this.vtbLeaderName.Name = "vtbLeaderName";
            this.vtbLeaderName.Size = new System.Drawing.Size(188, 20);
            this.vtbLeaderName.TabIndex = 5;
            // 
            // lblLeaderName
            // 
            this.lblLeaderName.AutoSize = true;
            this.lblLeaderName.Location = new System.Drawing.Point(3, 195);
            this.lblLeaderName.Name = "lblLeaderName";
            this.lblLeaderName.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblLeaderName.Size = new System.Drawing.Size(78, 19);
            this.lblLeaderName.TabIndex = 11;
            this.lblLeaderName.Text = "Руководитель";
            // 
            // vtbBookkeeperName
            // 
            this.vtbBookkeeperName.BackColor = System.Drawing.Color.White;
            this.vtbBookkeeperName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbBookkeeperName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbBookkeeperName.Location = new System.Drawing.Point(113, 237);
            this.vtbBookkeeperName.MaxLength = 500;
            this.vtbBookkeeperName.Name = "vtbBookkeeperName";
            this.vtbBookkeeperName.Size = new System.Drawing.Size(188, 20);
            this.vtbBookkeeperName.TabIndex = 6;
            // 
            // lblBookkeeperName
            // 
            this.lblBookkeeperName.AutoSize = true;
            this.lblBookkeeperName.Location = new System.Drawing.Point(3, 234);
            this.lblBookkeeperName.Name = "lblBookkeeperName";
            this.lblBookkeeperName.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblBookkeeperName.Size = new System.Drawing.Size(58, 19);
            this.lblBookkeeperName.TabIndex = 13;
            this.lblBookkeeperName.Text = "Бухгалтер";
            // 
            // lluJuridicalAddress
            // 
            this.lluJuridicalAddress.BackColor = System.Drawing.SystemColors.Control;
            this.lluJuridicalAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluJuridicalAddress.Location = new System.Drawing.Point(113, 276);
            this.lluJuridicalAddress.MaximumSize = new System.Drawing.Size(1000, 20);
            this.lluJuridicalAddress.MaxLenght = 32767;
            this.lluJuridicalAddress.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluJuridicalAddress.Multiline = false;
            this.lluJuridicalAddress.Name = "lluJuridicalAddress";
            this.lluJuridicalAddress.ReadOnly = false;
            this.lluJuridicalAddress.Size = new System.Drawing.Size(188, 20);
            this.lluJuridicalAddress.TabIndex = 7;
            // 
            // lblJuridicalAddress
            // 
            this.lblJuridicalAddress.AutoSize = true;
            this.lblJuridicalAddress.Location = new System.Drawing.Point(3, 273);
            this.lblJuridicalAddress.Name = "lblJuridicalAddress";
            this.lblJuridicalAddress.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblJuridicalAddress.Size = new System.Drawing.Size(58, 19);
            this.lblJuridicalAddress.TabIndex = 15;
            this.lblJuridicalAddress.Text = "Юр. адрес";
            // 
            // lluPostAddress
            // 
            this.lluPostAddress.BackColor = System.Drawing.SystemColors.Control;
            this.lluPostAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluPostAddress.Location = new System.Drawing.Point(113, 315);
            this.lluPostAddress.MaximumSize = new System.Drawing.Size(1000, 20);
            this.lluPostAddress.MaxLenght = 32767;
            this.lluPostAddress.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluPostAddress.Multiline = false;
            this.lluPostAddress.Name = "lluPostAddress";
            this.lluPostAddress.ReadOnly = false;
            this.lluPostAddress.Size = new System.Drawing.Size(188, 20);
            this.lluPostAddress.TabIndex = 8;
            // 
            // lblPostAddress
            // 
            this.lblPostAddress.AutoSize = true;
            this.lblPostAddress.Location = new System.Drawing.Point(3, 312);
            this.lblPostAddress.Name = "lblPostAddress";
            this.lblPostAddress.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblPostAddress.Size = new System.Drawing.Size(90, 19);
            this.lblPostAddress.TabIndex = 17;
            this.lblPostAddress.Text = "Почтовый адрес";
            // 
            // vtbPhone
            // 
            this.vtbPhone.BackColor = System.Drawing.Color.White;
            this.vtbPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbPhone.Location = new System.Drawing.Point(113, 354);
            this.vtbPhone.MaxLength = 100;
            this.vtbPhone.Name = "vtbPhone";
            this.vtbPhone.Size = new System.Drawing.Size(188, 20);
            this.vtbPhone.TabIndex = 9;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(3, 351);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblPhone.Size = new System.Drawing.Size(83, 19);
            this.lblPhone.TabIndex = 19;
            this.lblPhone.Text = "Телефон/факс";
            // 
            // vtbEmail
            // 
            this.vtbEmail.BackColor = System.Drawing.Color.White;
            this.vtbEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbEmail.Location = new System.Drawing.Point(113, 393);
            this.vtbEmail.MaxLength = 50;
            this.vtbEmail.Name = "vtbEmail";
            this.vtbEmail.Size = new System.Drawing.Size(188, 20);
            this.vtbEmail.TabIndex = 10;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(3, 390);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblEmail.Size = new System.Drawing.Size(32, 19);
            this.lblEmail.TabIndex = 21;
            this.lblEmail.Text = "Email";
            // 
            // vtbWeb
            // 
            this.vtbWeb.BackColor = System.Drawing.Color.White;
            this.vtbWeb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbWeb.Location = new System.Drawing.Point(113, 432);
            this.vtbWeb.MaxLength = 50;
            this.vtbWeb.Name = "vtbWeb";
            this.vtbWeb.Size = new System.Drawing.Size(188, 20);
            this.vtbWeb.TabIndex = 11;
            // 
            // lblWeb
            // 
            this.lblWeb.AutoSize = true;
            this.lblWeb.Location = new System.Drawing.Point(3, 429);
            this.lblWeb.Name = "lblWeb";
            this.lblWeb.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblWeb.Size = new System.Drawing.Size(32, 19);
            this.lblWeb.TabIndex = 23;
            this.lblWeb.Text = "WEB";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbINN.Location = new System.Drawing.Point(417, 3);
            this.vtbINN.MaxLength = 15;
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(189, 20);
            this.vtbINN.TabIndex = 12;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(307, 0);
            this.lblINN.Name = "lblINN";
            this.lblINN.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblINN.Size = new System.Drawing.Size(31, 19);
            this.lblINN.TabIndex = 25;
            this.lblINN.Text = "ИНН";
            // 
            // vtbKPP
            // 
            this.vtbKPP.BackColor = System.Drawing.Color.White;
            this.vtbKPP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbKPP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbKPP.Location = new System.Drawing.Point(417, 42);
            this.vtbKPP.MaxLength = 9;
            this.vtbKPP.Name = "vtbKPP";
            this.vtbKPP.Size = new System.Drawing.Size(189, 20);
            this.vtbKPP.TabIndex = 13;
            // 
            // lblKPP
            // 
            this.lblKPP.AutoSize = true;
            this.lblKPP.Location = new System.Drawing.Point(307, 39);
            this.lblKPP.Name = "lblKPP";
            this.lblKPP.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblKPP.Size = new System.Drawing.Size(30, 19);
            this.lblKPP.TabIndex = 27;
            this.lblKPP.Text = "КПП";
            // 
            // vtbOGRN
            // 
            this.vtbOGRN.BackColor = System.Drawing.Color.White;
            this.vtbOGRN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOGRN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbOGRN.Location = new System.Drawing.Point(417, 81);
            this.vtbOGRN.MaxLength = 13;
            this.vtbOGRN.Name = "vtbOGRN";
            this.vtbOGRN.Size = new System.Drawing.Size(189, 20);
            this.vtbOGRN.TabIndex = 14;
            // 
            // lblOGRN
            // 
            this.lblOGRN.AutoSize = true;
            this.lblOGRN.Location = new System.Drawing.Point(307, 78);
            this.lblOGRN.Name = "lblOGRN";
            this.lblOGRN.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblOGRN.Size = new System.Drawing.Size(36, 19);
            this.lblOGRN.TabIndex = 29;
            this.lblOGRN.Text = "ОГРН";
            // 
            // vtbOKPO
            // 
            this.vtbOKPO.BackColor = System.Drawing.Color.White;
            this.vtbOKPO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOKPO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbOKPO.Location = new System.Drawing.Point(417, 120);
            this.vtbOKPO.MaxLength = 11;
            this.vtbOKPO.Name = "vtbOKPO";
            this.vtbOKPO.Size = new System.Drawing.Size(189, 20);
            this.vtbOKPO.TabIndex = 15;
            // 
            // lblOKPO
            // 
            this.lblOKPO.AutoSize = true;
            this.lblOKPO.Location = new System.Drawing.Point(307, 117);
            this.lblOKPO.Name = "lblOKPO";
            this.lblOKPO.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblOKPO.Size = new System.Drawing.Size(38, 19);
            this.lblOKPO.TabIndex = 31;
            this.lblOKPO.Text = "ОКПО";
            // 
            // lluBIK
            // 
            this.lluBIK.BackColor = System.Drawing.SystemColors.Control;
            this.lluBIK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluBIK.GetOnlyMode = true;
            this.lluBIK.IsClearable = false;
            this.lluBIK.Location = new System.Drawing.Point(417, 159);
            this.lluBIK.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.BankBIK;
            this.lluBIK.MaximumSize = new System.Drawing.Size(1000, 20);
            this.lluBIK.MaxLenght = 32767;
            this.lluBIK.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluBIK.Multiline = false;
            this.lluBIK.MustHaveNullableValue = true;
            this.lluBIK.Name = "lluBIK";
            this.lluBIK.SelectedValue = null;
            this.lluBIK.Size = new System.Drawing.Size(189, 20);
            this.lluBIK.TabIndex = 16;
            // 
            // lblBIK
            // 
            this.lblBIK.AutoSize = true;
            this.lblBIK.Location = new System.Drawing.Point(307, 156);
            this.lblBIK.Name = "lblBIK";
            this.lblBIK.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblBIK.Size = new System.Drawing.Size(29, 19);
            this.lblBIK.TabIndex = 33;
            this.lblBIK.Text = "БИК";
            // 
            // vtbBank
            // 
            this.vtbBank.BackColor = System.Drawing.Color.White;
            this.vtbBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbBank.Location = new System.Drawing.Point(417, 198);
            this.vtbBank.MaxLength = 500;
            this.vtbBank.Name = "vtbBank";
            this.vtbBank.Size = new System.Drawing.Size(189, 20);
            this.vtbBank.TabIndex = 17;
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(307, 195);
            this.lblBank.Name = "lblBank";
            this.lblBank.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblBank.Size = new System.Drawing.Size(32, 19);
            this.lblBank.TabIndex = 35;
            this.lblBank.Text = "Банк";
            // 
            // vtbCorrespondingAccount
            // 
            this.vtbCorrespondingAccount.BackColor = System.Drawing.Color.White;
            this.vtbCorrespondingAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbCorrespondingAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbCorrespondingAccount.Location = new System.Drawing.Point(417, 237);
            this.vtbCorrespondingAccount.MaxLength = 20;
            this.vtbCorrespondingAccount.Name = "vtbCorrespondingAccount";
            this.vtbCorrespondingAccount.Size = new System.Drawing.Size(189, 20);
            this.vtbCorrespondingAccount.TabIndex = 18;
            // 
            // lblCorrespondingAccount
            // 
            this.lblCorrespondingAccount.AutoSize = true;
            this.lblCorrespondingAccount.Location = new System.Drawing.Point(307, 234);
            this.lblCorrespondingAccount.Name = "lblCorrespondingAccount";
            this.lblCorrespondingAccount.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblCorrespondingAccount.Size = new System.Drawing.Size(24, 19);
            this.lblCorrespondingAccount.TabIndex = 37;
            this.lblCorrespondingAccount.Text = "к/c";
            // 
            // vtbSettlementAccount
            // 
            this.vtbSettlementAccount.BackColor = System.Drawing.Color.White;
            this.vtbSettlementAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbSettlementAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbSettlementAccount.Location = new System.Drawing.Point(417, 276);
            this.vtbSettlementAccount.MaxLength = 20;
            this.vtbSettlementAccount.Name = "vtbSettlementAccount";
            this.vtbSettlementAccount.Size = new System.Drawing.Size(189, 20);
            this.vtbSettlementAccount.TabIndex = 19;
            // 
            // lblSettlementAccount
            // 
            this.lblSettlementAccount.AutoSize = true;
            this.lblSettlementAccount.Location = new System.Drawing.Point(307, 273);
            this.lblSettlementAccount.Name = "lblSettlementAccount";
            this.lblSettlementAccount.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lblSettlementAccount.Size = new System.Drawing.Size(24, 19);
            this.lblSettlementAccount.TabIndex = 39;
            this.lblSettlementAccount.Text = "р/с";
            // 
            // vkTabControl1
            // 
            this.vkTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vkTabControl1.Appearance = Dotnetrix.Controls.TabAppearanceEX.Customize;
            this.vkTabControl1.Controls.Add(this._tpCompanyData);
            this.vkTabControl1.Controls.Add(this._tpAdditional);
            this.vkTabControl1.Controls.Add(this._tpCompanyUsers);
            this.vkTabControl1.Controls.Add(this._tpSMTPConfig);
            this.vkTabControl1.Controls.Add(this._tpServicesTaxes);
            this.vkTabControl1.Controls.Add(this._tpPeriods);
            this.vkTabControl1.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.vkTabControl1.Location = new System.Drawing.Point(265, 80);
            this.vkTabControl1.Name = "vkTabControl1";
            this.vkTabControl1.Padding = new System.Drawing.Point(3, 0);
            this.vkTabControl1.Size = new System.Drawing.Size(617, 498);
            this.vkTabControl1.TabIndex = 4;
            this.vkTabControl1.UseVisualStyles = false;
            this.vkTabControl1.SelectedIndexChanging += new Dotnetrix.Controls.TabPageChangeEventHandler(this.vkTabControl1_SelectedIndexChanging);
            // 
            // _tpCompanyData
            // 
            this._tpCompanyData.Controls.Add(this.tableLayoutPanel3);
            this._tpCompanyData.Enabled = false;
            this._tpCompanyData.HeaderFont = null;
            this._tpCompanyData.Location = new System.Drawing.Point(4, 23);
            this._tpCompanyData.Name = "_tpCompanyData";
            this._tpCompanyData.Size = new System.Drawing.Size(609, 471);
            this._tpCompanyData.TabIndex = 0;
            this._tpCompanyData.Text = "Общая информация";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.vtbPresidentPost, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.label17, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.vtbPresidentFullName, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblCode, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.vtbCode, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblINN, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.vtbINN, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblShortName, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.vtbShortName, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.vtbKPP, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.vtbSettlementAccount, 3, 7);
            this.tableLayoutPanel3.Controls.Add(this.lblSettlementAccount, 2, 7);
            this.tableLayoutPanel3.Controls.Add(this.vtbCorrespondingAccount, 3, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblCorrespondingAccount, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.vtbFullName, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblFullName, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.vtbBank, 3, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblOGRN, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblBank, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.vtbOGRN, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblOKPO, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.vtbOKPO, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.lluBIK, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblBIK, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblKPP, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.vtbWeb, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.vtbEmail, 1, 10);
            this.tableLayoutPanel3.Controls.Add(this.vtbPhone, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.lluPostAddress, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.lluJuridicalAddress, 1, 7);
            this.tableLayoutPanel3.Controls.Add(this.vtbBookkeeperName, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.vtbLeaderName, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.label21, 2, 8);
            this.tableLayoutPanel3.Controls.Add(this.ndtpWarrantDate, 3, 8);
            this.tableLayoutPanel3.Controls.Add(this.label20, 2, 9);
            this.tableLayoutPanel3.Controls.Add(this.vtbWarrantNumber, 3, 9);
            this.tableLayoutPanel3.Controls.Add(this.label3, 2, 10);
            this.tableLayoutPanel3.Controls.Add(this.vtbNumberCurrentValue, 3, 10);
            this.tableLayoutPanel3.Controls.Add(this.lblWeb, 0, 11);
            this.tableLayoutPanel3.Controls.Add(this.lblEmail, 0, 10);
            this.tableLayoutPanel3.Controls.Add(this.lblPhone, 0, 9);
            this.tableLayoutPanel3.Controls.Add(this.lblPostAddress, 0, 8);
            this.tableLayoutPanel3.Controls.Add(this.lblJuridicalAddress, 0, 7);
            this.tableLayoutPanel3.Controls.Add(this.lblBookkeeperName, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblLeaderName, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 12;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(609, 471);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // vtbPresidentPost
            // 
            this.vtbPresidentPost.BackColor = System.Drawing.Color.White;
            this.vtbPresidentPost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbPresidentPost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbPresidentPost.Location = new System.Drawing.Point(113, 159);
            this.vtbPresidentPost.MaxLength = 500;
            this.vtbPresidentPost.Name = "vtbPresidentPost";
            this.vtbPresidentPost.Size = new System.Drawing.Size(188, 20);
            this.vtbPresidentPost.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 117);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label17.Size = new System.Drawing.Size(62, 19);
            this.label17.TabIndex = 49;
            this.label17.Text = "Президент";
            // 
            // vtbPresidentFullName
            // 
            this.vtbPresidentFullName.BackColor = System.Drawing.Color.White;
            this.vtbPresidentFullName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbPresidentFullName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbPresidentFullName.Location = new System.Drawing.Point(113, 120);
            this.vtbPresidentFullName.MaxLength = 500;
            this.vtbPresidentFullName.Name = "vtbPresidentFullName";
            this.vtbPresidentFullName.Size = new System.Drawing.Size(188, 20);
            this.vtbPresidentFullName.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(307, 312);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label21.Size = new System.Drawing.Size(69, 19);
            this.label21.TabIndex = 58;
            this.label21.Text = "Дата довер.";
            // 
            // ndtpWarrantDate
            // 
            this.ndtpWarrantDate.BackColor = System.Drawing.Color.White;
            this.ndtpWarrantDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ndtpWarrantDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpWarrantDate.Location = new System.Drawing.Point(417, 315);
            this.ndtpWarrantDate.Name = "ndtpWarrantDate";
            this.ndtpWarrantDate.NullableValue = new System.DateTime(2010, 1, 19, 10, 50, 24, 562);
            this.ndtpWarrantDate.ShowCheckBox = true;
            this.ndtpWarrantDate.Size = new System.Drawing.Size(189, 20);
            this.ndtpWarrantDate.TabIndex = 20;
            this.ndtpWarrantDate.ToDateTimePicker = null;
            this.ndtpWarrantDate.Value = new System.DateTime(2010, 1, 19, 10, 50, 24, 562);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(307, 351);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label20.Size = new System.Drawing.Size(77, 19);
            this.label20.TabIndex = 56;
            this.label20.Text = "Номер довер.";
            // 
            // vtbWarrantNumber
            // 
            this.vtbWarrantNumber.BackColor = System.Drawing.Color.White;
            this.vtbWarrantNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbWarrantNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbWarrantNumber.Location = new System.Drawing.Point(417, 354);
            this.vtbWarrantNumber.Name = "vtbWarrantNumber";
            this.vtbWarrantNumber.Size = new System.Drawing.Size(189, 20);
            this.vtbWarrantNumber.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(307, 390);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label3.Size = new System.Drawing.Size(72, 19);
            this.label3.TabIndex = 49;
            this.label3.Text = "Номер счёта";
            // 
            // vtbNumberCurrentValue
            // 
            this.vtbNumberCurrentValue.BackColor = System.Drawing.Color.White;
            this.vtbNumberCurrentValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbNumberCurrentValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbNumberCurrentValue.Location = new System.Drawing.Point(417, 393);
            this.vtbNumberCurrentValue.MaxLength = 50;
            this.vtbNumberCurrentValue.Name = "vtbNumberCurrentValue";
            this.vtbNumberCurrentValue.Size = new System.Drawing.Size(189, 20);
            this.vtbNumberCurrentValue.TabIndex = 22;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 156);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label6.Size = new System.Drawing.Size(68, 32);
            this.label6.TabIndex = 59;
            this.label6.Text = "Должность президента";
            // 
            // _tpAdditional
            // 
            this._tpAdditional.Controls.Add(this.tableLayoutPanel2);
            this._tpAdditional.HeaderFont = null;
            this._tpAdditional.Location = new System.Drawing.Point(4, 23);
            this._tpAdditional.Name = "_tpAdditional";
            this._tpAdditional.Size = new System.Drawing.Size(609, 471);
            this._tpAdditional.TabIndex = 2;
            this._tpAdditional.Text = "Дополнительно";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.vtbActivityType3String, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.vtbDOJRegistrationNumber, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.vtbCompanyPrefix, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.label12, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.vtbRegionIndexCode, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.vtbRusEngineeringCode, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.label8, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.vtbShortRegistrationNumber, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.vtbActivityType2String, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.vtbRegistrationNumber, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.vtbShortActivityTypeString, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.vtbPublicRegisterNumber, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.label9, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.label11, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.label13, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.vtbActivityTypeString, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label14, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.label19, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label22, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.vcbIsPresidiumMeetingRequired, 1, 11);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 12;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142857F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(609, 471);
            this.tableLayoutPanel2.TabIndex = 45;
            // 
            // vtbActivityType3String
            // 
            this.vtbActivityType3String.BackColor = System.Drawing.Color.White;
            this.vtbActivityType3String.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbActivityType3String.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbActivityType3String.Location = new System.Drawing.Point(193, 81);
            this.vtbActivityType3String.MaxLength = 500;
            this.vtbActivityType3String.Name = "vtbActivityType3String";
            this.vtbActivityType3String.Size = new System.Drawing.Size(413, 20);
            this.vtbActivityType3String.TabIndex = 50;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 0);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label7.Size = new System.Drawing.Size(99, 19);
            this.label7.TabIndex = 7;
            this.label7.Text = "Тип деятельности";
            // 
            // vtbDOJRegistrationNumber
            // 
            this.vtbDOJRegistrationNumber.BackColor = System.Drawing.Color.White;
            this.vtbDOJRegistrationNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDOJRegistrationNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbDOJRegistrationNumber.Location = new System.Drawing.Point(193, 393);
            this.vtbDOJRegistrationNumber.MaxLength = 50;
            this.vtbDOJRegistrationNumber.Name = "vtbDOJRegistrationNumber";
            this.vtbDOJRegistrationNumber.Size = new System.Drawing.Size(413, 20);
            this.vtbDOJRegistrationNumber.TabIndex = 24;
            // 
            // vtbCompanyPrefix
            // 
            this.vtbCompanyPrefix.BackColor = System.Drawing.Color.White;
            this.vtbCompanyPrefix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbCompanyPrefix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbCompanyPrefix.Location = new System.Drawing.Point(193, 354);
            this.vtbCompanyPrefix.MaxLength = 50;
            this.vtbCompanyPrefix.Name = "vtbCompanyPrefix";
            this.vtbCompanyPrefix.Size = new System.Drawing.Size(413, 20);
            this.vtbCompanyPrefix.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 39);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label12.Size = new System.Drawing.Size(108, 19);
            this.label12.TabIndex = 17;
            this.label12.Text = "Тип деятельности 2";
            // 
            // vtbRegionIndexCode
            // 
            this.vtbRegionIndexCode.BackColor = System.Drawing.Color.White;
            this.vtbRegionIndexCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbRegionIndexCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbRegionIndexCode.Location = new System.Drawing.Point(193, 315);
            this.vtbRegionIndexCode.MaxLength = 50;
            this.vtbRegionIndexCode.Name = "vtbRegionIndexCode";
            this.vtbRegionIndexCode.Size = new System.Drawing.Size(413, 20);
            this.vtbRegionIndexCode.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(3, 117);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label10.Size = new System.Drawing.Size(142, 19);
            this.label10.TabIndex = 13;
            this.label10.Text = "Краткий тип деятельности";
            // 
            // vtbRusEngineeringCode
            // 
            this.vtbRusEngineeringCode.BackColor = System.Drawing.Color.White;
            this.vtbRusEngineeringCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbRusEngineeringCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbRusEngineeringCode.Location = new System.Drawing.Point(193, 276);
            this.vtbRusEngineeringCode.MaxLength = 50;
            this.vtbRusEngineeringCode.Name = "vtbRusEngineeringCode";
            this.vtbRusEngineeringCode.Size = new System.Drawing.Size(413, 20);
            this.vtbRusEngineeringCode.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 156);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label8.Size = new System.Drawing.Size(104, 19);
            this.label8.TabIndex = 9;
            this.label8.Text = "Гос. реестр. номер";
            // 
            // vtbShortRegistrationNumber
            // 
            this.vtbShortRegistrationNumber.BackColor = System.Drawing.Color.White;
            this.vtbShortRegistrationNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbShortRegistrationNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbShortRegistrationNumber.Location = new System.Drawing.Point(193, 237);
            this.vtbShortRegistrationNumber.MaxLength = 50;
            this.vtbShortRegistrationNumber.Name = "vtbShortRegistrationNumber";
            this.vtbShortRegistrationNumber.Size = new System.Drawing.Size(413, 20);
            this.vtbShortRegistrationNumber.TabIndex = 14;
            // 
            // vtbActivityType2String
            // 
            this.vtbActivityType2String.BackColor = System.Drawing.Color.White;
            this.vtbActivityType2String.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbActivityType2String.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbActivityType2String.Location = new System.Drawing.Point(193, 42);
            this.vtbActivityType2String.MaxLength = 50;
            this.vtbActivityType2String.Name = "vtbActivityType2String";
            this.vtbActivityType2String.Size = new System.Drawing.Size(413, 20);
            this.vtbActivityType2String.TabIndex = 16;
            // 
            // vtbRegistrationNumber
            // 
            this.vtbRegistrationNumber.BackColor = System.Drawing.Color.White;
            this.vtbRegistrationNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbRegistrationNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbRegistrationNumber.Location = new System.Drawing.Point(193, 198);
            this.vtbRegistrationNumber.MaxLength = 50;
            this.vtbRegistrationNumber.Name = "vtbRegistrationNumber";
            this.vtbRegistrationNumber.Size = new System.Drawing.Size(413, 20);
            this.vtbRegistrationNumber.TabIndex = 10;
            // 
            // vtbShortActivityTypeString
            // 
            this.vtbShortActivityTypeString.BackColor = System.Drawing.Color.White;
            this.vtbShortActivityTypeString.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbShortActivityTypeString.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbShortActivityTypeString.Location = new System.Drawing.Point(193, 120);
            this.vtbShortActivityTypeString.MaxLength = 50;
            this.vtbShortActivityTypeString.Name = "vtbShortActivityTypeString";
            this.vtbShortActivityTypeString.Size = new System.Drawing.Size(413, 20);
            this.vtbShortActivityTypeString.TabIndex = 12;
            // 
            // vtbPublicRegisterNumber
            // 
            this.vtbPublicRegisterNumber.BackColor = System.Drawing.Color.White;
            this.vtbPublicRegisterNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbPublicRegisterNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbPublicRegisterNumber.Location = new System.Drawing.Point(193, 159);
            this.vtbPublicRegisterNumber.MaxLength = 50;
            this.vtbPublicRegisterNumber.Name = "vtbPublicRegisterNumber";
            this.vtbPublicRegisterNumber.Size = new System.Drawing.Size(413, 20);
            this.vtbPublicRegisterNumber.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 195);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label9.Size = new System.Drawing.Size(86, 19);
            this.label9.TabIndex = 11;
            this.label9.Text = "Регистр. номер";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 390);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label16.Size = new System.Drawing.Size(159, 19);
            this.label16.TabIndex = 25;
            this.label16.Text = "Регистр. номер Мин. юст. РФ";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 234);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label11.Size = new System.Drawing.Size(135, 19);
            this.label11.TabIndex = 15;
            this.label11.Text = "Регистр. номер без даты";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 273);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label13.Size = new System.Drawing.Size(121, 19);
            this.label13.TabIndex = 19;
            this.label13.Text = "Номер Ростехнадзора";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 351);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label15.Size = new System.Drawing.Size(106, 19);
            this.label15.TabIndex = 23;
            this.label15.Text = "Префикс компании";
            // 
            // vtbActivityTypeString
            // 
            this.vtbActivityTypeString.BackColor = System.Drawing.Color.White;
            this.vtbActivityTypeString.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbActivityTypeString.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbActivityTypeString.Location = new System.Drawing.Point(193, 3);
            this.vtbActivityTypeString.MaxLength = 50;
            this.vtbActivityTypeString.Name = "vtbActivityTypeString";
            this.vtbActivityTypeString.Size = new System.Drawing.Size(413, 20);
            this.vtbActivityTypeString.TabIndex = 6;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 312);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label14.Size = new System.Drawing.Size(157, 19);
            this.label14.TabIndex = 21;
            this.label14.Text = "Номер печати свидетельства";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 78);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label19.Size = new System.Drawing.Size(108, 19);
            this.label19.TabIndex = 48;
            this.label19.Text = "Тип деятельности 3";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 429);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label22.Size = new System.Drawing.Size(144, 32);
            this.label22.TabIndex = 51;
            this.label22.Text = "Изменение допуска через рассмотрение Советом";
            // 
            // vcbIsPresidiumMeetingRequired
            // 
            this.vcbIsPresidiumMeetingRequired.AutoSize = true;
            this.vcbIsPresidiumMeetingRequired.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vcbIsPresidiumMeetingRequired.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbIsPresidiumMeetingRequired.Location = new System.Drawing.Point(193, 432);
            this.vcbIsPresidiumMeetingRequired.Name = "vcbIsPresidiumMeetingRequired";
            this.vcbIsPresidiumMeetingRequired.Size = new System.Drawing.Size(26, 17);
            this.vcbIsPresidiumMeetingRequired.TabIndex = 52;
            this.vcbIsPresidiumMeetingRequired.Text = " ";
            this.vcbIsPresidiumMeetingRequired.UseVisualStyleBackColor = true;
            // 
            // _tpCompanyUsers
            // 
            this._tpCompanyUsers.Controls.Add(this.tableLayoutPanel1);
            this._tpCompanyUsers.HeaderFont = null;
            this._tpCompanyUsers.Location = new System.Drawing.Point(4, 23);
            this._tpCompanyUsers.Name = "_tpCompanyUsers";
            this._tpCompanyUsers.Size = new System.Drawing.Size(609, 471);
            this._tpCompanyUsers.TabIndex = 1;
            this._tpCompanyUsers.Text = "Пользователи";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(609, 471);
            this.tableLayoutPanel1.TabIndex = 31;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnToLeftAll);
            this.panel2.Controls.Add(this.btnToRight);
            this.panel2.Controls.Add(this.btnToRightAll);
            this.panel2.Controls.Add(this.btnToLeft);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(280, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(48, 465);
            this.panel2.TabIndex = 2;
            // 
            // btnToLeftAll
            // 
            this.btnToLeftAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnToLeftAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToLeftAll.BackgroundImage")));
            this.btnToLeftAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToLeftAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnToLeftAll.FlatAppearance.BorderSize = 0;
            this.btnToLeftAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToLeftAll.Location = new System.Drawing.Point(5, 264);
            this.btnToLeftAll.Name = "btnToLeftAll";
            this.btnToLeftAll.Size = new System.Drawing.Size(38, 37);
            this.btnToLeftAll.TabIndex = 13;
            this.btnToLeftAll.Text = "<<";
            this.btnToLeftAll.UseVisualStyleBackColor = true;
            this.btnToLeftAll.Click += new System.EventHandler(this.btnToLeftAll_Click);
            // 
            // btnToRight
            // 
            this.btnToRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnToRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToRight.BackgroundImage")));
            this.btnToRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToRight.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnToRight.FlatAppearance.BorderSize = 0;
            this.btnToRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToRight.Location = new System.Drawing.Point(5, 125);
            this.btnToRight.Name = "btnToRight";
            this.btnToRight.Size = new System.Drawing.Size(38, 37);
            this.btnToRight.TabIndex = 10;
            this.btnToRight.Text = ">";
            this.btnToRight.UseVisualStyleBackColor = true;
            this.btnToRight.Click += new System.EventHandler(this.btnToRight_Click);
            // 
            // btnToRightAll
            // 
            this.btnToRightAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnToRightAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToRightAll.BackgroundImage")));
            this.btnToRightAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToRightAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnToRightAll.FlatAppearance.BorderSize = 0;
            this.btnToRightAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToRightAll.Location = new System.Drawing.Point(5, 168);
            this.btnToRightAll.Name = "btnToRightAll";
            this.btnToRightAll.Size = new System.Drawing.Size(38, 37);
            this.btnToRightAll.TabIndex = 11;
            this.btnToRightAll.Text = ">>";
            this.btnToRightAll.UseVisualStyleBackColor = true;
            this.btnToRightAll.Click += new System.EventHandler(this.btnToRightAll_Click);
            // 
            // btnToLeft
            // 
            this.btnToLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnToLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToLeft.BackgroundImage")));
            this.btnToLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToLeft.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnToLeft.FlatAppearance.BorderSize = 0;
            this.btnToLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToLeft.Location = new System.Drawing.Point(5, 221);
            this.btnToLeft.Name = "btnToLeft";
            this.btnToLeft.Size = new System.Drawing.Size(38, 37);
            this.btnToLeft.TabIndex = 12;
            this.btnToLeft.Text = "<";
            this.btnToLeft.UseVisualStyleBackColor = true;
            this.btnToLeft.Click += new System.EventHandler(this.btnToLeft_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvToUsers);
            this.panel3.Controls.Add(this.panel9);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(334, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(272, 465);
            this.panel3.TabIndex = 4;
            // 
            // dgvToUsers
            // 
            this.dgvToUsers.AllowUserToAddRows = false;
            this.dgvToUsers.AllowUserToDeleteRows = false;
            this.dgvToUsers.AllowUserToOrderColumns = true;
            this.dgvToUsers.AllowUserToResizeRows = false;
            this.dgvToUsers.AutoGenerateColumns = false;
            this.dgvToUsers.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvToUsers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvToUsers.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvToUsers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvToUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserToLogin,
            this.colUserToFIO,
            this.colIsBlocked1,
            this.colEmpty1});
            this.dgvToUsers.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvToUsers.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvToUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvToUsers.EnableHeadersVisualStyles = false;
            this.dgvToUsers.Location = new System.Drawing.Point(0, 41);
            this.dgvToUsers.Name = "dgvToUsers";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvToUsers.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvToUsers.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvToUsers.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvToUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvToUsers.Size = new System.Drawing.Size(272, 424);
            this.dgvToUsers.TabIndex = 24;
            this.dgvToUsers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvToUsers_CellDoubleClick);
            // 
            // colUserToLogin
            // 
            this.colUserToLogin.DataPropertyName = "Login";
            this.colUserToLogin.HeaderText = "Логин";
            this.colUserToLogin.Name = "colUserToLogin";
            this.colUserToLogin.ReadOnly = true;
            this.colUserToLogin.Width = 90;
            // 
            // colUserToFIO
            // 
            this.colUserToFIO.DataPropertyName = "FIO";
            this.colUserToFIO.HeaderText = "ФИО";
            this.colUserToFIO.Name = "colUserToFIO";
            this.colUserToFIO.ReadOnly = true;
            this.colUserToFIO.Width = 90;
            // 
            // colIsBlocked1
            // 
            this.colIsBlocked1.DataPropertyName = "IsBlocked";
            this.colIsBlocked1.HeaderText = "Заблокированн";
            this.colIsBlocked1.Name = "colIsBlocked1";
            this.colIsBlocked1.ReadOnly = true;
            this.colIsBlocked1.Width = 69;
            // 
            // colEmpty1
            // 
            this.colEmpty1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty1.HeaderText = "";
            this.colEmpty1.Name = "colEmpty1";
            this.colEmpty1.ReadOnly = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.vtbToUser);
            this.panel9.Controls.Add(this.label2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(272, 41);
            this.panel9.TabIndex = 25;
            // 
            // vtbToUser
            // 
            this.vtbToUser.BackColor = System.Drawing.Color.White;
            this.vtbToUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbToUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vtbToUser.Location = new System.Drawing.Point(0, 21);
            this.vtbToUser.Name = "vtbToUser";
            this.vtbToUser.Size = new System.Drawing.Size(272, 20);
            this.vtbToUser.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Состоит в компании";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvFromUsers);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(271, 465);
            this.panel1.TabIndex = 3;
            // 
            // dgvFromUsers
            // 
            this.dgvFromUsers.AllowUserToAddRows = false;
            this.dgvFromUsers.AllowUserToDeleteRows = false;
            this.dgvFromUsers.AllowUserToOrderColumns = true;
            this.dgvFromUsers.AllowUserToResizeRows = false;
            this.dgvFromUsers.AutoGenerateColumns = false;
            this.dgvFromUsers.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvFromUsers.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFromUsers.Caption = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFromUsers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvFromUsers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserFromLogin,
            this.colUserFromFIO,
            this.colIsBlocked,
            this.colEmpty});
            this.dgvFromUsers.DataSourceName = null;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFromUsers.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvFromUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFromUsers.EnableHeadersVisualStyles = false;
            this.dgvFromUsers.Location = new System.Drawing.Point(0, 41);
            this.dgvFromUsers.Name = "dgvFromUsers";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFromUsers.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvFromUsers.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvFromUsers.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvFromUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFromUsers.Size = new System.Drawing.Size(271, 424);
            this.dgvFromUsers.TabIndex = 10;
            this.dgvFromUsers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFromUsers_CellDoubleClick);
            // 
            // colUserFromLogin
            // 
            this.colUserFromLogin.DataPropertyName = "Login";
            this.colUserFromLogin.HeaderText = "Логин";
            this.colUserFromLogin.Name = "colUserFromLogin";
            this.colUserFromLogin.ReadOnly = true;
            this.colUserFromLogin.Width = 139;
            // 
            // colUserFromFIO
            // 
            this.colUserFromFIO.DataPropertyName = "FIO";
            this.colUserFromFIO.HeaderText = "ФИО";
            this.colUserFromFIO.Name = "colUserFromFIO";
            this.colUserFromFIO.ReadOnly = true;
            this.colUserFromFIO.Width = 138;
            // 
            // colIsBlocked
            // 
            this.colIsBlocked.DataPropertyName = "IsBlocked";
            this.colIsBlocked.HeaderText = "Заблокирован";
            this.colIsBlocked.Name = "colIsBlocked";
            this.colIsBlocked.ReadOnly = true;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.vtbFromUser);
            this.panel8.Controls.Add(this.label1);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(271, 41);
            this.panel8.TabIndex = 11;
            // 
            // vtbFromUser
            // 
            this.vtbFromUser.BackColor = System.Drawing.Color.White;
            this.vtbFromUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbFromUser.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.vtbFromUser.Location = new System.Drawing.Point(0, 21);
            this.vtbFromUser.Name = "vtbFromUser";
            this.vtbFromUser.Size = new System.Drawing.Size(271, 20);
            this.vtbFromUser.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Пользователи";
            // 
            // _tpSMTPConfig
            // 
            this._tpSMTPConfig.Controls.Add(this.tableLayoutPanel4);
            this._tpSMTPConfig.HeaderFont = null;
            this._tpSMTPConfig.Location = new System.Drawing.Point(4, 23);
            this._tpSMTPConfig.Name = "_tpSMTPConfig";
            this._tpSMTPConfig.Size = new System.Drawing.Size(609, 471);
            this._tpSMTPConfig.TabIndex = 5;
            this._tpSMTPConfig.Text = "Настройка параметров рассылки";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 213F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.vtbSMTPPort, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.vtbSMTPPassword, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.vtbSMTPLogin, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label23, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label24, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label25, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label26, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.vtbSMTP, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.vchkSMTPSsl, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.label27, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.vtbEntityRecommendationEmail, 1, 6);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 7;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(609, 173);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // vtbSMTPPort
            // 
            this.vtbSMTPPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbSMTPPort.BackColor = System.Drawing.Color.White;
            this.vtbSMTPPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbSMTPPort.Location = new System.Drawing.Point(216, 81);
            this.vtbSMTPPort.Name = "vtbSMTPPort";
            this.vtbSMTPPort.Size = new System.Drawing.Size(390, 20);
            this.vtbSMTPPort.TabIndex = 8;
            // 
            // vtbSMTPPassword
            // 
            this.vtbSMTPPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbSMTPPassword.BackColor = System.Drawing.Color.White;
            this.vtbSMTPPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbSMTPPassword.Location = new System.Drawing.Point(216, 55);
            this.vtbSMTPPassword.Name = "vtbSMTPPassword";
            this.vtbSMTPPassword.Size = new System.Drawing.Size(390, 20);
            this.vtbSMTPPassword.TabIndex = 7;
            // 
            // vtbSMTPLogin
            // 
            this.vtbSMTPLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbSMTPLogin.BackColor = System.Drawing.Color.White;
            this.vtbSMTPLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbSMTPLogin.Location = new System.Drawing.Point(216, 29);
            this.vtbSMTPLogin.Name = "vtbSMTPLogin";
            this.vtbSMTPLogin.Size = new System.Drawing.Size(390, 20);
            this.vtbSMTPLogin.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(207, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Сервер исходящей почты (SMTP)";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(207, 13);
            this.label24.TabIndex = 1;
            this.label24.Text = "Имя пользователя (логин)";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 58);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(207, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "Пароль";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 84);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(207, 13);
            this.label26.TabIndex = 3;
            this.label26.Text = "Номер порта для исходящей почты";
            // 
            // vtbSMTP
            // 
            this.vtbSMTP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbSMTP.BackColor = System.Drawing.Color.White;
            this.vtbSMTP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbSMTP.Location = new System.Drawing.Point(216, 3);
            this.vtbSMTP.Name = "vtbSMTP";
            this.vtbSMTP.Size = new System.Drawing.Size(390, 20);
            this.vtbSMTP.TabIndex = 5;
            // 
            // vchkSMTPSsl
            // 
            this.vchkSMTPSsl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkSMTPSsl.AutoSize = true;
            this.vchkSMTPSsl.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkSMTPSsl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkSMTPSsl.Location = new System.Drawing.Point(216, 108);
            this.vchkSMTPSsl.Name = "vchkSMTPSsl";
            this.vchkSMTPSsl.Size = new System.Drawing.Size(390, 17);
            this.vchkSMTPSsl.TabIndex = 9;
            this.vchkSMTPSsl.Text = "Включить шифрование SSL";
            this.vchkSMTPSsl.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 155);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(207, 13);
            this.label27.TabIndex = 10;
            this.label27.Text = "Email для рассылки замечаний по ЭП";
            // 
            // vtbEntityRecommendationEmail
            // 
            this.vtbEntityRecommendationEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbEntityRecommendationEmail.BackColor = System.Drawing.Color.White;
            this.vtbEntityRecommendationEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbEntityRecommendationEmail.Location = new System.Drawing.Point(216, 153);
            this.vtbEntityRecommendationEmail.Name = "vtbEntityRecommendationEmail";
            this.vtbEntityRecommendationEmail.Size = new System.Drawing.Size(390, 20);
            this.vtbEntityRecommendationEmail.TabIndex = 11;
            // 
            // _tpServicesTaxes
            // 
            this._tpServicesTaxes.Controls.Add(this.splitContainer1);
            this._tpServicesTaxes.Controls.Add(this.tcFee);
            this._tpServicesTaxes.HeaderFont = null;
            this._tpServicesTaxes.Location = new System.Drawing.Point(4, 23);
            this._tpServicesTaxes.Name = "_tpServicesTaxes";
            this._tpServicesTaxes.Size = new System.Drawing.Size(609, 471);
            this._tpServicesTaxes.TabIndex = 3;
            this._tpServicesTaxes.Text = "Взносы";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(24, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel4);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvChildFeePeriodSize);
            this.splitContainer1.Panel2.Controls.Add(this.pnlGeneralValue);
            this.splitContainer1.Panel2.Controls.Add(this.panel6);
            this.splitContainer1.Panel2.Controls.Add(this.tcMemberFee);
            this.splitContainer1.Size = new System.Drawing.Size(585, 471);
            this.splitContainer1.SplitterDistance = 152;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dgvChildFeePeriod);
            this.panel4.Controls.Add(this.pnlInsuranceClassProgram);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(585, 152);
            this.panel4.TabIndex = 1;
            // 
            // dgvChildFeePeriod
            // 
            this.dgvChildFeePeriod.AllowUserToAddRows = false;
            this.dgvChildFeePeriod.AllowUserToDeleteRows = false;
            this.dgvChildFeePeriod.AllowUserToOrderColumns = true;
            this.dgvChildFeePeriod.AllowUserToResizeRows = false;
            this.dgvChildFeePeriod.AutoGenerateColumns = false;
            this.dgvChildFeePeriod.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChildFeePeriod.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildFeePeriod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildFeePeriod.Caption = null;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildFeePeriod.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvChildFeePeriod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChildFeePeriodAmount,
            this.colChildFeePeriodDateStart,
            this.colChildFeePeriodDateEnd,
            this.colChildFeeIsOneTime,
            this.colChildFeeIsApplicatedServiceCalc});
            this.dgvChildFeePeriod.DataSourceName = null;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildFeePeriod.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvChildFeePeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildFeePeriod.EnableHeadersVisualStyles = false;
            this.dgvChildFeePeriod.Location = new System.Drawing.Point(0, 72);
            this.dgvChildFeePeriod.Name = "dgvChildFeePeriod";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildFeePeriod.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildFeePeriod.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvChildFeePeriod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChildFeePeriod.Size = new System.Drawing.Size(585, 80);
            this.dgvChildFeePeriod.TabIndex = 5;
            this.dgvChildFeePeriod.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChildFeePeriod_CellValueChanged);
            this.dgvChildFeePeriod.SelectionChanged += new System.EventHandler(this.dgvChildFeePeriod_SelectionChanged);
            // 
            // colChildFeePeriodAmount
            // 
            this.colChildFeePeriodAmount.DataPropertyName = "Amount";
            dataGridViewCellStyle13.Format = "N0";
            this.colChildFeePeriodAmount.DefaultCellStyle = dataGridViewCellStyle13;
            this.colChildFeePeriodAmount.FillWeight = 82.06429F;
            this.colChildFeePeriodAmount.HeaderText = "Размер взноса";
            this.colChildFeePeriodAmount.IncludeLiterals = false;
            this.colChildFeePeriodAmount.IncludePrompt = false;
            this.colChildFeePeriodAmount.Mask = null;
            this.colChildFeePeriodAmount.Name = "colChildFeePeriodAmount";
            this.colChildFeePeriodAmount.PromptChar = '\0';
            this.colChildFeePeriodAmount.ValidatingType = null;
            // 
            // colChildFeePeriodDateStart
            // 
            this.colChildFeePeriodDateStart.DataPropertyName = "DateStart";
            this.colChildFeePeriodDateStart.FillWeight = 82.06429F;
            this.colChildFeePeriodDateStart.HeaderText = "Действует с...";
            this.colChildFeePeriodDateStart.Name = "colChildFeePeriodDateStart";
            this.colChildFeePeriodDateStart.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colChildFeePeriodDateStart.ShowCheckBox = false;
            this.colChildFeePeriodDateStart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colChildFeePeriodDateStart.UseDetailedTime = false;
            this.colChildFeePeriodDateStart.UseTime = false;
            // 
            // colChildFeePeriodDateEnd
            // 
            this.colChildFeePeriodDateEnd.DataPropertyName = "DateEnd";
            this.colChildFeePeriodDateEnd.FillWeight = 82.06429F;
            this.colChildFeePeriodDateEnd.HeaderText = "Действует по...";
            this.colChildFeePeriodDateEnd.Name = "colChildFeePeriodDateEnd";
            this.colChildFeePeriodDateEnd.ShowCheckBox = false;
            this.colChildFeePeriodDateEnd.UseDetailedTime = false;
            this.colChildFeePeriodDateEnd.UseTime = false;
            // 
            // colChildFeeIsOneTime
            // 
            this.colChildFeeIsOneTime.DataPropertyName = "IsOneTime";
            this.colChildFeeIsOneTime.FillWeight = 126.9036F;
            this.colChildFeeIsOneTime.HeaderText = "Единоразовое начисление";
            this.colChildFeeIsOneTime.Name = "colChildFeeIsOneTime";
            // 
            // colChildFeeIsApplicatedServiceCalc
            // 
            this.colChildFeeIsApplicatedServiceCalc.DataPropertyName = "IsApplicatedServiceCalc";
            this.colChildFeeIsApplicatedServiceCalc.FillWeight = 126.9035F;
            this.colChildFeeIsApplicatedServiceCalc.HeaderText = "Считать по работам из поданной заявки";
            this.colChildFeeIsApplicatedServiceCalc.Name = "colChildFeeIsApplicatedServiceCalc";
            // 
            // pnlInsuranceClassProgram
            // 
            this.pnlInsuranceClassProgram.Controls.Add(this.label18);
            this.pnlInsuranceClassProgram.Controls.Add(this.vcbInsuranceTypeId);
            this.pnlInsuranceClassProgram.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInsuranceClassProgram.Location = new System.Drawing.Point(0, 45);
            this.pnlInsuranceClassProgram.Name = "pnlInsuranceClassProgram";
            this.pnlInsuranceClassProgram.Size = new System.Drawing.Size(585, 27);
            this.pnlInsuranceClassProgram.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(235, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Вид страхования:";
            // 
            // vcbInsuranceTypeId
            // 
            this.vcbInsuranceTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vcbInsuranceTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbInsuranceTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbInsuranceTypeId.FormattingEnabled = true;
            this.vcbInsuranceTypeId.Location = new System.Drawing.Point(345, 3);
            this.vcbInsuranceTypeId.Name = "vcbInsuranceTypeId";
            this.vcbInsuranceTypeId.Size = new System.Drawing.Size(232, 21);
            this.vcbInsuranceTypeId.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.AutoSize = true;
            this.panel5.Controls.Add(this.btnPeriodIntervalDefault);
            this.panel5.Controls.Add(this.tbChildFeePeriod);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(585, 45);
            this.panel5.TabIndex = 6;
            // 
            // btnPeriodIntervalDefault
            // 
            this.btnPeriodIntervalDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPeriodIntervalDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPeriodIntervalDefault.BackgroundImage")));
            this.btnPeriodIntervalDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPeriodIntervalDefault.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnPeriodIntervalDefault.FlatAppearance.BorderSize = 0;
            this.btnPeriodIntervalDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPeriodIntervalDefault.Location = new System.Drawing.Point(345, 9);
            this.btnPeriodIntervalDefault.Name = "btnPeriodIntervalDefault";
            this.btnPeriodIntervalDefault.Size = new System.Drawing.Size(232, 26);
            this.btnPeriodIntervalDefault.TabIndex = 1;
            this.btnPeriodIntervalDefault.Text = "Диапазоны выручки (по умолчанию)";
            this.btnPeriodIntervalDefault.UseVisualStyleBackColor = true;
            this.btnPeriodIntervalDefault.Click += new System.EventHandler(this.btnPeriodIntervalDefault_Click);
            // 
            // tbChildFeePeriod
            // 
            this.tbChildFeePeriod.AddEnabled = true;
            this.tbChildFeePeriod.AddVisible = true;
            this.tbChildFeePeriod.AutoSize = true;
            this.tbChildFeePeriod.CopyEnabled = true;
            this.tbChildFeePeriod.CopyVisible = true;
            this.tbChildFeePeriod.DeleteEnabled = true;
            this.tbChildFeePeriod.DeleteVisible = true;
            this.tbChildFeePeriod.DocumentBindingAutoVisibility = true;
            this.tbChildFeePeriod.DocumentBindingEnabled = false;
            this.tbChildFeePeriod.DocumentBindingVisible = false;
            this.tbChildFeePeriod.EditEnabled = false;
            this.tbChildFeePeriod.EditVisible = false;
            this.tbChildFeePeriod.EnterOnBasisVisible = false;
            this.tbChildFeePeriod.Location = new System.Drawing.Point(1, 0);
            this.tbChildFeePeriod.MaximumSize = new System.Drawing.Size(0, 42);
            this.tbChildFeePeriod.MinimumSize = new System.Drawing.Size(0, 42);
            this.tbChildFeePeriod.Name = "tbChildFeePeriod";
            this.tbChildFeePeriod.RefreshVisible = false;
            this.tbChildFeePeriod.SaveEnabled = false;
            this.tbChildFeePeriod.SaveVisible = false;
            this.tbChildFeePeriod.Size = new System.Drawing.Size(168, 42);
            this.tbChildFeePeriod.TabIndex = 0;
            this.tbChildFeePeriod.UndeleteVisible = false;
            // 
            // dgvChildFeePeriodSize
            // 
            this.dgvChildFeePeriodSize.AllowUserToAddRows = false;
            this.dgvChildFeePeriodSize.AllowUserToDeleteRows = false;
            this.dgvChildFeePeriodSize.AllowUserToOrderColumns = true;
            this.dgvChildFeePeriodSize.AllowUserToResizeRows = false;
            this.dgvChildFeePeriodSize.AutoGenerateColumns = false;
            this.dgvChildFeePeriodSize.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildFeePeriodSize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildFeePeriodSize.Caption = null;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildFeePeriodSize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvChildFeePeriodSize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChildFeePeriodSizeCountInclusive,
            this.colChildFeePeriodSizeServiceCategoryId,
            this.colChildFeePeriodSizeIsGeneral,
            this.colChildFeePeriodSizeIsAdvanced});
            this.dgvChildFeePeriodSize.DataSourceName = null;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildFeePeriodSize.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgvChildFeePeriodSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildFeePeriodSize.EnableHeadersVisualStyles = false;
            this.dgvChildFeePeriodSize.Location = new System.Drawing.Point(0, 95);
            this.dgvChildFeePeriodSize.Name = "dgvChildFeePeriodSize";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildFeePeriodSize.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildFeePeriodSize.RowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvChildFeePeriodSize.Size = new System.Drawing.Size(585, 216);
            this.dgvChildFeePeriodSize.TabIndex = 9;
            // 
            // colChildFeePeriodSizeCountInclusive
            // 
            this.colChildFeePeriodSizeCountInclusive.DataPropertyName = "CountInclusive";
            this.colChildFeePeriodSizeCountInclusive.Frozen = true;
            this.colChildFeePeriodSizeCountInclusive.HeaderText = "Количество работ до";
            this.colChildFeePeriodSizeCountInclusive.Name = "colChildFeePeriodSizeCountInclusive";
            // 
            // colChildFeePeriodSizeServiceCategoryId
            // 
            this.colChildFeePeriodSizeServiceCategoryId.DataPropertyName = "ServiceCategoryId";
            this.colChildFeePeriodSizeServiceCategoryId.Frozen = true;
            this.colChildFeePeriodSizeServiceCategoryId.GetOnlyMode = false;
            this.colChildFeePeriodSizeServiceCategoryId.HeaderText = "Вид работ";
            this.colChildFeePeriodSizeServiceCategoryId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.ServiceCategory;
            this.colChildFeePeriodSizeServiceCategoryId.MustHaveNullableValue = true;
            this.colChildFeePeriodSizeServiceCategoryId.Name = "colChildFeePeriodSizeServiceCategoryId";
            this.colChildFeePeriodSizeServiceCategoryId.NullableValueString = "-";
            // 
            // colChildFeePeriodSizeIsGeneral
            // 
            this.colChildFeePeriodSizeIsGeneral.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colChildFeePeriodSizeIsGeneral.DataPropertyName = "IsGeneral";
            this.colChildFeePeriodSizeIsGeneral.HeaderText = "ГП";
            this.colChildFeePeriodSizeIsGeneral.Name = "colChildFeePeriodSizeIsGeneral";
            this.colChildFeePeriodSizeIsGeneral.Width = 40;
            // 
            // colChildFeePeriodSizeIsAdvanced
            // 
            this.colChildFeePeriodSizeIsAdvanced.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colChildFeePeriodSizeIsAdvanced.DataPropertyName = "IsAdvanced";
            this.colChildFeePeriodSizeIsAdvanced.HeaderText = "ЗЗ";
            this.colChildFeePeriodSizeIsAdvanced.Name = "colChildFeePeriodSizeIsAdvanced";
            this.colChildFeePeriodSizeIsAdvanced.Width = 40;
            // 
            // pnlGeneralValue
            // 
            this.pnlGeneralValue.Controls.Add(this.vcbGeneralValueId);
            this.pnlGeneralValue.Controls.Add(this.label4);
            this.pnlGeneralValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGeneralValue.Location = new System.Drawing.Point(0, 67);
            this.pnlGeneralValue.Name = "pnlGeneralValue";
            this.pnlGeneralValue.Size = new System.Drawing.Size(585, 28);
            this.pnlGeneralValue.TabIndex = 11;
            // 
            // vcbGeneralValueId
            // 
            this.vcbGeneralValueId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcbGeneralValueId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbGeneralValueId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbGeneralValueId.FormattingEnabled = true;
            this.vcbGeneralValueId.Location = new System.Drawing.Point(98, 3);
            this.vcbGeneralValueId.Name = "vcbGeneralValueId";
            this.vcbGeneralValueId.Size = new System.Drawing.Size(479, 21);
            this.vcbGeneralValueId.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Генподряд:";
            // 
            // panel6
            // 
            this.panel6.AutoSize = true;
            this.panel6.Controls.Add(this.btnPeriodInterval);
            this.panel6.Controls.Add(this.tbChildFeePeriodSize);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 21);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(585, 46);
            this.panel6.TabIndex = 10;
            // 
            // btnPeriodInterval
            // 
            this.btnPeriodInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPeriodInterval.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPeriodInterval.BackgroundImage")));
            this.btnPeriodInterval.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPeriodInterval.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnPeriodInterval.FlatAppearance.BorderSize = 0;
            this.btnPeriodInterval.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPeriodInterval.Location = new System.Drawing.Point(345, 10);
            this.btnPeriodInterval.Name = "btnPeriodInterval";
            this.btnPeriodInterval.Size = new System.Drawing.Size(232, 26);
            this.btnPeriodInterval.TabIndex = 1;
            this.btnPeriodInterval.Text = "Диапазоны выручки";
            this.btnPeriodInterval.UseVisualStyleBackColor = true;
            this.btnPeriodInterval.Click += new System.EventHandler(this.btnPeriodInterval_Click);
            // 
            // tbChildFeePeriodSize
            // 
            this.tbChildFeePeriodSize.AddEnabled = true;
            this.tbChildFeePeriodSize.AddVisible = true;
            this.tbChildFeePeriodSize.AutoSize = true;
            this.tbChildFeePeriodSize.CopyEnabled = true;
            this.tbChildFeePeriodSize.CopyVisible = true;
            this.tbChildFeePeriodSize.DeleteEnabled = true;
            this.tbChildFeePeriodSize.DeleteVisible = true;
            this.tbChildFeePeriodSize.DocumentBindingAutoVisibility = true;
            this.tbChildFeePeriodSize.DocumentBindingEnabled = false;
            this.tbChildFeePeriodSize.DocumentBindingVisible = false;
            this.tbChildFeePeriodSize.EditEnabled = false;
            this.tbChildFeePeriodSize.EditVisible = false;
            this.tbChildFeePeriodSize.EnterOnBasisVisible = false;
            this.tbChildFeePeriodSize.Location = new System.Drawing.Point(0, 1);
            this.tbChildFeePeriodSize.MaximumSize = new System.Drawing.Size(0, 42);
            this.tbChildFeePeriodSize.MinimumSize = new System.Drawing.Size(0, 42);
            this.tbChildFeePeriodSize.Name = "tbChildFeePeriodSize";
            this.tbChildFeePeriodSize.RefreshVisible = false;
            this.tbChildFeePeriodSize.SaveEnabled = false;
            this.tbChildFeePeriodSize.SaveVisible = false;
            this.tbChildFeePeriodSize.Size = new System.Drawing.Size(168, 42);
            this.tbChildFeePeriodSize.TabIndex = 0;
            this.tbChildFeePeriodSize.UndeleteVisible = false;
            // 
            // tcMemberFee
            // 
            this.tcMemberFee.Appearance = Dotnetrix.Controls.TabAppearanceEX.Customize;
            this.tcMemberFee.Controls.Add(this.tpMemberFeeSize);
            this.tcMemberFee.Controls.Add(this.tpMemberFeeCategorySize);
            this.tcMemberFee.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcMemberFee.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.tcMemberFee.Location = new System.Drawing.Point(0, 0);
            this.tcMemberFee.Name = "tcMemberFee";
            this.tcMemberFee.Padding = new System.Drawing.Point(3, 0);
            this.tcMemberFee.Size = new System.Drawing.Size(585, 21);
            this.tcMemberFee.TabIndex = 0;
            this.tcMemberFee.UseVisualStyles = false;
            this.tcMemberFee.SelectedIndexChanged += new System.EventHandler(this.tcMemberFee_SelectedIndexChanged);
            // 
            // tpMemberFeeSize
            // 
            this.tpMemberFeeSize.Location = new System.Drawing.Point(4, 23);
            this.tpMemberFeeSize.Name = "tpMemberFeeSize";
            this.tpMemberFeeSize.Size = new System.Drawing.Size(577, 0);
            this.tpMemberFeeSize.TabIndex = 0;
            this.tpMemberFeeSize.Text = "Размеры сумм";
            // 
            // tpMemberFeeCategorySize
            // 
            this.tpMemberFeeCategorySize.Location = new System.Drawing.Point(4, 23);
            this.tpMemberFeeCategorySize.Name = "tpMemberFeeCategorySize";
            this.tpMemberFeeCategorySize.Size = new System.Drawing.Size(577, -6);
            this.tpMemberFeeCategorySize.TabIndex = 1;
            this.tpMemberFeeCategorySize.Text = "В том числе работы";
            // 
            // tcFee
            // 
            this.tcFee.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tcFee.Appearance = Dotnetrix.Controls.TabAppearanceEX.Customize;
            this.tcFee.Controls.Add(this.tpInnerFee);
            this.tcFee.Controls.Add(this.tpCompensationFondFee);
            this.tcFee.Controls.Add(this.tpMemberFee);
            this.tcFee.Controls.Add(this.tpInsuranceFee);
            this.tcFee.Dock = System.Windows.Forms.DockStyle.Left;
            this.tcFee.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(171)))), ((int)(((byte)(218)))));
            this.tcFee.Location = new System.Drawing.Point(0, 0);
            this.tcFee.Multiline = true;
            this.tcFee.Name = "tcFee";
            this.tcFee.Padding = new System.Drawing.Point(3, 0);
            this.tcFee.Size = new System.Drawing.Size(24, 471);
            this.tcFee.TabIndex = 0;
            this.tcFee.UseVisualStyles = false;
            this.tcFee.SelectedIndexChanged += new System.EventHandler(this.tcFee_SelectedIndexChanged);
            // 
            // tpInnerFee
            // 
            this.tpInnerFee.Location = new System.Drawing.Point(25, 4);
            this.tpInnerFee.Name = "tpInnerFee";
            this.tpInnerFee.Size = new System.Drawing.Size(0, 463);
            this.tpInnerFee.TabIndex = 0;
            this.tpInnerFee.Text = "ВВ";
            // 
            // tpCompensationFondFee
            // 
            this.tpCompensationFondFee.Location = new System.Drawing.Point(25, 4);
            this.tpCompensationFondFee.Name = "tpCompensationFondFee";
            this.tpCompensationFondFee.Size = new System.Drawing.Size(-5, 463);
            this.tpCompensationFondFee.TabIndex = 1;
            this.tpCompensationFondFee.Text = "КФ";
            // 
            // tpMemberFee
            // 
            this.tpMemberFee.HeaderFont = null;
            this.tpMemberFee.Location = new System.Drawing.Point(25, 4);
            this.tpMemberFee.Name = "tpMemberFee";
            this.tpMemberFee.Size = new System.Drawing.Size(-5, 463);
            this.tpMemberFee.TabIndex = 2;
            this.tpMemberFee.Text = "ЧВ";
            // 
            // tpInsuranceFee
            // 
            this.tpInsuranceFee.HeaderFont = null;
            this.tpInsuranceFee.Location = new System.Drawing.Point(25, 4);
            this.tpInsuranceFee.Name = "tpInsuranceFee";
            this.tpInsuranceFee.Size = new System.Drawing.Size(-5, 463);
            this.tpInsuranceFee.TabIndex = 3;
            this.tpInsuranceFee.Text = "CC";
            // 
            // _tpPeriods
            // 
            this._tpPeriods.Controls.Add(this.dgvFeePeriodOperation);
            this._tpPeriods.Controls.Add(this.panel7);
            this._tpPeriods.HeaderFont = null;
            this._tpPeriods.Location = new System.Drawing.Point(4, 23);
            this._tpPeriods.Name = "_tpPeriods";
            this._tpPeriods.Size = new System.Drawing.Size(609, 471);
            this._tpPeriods.TabIndex = 4;
            this._tpPeriods.Text = "Периоды взносов";
            // 
            // dgvFeePeriodOperation
            // 
            this.dgvFeePeriodOperation.AllowUserToAddRows = false;
            this.dgvFeePeriodOperation.AllowUserToDeleteRows = false;
            this.dgvFeePeriodOperation.AllowUserToOrderColumns = true;
            this.dgvFeePeriodOperation.AllowUserToResizeRows = false;
            this.dgvFeePeriodOperation.AutoGenerateColumns = false;
            this.dgvFeePeriodOperation.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFeePeriodOperation.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvFeePeriodOperation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFeePeriodOperation.Caption = null;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFeePeriodOperation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvFeePeriodOperation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFeePeriodOperationName,
            this.colFeePeriodOperationDateFrom,
            this.colFeePeriodOperationDateTo,
            this.colFeePeriodOperationEmpty});
            this.dgvFeePeriodOperation.DataSourceName = null;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFeePeriodOperation.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvFeePeriodOperation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFeePeriodOperation.EnableHeadersVisualStyles = false;
            this.dgvFeePeriodOperation.Location = new System.Drawing.Point(0, 45);
            this.dgvFeePeriodOperation.Name = "dgvFeePeriodOperation";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFeePeriodOperation.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvFeePeriodOperation.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvFeePeriodOperation.Size = new System.Drawing.Size(609, 426);
            this.dgvFeePeriodOperation.TabIndex = 7;
            // 
            // colFeePeriodOperationName
            // 
            this.colFeePeriodOperationName.DataPropertyName = "Name";
            this.colFeePeriodOperationName.HeaderText = "Наименование";
            this.colFeePeriodOperationName.Name = "colFeePeriodOperationName";
            // 
            // colFeePeriodOperationDateFrom
            // 
            this.colFeePeriodOperationDateFrom.DataPropertyName = "DateFrom";
            this.colFeePeriodOperationDateFrom.HeaderText = "Период с";
            this.colFeePeriodOperationDateFrom.Name = "colFeePeriodOperationDateFrom";
            this.colFeePeriodOperationDateFrom.ShowCheckBox = false;
            this.colFeePeriodOperationDateFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colFeePeriodOperationDateFrom.UseDetailedTime = false;
            this.colFeePeriodOperationDateFrom.UseTime = false;
            // 
            // colFeePeriodOperationDateTo
            // 
            this.colFeePeriodOperationDateTo.DataPropertyName = "DateTo";
            this.colFeePeriodOperationDateTo.HeaderText = "Период по";
            this.colFeePeriodOperationDateTo.Name = "colFeePeriodOperationDateTo";
            this.colFeePeriodOperationDateTo.ShowCheckBox = false;
            this.colFeePeriodOperationDateTo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colFeePeriodOperationDateTo.UseDetailedTime = false;
            this.colFeePeriodOperationDateTo.UseTime = false;
            // 
            // colFeePeriodOperationEmpty
            // 
            this.colFeePeriodOperationEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFeePeriodOperationEmpty.HeaderText = "";
            this.colFeePeriodOperationEmpty.Name = "colFeePeriodOperationEmpty";
            this.colFeePeriodOperationEmpty.ReadOnly = true;
            // 
            // panel7
            // 
            this.panel7.AutoSize = true;
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.nudFeePeriodOperationYear);
            this.panel7.Controls.Add(this.dtFeePeriodOperation);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(609, 45);
            this.panel7.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(451, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Год:";
            // 
            // nudFeePeriodOperationYear
            // 
            this.nudFeePeriodOperationYear.IntValue = 2009;
            this.nudFeePeriodOperationYear.Location = new System.Drawing.Point(498, 14);
            this.nudFeePeriodOperationYear.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.nudFeePeriodOperationYear.Minimum = new decimal(new int[] {
            2005,
            0,
            0,
            0});
            this.nudFeePeriodOperationYear.Name = "nudFeePeriodOperationYear";
            this.nudFeePeriodOperationYear.Size = new System.Drawing.Size(75, 20);
            this.nudFeePeriodOperationYear.TabIndex = 1;
            this.nudFeePeriodOperationYear.Value = new decimal(new int[] {
            2009,
            0,
            0,
            0});
            // 
            // dtFeePeriodOperation
            // 
            this.dtFeePeriodOperation.AddEnabled = true;
            this.dtFeePeriodOperation.AddVisible = true;
            this.dtFeePeriodOperation.AutoSize = true;
            this.dtFeePeriodOperation.CopyEnabled = false;
            this.dtFeePeriodOperation.CopyVisible = false;
            this.dtFeePeriodOperation.DeleteEnabled = true;
            this.dtFeePeriodOperation.DeleteVisible = true;
            this.dtFeePeriodOperation.DocumentBindingAutoVisibility = true;
            this.dtFeePeriodOperation.DocumentBindingEnabled = false;
            this.dtFeePeriodOperation.DocumentBindingVisible = false;
            this.dtFeePeriodOperation.EditEnabled = false;
            this.dtFeePeriodOperation.EditVisible = false;
            this.dtFeePeriodOperation.EnterOnBasisVisible = false;
            this.dtFeePeriodOperation.Location = new System.Drawing.Point(1, 0);
            this.dtFeePeriodOperation.MaximumSize = new System.Drawing.Size(0, 42);
            this.dtFeePeriodOperation.MinimumSize = new System.Drawing.Size(0, 42);
            this.dtFeePeriodOperation.Name = "dtFeePeriodOperation";
            this.dtFeePeriodOperation.RefreshVisible = true;
            this.dtFeePeriodOperation.SaveEnabled = false;
            this.dtFeePeriodOperation.SaveVisible = false;
            this.dtFeePeriodOperation.Size = new System.Drawing.Size(0, 42);
            this.dtFeePeriodOperation.TabIndex = 0;
            this.dtFeePeriodOperation.UndeleteVisible = false;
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
            this.dataToolbar1.Location = new System.Drawing.Point(96, 31);
            this.dataToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.Name = "dataToolbar1";
            this.dataToolbar1.RefreshVisible = true;
            this.dataToolbar1.SaveEnabled = false;
            this.dataToolbar1.SaveVisible = true;
            this.dataToolbar1.Size = new System.Drawing.Size(210, 42);
            this.dataToolbar1.TabIndex = 41;
            this.dataToolbar1.UndeleteVisible = false;
            this.dataToolbar1.SaveClick += new System.EventHandler(this.dataToolbar1_SaveClick);
            this.dataToolbar1.RefreshClick += new System.EventHandler(this.dataToolbar1_RefreshClick);
            this.dataToolbar1.AddClick += new System.EventHandler(this.dataToolbar1_AddClick);
            this.dataToolbar1.DeleteClick += new System.EventHandler(this.dataToolbar1_DeleteClick);
            // 
            // commonToolbar1
            // 
            this.commonToolbar1.AutoSize = true;
            this.commonToolbar1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.commonToolbar1.ExportedToExcelDataGrid = null;
            this.commonToolbar1.ExportToExcelVisible = false;
            this.commonToolbar1.ExportToWordEnabled = true;
            this.commonToolbar1.Location = new System.Drawing.Point(6, 31);
            this.commonToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.commonToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.commonToolbar1.Name = "commonToolbar1";
            this.commonToolbar1.Size = new System.Drawing.Size(84, 42);
            this.commonToolbar1.TabIndex = 42;
            this.commonToolbar1.WordPageOrientation = TelreDor.UI.Helpers.WordHelper.Orientation.OrientPortrait;
            this.commonToolbar1.ExitClick += new System.EventHandler(this.commonToolbar1_ExitClick);
            // 
            // stvCompanies
            // 
            this.stvCompanies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stvCompanies.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.stvCompanies.ColumnHeadersHeight = 0;
            this.stvCompanies.DataSource = null;
            this.stvCompanies.DisplayMember = null;
            this.stvCompanies.FullRowSelect = true;
            this.stvCompanies.HideSelection = false;
            this.stvCompanies.HotTracking = true;
            this.stvCompanies.IdMember = "Id";
            this.stvCompanies.Location = new System.Drawing.Point(6, 80);
            this.stvCompanies.Name = "stvCompanies";
            this.stvCompanies.ParentMember = "ParentId";
            this.stvCompanies.SelectedItem = null;
            this.stvCompanies.SelectedValue = null;
            this.stvCompanies.Size = new System.Drawing.Size(253, 498);
            this.stvCompanies.TabIndex = 43;
            this.stvCompanies.ValueMember = null;
            this.stvCompanies.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.stvCompanies_AfterSelect);
            // 
            // chkUseParentCompanyData
            // 
            this.chkUseParentCompanyData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUseParentCompanyData.AutoSize = true;
            this.chkUseParentCompanyData.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkUseParentCompanyData.Checked = true;
            this.chkUseParentCompanyData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseParentCompanyData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkUseParentCompanyData.Location = new System.Drawing.Point(534, 44);
            this.chkUseParentCompanyData.Name = "chkUseParentCompanyData";
            this.chkUseParentCompanyData.Size = new System.Drawing.Size(344, 17);
            this.chkUseParentCompanyData.TabIndex = 44;
            this.chkUseParentCompanyData.Text = "Использовать реквизиты компании при добавлении филиалов";
            this.chkUseParentCompanyData.UseVisualStyleBackColor = true;
            // 
            // FRMCompaniesAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(887, 605);
            this.Controls.Add(this.chkUseParentCompanyData);
            this.Controls.Add(this.commonToolbar1);
            this.Controls.Add(this.vkTabControl1);
            this.Controls.Add(this.dataToolbar1);
            this.Controls.Add(this.stvCompanies);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.MinimumSize = new System.Drawing.Size(700, 440);
            this.Name = "FRMCompaniesAdvancedCard";
            this.Text = "Компании";
            this.Controls.SetChildIndex(this.stvCompanies, 0);
            this.Controls.SetChildIndex(this.dataToolbar1, 0);
            this.Controls.SetChildIndex(this.vkTabControl1, 0);
            this.Controls.SetChildIndex(this.commonToolbar1, 0);
            this.Controls.SetChildIndex(this.chkUseParentCompanyData, 0);
            this.vkTabControl1.ResumeLayout(false);
            this._tpCompanyData.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this._tpAdditional.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this._tpCompanyUsers.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvToUsers)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFromUsers)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this._tpSMTPConfig.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this._tpServicesTaxes.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildFeePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colChildFeePeriodAmount)).EndInit();
            this.pnlInsuranceClassProgram.ResumeLayout(false);
            this.pnlInsuranceClassProgram.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbChildFeePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildFeePeriodSize)).EndInit();
            this.pnlGeneralValue.ResumeLayout(false);
            this.pnlGeneralValue.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbChildFeePeriodSize)).EndInit();
            this.tcMemberFee.ResumeLayout(false);
            this.tcFee.ResumeLayout(false);
            this._tpPeriods.ResumeLayout(false);
            this._tpPeriods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFeePeriodOperation)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFeePeriodOperationYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFeePeriodOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
