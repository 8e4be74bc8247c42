namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    partial class FRMEducationProgramSROMemberFormJournal
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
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
            this.rgbcGroupType = new TelreDor.UI.Core.Controls.RadioGroupControl();
            this.vkrbOrganizationEducation = new TelreDor.UI.Core.Controls.Base.VKRadioButton();
            this.vkrbEducationOrganization = new TelreDor.UI.Core.Controls.Base.VKRadioButton();
            this.vkcbIsTotalInformation = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.splitTotal = new System.Windows.Forms.SplitContainer();
            this.dgvItemsTotal = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.vkcbFilterHide = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.colEducationProgramSROMemberFormShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormEducationProgramCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormEducationProgramOrganizationShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormEducationProgramOrganizationCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormQuote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormQuoteTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormQuoteUsedByEducationProgram = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormFact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEducationProgramSROMemberFormEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotalZero = new System.Windows.Forms.Label();
            this.cmbTotalZero = new TelreDor.UI.Core.Controls.Base.VKComboBox();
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
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(126, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEducationProgramSROMemberFormShortName,
            this.colEducationProgramSROMemberFormINN,
            this.colEducationProgramSROMemberFormEducationProgramCode,
            this.colEducationProgramSROMemberFormEducationProgramOrganizationShortName,
            this.colEducationProgramSROMemberFormEducationProgramOrganizationCity,
            this.colEducationProgramSROMemberFormQuote,
            this.colEducationProgramSROMemberFormQuoteTotal,
            this.colEducationProgramSROMemberFormQuoteUsedByEducationProgram,
            this.colEducationProgramSROMemberFormTotal,
            this.colEducationProgramSROMemberFormLocal,
            this.colEducationProgramSROMemberFormFact,
            this.colEducationProgramSROMemberFormEmpty});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(7, 240);
            this.dgvItems.Size = new System.Drawing.Size(1108, 100);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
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
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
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
            this.lluEducationProgramTypeId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationProgramTypeInfo;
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
            this.lluEducationOrganizationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationOrganizationInfo;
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
            this.splitMain.Panel1.Controls.Add(this.cmbTotalZero);
            this.splitMain.Panel1.Controls.Add(this.lblTotalZero);
            this.splitMain.Panel1.Controls.Add(this.lblDateEnd);
            this.splitMain.Panel1.Controls.Add(this.rgbcGroupType);
            this.splitMain.Panel1.Controls.Add(this.vkcbIsTotalInformation);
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
            // rgbcGroupType
            // 
            this.rgbcGroupType.Controls.Add(this.vkrbOrganizationEducation);
            this.rgbcGroupType.Controls.Add(this.vkrbEducationOrganization);
            this.rgbcGroupType.ID = 0;
            this.rgbcGroupType.Location = new System.Drawing.Point(557, 63);
            this.rgbcGroupType.Name = "rgbcGroupType";
            this.rgbcGroupType.Size = new System.Drawing.Size(522, 68);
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
            // vkcbIsTotalInformation
            // 
            this.vkcbIsTotalInformation.AutoSize = true;
            this.vkcbIsTotalInformation.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vkcbIsTotalInformation.Checked = true;
            this.vkcbIsTotalInformation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vkcbIsTotalInformation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vkcbIsTotalInformation.Location = new System.Drawing.Point(557, 35);
            this.vkcbIsTotalInformation.Name = "vkcbIsTotalInformation";
            this.vkcbIsTotalInformation.Size = new System.Drawing.Size(208, 17);
            this.vkcbIsTotalInformation.TabIndex = 19;
            this.vkcbIsTotalInformation.Text = "Общая информация по организации";
            this.vkcbIsTotalInformation.UseVisualStyleBackColor = true;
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
            this.dgvItemsTotal.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItemsTotal_CellFormatting);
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
            // colEducationProgramSROMemberFormShortName
            // 
            this.colEducationProgramSROMemberFormShortName.DataPropertyName = "ShortName";
            this.colEducationProgramSROMemberFormShortName.HeaderText = "Организация";
            this.colEducationProgramSROMemberFormShortName.Name = "colEducationProgramSROMemberFormShortName";
            this.colEducationProgramSROMemberFormShortName.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormINN
            // 
            this.colEducationProgramSROMemberFormINN.DataPropertyName = "INN";
            this.colEducationProgramSROMemberFormINN.HeaderText = "ИНН";
            this.colEducationProgramSROMemberFormINN.Name = "colEducationProgramSROMemberFormINN";
            this.colEducationProgramSROMemberFormINN.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormEducationProgramCode
            // 
            this.colEducationProgramSROMemberFormEducationProgramCode.DataPropertyName = "EducationProgramCode";
            this.colEducationProgramSROMemberFormEducationProgramCode.HeaderText = "Шифр программы";
            this.colEducationProgramSROMemberFormEducationProgramCode.Name = "colEducationProgramSROMemberFormEducationProgramCode";
            this.colEducationProgramSROMemberFormEducationProgramCode.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormEducationProgramOrganizationShortName
            // 
            this.colEducationProgramSROMemberFormEducationProgramOrganizationShortName.DataPropertyName = "EducationProgramOrganizationFullName";
            this.colEducationProgramSROMemberFormEducationProgramOrganizationShortName.HeaderText = "Учебное заведение";
            this.colEducationProgramSROMemberFormEducationProgramOrganizationShortName.Name = "colEducationProgramSROMemberFormEducationProgramOrganizationShortName";
            this.colEducationProgramSROMemberFormEducationProgramOrganizationShortName.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormEducationProgramOrganizationCity
            // 
            this.colEducationProgramSROMemberFormEducationProgramOrganizationCity.DataPropertyName = "EducationProgramDatePeriod";
            this.colEducationProgramSROMemberFormEducationProgramOrganizationCity.HeaderText = "Период";
            this.colEducationProgramSROMemberFormEducationProgramOrganizationCity.Name = "colEducationProgramSROMemberFormEducationProgramOrganizationCity";
            this.colEducationProgramSROMemberFormEducationProgramOrganizationCity.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormQuote
            // 
            this.colEducationProgramSROMemberFormQuote.DataPropertyName = "Quote";
            this.colEducationProgramSROMemberFormQuote.HeaderText = "Размер квоты организации";
            this.colEducationProgramSROMemberFormQuote.Name = "colEducationProgramSROMemberFormQuote";
            this.colEducationProgramSROMemberFormQuote.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormQuoteTotal
            // 
            this.colEducationProgramSROMemberFormQuoteTotal.DataPropertyName = "QuoteUsedTotal";
            this.colEducationProgramSROMemberFormQuoteTotal.HeaderText = "Заполнение квоты (всего)";
            this.colEducationProgramSROMemberFormQuoteTotal.Name = "colEducationProgramSROMemberFormQuoteTotal";
            this.colEducationProgramSROMemberFormQuoteTotal.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormQuoteUsedByEducationProgram
            // 
            this.colEducationProgramSROMemberFormQuoteUsedByEducationProgram.DataPropertyName = "QuoteUsedByEducationProgram";
            this.colEducationProgramSROMemberFormQuoteUsedByEducationProgram.HeaderText = "Заполнение квоты по потоку";
            this.colEducationProgramSROMemberFormQuoteUsedByEducationProgram.Name = "colEducationProgramSROMemberFormQuoteUsedByEducationProgram";
            this.colEducationProgramSROMemberFormQuoteUsedByEducationProgram.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormTotal
            // 
            this.colEducationProgramSROMemberFormTotal.DataPropertyName = "Total";
            this.colEducationProgramSROMemberFormTotal.HeaderText = "Годовая заявка";
            this.colEducationProgramSROMemberFormTotal.Name = "colEducationProgramSROMemberFormTotal";
            this.colEducationProgramSROMemberFormTotal.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormLocal
            // 
            this.colEducationProgramSROMemberFormLocal.DataPropertyName = "Local";
            this.colEducationProgramSROMemberFormLocal.HeaderText = "Оперативная заявка";
            this.colEducationProgramSROMemberFormLocal.Name = "colEducationProgramSROMemberFormLocal";
            this.colEducationProgramSROMemberFormLocal.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormFact
            // 
            this.colEducationProgramSROMemberFormFact.DataPropertyName = "Fact";
            this.colEducationProgramSROMemberFormFact.HeaderText = "Фактическое обучение";
            this.colEducationProgramSROMemberFormFact.Name = "colEducationProgramSROMemberFormFact";
            this.colEducationProgramSROMemberFormFact.ReadOnly = true;
            // 
            // colEducationProgramSROMemberFormEmpty
            // 
            this.colEducationProgramSROMemberFormEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEducationProgramSROMemberFormEmpty.HeaderText = "";
            this.colEducationProgramSROMemberFormEmpty.Name = "colEducationProgramSROMemberFormEmpty";
            this.colEducationProgramSROMemberFormEmpty.ReadOnly = true;
            // 
            // lblTotalZero
            // 
            this.lblTotalZero.AutoSize = true;
            this.lblTotalZero.Location = new System.Drawing.Point(790, 37);
            this.lblTotalZero.Name = "lblTotalZero";
            this.lblTotalZero.Size = new System.Drawing.Size(147, 13);
            this.lblTotalZero.TabIndex = 22;
            this.lblTotalZero.Text = "Состояние годовой заявки:";
            // 
            // cmbTotalZero
            // 
            this.cmbTotalZero.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTotalZero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbTotalZero.FormattingEnabled = true;
            this.cmbTotalZero.Location = new System.Drawing.Point(943, 32);
            this.cmbTotalZero.Name = "cmbTotalZero";
            this.cmbTotalZero.Size = new System.Drawing.Size(121, 21);
            this.cmbTotalZero.TabIndex = 23;
            // 
            // FRMEducationProgramSROMemberFormJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1243, 604);
            this.Controls.Add(this.splitMain);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMEducationProgramSROMemberFormJournal";
            this.Text = "Журнал статистики организаций по ПК";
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

        private UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private UI.Core.Controls.Base.VKTextBox vtbOrganizationName;
        private System.Windows.Forms.Label lblOrganizationName;
        private UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private UI.Core.Controls.Base.LightLookUp lluEducationProgramTypeId;
        private System.Windows.Forms.Label lblEducationProgramTypeId;
        private UI.Core.Controls.Base.LightLookUp lluEducationOrganizationId;
        private System.Windows.Forms.Label lblEducationOrganizationId;
        private UI.Core.Controls.NullableDateTimePicker ndtpDateBegin;
        private System.Windows.Forms.Label lblDateBegin;
        private UI.Core.Controls.NullableDateTimePicker ndtpDateEnd;
        private System.Windows.Forms.Label lblDateEnd;
        private System.Windows.Forms.SplitContainer splitMain;
        private System.Windows.Forms.SplitContainer splitTotal;
        private UI.Core.Controls.CoreDataGridView dgvItemsTotal;
        private UI.Core.Controls.RadioGroupControl rgbcGroupType;
        private UI.Core.Controls.Base.VKRadioButton vkrbOrganizationEducation;
        private UI.Core.Controls.Base.VKRadioButton vkrbEducationOrganization;
        private UI.Core.Controls.Base.VKCheckBox vkcbIsTotalInformation;
        private UI.Core.Controls.Base.VKCheckBox vkcbFilterHide;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormEducationProgramCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormEducationProgramOrganizationShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormEducationProgramOrganizationCity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormQuote;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormQuoteTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormQuoteUsedByEducationProgram;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormFact;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEducationProgramSROMemberFormEmpty;
        private TelreDor.UI.Core.Controls.Base.VKComboBox cmbTotalZero;
        private System.Windows.Forms.Label lblTotalZero;
    }
}
