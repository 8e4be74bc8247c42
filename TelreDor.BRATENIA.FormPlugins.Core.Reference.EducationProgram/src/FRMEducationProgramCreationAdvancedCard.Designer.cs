namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
	partial class FRMEducationProgramCreationAdvancedCard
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMEducationProgramCreationAdvancedCard));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.splitMain = new System.Windows.Forms.SplitContainer();
			this.lblEducationProgramSROMemberForm = new System.Windows.Forms.Label();
			this.btnEducationProgramSROMemberFormNotification = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnEducationOrganizationNotification = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.vktbPrintGroupNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
			this.lblPrintGroupNumber = new System.Windows.Forms.Label();
			this.lluEducationProgramSROMemberForm = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.cmbStatus = new TelreDor.UI.Core.Controls.Base.VKComboBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.splitGridsOuter = new System.Windows.Forms.SplitContainer();
			this.gbLeftTable = new System.Windows.Forms.GroupBox();
			this.splitLeftTable = new System.Windows.Forms.SplitContainer();
			this.dgvLeftTable = new TelreDor.UI.Core.Controls.CoreDataGridView();
			this.colLeftTableSROMemberFormShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLeftTableSROMemberFormINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLeftTableSROMemberFormQuote = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLeftTableSROMemberFormQuoteUsed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLeftTableStudentFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLeftTablePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLeftTableSROMemberFormEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.splitGridsInner = new System.Windows.Forms.SplitContainer();
			this.btnToProgram = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
			this.gbRightTable = new System.Windows.Forms.GroupBox();
			this.splitRightTable = new System.Windows.Forms.SplitContainer();
			this.vkcbAllEducationStatuses = new System.Windows.Forms.CheckBox();
			this.dtRightTable = new TelreDor.UI.Core.Controls.DataToolbar();
			this.dgvRightTable = new TelreDor.UI.Core.Controls.CoreDataGridView();
			this.colRightTableEducationFactSROMemberFormShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRightTableEducationFactSROMemberFormINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRightTableEducationFactStudentFIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRightTableEducationFactStudentPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colRightTableEducationFactStatus = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colRightTableEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lblLeftTableRowCount = new System.Windows.Forms.Label();
			this.lblRightTableRowCount = new System.Windows.Forms.Label();
			this.splitBottom = new System.Windows.Forms.SplitContainer();
			this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnOK = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.splitMain.Panel1.SuspendLayout();
			this.splitMain.Panel2.SuspendLayout();
			this.splitMain.SuspendLayout();
			this.splitGridsOuter.Panel1.SuspendLayout();
			this.splitGridsOuter.Panel2.SuspendLayout();
			this.splitGridsOuter.SuspendLayout();
			this.gbLeftTable.SuspendLayout();
			this.splitLeftTable.Panel2.SuspendLayout();
			this.splitLeftTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvLeftTable)).BeginInit();
			this.splitGridsInner.Panel1.SuspendLayout();
			this.splitGridsInner.Panel2.SuspendLayout();
			this.splitGridsInner.SuspendLayout();
			this.gbRightTable.SuspendLayout();
			this.splitRightTable.Panel1.SuspendLayout();
			this.splitRightTable.Panel2.SuspendLayout();
			this.splitRightTable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtRightTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvRightTable)).BeginInit();
			this.splitBottom.Panel1.SuspendLayout();
			this.splitBottom.Panel2.SuspendLayout();
			this.splitBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitMain
			// 
			this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitMain.IsSplitterFixed = true;
			this.splitMain.Location = new System.Drawing.Point(0, 0);
			this.splitMain.Name = "splitMain";
			this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitMain.Panel1
			// 
			this.splitMain.Panel1.Controls.Add(this.lblEducationProgramSROMemberForm);
			this.splitMain.Panel1.Controls.Add(this.btnEducationProgramSROMemberFormNotification);
			this.splitMain.Panel1.Controls.Add(this.btnEducationOrganizationNotification);
			this.splitMain.Panel1.Controls.Add(this.vktbPrintGroupNumber);
			this.splitMain.Panel1.Controls.Add(this.lblPrintGroupNumber);
			this.splitMain.Panel1.Controls.Add(this.lluEducationProgramSROMemberForm);
			this.splitMain.Panel1.Controls.Add(this.cmbStatus);
			this.splitMain.Panel1.Controls.Add(this.lblStatus);
			// 
			// splitMain.Panel2
			// 
			this.splitMain.Panel2.Controls.Add(this.splitGridsOuter);
			this.splitMain.Size = new System.Drawing.Size(1213, 386);
			this.splitMain.SplitterDistance = 69;
			this.splitMain.TabIndex = 4;
			// 
			// lblEducationProgramSROMemberForm
			// 
			this.lblEducationProgramSROMemberForm.AutoSize = true;
			this.lblEducationProgramSROMemberForm.Location = new System.Drawing.Point(392, 15);
			this.lblEducationProgramSROMemberForm.Name = "lblEducationProgramSROMemberForm";
			this.lblEducationProgramSROMemberForm.Size = new System.Drawing.Size(218, 13);
			this.lblEducationProgramSROMemberForm.TabIndex = 7;
			this.lblEducationProgramSROMemberForm.Text = "Организации для отправки уведомления:";
			// 
			// btnEducationProgramSROMemberFormNotification
			// 
			this.btnEducationProgramSROMemberFormNotification.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEducationProgramSROMemberFormNotification.BackgroundImage")));
			this.btnEducationProgramSROMemberFormNotification.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnEducationProgramSROMemberFormNotification.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnEducationProgramSROMemberFormNotification.FlatAppearance.BorderSize = 0;
			this.btnEducationProgramSROMemberFormNotification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEducationProgramSROMemberFormNotification.Location = new System.Drawing.Point(1002, 10);
			this.btnEducationProgramSROMemberFormNotification.Name = "btnEducationProgramSROMemberFormNotification";
			this.btnEducationProgramSROMemberFormNotification.Size = new System.Drawing.Size(196, 23);
			this.btnEducationProgramSROMemberFormNotification.TabIndex = 6;
			this.btnEducationProgramSROMemberFormNotification.Text = "Уведомление для организаций";
			this.btnEducationProgramSROMemberFormNotification.UseVisualStyleBackColor = true;
			this.btnEducationProgramSROMemberFormNotification.Click += new System.EventHandler(this.btnEducationProgramSROMemberFormNotification_Click);
			// 
			// btnEducationOrganizationNotification
			// 
			this.btnEducationOrganizationNotification.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEducationOrganizationNotification.BackgroundImage")));
			this.btnEducationOrganizationNotification.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnEducationOrganizationNotification.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnEducationOrganizationNotification.FlatAppearance.BorderSize = 0;
			this.btnEducationOrganizationNotification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEducationOrganizationNotification.Location = new System.Drawing.Point(221, 39);
			this.btnEducationOrganizationNotification.Name = "btnEducationOrganizationNotification";
			this.btnEducationOrganizationNotification.Size = new System.Drawing.Size(155, 23);
			this.btnEducationOrganizationNotification.TabIndex = 5;
			this.btnEducationOrganizationNotification.Text = "Приложение №3 для ВУЗа";
			this.btnEducationOrganizationNotification.UseVisualStyleBackColor = true;
			this.btnEducationOrganizationNotification.Click += new System.EventHandler(this.btnEducationOrganizationNotification_Click);
			// 
			// vktbPrintGroupNumber
			// 
			this.vktbPrintGroupNumber.BackColor = System.Drawing.Color.White;
			this.vktbPrintGroupNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.vktbPrintGroupNumber.Location = new System.Drawing.Point(160, 41);
			this.vktbPrintGroupNumber.Name = "vktbPrintGroupNumber";
			this.vktbPrintGroupNumber.Size = new System.Drawing.Size(55, 20);
			this.vktbPrintGroupNumber.TabIndex = 4;
			// 
			// lblPrintGroupNumber
			// 
			this.lblPrintGroupNumber.AutoSize = true;
			this.lblPrintGroupNumber.Location = new System.Drawing.Point(13, 45);
			this.lblPrintGroupNumber.Name = "lblPrintGroupNumber";
			this.lblPrintGroupNumber.Size = new System.Drawing.Size(141, 13);
			this.lblPrintGroupNumber.TabIndex = 3;
			this.lblPrintGroupNumber.Text = "Номер группы (для ВУЗа):";
			// 
			// lluEducationProgramSROMemberForm
			// 
			this.lluEducationProgramSROMemberForm.BackColor = System.Drawing.SystemColors.Control;
			this.lluEducationProgramSROMemberForm.IsMultiSelect = true;
			this.lluEducationProgramSROMemberForm.Location = new System.Drawing.Point(616, 12);
			this.lluEducationProgramSROMemberForm.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EducationProgramSROMember;
			this.lluEducationProgramSROMemberForm.MaximumSize = new System.Drawing.Size(200000, 20);
			this.lluEducationProgramSROMemberForm.MaxLenght = 32767;
			this.lluEducationProgramSROMemberForm.MinimumSize = new System.Drawing.Size(20, 20);
			this.lluEducationProgramSROMemberForm.Multiline = false;
			this.lluEducationProgramSROMemberForm.MustHaveNullableValue = true;
			this.lluEducationProgramSROMemberForm.Name = "lluEducationProgramSROMemberForm";
			this.lluEducationProgramSROMemberForm.SelectedValue = null;
			this.lluEducationProgramSROMemberForm.Size = new System.Drawing.Size(367, 20);
			this.lluEducationProgramSROMemberForm.TabIndex = 2;
			this.lluEducationProgramSROMemberForm.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluEducationProgramSROMemberForm_BeforeLookUpFilter);
			// 
			// cmbStatus
			// 
			this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbStatus.FormattingEnabled = true;
			this.cmbStatus.Location = new System.Drawing.Point(102, 12);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(274, 21);
			this.cmbStatus.TabIndex = 1;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(13, 16);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(82, 13);
			this.lblStatus.TabIndex = 0;
			this.lblStatus.Text = "Статус потока:";
			// 
			// splitGridsOuter
			// 
			this.splitGridsOuter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitGridsOuter.Location = new System.Drawing.Point(0, 0);
			this.splitGridsOuter.Name = "splitGridsOuter";
			// 
			// splitGridsOuter.Panel1
			// 
			this.splitGridsOuter.Panel1.Controls.Add(this.gbLeftTable);
			// 
			// splitGridsOuter.Panel2
			// 
			this.splitGridsOuter.Panel2.Controls.Add(this.splitGridsInner);
			this.splitGridsOuter.Size = new System.Drawing.Size(1213, 313);
			this.splitGridsOuter.SplitterDistance = 645;
			this.splitGridsOuter.TabIndex = 0;
			// 
			// gbLeftTable
			// 
			this.gbLeftTable.Controls.Add(this.splitLeftTable);
			this.gbLeftTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbLeftTable.Location = new System.Drawing.Point(0, 0);
			this.gbLeftTable.Name = "gbLeftTable";
			this.gbLeftTable.Size = new System.Drawing.Size(645, 313);
			this.gbLeftTable.TabIndex = 1;
			this.gbLeftTable.TabStop = false;
			this.gbLeftTable.Text = "Перечень сотрудников из оперативных заявок";
			// 
			// splitLeftTable
			// 
			this.splitLeftTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitLeftTable.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitLeftTable.IsSplitterFixed = true;
			this.splitLeftTable.Location = new System.Drawing.Point(3, 16);
			this.splitLeftTable.Name = "splitLeftTable";
			this.splitLeftTable.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitLeftTable.Panel2
			// 
			this.splitLeftTable.Panel2.Controls.Add(this.dgvLeftTable);
			this.splitLeftTable.Size = new System.Drawing.Size(639, 294);
			this.splitLeftTable.SplitterDistance = 42;
			this.splitLeftTable.TabIndex = 0;
			// 
			// dgvLeftTable
			// 
			this.dgvLeftTable.AllowUserToAddRows = false;
			this.dgvLeftTable.AllowUserToDeleteRows = false;
			this.dgvLeftTable.AllowUserToOrderColumns = true;
			this.dgvLeftTable.AllowUserToResizeRows = false;
			this.dgvLeftTable.AutoGenerateColumns = false;
			this.dgvLeftTable.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgvLeftTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvLeftTable.Caption = null;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvLeftTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvLeftTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colLeftTableSROMemberFormShortName,
			this.colLeftTableSROMemberFormINN,
			this.colLeftTableSROMemberFormQuote,
			this.colLeftTableSROMemberFormQuoteUsed,
			this.colLeftTableStudentFIO,
			this.colLeftTablePosition,
			this.colLeftTableSROMemberFormEmpty});
			this.dgvLeftTable.DataSourceName = null;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvLeftTable.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvLeftTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvLeftTable.EnableHeadersVisualStyles = false;
			this.dgvLeftTable.Location = new System.Drawing.Point(0, 0);
			this.dgvLeftTable.Name = "dgvLeftTable";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvLeftTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
			this.dgvLeftTable.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvLeftTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvLeftTable.Size = new System.Drawing.Size(639, 248);
			this.dgvLeftTable.TabIndex = 0;
			// 
			// colLeftTableSROMemberFormShortName
			// 
			this.colLeftTableSROMemberFormShortName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colLeftTableSROMemberFormShortName.DataPropertyName = "SROMemberFormShortName";
			this.colLeftTableSROMemberFormShortName.Frozen = true;
			this.colLeftTableSROMemberFormShortName.HeaderText = "Организация";
			this.colLeftTableSROMemberFormShortName.Name = "colLeftTableSROMemberFormShortName";
			this.colLeftTableSROMemberFormShortName.ReadOnly = true;
			this.colLeftTableSROMemberFormShortName.Width = 149;
			// 
			// colLeftTableSROMemberFormINN
			// 
			this.colLeftTableSROMemberFormINN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colLeftTableSROMemberFormINN.DataPropertyName = "SROMemberFormINN";
			this.colLeftTableSROMemberFormINN.FillWeight = 50F;
			this.colLeftTableSROMemberFormINN.Frozen = true;
			this.colLeftTableSROMemberFormINN.HeaderText = "ИНН";
			this.colLeftTableSROMemberFormINN.Name = "colLeftTableSROMemberFormINN";
			this.colLeftTableSROMemberFormINN.ReadOnly = true;
			this.colLeftTableSROMemberFormINN.Width = 75;
			// 
			// colLeftTableSROMemberFormQuote
			// 
			this.colLeftTableSROMemberFormQuote.DataPropertyName = "SROMemberFormQuote";
			this.colLeftTableSROMemberFormQuote.FillWeight = 15F;
			this.colLeftTableSROMemberFormQuote.Frozen = true;
			this.colLeftTableSROMemberFormQuote.HeaderText = "Размер квоты";
			this.colLeftTableSROMemberFormQuote.MinimumWidth = 20;
			this.colLeftTableSROMemberFormQuote.Name = "colLeftTableSROMemberFormQuote";
			this.colLeftTableSROMemberFormQuote.ReadOnly = true;
			this.colLeftTableSROMemberFormQuote.Width = 30;
			// 
			// colLeftTableSROMemberFormQuoteUsed
			// 
			this.colLeftTableSROMemberFormQuoteUsed.DataPropertyName = "SROMemberFormQuoteUsed";
			this.colLeftTableSROMemberFormQuoteUsed.FillWeight = 15F;
			this.colLeftTableSROMemberFormQuoteUsed.HeaderText = "Заполнено по квоте";
			this.colLeftTableSROMemberFormQuoteUsed.MinimumWidth = 20;
			this.colLeftTableSROMemberFormQuoteUsed.Name = "colLeftTableSROMemberFormQuoteUsed";
			this.colLeftTableSROMemberFormQuoteUsed.ReadOnly = true;
			this.colLeftTableSROMemberFormQuoteUsed.Width = 30;
			// 
			// colLeftTableStudentFIO
			// 
			this.colLeftTableStudentFIO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colLeftTableStudentFIO.DataPropertyName = "StudentFIO";
			this.colLeftTableStudentFIO.HeaderText = "Ф.И.О. слушателя";
			this.colLeftTableStudentFIO.Name = "colLeftTableStudentFIO";
			this.colLeftTableStudentFIO.ReadOnly = true;
			// 
			// colLeftTablePosition
			// 
			this.colLeftTablePosition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colLeftTablePosition.DataPropertyName = "StudentPosition";
			this.colLeftTablePosition.FillWeight = 80F;
			this.colLeftTablePosition.HeaderText = "Должность слушателя";
			this.colLeftTablePosition.Name = "colLeftTablePosition";
			this.colLeftTablePosition.ReadOnly = true;
			// 
			// colLeftTableSROMemberFormEmpty
			// 
			this.colLeftTableSROMemberFormEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colLeftTableSROMemberFormEmpty.FillWeight = 1F;
			this.colLeftTableSROMemberFormEmpty.HeaderText = "";
			this.colLeftTableSROMemberFormEmpty.Name = "colLeftTableSROMemberFormEmpty";
			this.colLeftTableSROMemberFormEmpty.ReadOnly = true;
			// 
			// splitGridsInner
			// 
			this.splitGridsInner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitGridsInner.Location = new System.Drawing.Point(0, 0);
			this.splitGridsInner.Name = "splitGridsInner";
			// 
			// splitGridsInner.Panel1
			// 
			this.splitGridsInner.Panel1.Controls.Add(this.btnToProgram);
			// 
			// splitGridsInner.Panel2
			// 
			this.splitGridsInner.Panel2.Controls.Add(this.gbRightTable);
			this.splitGridsInner.Size = new System.Drawing.Size(564, 313);
			this.splitGridsInner.SplitterDistance = 42;
			this.splitGridsInner.TabIndex = 0;
			// 
			// btnToProgram
			// 
			this.btnToProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.btnToProgram.AutoSize = true;
			this.btnToProgram.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnToProgram.BackColor = System.Drawing.Color.Transparent;
			this.btnToProgram.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnToProgram.Image = ((System.Drawing.Image)(resources.GetObject("btnToProgram.Image")));
			this.btnToProgram.Location = new System.Drawing.Point(1, 137);
			this.btnToProgram.Margin = new System.Windows.Forms.Padding(0);
			this.btnToProgram.Name = "btnToProgram";
			this.btnToProgram.Size = new System.Drawing.Size(42, 42);
			this.btnToProgram.TabIndex = 0;
			this.btnToProgram.ToolTip = "";
			this.btnToProgram.ButtonClick += new System.EventHandler(this.btnToProgram_ButtonClick);
			// 
			// gbRightTable
			// 
			this.gbRightTable.Controls.Add(this.splitRightTable);
			this.gbRightTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbRightTable.Location = new System.Drawing.Point(0, 0);
			this.gbRightTable.Name = "gbRightTable";
			this.gbRightTable.Size = new System.Drawing.Size(518, 313);
			this.gbRightTable.TabIndex = 2;
			this.gbRightTable.TabStop = false;
			this.gbRightTable.Text = "Перечень слушателей учебного потока";
			// 
			// splitRightTable
			// 
			this.splitRightTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitRightTable.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitRightTable.IsSplitterFixed = true;
			this.splitRightTable.Location = new System.Drawing.Point(3, 16);
			this.splitRightTable.Name = "splitRightTable";
			this.splitRightTable.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitRightTable.Panel1
			// 
			this.splitRightTable.Panel1.Controls.Add(this.vkcbAllEducationStatuses);
			this.splitRightTable.Panel1.Controls.Add(this.dtRightTable);
			// 
			// splitRightTable.Panel2
			// 
			this.splitRightTable.Panel2.Controls.Add(this.dgvRightTable);
			this.splitRightTable.Size = new System.Drawing.Size(512, 294);
			this.splitRightTable.SplitterDistance = 42;
			this.splitRightTable.TabIndex = 0;
			// 
			// vkcbAllEducationStatuses
			// 
			this.vkcbAllEducationStatuses.AutoSize = true;
			this.vkcbAllEducationStatuses.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.vkcbAllEducationStatuses.Location = new System.Drawing.Point(374, 13);
			this.vkcbAllEducationStatuses.Name = "vkcbAllEducationStatuses";
			this.vkcbAllEducationStatuses.Size = new System.Drawing.Size(96, 17);
			this.vkcbAllEducationStatuses.TabIndex = 1;
			this.vkcbAllEducationStatuses.Text = "Отметить все";
			this.vkcbAllEducationStatuses.UseVisualStyleBackColor = true;
			this.vkcbAllEducationStatuses.CheckedChanged += new System.EventHandler(this.vkcbAllEducationStatuses_CheckedChanged);
			// 
			// dtRightTable
			// 
			this.dtRightTable.AddEnabled = true;
			this.dtRightTable.AddVisible = true;
			this.dtRightTable.AutoSize = true;
			this.dtRightTable.CopyEnabled = false;
			this.dtRightTable.CopyVisible = false;
			this.dtRightTable.DeleteEnabled = true;
			this.dtRightTable.DeleteVisible = true;
			this.dtRightTable.DocumentBindingAutoVisibility = false;
			this.dtRightTable.DocumentBindingEnabled = false;
			this.dtRightTable.DocumentBindingVisible = false;
			this.dtRightTable.EditEnabled = false;
			this.dtRightTable.EditVisible = false;
			this.dtRightTable.EnterOnBasisVisible = false;
			this.dtRightTable.Location = new System.Drawing.Point(3, 0);
			this.dtRightTable.MaximumSize = new System.Drawing.Size(0, 42);
			this.dtRightTable.MinimumSize = new System.Drawing.Size(0, 42);
			this.dtRightTable.Name = "dtRightTable";
			this.dtRightTable.RefreshVisible = false;
			this.dtRightTable.SaveEnabled = false;
			this.dtRightTable.SaveVisible = false;
			this.dtRightTable.Size = new System.Drawing.Size(126, 42);
			this.dtRightTable.TabIndex = 0;
			this.dtRightTable.UndeleteVisible = false;
			// 
			// dgvRightTable
			// 
			this.dgvRightTable.AllowUserToAddRows = false;
			this.dgvRightTable.AllowUserToDeleteRows = false;
			this.dgvRightTable.AllowUserToOrderColumns = true;
			this.dgvRightTable.AllowUserToResizeRows = false;
			this.dgvRightTable.AutoGenerateColumns = false;
			this.dgvRightTable.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgvRightTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvRightTable.Caption = null;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRightTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvRightTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colRightTableEducationFactSROMemberFormShortName,
			this.colRightTableEducationFactSROMemberFormINN,
			this.colRightTableEducationFactStudentFIO,
			this.colRightTableEducationFactStudentPosition,
			this.colRightTableEducationFactStatus,
			this.colRightTableEmpty});
			this.dgvRightTable.DataSourceName = null;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvRightTable.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvRightTable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvRightTable.EnableHeadersVisualStyles = false;
			this.dgvRightTable.Location = new System.Drawing.Point(0, 0);
			this.dgvRightTable.Name = "dgvRightTable";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvRightTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
			this.dgvRightTable.RowsDefaultCellStyle = dataGridViewCellStyle8;
			this.dgvRightTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvRightTable.Size = new System.Drawing.Size(512, 248);
			this.dgvRightTable.TabIndex = 1;
			this.dgvRightTable.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRightTable_CellFormatting);
			// 
			// colRightTableEducationFactSROMemberFormShortName
			// 
			this.colRightTableEducationFactSROMemberFormShortName.DataPropertyName = "SROMemberFormShortName";
			this.colRightTableEducationFactSROMemberFormShortName.HeaderText = "Организация";
			this.colRightTableEducationFactSROMemberFormShortName.Name = "colRightTableEducationFactSROMemberFormShortName";
			this.colRightTableEducationFactSROMemberFormShortName.ReadOnly = true;
			this.colRightTableEducationFactSROMemberFormShortName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// colRightTableEducationFactSROMemberFormINN
			// 
			this.colRightTableEducationFactSROMemberFormINN.DataPropertyName = "SROMemberFormINN";
			this.colRightTableEducationFactSROMemberFormINN.HeaderText = "ИНН";
			this.colRightTableEducationFactSROMemberFormINN.Name = "colRightTableEducationFactSROMemberFormINN";
			this.colRightTableEducationFactSROMemberFormINN.ReadOnly = true;
			// 
			// colRightTableEducationFactStudentFIO
			// 
			this.colRightTableEducationFactStudentFIO.DataPropertyName = "StudentFIO";
			this.colRightTableEducationFactStudentFIO.HeaderText = "Ф.И.О. слушателя";
			this.colRightTableEducationFactStudentFIO.Name = "colRightTableEducationFactStudentFIO";
			this.colRightTableEducationFactStudentFIO.ReadOnly = true;
			// 
			// colRightTableEducationFactStudentPosition
			// 
			this.colRightTableEducationFactStudentPosition.DataPropertyName = "StudentPosition";
			this.colRightTableEducationFactStudentPosition.HeaderText = "Должность слушателя";
			this.colRightTableEducationFactStudentPosition.Name = "colRightTableEducationFactStudentPosition";
			this.colRightTableEducationFactStudentPosition.ReadOnly = true;
			// 
			// colRightTableEducationFactStatus
			// 
			this.colRightTableEducationFactStatus.DataPropertyName = "EducationProgramStudentEducationStatusCompleted";
			this.colRightTableEducationFactStatus.HeaderText = "Прошел обучение";
			this.colRightTableEducationFactStatus.Name = "colRightTableEducationFactStatus";
			this.colRightTableEducationFactStatus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colRightTableEducationFactStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colRightTableEducationFactStatus.Width = 50;
			// 
			// colRightTableEmpty
			// 
			this.colRightTableEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colRightTableEmpty.HeaderText = "";
			this.colRightTableEmpty.Name = "colRightTableEmpty";
			this.colRightTableEmpty.ReadOnly = true;
			// 
			// lblLeftTableRowCount
			// 
			this.lblLeftTableRowCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblLeftTableRowCount.AutoSize = true;
			this.lblLeftTableRowCount.Location = new System.Drawing.Point(3, 7);
			this.lblLeftTableRowCount.Name = "lblLeftTableRowCount";
			this.lblLeftTableRowCount.Size = new System.Drawing.Size(145, 13);
			this.lblLeftTableRowCount.TabIndex = 0;
			this.lblLeftTableRowCount.Text = "Кол-во записей в таблице: ";
			// 
			// lblRightTableRowCount
			// 
			this.lblRightTableRowCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblRightTableRowCount.AutoSize = true;
			this.lblRightTableRowCount.Location = new System.Drawing.Point(698, 7);
			this.lblRightTableRowCount.Name = "lblRightTableRowCount";
			this.lblRightTableRowCount.Size = new System.Drawing.Size(142, 13);
			this.lblRightTableRowCount.TabIndex = 1;
			this.lblRightTableRowCount.Text = "Кол-во записей в таблице:";
			// 
			// splitBottom
			// 
			this.splitBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitBottom.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitBottom.IsSplitterFixed = true;
			this.splitBottom.Location = new System.Drawing.Point(1, 30);
			this.splitBottom.Name = "splitBottom";
			this.splitBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitBottom.Panel1
			// 
			this.splitBottom.Panel1.Controls.Add(this.splitMain);
			// 
			// splitBottom.Panel2
			// 
			this.splitBottom.Panel2.Controls.Add(this.lblLeftTableRowCount);
			this.splitBottom.Panel2.Controls.Add(this.lblRightTableRowCount);
			this.splitBottom.Panel2.Controls.Add(this.btnCancel);
			this.splitBottom.Panel2.Controls.Add(this.btnOK);
			this.splitBottom.Size = new System.Drawing.Size(1213, 423);
			this.splitBottom.SplitterDistance = 386;
			this.splitBottom.TabIndex = 5;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
			this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(1135, 7);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Отмена";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
			this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnOK.FlatAppearance.BorderSize = 0;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(1054, 7);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "Сохранить";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// FRMEducationProgramCreationAdvancedCard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1215, 476);
			this.Controls.Add(this.splitBottom);
			this.MaximumSize = new System.Drawing.Size(1680, 1020);
			this.Name = "FRMEducationProgramCreationAdvancedCard";
			this.Text = "Карточка формирования и проведения учебного потока";
			this.Controls.SetChildIndex(this.splitBottom, 0);
			this.splitMain.Panel1.ResumeLayout(false);
			this.splitMain.Panel1.PerformLayout();
			this.splitMain.Panel2.ResumeLayout(false);
			this.splitMain.ResumeLayout(false);
			this.splitGridsOuter.Panel1.ResumeLayout(false);
			this.splitGridsOuter.Panel2.ResumeLayout(false);
			this.splitGridsOuter.ResumeLayout(false);
			this.gbLeftTable.ResumeLayout(false);
			this.splitLeftTable.Panel2.ResumeLayout(false);
			this.splitLeftTable.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvLeftTable)).EndInit();
			this.splitGridsInner.Panel1.ResumeLayout(false);
			this.splitGridsInner.Panel1.PerformLayout();
			this.splitGridsInner.Panel2.ResumeLayout(false);
			this.splitGridsInner.ResumeLayout(false);
			this.gbRightTable.ResumeLayout(false);
			this.splitRightTable.Panel1.ResumeLayout(false);
			this.splitRightTable.Panel1.PerformLayout();
			this.splitRightTable.Panel2.ResumeLayout(false);
			this.splitRightTable.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtRightTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvRightTable)).EndInit();
			this.splitBottom.Panel1.ResumeLayout(false);
			this.splitBottom.Panel2.ResumeLayout(false);
			this.splitBottom.Panel2.PerformLayout();
			this.splitBottom.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.SplitContainer splitMain;
		private TelreDor.UI.Core.Controls.Base.VKComboBox cmbStatus;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.SplitContainer splitGridsOuter;
		private System.Windows.Forms.GroupBox gbLeftTable;
		private System.Windows.Forms.SplitContainer splitLeftTable;
		private System.Windows.Forms.SplitContainer splitGridsInner;
		private TelreDor.UI.Core.Controls.Base.ToolbarButton btnToProgram;
		private System.Windows.Forms.GroupBox gbRightTable;
		private System.Windows.Forms.SplitContainer splitRightTable;
		private TelreDor.UI.Core.Controls.DataToolbar dtRightTable;
		private System.Windows.Forms.SplitContainer splitBottom;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnOK;
		private System.Windows.Forms.Label lblLeftTableRowCount;
		private System.Windows.Forms.Label lblRightTableRowCount;
		private TelreDor.UI.Core.Controls.CoreDataGridView dgvLeftTable;
		private TelreDor.UI.Core.Controls.CoreDataGridView dgvRightTable;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRightTableEducationFactSROMemberFormShortName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRightTableEducationFactSROMemberFormINN;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRightTableEducationFactStudentFIO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRightTableEducationFactStudentPosition;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colRightTableEducationFactStatus;
		private System.Windows.Forms.DataGridViewTextBoxColumn colRightTableEmpty;
		private TelreDor.UI.Core.Controls.Base.LightLookUp lluEducationProgramSROMemberForm;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vktbPrintGroupNumber;
		private System.Windows.Forms.Label lblPrintGroupNumber;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnEducationOrganizationNotification;
		private System.Windows.Forms.Label lblEducationProgramSROMemberForm;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnEducationProgramSROMemberFormNotification;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLeftTableSROMemberFormShortName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLeftTableSROMemberFormINN;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLeftTableSROMemberFormQuote;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLeftTableSROMemberFormQuoteUsed;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLeftTableStudentFIO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLeftTablePosition;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLeftTableSROMemberFormEmpty;
		private System.Windows.Forms.CheckBox vkcbAllEducationStatuses;
	}
}
