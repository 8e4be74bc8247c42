using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    partial class FRMEducationProgramSROMemberFormStudentJournal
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
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbOrganizationName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrganizationName = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.lluEducationProgramTypeId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblEducationProgramTypeId = new System.Windows.Forms.Label();
            this.lluEducationOrganizationId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblEducationOrganizationId = new System.Windows.Forms.Label();
            this.ndtpDateBegin = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateBegin = new System.Windows.Forms.Label();
            this.ndtpDateEnd = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateEnd = new System.Windows.Forms.Label();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.cmbInFact = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.cmbInLocal = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblInFact = new System.Windows.Forms.Label();
            this.lblInLocal = new System.Windows.Forms.Label();
            this.rgbcGroupType = new TelreDor.UI.Core.Controls.RadioGroupControl();
            this.vkrbOrganizationEducation = new TelreDor.UI.Core.Controls.Base.VKRadioButton();
            this.vkrbEducationOrganization = new TelreDor.UI.Core.Controls.Base.VKRadioButton();
            this.splitTotal = new System.Windows.Forms.SplitContainer();
            this.dgvItemsTotal = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.vkcbFilterHide = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.colEducationProgramSROMemberFormStudentShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormStudentINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormStudentEducationProgramCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormStudentStudentFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormStudentStudentPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormStudentIsInLocal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEducationProgramSROMemberFormStudentIsInFact = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEducationProgramSROMemberFormStudentEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.rgbcGroupType.SuspendLayout();
            this.splitTotal.Panel2.SuspendLayout();
            this.splitTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsTotal)).BeginInit();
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
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEducationProgramSROMemberFormStudentShortName,
            this.colEducationProgramSROMemberFormStudentINN,
            this.colEducationProgramSROMemberFormStudentEducationProgramCode,
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationShortName,
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationCity,
            this.colEducationProgramSROMemberFormStudentStudentFIO,
            this.colEducationProgramSROMemberFormStudentStudentPosition,
            this.colEducationProgramSROMemberFormStudentIsInLocal,
            this.colEducationProgramSROMemberFormStudentIsInFact,
            this.colEducationProgramSROMemberFormStudentEmpty});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(7, 240);
            this.dgvItems.Size = new System.Drawing.Size(1108, 100);
            this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItems_ColumnWidthChanged);
            this.dgvItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItems_Scroll);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.vkcbFilterHide);
            this.pnlTop.Size = new System.Drawing.Size(1241, 51);
            this.pnlTop.Controls.SetChildIndex(this.vkcbFilterHide, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new System.Drawing.Point(123, 6);
            this.lluSROId.LookUpType = LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(381, 20);
            this.lluSROId.TabIndex = 5;
            this.lluSROId.SelectedValueChanged += new System.EventHandler(this.lluSROId_SelectedValueChanged);
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(5, 6);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            // 
            // vtbOrganizationName
            // 
            this.vtbOrganizationName.BackColor = System.Drawing.Color.White;
            this.vtbOrganizationName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganizationName.Location = new System.Drawing.Point(123, 32);
            this.vtbOrganizationName.Name = "vtbOrganizationName";
            this.vtbOrganizationName.Size = new System.Drawing.Size(381, 20);
            this.vtbOrganizationName.TabIndex = 7;
            // 
            // lblOrganizationName
            // 
            this.lblOrganizationName.AutoSize = true;
            this.lblOrganizationName.Location = new System.Drawing.Point(5, 32);
            this.lblOrganizationName.Name = "lblOrganizationName";
            this.lblOrganizationName.Size = new System.Drawing.Size(77, 13);
            this.lblOrganizationName.TabIndex = 8;
            this.lblOrganizationName.Text = "Организация:";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(123, 59);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(381, 20);
            this.vtbINN.TabIndex = 9;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(5, 59);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН:";
            // 
            // lluEducationProgramTypeId
            // 
            this.lluEducationProgramTypeId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEducationProgramTypeId.IsMultiSelect = true;
            this.lluEducationProgramTypeId.Location = new System.Drawing.Point(123, 85);
            this.lluEducationProgramTypeId.LookUpType = LookUpEnum.EducationProgramTypeInfo;
            this.lluEducationProgramTypeId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEducationProgramTypeId.MaxLenght = 32767;
            this.lluEducationProgramTypeId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEducationProgramTypeId.Multiline = false;
            this.lluEducationProgramTypeId.MustHaveNullableValue = true;
            this.lluEducationProgramTypeId.Name = "lluEducationProgramTypeId";
            this.lluEducationProgramTypeId.SelectedValue = null;
            this.lluEducationProgramTypeId.Size = new System.Drawing.Size(381, 20);
            this.lluEducationProgramTypeId.TabIndex = 11;
            this.lluEducationProgramTypeId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluEducationProgramTypeId_BeforeLookUpFilter);
            // 
            // lblEducationProgramTypeId
            // 
            this.lblEducationProgramTypeId.AutoSize = true;
            this.lblEducationProgramTypeId.Location = new System.Drawing.Point(4, 87);
            this.lblEducationProgramTypeId.Name = "lblEducationProgramTypeId";
            this.lblEducationProgramTypeId.Size = new System.Drawing.Size(113, 13);
            this.lblEducationProgramTypeId.TabIndex = 12;
            this.lblEducationProgramTypeId.Text = "Учебная программа:";
            // 
            // lluEducationOrganizationId
            // 
            this.lluEducationOrganizationId.BackColor = System.Drawing.SystemColors.Control;
            this.lluEducationOrganizationId.Location = new System.Drawing.Point(123, 111);
            this.lluEducationOrganizationId.LookUpType = LookUpEnum.EducationOrganizationInfo;
            this.lluEducationOrganizationId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEducationOrganizationId.MaxLenght = 32767;
            this.lluEducationOrganizationId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEducationOrganizationId.Multiline = false;
            this.lluEducationOrganizationId.MustHaveNullableValue = true;
            this.lluEducationOrganizationId.Name = "lluEducationOrganizationId";
            this.lluEducationOrganizationId.SelectedValue = null;
            this.lluEducationOrganizationId.Size = new System.Drawing.Size(381, 20);
            this.lluEducationOrganizationId.TabIndex = 13;
            this.lluEducationOrganizationId.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluEducationOrganizationId_BeforeLookUpFilter);
            // 
            // lblEducationOrganizationId
            // 
            this.lblEducationOrganizationId.AutoSize = true;
            this.lblEducationOrganizationId.Location = new System.Drawing.Point(4, 113);
            this.lblEducationOrganizationId.Name = "lblEducationOrganizationId";
            this.lblEducationOrganizationId.Size = new System.Drawing.Size(110, 13);
            this.lblEducationOrganizationId.TabIndex = 14;
            this.lblEducationOrganizationId.Text = "Учебное заведение:";
            // 
            // ndtpDateBegin
            // 
            this.ndtpDateBegin.BackColor = System.Drawing.Color.White;
            this.ndtpDateBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateBegin.Location = new System.Drawing.Point(767, 3);
            this.ndtpDateBegin.Name = "ndtpDateBegin";
            this.ndtpDateBegin.NullableValue = new System.DateTime(2013, 2, 11, 16, 11, 6, 510);
            this.ndtpDateBegin.ShowCheckBox = true;
            this.ndtpDateBegin.Size = new System.Drawing.Size(136, 20);
            this.ndtpDateBegin.TabIndex = 15;
            this.ndtpDateBegin.ToDateTimePicker = null;
            this.ndtpDateBegin.Value = new System.DateTime(2013, 2, 11, 16, 11, 6, 510);
            // 
            // lblDateBegin
            // 
            this.lblDateBegin.AutoSize = true;
            this.lblDateBegin.Location = new System.Drawing.Point(554, 6);
            this.lblDateBegin.Name = "lblDateBegin";
            this.lblDateBegin.Size = new System.Drawing.Size(207, 13);
            this.lblDateBegin.TabIndex = 16;
            this.lblDateBegin.Text = "Дата начала очного этапа обучения с...";
            // 
            // ndtpDateEnd
            // 
            this.ndtpDateEnd.BackColor = System.Drawing.Color.White;
            this.ndtpDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateEnd.Location = new System.Drawing.Point(943, 3);
            this.ndtpDateEnd.Name = "ndtpDateEnd";
            this.ndtpDateEnd.NullableValue = new System.DateTime(2013, 2, 11, 16, 11, 6, 513);
            this.ndtpDateEnd.ShowCheckBox = true;
            this.ndtpDateEnd.Size = new System.Drawing.Size(136, 20);
            this.ndtpDateEnd.TabIndex = 17;
            this.ndtpDateEnd.ToDateTimePicker = null;
            this.ndtpDateEnd.Value = new System.DateTime(2013, 2, 11, 16, 11, 6, 513);
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.AutoSize = true;
            this.lblDateEnd.Location = new System.Drawing.Point(909, 6);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(28, 13);
            this.lblDateEnd.TabIndex = 18;
            this.lblDateEnd.Text = "по...";
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitMain.IsSplitterFixed = true;
            this.splitMain.Location = new System.Drawing.Point(1, 81);
            this.splitMain.Name = "splitMain";
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.cmbInFact);
            this.splitMain.Panel1.Controls.Add(this.cmbInLocal);
            this.splitMain.Panel1.Controls.Add(this.lblInFact);
            this.splitMain.Panel1.Controls.Add(this.lblDateEnd);
            this.splitMain.Panel1.Controls.Add(this.lblInLocal);
            this.splitMain.Panel1.Controls.Add(this.rgbcGroupType);
            this.splitMain.Panel1.Controls.Add(this.lluEducationProgramTypeId);
            this.splitMain.Panel1.Controls.Add(this.vtbINN);
            this.splitMain.Panel1.Controls.Add(this.vtbOrganizationName);
            this.splitMain.Panel1.Controls.Add(this.lluSROId);
            this.splitMain.Panel1.Controls.Add(this.ndtpDateEnd);
            this.splitMain.Panel1.Controls.Add(this.ndtpDateBegin);
            this.splitMain.Panel1.Controls.Add(this.lluEducationOrganizationId);
            this.splitMain.Panel1.Controls.Add(this.lblINN);
            this.splitMain.Panel1.Controls.Add(this.lblSROId);
            this.splitMain.Panel1.Controls.Add(this.lblOrganizationName);
            this.splitMain.Panel1.Controls.Add(this.lblDateBegin);
            this.splitMain.Panel1.Controls.Add(this.lblEducationProgramTypeId);
            this.splitMain.Panel1.Controls.Add(this.lblEducationOrganizationId);
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.splitTotal);
            this.splitMain.Size = new System.Drawing.Size(1241, 500);
            this.splitMain.SplitterDistance = 141;
            this.splitMain.TabIndex = 19;
            // 
            // cmbInFact
            // 
            this.cmbInFact.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbInFact.FormattingEnabled = true;
            this.cmbInFact.Location = new System.Drawing.Point(1036, 36);
            this.cmbInFact.Name = "cmbInFact";
            this.cmbInFact.Size = new System.Drawing.Size(174, 21);
            this.cmbInFact.TabIndex = 25;
            // 
            // cmbInLocal
            // 
            this.cmbInLocal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbInLocal.FormattingEnabled = true;
            this.cmbInLocal.Location = new System.Drawing.Point(703, 36);
            this.cmbInLocal.Name = "cmbInLocal";
            this.cmbInLocal.Size = new System.Drawing.Size(174, 21);
            this.cmbInLocal.TabIndex = 24;
            // 
            // lblInFact
            // 
            this.lblInFact.AutoSize = true;
            this.lblInFact.Location = new System.Drawing.Point(883, 39);
            this.lblInFact.Name = "lblInFact";
            this.lblInFact.Size = new System.Drawing.Size(147, 13);
            this.lblInFact.TabIndex = 23;
            this.lblInFact.Text = "Прошли обучение по факту:";
            // 
            // lblInLocal
            // 
            this.lblInLocal.AutoSize = true;
            this.lblInLocal.Location = new System.Drawing.Point(554, 39);
            this.lblInLocal.Name = "lblInLocal";
            this.lblInLocal.Size = new System.Drawing.Size(143, 13);
            this.lblInLocal.TabIndex = 22;
            this.lblInLocal.Text = "По оперативным заявкам:";
            // 
            // rgbcGroupType
            // 
            this.rgbcGroupType.Controls.Add(this.vkrbOrganizationEducation);
            this.rgbcGroupType.Controls.Add(this.vkrbEducationOrganization);
            this.rgbcGroupType.ID = 0;
            this.rgbcGroupType.Location = new System.Drawing.Point(557, 63);
            this.rgbcGroupType.Name = "rgbcGroupType";
            this.rgbcGroupType.Size = new System.Drawing.Size(653, 68);
            this.rgbcGroupType.TabIndex = 21;
            this.rgbcGroupType.TabStop = false;
            this.rgbcGroupType.Text = "Выберите вариант группировки данных:";
            // 
            // vkrbOrganizationEducation
            // 
            this.vkrbOrganizationEducation.AutoSize = true;
            this.vkrbOrganizationEducation.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vkrbOrganizationEducation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vkrbOrganizationEducation.Location = new System.Drawing.Point(6, 48);
            this.vkrbOrganizationEducation.Name = "vkrbOrganizationEducation";
            this.vkrbOrganizationEducation.Size = new System.Drawing.Size(367, 17);
            this.vkrbOrganizationEducation.TabIndex = 1;
            this.vkrbOrganizationEducation.Text = "Группировка по организации-члену СРО, затем по учебному потоку";
            this.vkrbOrganizationEducation.UseVisualStyleBackColor = true;
            // 
            // vkrbEducationOrganization
            // 
            this.vkrbEducationOrganization.AutoSize = true;
            this.vkrbEducationOrganization.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vkrbEducationOrganization.Checked = true;
            this.vkrbEducationOrganization.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vkrbEducationOrganization.Location = new System.Drawing.Point(6, 22);
            this.vkrbEducationOrganization.Name = "vkrbEducationOrganization";
            this.vkrbEducationOrganization.Size = new System.Drawing.Size(367, 17);
            this.vkrbEducationOrganization.TabIndex = 0;
            this.vkrbEducationOrganization.TabStop = true;
            this.vkrbEducationOrganization.Text = "Группировка по учебному потоку, затем по организации-члену СРО";
            this.vkrbEducationOrganization.UseVisualStyleBackColor = true;
            // 
            // splitTotal
            // 
            this.splitTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTotal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitTotal.IsSplitterFixed = true;
            this.splitTotal.Location = new System.Drawing.Point(0, 0);
            this.splitTotal.Name = "splitTotal";
            this.splitTotal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitTotal.Panel2
            // 
            this.splitTotal.Panel2.Controls.Add(this.dgvItemsTotal);
            this.splitTotal.Size = new System.Drawing.Size(1241, 355);
            this.splitTotal.SplitterDistance = 326;
            this.splitTotal.TabIndex = 20;
            // 
            // dgvItemsTotal
            // 
            this.dgvItemsTotal.AllowUserToAddRows = false;
            this.dgvItemsTotal.AllowUserToDeleteRows = false;
            this.dgvItemsTotal.AllowUserToOrderColumns = true;
            this.dgvItemsTotal.AllowUserToResizeRows = false;
            this.dgvItemsTotal.AutoGenerateColumns = false;
            this.dgvItemsTotal.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvItemsTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItemsTotal.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemsTotal.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemsTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemsTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemsTotal.EnableHeadersVisualStyles = false;
            this.dgvItemsTotal.Location = new System.Drawing.Point(0, 0);
            this.dgvItemsTotal.Name = "dgvItemsTotal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsTotal.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItemsTotal.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItemsTotal.Size = new System.Drawing.Size(1241, 25);
            this.dgvItemsTotal.TabIndex = 4;
            // 
            // vkcbFilterHide
            // 
            this.vkcbFilterHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vkcbFilterHide.AutoSize = true;
            this.vkcbFilterHide.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vkcbFilterHide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vkcbFilterHide.Location = new System.Drawing.Point(1129, 15);
            this.vkcbFilterHide.Name = "vkcbFilterHide";
            this.vkcbFilterHide.Size = new System.Drawing.Size(109, 17);
            this.vkcbFilterHide.TabIndex = 22;
            this.vkcbFilterHide.Text = "Скрыть фильтры";
            this.vkcbFilterHide.UseVisualStyleBackColor = true;
            this.vkcbFilterHide.CheckedChanged += new System.EventHandler(this.vkcbFilterHide_CheckedChanged);
            // 
            // colEducationProgramSROMemberFormStudentShortName
            // 
            this.colEducationProgramSROMemberFormStudentShortName.DataPropertyName = "ShortName";
            this.colEducationProgramSROMemberFormStudentShortName.HeaderText = "Организация";
            this.colEducationProgramSROMemberFormStudentShortName.Name = "colEducationProgramSROMemberFormStudentShortName";
            this.colEducationProgramSROMemberFormStudentShortName.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormStudentINN
            // 
            this.colEducationProgramSROMemberFormStudentINN.DataPropertyName = "INN";
            this.colEducationProgramSROMemberFormStudentINN.HeaderText = "ИНН";
            this.colEducationProgramSROMemberFormStudentINN.Name = "colEducationProgramSROMemberFormStudentINN";
            this.colEducationProgramSROMemberFormStudentINN.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormStudentEducationProgramCode
            // 
            this.colEducationProgramSROMemberFormStudentEducationProgramCode.DataPropertyName = "EducationProgramCode";
            this.colEducationProgramSROMemberFormStudentEducationProgramCode.HeaderText = "Шифр программы";
            this.colEducationProgramSROMemberFormStudentEducationProgramCode.Name = "colEducationProgramSROMemberFormStudentEducationProgramCode";
            this.colEducationProgramSROMemberFormStudentEducationProgramCode.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormStudentEducationProgramOrganizationShortName
            // 
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationShortName.DataPropertyName = "EducationProgramOrganizationFullName";
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationShortName.HeaderText = "Учебное заведение";
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationShortName.Name = "colEducationProgramSROMemberFormStudentEducationProgramOrganizationShortName";
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationShortName.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormStudentEducationProgramOrganizationCity
            // 
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationCity.DataPropertyName = "EducationProgramDatePeriod";
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationCity.HeaderText = "Период";
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationCity.Name = "colEducationProgramSROMemberFormStudentEducationProgramOrganizationCity";
            this.colEducationProgramSROMemberFormStudentEducationProgramOrganizationCity.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormStudentStudentFIO
            // 
            this.colEducationProgramSROMemberFormStudentStudentFIO.DataPropertyName = "StudentFIO";
            this.colEducationProgramSROMemberFormStudentStudentFIO.HeaderText = "Ф.И.О. сотрудника";
            this.colEducationProgramSROMemberFormStudentStudentFIO.Name = "colEducationProgramSROMemberFormStudentStudentFIO";
            this.colEducationProgramSROMemberFormStudentStudentFIO.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormStudentStudentPosition
            // 
            this.colEducationProgramSROMemberFormStudentStudentPosition.DataPropertyName = "StudentPosition";
            this.colEducationProgramSROMemberFormStudentStudentPosition.HeaderText = "Должность сотрудника";
            this.colEducationProgramSROMemberFormStudentStudentPosition.Name = "colEducationProgramSROMemberFormStudentStudentPosition";
            this.colEducationProgramSROMemberFormStudentStudentPosition.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormStudentIsInLocal
            // 
            this.colEducationProgramSROMemberFormStudentIsInLocal.DataPropertyName = "IsInLocal";
            this.colEducationProgramSROMemberFormStudentIsInLocal.HeaderText = "Оперативная заявка";
            this.colEducationProgramSROMemberFormStudentIsInLocal.Name = "colEducationProgramSROMemberFormStudentIsInLocal";
            this.colEducationProgramSROMemberFormStudentIsInLocal.ReadOnly = true;
            this.colEducationProgramSROMemberFormStudentIsInLocal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramSROMemberFormStudentIsInLocal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEducationProgramSROMemberFormStudentIsInFact
            // 
            this.colEducationProgramSROMemberFormStudentIsInFact.DataPropertyName = "IsInFact";
            this.colEducationProgramSROMemberFormStudentIsInFact.HeaderText = "Фактическое обучение";
            this.colEducationProgramSROMemberFormStudentIsInFact.Name = "colEducationProgramSROMemberFormStudentIsInFact";
            this.colEducationProgramSROMemberFormStudentIsInFact.ReadOnly = true;
            this.colEducationProgramSROMemberFormStudentIsInFact.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEducationProgramSROMemberFormStudentIsInFact.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEducationProgramSROMemberFormStudentEmpty
            // 
            this.colEducationProgramSROMemberFormStudentEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationProgramSROMemberFormStudentEmpty.HeaderText = "";
            this.colEducationProgramSROMemberFormStudentEmpty.Name = "colEducationProgramSROMemberFormStudentEmpty";
            this.colEducationProgramSROMemberFormStudentEmpty.ReadOnly = true;
            // 
            // FRMEducationProgramSROMemberFormStudentJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1243, 604);
            this.Controls.Add(this.splitMain);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationProgramSROMemberFormStudentJournal";
            this.Text = "Журнал сотрудников, отправленных на обучение";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.splitMain, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel1.PerformLayout();
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.rgbcGroupType.ResumeLayout(false);
            this.rgbcGroupType.PerformLayout();
            this.splitTotal.Panel2.ResumeLayout(false);
            this.splitTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOrganizationName;
        private System.Windows.Forms.Label lblOrganizationName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluEducationProgramTypeId;
        private System.Windows.Forms.Label lblEducationProgramTypeId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluEducationOrganizationId;
        private System.Windows.Forms.Label lblEducationOrganizationId;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateBegin;
        private System.Windows.Forms.Label lblDateBegin;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateEnd;
        private System.Windows.Forms.Label lblDateEnd;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.SplitContainer splitTotal;
        private TelreDor.UI.Core.Controls.RadioGroupControl rgbcGroupType;
        private TelreDor.UI.Core.Controls.Base.VKRadioButton vkrbOrganizationEducation;
        private TelreDor.UI.Core.Controls.Base.VKRadioButton vkrbEducationOrganization;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvItemsTotal;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vkcbFilterHide;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormStudentShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormStudentINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormStudentEducationProgramCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormStudentEducationProgramOrganizationShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormStudentEducationProgramOrganizationCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormStudentStudentFIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormStudentStudentPosition;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEducationProgramSROMemberFormStudentIsInLocal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colEducationProgramSROMemberFormStudentIsInFact;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormStudentEmpty;
        private System.Windows.Forms.Label lblInLocal;
        private TelreDor.UI.Core.Controls.Base.VKComboBox cmbInFact;
        private TelreDor.UI.Core.Controls.Base.VKComboBox cmbInLocal;
        private System.Windows.Forms.Label lblInFact;
    }
}
