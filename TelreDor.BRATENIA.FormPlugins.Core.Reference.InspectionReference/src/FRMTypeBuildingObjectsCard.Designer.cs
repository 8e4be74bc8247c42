namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    partial class FRMTypeBuildingObjectsCard
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMTypeBuildingObjectsCard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            btnSave = new TelreDor.UI.Core.Controls.Base.BaseButton();
            btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            lblShortName = new System.Windows.Forms.Label();
            vtbShortName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            vtbAddress = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            lblAddress = new System.Windows.Forms.Label();
            lblName = new System.Windows.Forms.Label();
            vtbCode = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            vtbName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            lblCode = new System.Windows.Forms.Label();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            lblDateFrom = new System.Windows.Forms.Label();
            lblDateTo = new System.Windows.Forms.Label();
            vkdtDateFrom = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            vkdtDateTo = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            vtbTabControl = new TelreDor.UI.Core.Controls.Base.VKTabControl();
            tabSchema = new Dotnetrix.Controls.TabPageEX();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            dgvItems = new TelreDor.UI.Core.Controls.CoreDataGridView();
            colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSROMemberForm = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            colContractLevel = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            colDateFrom = new TelreDor.UI.Core.Controls.CalendarColumn();
            colDateTo = new TelreDor.UI.Core.Controls.CalendarColumn();
            colFake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btnLeft = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            btnRight = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            btnDown = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            btnUp = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            dtSchemaToolbar = new TelreDor.UI.Core.Controls.DataToolbar();
            tabProjects = new Dotnetrix.Controls.TabPageEX();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            dgvProjects = new TelreDor.UI.Core.Controls.CoreDataGridView();
            colProject = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            colProjectFake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            btnShowProject = new TelreDor.UI.Core.Controls.Base.BaseButton();
            dtProjects = new TelreDor.UI.Core.Controls.DataToolbar();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            vtbTabControl.SuspendLayout();
            tabSchema.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtSchemaToolbar)).BeginInit();
            tabProjects.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvProjects)).BeginInit();
            tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtProjects)).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 0, 0);
            tableLayoutPanel1.Controls.Add(vtbTabControl, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(1, 30);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(689, 377);
            tableLayoutPanel1.TabIndex = 10;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel3, 4);
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tableLayoutPanel3.Controls.Add(btnSave, 1, 0);
            tableLayoutPanel3.Controls.Add(btnCancel, 3, 0);
            tableLayoutPanel3.Controls.Add(btnOK, 2, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 346);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new System.Drawing.Size(683, 31);
            tableLayoutPanel3.TabIndex = 16;
            // 
            // btnSave
            // 
            btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSave.Location = new System.Drawing.Point(333, 3);
            btnSave.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(100, 25);
            btnSave.TabIndex = 13;
            btnSave.Text = "Сохранить";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // btnCancel
            // 
            btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCancel.Location = new System.Drawing.Point(573, 3);
            btnCancel.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(100, 25);
            btnCancel.TabIndex = 15;
            btnCancel.Text = "Отмена";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnOK
            // 
            btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
            btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnOK.FlatAppearance.BorderSize = 0;
            btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOK.Location = new System.Drawing.Point(453, 3);
            btnOK.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(100, 25);
            btnOK.TabIndex = 14;
            btnOK.Text = "ОК";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 4;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel4, 4);
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel4.Controls.Add(lblShortName, 0, 0);
            tableLayoutPanel4.Controls.Add(vtbShortName, 1, 0);
            tableLayoutPanel4.Controls.Add(vtbAddress, 3, 1);
            tableLayoutPanel4.Controls.Add(lblAddress, 2, 1);
            tableLayoutPanel4.Controls.Add(lblName, 2, 0);
            tableLayoutPanel4.Controls.Add(vtbCode, 1, 1);
            tableLayoutPanel4.Controls.Add(vtbName, 3, 0);
            tableLayoutPanel4.Controls.Add(lblCode, 0, 1);
            tableLayoutPanel4.Controls.Add(tableLayoutPanel5, 0, 2);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 4;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new System.Drawing.Size(689, 75);
            tableLayoutPanel4.TabIndex = 21;
            // 
            // lblShortName
            // 
            lblShortName.AutoSize = true;
            lblShortName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblShortName.Location = new System.Drawing.Point(3, 0);
            lblShortName.Name = "lblShortName";
            lblShortName.Size = new System.Drawing.Size(84, 25);
            lblShortName.TabIndex = 20;
            lblShortName.Text = "Короткое имя:";
            lblShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vtbShortName
            // 
            vtbShortName.BackColor = System.Drawing.Color.White;
            vtbShortName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            vtbShortName.Dock = System.Windows.Forms.DockStyle.Fill;
            vtbShortName.Location = new System.Drawing.Point(93, 3);
            vtbShortName.Name = "vtbShortName";
            vtbShortName.Size = new System.Drawing.Size(173, 20);
            vtbShortName.TabIndex = 19;
            // 
            // vtbAddress
            // 
            vtbAddress.BackColor = System.Drawing.Color.White;
            vtbAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            vtbAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            vtbAddress.Location = new System.Drawing.Point(422, 28);
            vtbAddress.Name = "vtbAddress";
            vtbAddress.Size = new System.Drawing.Size(264, 20);
            vtbAddress.TabIndex = 18;
            // 
            // lblAddress
            // 
            lblAddress.AutoSize = true;
            lblAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            lblAddress.Location = new System.Drawing.Point(272, 25);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new System.Drawing.Size(144, 25);
            lblAddress.TabIndex = 17;
            lblAddress.Text = "Адрес:";
            lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblName.Location = new System.Drawing.Point(272, 0);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(144, 25);
            lblName.TabIndex = 5;
            lblName.Text = "Наименование объекта:";
            lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vtbCode
            // 
            vtbCode.BackColor = System.Drawing.Color.White;
            vtbCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            vtbCode.Dock = System.Windows.Forms.DockStyle.Fill;
            vtbCode.Location = new System.Drawing.Point(93, 28);
            vtbCode.MaxLength = 1024;
            vtbCode.Name = "vtbCode";
            vtbCode.Size = new System.Drawing.Size(173, 20);
            vtbCode.TabIndex = 6;
            // 
            // vtbName
            // 
            vtbName.BackColor = System.Drawing.Color.White;
            vtbName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            vtbName.Dock = System.Windows.Forms.DockStyle.Fill;
            vtbName.Location = new System.Drawing.Point(422, 3);
            vtbName.Name = "vtbName";
            vtbName.Size = new System.Drawing.Size(264, 20);
            vtbName.TabIndex = 4;
            // 
            // lblCode
            // 
            lblCode.AutoSize = true;
            lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCode.Location = new System.Drawing.Point(3, 25);
            lblCode.Name = "lblCode";
            lblCode.Size = new System.Drawing.Size(84, 25);
            lblCode.TabIndex = 7;
            lblCode.Text = "Код:";
            lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 4;
            tableLayoutPanel4.SetColumnSpan(tableLayoutPanel5, 4);
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(lblDateFrom, 0, 0);
            tableLayoutPanel5.Controls.Add(lblDateTo, 2, 0);
            tableLayoutPanel5.Controls.Add(vkdtDateFrom, 1, 0);
            tableLayoutPanel5.Controls.Add(vkdtDateTo, 3, 0);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(0, 50);
            tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new System.Drawing.Size(689, 25);
            tableLayoutPanel5.TabIndex = 21;
            // 
            // lblDateFrom
            // 
            lblDateFrom.AutoSize = true;
            lblDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            lblDateFrom.Location = new System.Drawing.Point(3, 0);
            lblDateFrom.Name = "lblDateFrom";
            lblDateFrom.Size = new System.Drawing.Size(174, 25);
            lblDateFrom.TabIndex = 0;
            lblDateFrom.Text = "Начало работы на объекте:";
            lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDateTo
            // 
            lblDateTo.AutoSize = true;
            lblDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            lblDateTo.Location = new System.Drawing.Point(347, 0);
            lblDateTo.Name = "lblDateTo";
            lblDateTo.Size = new System.Drawing.Size(174, 25);
            lblDateTo.TabIndex = 1;
            lblDateTo.Text = "Конец работы на объекте:";
            lblDateTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vkdtDateFrom
            // 
            vkdtDateFrom.BackColor = System.Drawing.Color.White;
            vkdtDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            vkdtDateFrom.Enabled = false;
            vkdtDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            vkdtDateFrom.Location = new System.Drawing.Point(183, 3);
            vkdtDateFrom.Name = "vkdtDateFrom";
            vkdtDateFrom.Size = new System.Drawing.Size(158, 20);
            vkdtDateFrom.TabIndex = 2;
            vkdtDateFrom.ToDateTimePicker = null;
            // 
            // vkdtDateTo
            // 
            vkdtDateTo.BackColor = System.Drawing.Color.White;
            vkdtDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            vkdtDateTo.Enabled = false;
            vkdtDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            vkdtDateTo.Location = new System.Drawing.Point(527, 3);
            vkdtDateTo.Name = "vkdtDateTo";
            vkdtDateTo.Size = new System.Drawing.Size(159, 20);
            vkdtDateTo.TabIndex = 3;
            vkdtDateTo.ToDateTimePicker = null;
            // 
            // vtbTabControl
            // 
            vtbTabControl.Appearance = Dotnetrix.Controls.TabAppearanceEX.Flat;
            tableLayoutPanel1.SetColumnSpan(vtbTabControl, 4);
            vtbTabControl.Controls.Add(tabSchema);
            vtbTabControl.Controls.Add(tabProjects);
            vtbTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            vtbTabControl.FlatBorderColor = System.Drawing.Color.FromArgb(135, 171, 218);
            vtbTabControl.Location = new System.Drawing.Point(0, 75);
            vtbTabControl.Margin = new System.Windows.Forms.Padding(0);
            vtbTabControl.Name = "vtbTabControl";
            vtbTabControl.Padding = new System.Drawing.Point(3, 0);
            vtbTabControl.Size = new System.Drawing.Size(689, 271);
            vtbTabControl.TabIndex = 22;
            vtbTabControl.UseVisualStyles = false;
            // 
            // tabSchema
            // 
            tabSchema.Controls.Add(tableLayoutPanel6);
            tabSchema.Location = new System.Drawing.Point(4, 23);
            tabSchema.Name = "tabSchema";
            tabSchema.Size = new System.Drawing.Size(681, 244);
            tabSchema.TabIndex = 0;
            tabSchema.Text = "Схема объекта";
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.Controls.Add(dgvItems, 1, 1);
            tableLayoutPanel6.Controls.Add(btnLeft, 0, 5);
            tableLayoutPanel6.Controls.Add(btnRight, 0, 4);
            tableLayoutPanel6.Controls.Add(btnDown, 0, 2);
            tableLayoutPanel6.Controls.Add(btnUp, 0, 1);
            tableLayoutPanel6.Controls.Add(dtSchemaToolbar, 0, 0);
            tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 7;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel6.Size = new System.Drawing.Size(681, 244);
            tableLayoutPanel6.TabIndex = 0;
            // 
            // dgvItems
            // 
            dgvItems.AllowUserToAddRows = false;
            dgvItems.AllowUserToDeleteRows = false;
            dgvItems.AllowUserToOrderColumns = true;
            dgvItems.AllowUserToResizeRows = false;
            dgvItems.AutoGenerateColumns = false;
            dgvItems.BackgroundColor = System.Drawing.Color.LightGray;
            dgvItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvItems.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colCode,
            colSROMemberForm,
            colContractLevel,
            colDateFrom,
            colDateTo,
            colFake});
            dgvItems.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvItems.DefaultCellStyle = dataGridViewCellStyle2;
            dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvItems.EnableHeadersVisualStyles = false;
            dgvItems.Location = new System.Drawing.Point(42, 42);
            dgvItems.Margin = new System.Windows.Forms.Padding(0);
            dgvItems.Name = "dgvItems";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            dgvItems.RowsDefaultCellStyle = dataGridViewCellStyle4;
            tableLayoutPanel6.SetRowSpan(dgvItems, 6);
            dgvItems.Size = new System.Drawing.Size(639, 202);
            dgvItems.TabIndex = 11;
            // 
            // colCode
            // 
            colCode.DataPropertyName = "Code";
            colCode.HeaderText = "Код";
            colCode.Name = "colCode";
            colCode.ReadOnly = true;
            // 
            // colSROMemberForm
            // 
            colSROMemberForm.DataPropertyName = "SROMemberFormId";
            colSROMemberForm.GetOnlyMode = false;
            colSROMemberForm.HeaderText = "Организация";
            colSROMemberForm.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            colSROMemberForm.Name = "colSROMemberForm";
            colSROMemberForm.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colSROMemberForm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            colSROMemberForm.Width = 200;
            // 
            // colContractLevel
            // 
            colContractLevel.DataPropertyName = "ContractLevelId";
            colContractLevel.GetOnlyMode = false;
            colContractLevel.HeaderText = "Уровень подряда";
            colContractLevel.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.TypeContractLevel;
            colContractLevel.Name = "colContractLevel";
            colContractLevel.ReadOnly = true;
            colContractLevel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colContractLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            colContractLevel.Width = 150;
            // 
            // colDateFrom
            // 
            colDateFrom.DataPropertyName = "DateFrom";
            colDateFrom.HeaderText = "Начало договора";
            colDateFrom.Name = "colDateFrom";
            colDateFrom.ShowCheckBox = false;
            colDateFrom.UseDetailedTime = false;
            colDateFrom.UseTime = false;
            // 
            // colDateTo
            // 
            colDateTo.DataPropertyName = "DateTo";
            colDateTo.HeaderText = "Конец договора";
            colDateTo.Name = "colDateTo";
            colDateTo.ShowCheckBox = false;
            colDateTo.UseDetailedTime = false;
            colDateTo.UseTime = false;
            // 
            // colFake
            // 
            colFake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colFake.HeaderText = "";
            colFake.Name = "colFake";
            colFake.ReadOnly = true;
            // 
            // btnLeft
            // 
            btnLeft.AutoSize = true;
            btnLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnLeft.BackColor = System.Drawing.Color.Transparent;
            btnLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            btnLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            btnLeft.Image = Properties.Resources.arrow_left_blue_24;
            btnLeft.Location = new System.Drawing.Point(0, 188);
            btnLeft.Margin = new System.Windows.Forms.Padding(0);
            btnLeft.Name = "btnLeft";
            btnLeft.Size = new System.Drawing.Size(42, 42);
            btnLeft.TabIndex = 15;
            btnLeft.ToolTip = "Уменьшить уровень вложенности записи";
            btnLeft.Click += new System.EventHandler(btnLeft_Click);
            // 
            // btnRight
            // 
            btnRight.AutoSize = true;
            btnRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnRight.BackColor = System.Drawing.Color.Transparent;
            btnRight.DialogResult = System.Windows.Forms.DialogResult.None;
            btnRight.Dock = System.Windows.Forms.DockStyle.Fill;
            btnRight.Image = Properties.Resources.arrow_right_blue_24;
            btnRight.Location = new System.Drawing.Point(0, 146);
            btnRight.Margin = new System.Windows.Forms.Padding(0);
            btnRight.Name = "btnRight";
            btnRight.Size = new System.Drawing.Size(42, 42);
            btnRight.TabIndex = 14;
            btnRight.ToolTip = "Увеличить уровень вложенности записи";
            btnRight.Click += new System.EventHandler(btnRight_Click);
            // 
            // btnDown
            // 
            btnDown.AutoSize = true;
            btnDown.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnDown.BackColor = System.Drawing.Color.Transparent;
            btnDown.DialogResult = System.Windows.Forms.DialogResult.None;
            btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            btnDown.Image = Properties.Resources.arrow_down_blue_24;
            btnDown.Location = new System.Drawing.Point(0, 84);
            btnDown.Margin = new System.Windows.Forms.Padding(0);
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(42, 42);
            btnDown.TabIndex = 13;
            btnDown.ToolTip = "Переместить запись на строчку ниже";
            btnDown.Click += new System.EventHandler(btnDown_Click);
            // 
            // btnUp
            // 
            btnUp.AutoSize = true;
            btnUp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            btnUp.BackColor = System.Drawing.Color.Transparent;
            btnUp.DialogResult = System.Windows.Forms.DialogResult.None;
            btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            btnUp.Location = new System.Drawing.Point(0, 42);
            btnUp.Margin = new System.Windows.Forms.Padding(0);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(42, 42);
            btnUp.TabIndex = 12;
            btnUp.ToolTip = "Переместить запись на строчку выше";
            btnUp.Click += new System.EventHandler(btnUp_Click);
            // 
            // dtSchemaToolbar
            // 
            dtSchemaToolbar.AddEnabled = true;
            dtSchemaToolbar.AddVisible = true;
            dtSchemaToolbar.AutoSize = true;
            tableLayoutPanel6.SetColumnSpan(dtSchemaToolbar, 4);
            dtSchemaToolbar.CopyEnabled = false;
            dtSchemaToolbar.CopyVisible = false;
            dtSchemaToolbar.DeleteEnabled = true;
            dtSchemaToolbar.DeleteVisible = true;
            dtSchemaToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            dtSchemaToolbar.DocumentBindingAutoVisibility = false;
            dtSchemaToolbar.DocumentBindingEnabled = false;
            dtSchemaToolbar.DocumentBindingVisible = false;
            dtSchemaToolbar.EditEnabled = false;
            dtSchemaToolbar.EditVisible = false;
            dtSchemaToolbar.EnterOnBasisVisible = false;
            dtSchemaToolbar.Location = new System.Drawing.Point(0, 0);
            dtSchemaToolbar.Margin = new System.Windows.Forms.Padding(0);
            dtSchemaToolbar.MaximumSize = new System.Drawing.Size(0, 42);
            dtSchemaToolbar.MinimumSize = new System.Drawing.Size(0, 42);
            dtSchemaToolbar.Name = "dtSchemaToolbar";
            dtSchemaToolbar.RefreshVisible = false;
            dtSchemaToolbar.SaveEnabled = false;
            dtSchemaToolbar.SaveVisible = false;
            dtSchemaToolbar.Size = new System.Drawing.Size(681, 42);
            dtSchemaToolbar.TabIndex = 12;
            dtSchemaToolbar.UndeleteVisible = false;
            // 
            // tabProjects
            // 
            tabProjects.Controls.Add(tableLayoutPanel2);
            tabProjects.Location = new System.Drawing.Point(4, 23);
            tabProjects.Name = "tabProjects";
            tabProjects.Size = new System.Drawing.Size(681, 244);
            tabProjects.TabIndex = 1;
            tabProjects.Text = "Проекты объекта";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(dgvProjects, 0, 1);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel7, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(681, 244);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // dgvProjects
            // 
            dgvProjects.AllowUserToAddRows = false;
            dgvProjects.AllowUserToDeleteRows = false;
            dgvProjects.AllowUserToOrderColumns = true;
            dgvProjects.AllowUserToResizeRows = false;
            dgvProjects.AutoGenerateColumns = false;
            dgvProjects.BackgroundColor = System.Drawing.Color.LightGray;
            dgvProjects.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvProjects.Caption = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvProjects.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dgvProjects.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colProject,
            colProjectFake});
            dgvProjects.DataSourceName = null;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvProjects.DefaultCellStyle = dataGridViewCellStyle6;
            dgvProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvProjects.EnableHeadersVisualStyles = false;
            dgvProjects.Location = new System.Drawing.Point(0, 42);
            dgvProjects.Margin = new System.Windows.Forms.Padding(0);
            dgvProjects.Name = "dgvProjects";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvProjects.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            dgvProjects.RowsDefaultCellStyle = dataGridViewCellStyle8;
            dgvProjects.Size = new System.Drawing.Size(681, 202);
            dgvProjects.TabIndex = 1;
            // 
            // colProject
            // 
            colProject.DataPropertyName = "ProjectId";
            colProject.GetOnlyMode = false;
            colProject.HeaderText = "Наименование проекта";
            colProject.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.TypeBuildingProject;
            colProject.Name = "colProject";
            colProject.Width = 250;
            // 
            // colProjectFake
            // 
            colProjectFake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colProjectFake.HeaderText = "";
            colProjectFake.Name = "colProjectFake";
            colProjectFake.ReadOnly = true;
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.ColumnCount = 3;
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel7.Controls.Add(btnShowProject, 0, 0);
            tableLayoutPanel7.Controls.Add(dtProjects, 0, 0);
            tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 1;
            tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel7.Size = new System.Drawing.Size(681, 42);
            tableLayoutPanel7.TabIndex = 2;
            // 
            // btnShowProject
            // 
            btnShowProject.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowProject.BackgroundImage")));
            btnShowProject.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnShowProject.Dock = System.Windows.Forms.DockStyle.Fill;
            btnShowProject.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            btnShowProject.FlatAppearance.BorderSize = 0;
            btnShowProject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnShowProject.Location = new System.Drawing.Point(90, 0);
            btnShowProject.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            btnShowProject.Name = "btnShowProject";
            btnShowProject.Size = new System.Drawing.Size(76, 42);
            btnShowProject.TabIndex = 11;
            btnShowProject.Text = "Перейти к Проекту";
            btnShowProject.UseVisualStyleBackColor = true;
            btnShowProject.Click += new System.EventHandler(btnShowProject_Click);
            // 
            // dtProjects
            // 
            dtProjects.AddEnabled = true;
            dtProjects.AddVisible = true;
            dtProjects.AutoSize = true;
            dtProjects.CopyEnabled = false;
            dtProjects.CopyVisible = false;
            dtProjects.DeleteEnabled = true;
            dtProjects.DeleteVisible = true;
            dtProjects.Dock = System.Windows.Forms.DockStyle.Fill;
            dtProjects.DocumentBindingAutoVisibility = false;
            dtProjects.DocumentBindingEnabled = false;
            dtProjects.DocumentBindingVisible = false;
            dtProjects.EditEnabled = false;
            dtProjects.EditVisible = false;
            dtProjects.EnterOnBasisVisible = false;
            dtProjects.Location = new System.Drawing.Point(0, 0);
            dtProjects.Margin = new System.Windows.Forms.Padding(0);
            dtProjects.MaximumSize = new System.Drawing.Size(0, 42);
            dtProjects.MinimumSize = new System.Drawing.Size(0, 42);
            dtProjects.Name = "dtProjects";
            dtProjects.RefreshVisible = false;
            dtProjects.SaveEnabled = false;
            dtProjects.SaveVisible = false;
            dtProjects.Size = new System.Drawing.Size(88, 42);
            dtProjects.TabIndex = 1;
            dtProjects.UndeleteVisible = false;
            // 
            // FRMTypeBuildingObjectsCard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(691, 430);
            Controls.Add(tableLayoutPanel1);
            MaximumSize = new System.Drawing.Size(1366, 728);
            Name = "FRMTypeBuildingObjectsCard";
            Text = "Карточка объекта выполнения работ";
            Controls.SetChildIndex(tableLayoutPanel1, 0);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            vtbTabControl.ResumeLayout(false);
            tabSchema.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtSchemaToolbar)).EndInit();
            tabProjects.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvProjects)).EndInit();
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dtProjects)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnSave;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbShortName;
        private System.Windows.Forms.Label lblShortName;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colSROMemberForm;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colContractLevel;
        private TelreDor.UI.Core.Controls.CalendarColumn colDateFrom;
        private TelreDor.UI.Core.Controls.CalendarColumn colDateTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFake;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnUp;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnDown;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnRight;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnLeft;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbCode;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbName;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lblDateFrom;
        private System.Windows.Forms.Label lblDateTo;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vkdtDateFrom;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vkdtDateTo;
        private TelreDor.UI.Core.Controls.Base.VKTabControl vtbTabControl;
        private Dotnetrix.Controls.TabPageEX tabSchema;
        private Dotnetrix.Controls.TabPageEX tabProjects;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private TelreDor.UI.Core.Controls.DataToolbar dtSchemaToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvProjects;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colProject;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProjectFake;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private TelreDor.UI.Core.Controls.DataToolbar dtProjects;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnShowProject;
    }
}
