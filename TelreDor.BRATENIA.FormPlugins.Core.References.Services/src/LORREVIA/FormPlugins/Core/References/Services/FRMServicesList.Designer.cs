namespace TelreDor.LORREVIA.FormPlugins.Core.References.Services
{
	partial class FRMServicesList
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMServicesList));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lblCompanyId = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.categoryDetailToolbar = new TelreDor.UI.Core.Controls.DataToolbar();
			this.dgvCategoryDetail = new TelreDor.UI.Core.Controls.CoreDataGridView();
			this.colCategoryDetailCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCategoryDetailFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnLDown = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnLUp = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.doubleBufferedPanel2 = new TelreDor.UI.Core.Controls.Base.DoubleBufferedPanel();
			this.categoriesToolbar = new TelreDor.UI.Core.Controls.DataToolbar();
			this.chkDeleteFromSystem = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.dgvServices = new TelreDor.UI.Core.Controls.CoreDataGridView();
			this.splitContainer4 = new System.Windows.Forms.SplitContainer();
			this.serviceDetailToolbar = new TelreDor.UI.Core.Controls.DataToolbar();
			this.dgvServiceDetail = new TelreDor.UI.Core.Controls.CoreDataGridView();
			this.colServiceDetailCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colServiceDetailFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnRDown = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.btnRUp = new TelreDor.UI.Core.Controls.Base.BaseButton();
			this.doubleBufferedPanel3 = new TelreDor.UI.Core.Controls.Base.DoubleBufferedPanel();
			this.servicesToolbar = new TelreDor.UI.Core.Controls.DataToolbar();
			this.llpCompany = new TelreDor.UI.Core.Controls.Base.LightLookUp();
			this.label1 = new System.Windows.Forms.Label();
			this.vcbPeriodId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
			this.colServiceCategoryCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colServiceCategoryFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCategoryIsSimple = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCategoryIsUnique = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCategoryIsDangerous = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCategoryIsAtom = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCategoryIsGeneral = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCategoryIsAdvanced = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCategoryIsStructuralOSR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colCategoryIsBuildingOrganizeOS = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colServiceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colServiceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIsSimple = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colIsDangerous = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colIsUnique = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colIsAtom = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colServiceIsGeneral = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colServiceIsAdvanced = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colServiceIsStructuralOSR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colServiceIsBuildingOrganizeOS = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.categoryDetailToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCategoryDetail)).BeginInit();
			this.doubleBufferedPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.categoriesToolbar)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvServices)).BeginInit();
			this.splitContainer4.Panel1.SuspendLayout();
			this.splitContainer4.Panel2.SuspendLayout();
			this.splitContainer4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.serviceDetailToolbar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvServiceDetail)).BeginInit();
			this.doubleBufferedPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.servicesToolbar)).BeginInit();
			this.SuspendLayout();
			// 
			// dataToolbar
			// 
			this.dataToolbar.DocumentBindingAutoVisibility = false;
			this.dataToolbar.DocumentBindingEnabled = false;
			this.dataToolbar.DocumentBindingVisible = false;
			this.dataToolbar.RefreshVisible = true;
			this.dataToolbar.SaveVisible = true;
			this.dataToolbar.Size = new System.Drawing.Size(126, 42);
			this.dataToolbar.SaveClick += new System.EventHandler(this.dataToolbar_SaveClick);
			this.dataToolbar.RefreshClick += new System.EventHandler(this.dataToolbar_RefreshClick);
			// 
			// dgvItems
			// 
			this.dgvItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colServiceCategoryCode,
			this.colServiceCategoryFullName,
			this.colCategoryIsSimple,
			this.colCategoryIsUnique,
			this.colCategoryIsDangerous,
			this.colCategoryIsAtom,
			this.colCategoryIsGeneral,
			this.colCategoryIsAdvanced,
			this.colCategoryIsStructuralOSR,
			this.colCategoryIsBuildingOrganizeOS});
			this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
			this.dgvItems.Location = new System.Drawing.Point(8, 143);
			this.dgvItems.MultiSelect = false;
			this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvItems.Size = new System.Drawing.Size(487, 257);
			this.dgvItems.GridViewSelectedIndexChanged += new System.EventHandler(this.dgvItems_GridViewSelectedIndexChanged);
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.lblCompanyId);
			this.pnlTop.Controls.Add(this.label1);
			this.pnlTop.Controls.Add(this.llpCompany);
			this.pnlTop.Controls.Add(this.vcbPeriodId);
			this.pnlTop.Size = new System.Drawing.Size(998, 51);
			this.pnlTop.Controls.SetChildIndex(this.vcbPeriodId, 0);
			this.pnlTop.Controls.SetChildIndex(this.llpCompany, 0);
			this.pnlTop.Controls.SetChildIndex(this.label1, 0);
			this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
			this.pnlTop.Controls.SetChildIndex(this.lblCompanyId, 0);
			this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
			// 
			// lblCompanyId
			// 
			this.lblCompanyId.AutoSize = true;
			this.lblCompanyId.Location = new System.Drawing.Point(262, 17);
			this.lblCompanyId.Name = "lblCompanyId";
			this.lblCompanyId.Size = new System.Drawing.Size(61, 13);
			this.lblCompanyId.TabIndex = 6;
			this.lblCompanyId.Text = "Компания:";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox1.Controls.Add(this.splitContainer2);
			this.groupBox1.Controls.Add(this.btnLDown);
			this.groupBox1.Controls.Add(this.btnLUp);
			this.groupBox1.Controls.Add(this.doubleBufferedPanel2);
			this.groupBox1.Location = new System.Drawing.Point(2, 82);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(535, 491);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Категории работ";
			// 
			// splitContainer2
			// 
			this.splitContainer2.Location = new System.Drawing.Point(6, 67);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
			this.splitContainer2.Size = new System.Drawing.Size(487, 422);
			this.splitContainer2.SplitterDistance = 250;
			this.splitContainer2.TabIndex = 15;
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer3.Location = new System.Drawing.Point(0, 0);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.Controls.Add(this.categoryDetailToolbar);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.dgvCategoryDetail);
			this.splitContainer3.Size = new System.Drawing.Size(487, 168);
			this.splitContainer3.TabIndex = 15;
			// 
			// categoryDetailToolbar
			// 
			this.categoryDetailToolbar.AddEnabled = true;
			this.categoryDetailToolbar.AddVisible = true;
			this.categoryDetailToolbar.AutoSize = true;
			this.categoryDetailToolbar.CopyEnabled = true;
			this.categoryDetailToolbar.CopyVisible = false;
			this.categoryDetailToolbar.DeleteEnabled = false;
			this.categoryDetailToolbar.DeleteVisible = true;
			this.categoryDetailToolbar.DocumentBindingAutoVisibility = false;
			this.categoryDetailToolbar.DocumentBindingEnabled = false;
			this.categoryDetailToolbar.DocumentBindingVisible = false;
			this.categoryDetailToolbar.EditEnabled = true;
			this.categoryDetailToolbar.EditVisible = false;
			this.categoryDetailToolbar.EnterOnBasisVisible = false;
			this.categoryDetailToolbar.Location = new System.Drawing.Point(3, 3);
			this.categoryDetailToolbar.MaximumSize = new System.Drawing.Size(0, 42);
			this.categoryDetailToolbar.MinimumSize = new System.Drawing.Size(0, 42);
			this.categoryDetailToolbar.Name = "categoryDetailToolbar";
			this.categoryDetailToolbar.RefreshVisible = false;
			this.categoryDetailToolbar.SaveEnabled = true;
			this.categoryDetailToolbar.SaveVisible = false;
			this.categoryDetailToolbar.Size = new System.Drawing.Size(126, 42);
			this.categoryDetailToolbar.TabIndex = 9;
			this.categoryDetailToolbar.UndeleteVisible = false;
			// 
			// dgvCategoryDetail
			// 
			this.dgvCategoryDetail.AllowUserToAddRows = false;
			this.dgvCategoryDetail.AllowUserToDeleteRows = false;
			this.dgvCategoryDetail.AllowUserToOrderColumns = true;
			this.dgvCategoryDetail.AllowUserToResizeRows = false;
			this.dgvCategoryDetail.AutoGenerateColumns = false;
			this.dgvCategoryDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvCategoryDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgvCategoryDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvCategoryDetail.Caption = null;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvCategoryDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvCategoryDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colCategoryDetailCode,
			this.colCategoryDetailFullName});
			this.dgvCategoryDetail.DataSourceName = null;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvCategoryDetail.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvCategoryDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCategoryDetail.EnableHeadersVisualStyles = false;
			this.dgvCategoryDetail.Location = new System.Drawing.Point(0, 0);
			this.dgvCategoryDetail.MultiSelect = false;
			this.dgvCategoryDetail.Name = "dgvCategoryDetail";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvCategoryDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
			this.dgvCategoryDetail.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvCategoryDetail.Size = new System.Drawing.Size(487, 114);
			this.dgvCategoryDetail.TabIndex = 14;
			// 
			// colCategoryDetailCode
			// 
			this.colCategoryDetailCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colCategoryDetailCode.DataPropertyName = "Code";
			this.colCategoryDetailCode.HeaderText = "Код";
			this.colCategoryDetailCode.MaxInputLength = 50;
			this.colCategoryDetailCode.MinimumWidth = 100;
			this.colCategoryDetailCode.Name = "colCategoryDetailCode";
			this.colCategoryDetailCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colCategoryDetailFullName
			// 
			this.colCategoryDetailFullName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colCategoryDetailFullName.DataPropertyName = "FullName";
			this.colCategoryDetailFullName.HeaderText = "Наименование";
			this.colCategoryDetailFullName.MaxInputLength = 255;
			this.colCategoryDetailFullName.Name = "colCategoryDetailFullName";
			// 
			// btnLDown
			// 
			this.btnLDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLDown.BackgroundImage")));
			this.btnLDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnLDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnLDown.FlatAppearance.BorderSize = 0;
			this.btnLDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLDown.Image = global::TelreDor.BRATENIA.FormPlugins.Core.References.Services.Properties.Resources.row_down;
			this.btnLDown.Location = new System.Drawing.Point(499, 102);
			this.btnLDown.Name = "btnLDown";
			this.btnLDown.Size = new System.Drawing.Size(30, 33);
			this.btnLDown.TabIndex = 2;
			this.btnLDown.UseVisualStyleBackColor = true;
			this.btnLDown.Click += new System.EventHandler(this.btnLDown_Click);
			// 
			// btnLUp
			// 
			this.btnLUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLUp.BackgroundImage")));
			this.btnLUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnLUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnLUp.FlatAppearance.BorderSize = 0;
			this.btnLUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnLUp.Image = global::TelreDor.BRATENIA.FormPlugins.Core.References.Services.Properties.Resources.row_up;
			this.btnLUp.Location = new System.Drawing.Point(499, 63);
			this.btnLUp.Name = "btnLUp";
			this.btnLUp.Size = new System.Drawing.Size(30, 33);
			this.btnLUp.TabIndex = 1;
			this.btnLUp.UseVisualStyleBackColor = true;
			this.btnLUp.Click += new System.EventHandler(this.btnLUp_Click);
			// 
			// doubleBufferedPanel2
			// 
			this.doubleBufferedPanel2.Controls.Add(this.categoriesToolbar);
			this.doubleBufferedPanel2.Controls.Add(this.chkDeleteFromSystem);
			this.doubleBufferedPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.doubleBufferedPanel2.Location = new System.Drawing.Point(3, 16);
			this.doubleBufferedPanel2.Name = "doubleBufferedPanel2";
			this.doubleBufferedPanel2.Size = new System.Drawing.Size(529, 47);
			this.doubleBufferedPanel2.TabIndex = 0;
			// 
			// categoriesToolbar
			// 
			this.categoriesToolbar.AddEnabled = true;
			this.categoriesToolbar.AddVisible = true;
			this.categoriesToolbar.AutoSize = true;
			this.categoriesToolbar.CopyEnabled = true;
			this.categoriesToolbar.CopyVisible = false;
			this.categoriesToolbar.DeleteEnabled = true;
			this.categoriesToolbar.DeleteVisible = true;
			this.categoriesToolbar.DocumentBindingAutoVisibility = false;
			this.categoriesToolbar.DocumentBindingEnabled = false;
			this.categoriesToolbar.DocumentBindingVisible = false;
			this.categoriesToolbar.EditEnabled = true;
			this.categoriesToolbar.EditVisible = false;
			this.categoriesToolbar.EnterOnBasisVisible = false;
			this.categoriesToolbar.Location = new System.Drawing.Point(3, 2);
			this.categoriesToolbar.MaximumSize = new System.Drawing.Size(0, 42);
			this.categoriesToolbar.MinimumSize = new System.Drawing.Size(0, 42);
			this.categoriesToolbar.Name = "categoriesToolbar";
			this.categoriesToolbar.RefreshVisible = false;
			this.categoriesToolbar.SaveEnabled = true;
			this.categoriesToolbar.SaveVisible = false;
			this.categoriesToolbar.Size = new System.Drawing.Size(126, 42);
			this.categoriesToolbar.TabIndex = 0;
			this.categoriesToolbar.UndeleteVisible = false;
			// 
			// chkDeleteFromSystem
			// 
			this.chkDeleteFromSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkDeleteFromSystem.AutoSize = true;
			this.chkDeleteFromSystem.Location = new System.Drawing.Point(345, 16);
			this.chkDeleteFromSystem.Name = "chkDeleteFromSystem";
			this.chkDeleteFromSystem.Size = new System.Drawing.Size(172, 17);
			this.chkDeleteFromSystem.TabIndex = 8;
			this.chkDeleteFromSystem.Text = "Удалять работы из системы";
			this.chkDeleteFromSystem.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.Controls.Add(this.splitContainer1);
			this.groupBox2.Controls.Add(this.btnRDown);
			this.groupBox2.Controls.Add(this.btnRUp);
			this.groupBox2.Controls.Add(this.doubleBufferedPanel3);
			this.groupBox2.Location = new System.Drawing.Point(537, 82);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(459, 491);
			this.groupBox2.TabIndex = 9;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Работы и услуги по категориям";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Location = new System.Drawing.Point(6, 66);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.dgvServices);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer4);
			this.splitContainer1.Size = new System.Drawing.Size(414, 425);
			this.splitContainer1.SplitterDistance = 250;
			this.splitContainer1.TabIndex = 14;
			// 
			// dgvServices
			// 
			this.dgvServices.AllowUserToAddRows = false;
			this.dgvServices.AllowUserToDeleteRows = false;
			this.dgvServices.AllowUserToOrderColumns = true;
			this.dgvServices.AllowUserToResizeRows = false;
			this.dgvServices.AutoGenerateColumns = false;
			this.dgvServices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvServices.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgvServices.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvServices.Caption = null;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvServices.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvServices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colServiceCode,
			this.colServiceName,
			this.colIsSimple,
			this.colIsDangerous,
			this.colIsUnique,
			this.colIsAtom,
			this.colServiceIsGeneral,
			this.colServiceIsAdvanced,
			this.colServiceIsStructuralOSR,
			this.colServiceIsBuildingOrganizeOS});
			this.dgvServices.DataSourceName = null;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvServices.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvServices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvServices.EnableHeadersVisualStyles = false;
			this.dgvServices.Location = new System.Drawing.Point(0, 0);
			this.dgvServices.MultiSelect = false;
			this.dgvServices.Name = "dgvServices";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvServices.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
			this.dgvServices.RowsDefaultCellStyle = dataGridViewCellStyle8;
			this.dgvServices.Size = new System.Drawing.Size(414, 250);
			this.dgvServices.TabIndex = 10;
			this.dgvServices.GridViewSelectedIndexChanged += new System.EventHandler(this.dgvServices_GridViewSelectedIndexChanged);
			this.dgvServices.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvServices_CellEndEdit);
			// 
			// splitContainer4
			// 
			this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer4.Location = new System.Drawing.Point(0, 0);
			this.splitContainer4.Name = "splitContainer4";
			this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer4.Panel1
			// 
			this.splitContainer4.Panel1.Controls.Add(this.serviceDetailToolbar);
			// 
			// splitContainer4.Panel2
			// 
			this.splitContainer4.Panel2.Controls.Add(this.dgvServiceDetail);
			this.splitContainer4.Size = new System.Drawing.Size(414, 171);
			this.splitContainer4.TabIndex = 14;
			// 
			// serviceDetailToolbar
			// 
			this.serviceDetailToolbar.AddEnabled = true;
			this.serviceDetailToolbar.AddVisible = true;
			this.serviceDetailToolbar.AutoSize = true;
			this.serviceDetailToolbar.CopyEnabled = true;
			this.serviceDetailToolbar.CopyVisible = false;
			this.serviceDetailToolbar.DeleteEnabled = false;
			this.serviceDetailToolbar.DeleteVisible = true;
			this.serviceDetailToolbar.DocumentBindingAutoVisibility = false;
			this.serviceDetailToolbar.DocumentBindingEnabled = false;
			this.serviceDetailToolbar.DocumentBindingVisible = false;
			this.serviceDetailToolbar.EditEnabled = true;
			this.serviceDetailToolbar.EditVisible = false;
			this.serviceDetailToolbar.EnterOnBasisVisible = false;
			this.serviceDetailToolbar.Location = new System.Drawing.Point(3, 3);
			this.serviceDetailToolbar.MaximumSize = new System.Drawing.Size(0, 42);
			this.serviceDetailToolbar.MinimumSize = new System.Drawing.Size(0, 42);
			this.serviceDetailToolbar.Name = "serviceDetailToolbar";
			this.serviceDetailToolbar.RefreshVisible = false;
			this.serviceDetailToolbar.SaveEnabled = true;
			this.serviceDetailToolbar.SaveVisible = false;
			this.serviceDetailToolbar.Size = new System.Drawing.Size(126, 42);
			this.serviceDetailToolbar.TabIndex = 2;
			this.serviceDetailToolbar.UndeleteVisible = false;
			// 
			// dgvServiceDetail
			// 
			this.dgvServiceDetail.AllowUserToAddRows = false;
			this.dgvServiceDetail.AllowUserToDeleteRows = false;
			this.dgvServiceDetail.AllowUserToOrderColumns = true;
			this.dgvServiceDetail.AllowUserToResizeRows = false;
			this.dgvServiceDetail.AutoGenerateColumns = false;
			this.dgvServiceDetail.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvServiceDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgvServiceDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvServiceDetail.Caption = null;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvServiceDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.dgvServiceDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colServiceDetailCode,
			this.colServiceDetailFullName});
			this.dgvServiceDetail.DataSourceName = null;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.AliceBlue;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvServiceDetail.DefaultCellStyle = dataGridViewCellStyle10;
			this.dgvServiceDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvServiceDetail.EnableHeadersVisualStyles = false;
			this.dgvServiceDetail.Location = new System.Drawing.Point(0, 0);
			this.dgvServiceDetail.MultiSelect = false;
			this.dgvServiceDetail.Name = "dgvServiceDetail";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.PapayaWhip;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.Desktop;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvServiceDetail.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.AliceBlue;
			this.dgvServiceDetail.RowsDefaultCellStyle = dataGridViewCellStyle12;
			this.dgvServiceDetail.Size = new System.Drawing.Size(414, 117);
			this.dgvServiceDetail.TabIndex = 13;
			// 
			// colServiceDetailCode
			// 
			this.colServiceDetailCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colServiceDetailCode.DataPropertyName = "Code";
			this.colServiceDetailCode.HeaderText = "Код";
			this.colServiceDetailCode.MaxInputLength = 50;
			this.colServiceDetailCode.MinimumWidth = 100;
			this.colServiceDetailCode.Name = "colServiceDetailCode";
			this.colServiceDetailCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colServiceDetailFullName
			// 
			this.colServiceDetailFullName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colServiceDetailFullName.DataPropertyName = "FullName";
			this.colServiceDetailFullName.HeaderText = "Наименование";
			this.colServiceDetailFullName.MaxInputLength = 255;
			this.colServiceDetailFullName.Name = "colServiceDetailFullName";
			// 
			// btnRDown
			// 
			this.btnRDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRDown.BackgroundImage")));
			this.btnRDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnRDown.FlatAppearance.BorderSize = 0;
			this.btnRDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRDown.Image = global::TelreDor.BRATENIA.FormPlugins.Core.References.Services.Properties.Resources.row_down;
			this.btnRDown.Location = new System.Drawing.Point(426, 102);
			this.btnRDown.Name = "btnRDown";
			this.btnRDown.Size = new System.Drawing.Size(30, 33);
			this.btnRDown.TabIndex = 12;
			this.btnRDown.UseVisualStyleBackColor = true;
			this.btnRDown.Click += new System.EventHandler(this.btnRDown_Click);
			// 
			// btnRUp
			// 
			this.btnRUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRUp.BackgroundImage")));
			this.btnRUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnRUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnRUp.FlatAppearance.BorderSize = 0;
			this.btnRUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRUp.Image = global::TelreDor.BRATENIA.FormPlugins.Core.References.Services.Properties.Resources.row_up;
			this.btnRUp.Location = new System.Drawing.Point(426, 63);
			this.btnRUp.Name = "btnRUp";
			this.btnRUp.Size = new System.Drawing.Size(30, 33);
			this.btnRUp.TabIndex = 11;
			this.btnRUp.UseVisualStyleBackColor = true;
			this.btnRUp.Click += new System.EventHandler(this.btnRUp_Click);
			// 
			// doubleBufferedPanel3
			// 
			this.doubleBufferedPanel3.Controls.Add(this.servicesToolbar);
			this.doubleBufferedPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.doubleBufferedPanel3.Location = new System.Drawing.Point(3, 16);
			this.doubleBufferedPanel3.Name = "doubleBufferedPanel3";
			this.doubleBufferedPanel3.Size = new System.Drawing.Size(453, 47);
			this.doubleBufferedPanel3.TabIndex = 1;
			// 
			// servicesToolbar
			// 
			this.servicesToolbar.AddEnabled = true;
			this.servicesToolbar.AddVisible = true;
			this.servicesToolbar.AutoSize = true;
			this.servicesToolbar.CopyEnabled = true;
			this.servicesToolbar.CopyVisible = false;
			this.servicesToolbar.DeleteEnabled = true;
			this.servicesToolbar.DeleteVisible = true;
			this.servicesToolbar.DocumentBindingAutoVisibility = false;
			this.servicesToolbar.DocumentBindingEnabled = false;
			this.servicesToolbar.DocumentBindingVisible = false;
			this.servicesToolbar.EditEnabled = true;
			this.servicesToolbar.EditVisible = false;
			this.servicesToolbar.EnterOnBasisVisible = false;
			this.servicesToolbar.Location = new System.Drawing.Point(3, 2);
			this.servicesToolbar.MaximumSize = new System.Drawing.Size(0, 42);
			this.servicesToolbar.MinimumSize = new System.Drawing.Size(0, 42);
			this.servicesToolbar.Name = "servicesToolbar";
			this.servicesToolbar.RefreshVisible = false;
			this.servicesToolbar.SaveEnabled = true;
			this.servicesToolbar.SaveVisible = false;
			this.servicesToolbar.Size = new System.Drawing.Size(126, 42);
			this.servicesToolbar.TabIndex = 1;
			this.servicesToolbar.UndeleteVisible = false;
			// 
			// llpCompany
			// 
			this.llpCompany.BackColor = System.Drawing.SystemColors.Control;
			this.llpCompany.IsClearable = false;
			this.llpCompany.Location = new System.Drawing.Point(340, 13);
			this.llpCompany.LookUpType = ((TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum)(11));
			this.llpCompany.MaximumSize = new System.Drawing.Size(1000, 20);
			this.llpCompany.MaxLenght = 32767;
			this.llpCompany.MinimumSize = new System.Drawing.Size(20, 20);
			this.llpCompany.Multiline = false;
			this.llpCompany.Name = "llpCompany";
			this.llpCompany.SelectedValue = null;
			this.llpCompany.Size = new System.Drawing.Size(215, 20);
			this.llpCompany.TabIndex = 7;
			this.llpCompany.SelectedValueChanged += new System.EventHandler(this.llpCompany_SelectedValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(561, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "Период:";
			// 
			// vcbPeriodId
			// 
			this.vcbPeriodId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.vcbPeriodId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.vcbPeriodId.FormattingEnabled = true;
			this.vcbPeriodId.Location = new System.Drawing.Point(645, 13);
			this.vcbPeriodId.Name = "vcbPeriodId";
			this.vcbPeriodId.Size = new System.Drawing.Size(209, 21);
			this.vcbPeriodId.TabIndex = 10;
			// 
			// colServiceCategoryCode
			// 
			this.colServiceCategoryCode.DataPropertyName = "Code";
			this.colServiceCategoryCode.FillWeight = 33.72059F;
			this.colServiceCategoryCode.HeaderText = "Код";
			this.colServiceCategoryCode.MaxInputLength = 255;
			this.colServiceCategoryCode.Name = "colServiceCategoryCode";
			this.colServiceCategoryCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colServiceCategoryFullName
			// 
			this.colServiceCategoryFullName.DataPropertyName = "FullName";
			this.colServiceCategoryFullName.FillWeight = 132.3533F;
			this.colServiceCategoryFullName.HeaderText = "Наименование";
			this.colServiceCategoryFullName.MaxInputLength = 255;
			this.colServiceCategoryFullName.Name = "colServiceCategoryFullName";
			this.colServiceCategoryFullName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colCategoryIsSimple
			// 
			this.colCategoryIsSimple.DataPropertyName = "IsSimpleNullable";
			this.colCategoryIsSimple.FalseValue = "False";
			this.colCategoryIsSimple.FillWeight = 49.61819F;
			this.colCategoryIsSimple.HeaderText = "СМПНР (Простые)";
			this.colCategoryIsSimple.IndeterminateValue = "";
			this.colCategoryIsSimple.Name = "colCategoryIsSimple";
			this.colCategoryIsSimple.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colCategoryIsSimple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colCategoryIsSimple.ThreeState = true;
			this.colCategoryIsSimple.TrueValue = "True";
			// 
			// colCategoryIsUnique
			// 
			this.colCategoryIsUnique.DataPropertyName = "IsUniqueNullable";
			this.colCategoryIsUnique.FalseValue = "False";
			this.colCategoryIsUnique.FillWeight = 122.5437F;
			this.colCategoryIsUnique.HeaderText = "Уникальный";
			this.colCategoryIsUnique.Name = "colCategoryIsUnique";
			this.colCategoryIsUnique.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colCategoryIsUnique.ThreeState = true;
			this.colCategoryIsUnique.TrueValue = "True";
			this.colCategoryIsUnique.Visible = false;
			// 
			// colCategoryIsDangerous
			// 
			this.colCategoryIsDangerous.DataPropertyName = "IsDangerousNullable";
			this.colCategoryIsDangerous.FalseValue = "False";
			this.colCategoryIsDangerous.FillWeight = 73.36468F;
			this.colCategoryIsDangerous.HeaderText = "Особоопасный";
			this.colCategoryIsDangerous.IndeterminateValue = "";
			this.colCategoryIsDangerous.MinimumWidth = 50;
			this.colCategoryIsDangerous.Name = "colCategoryIsDangerous";
			this.colCategoryIsDangerous.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colCategoryIsDangerous.ThreeState = true;
			this.colCategoryIsDangerous.TrueValue = "True";
			this.colCategoryIsDangerous.Visible = false;
			// 
			// colCategoryIsAtom
			// 
			this.colCategoryIsAtom.DataPropertyName = "IsAtomNullable";
			this.colCategoryIsAtom.FalseValue = "False";
			this.colCategoryIsAtom.FillWeight = 122.5437F;
			this.colCategoryIsAtom.HeaderText = "Атомный";
			this.colCategoryIsAtom.Name = "colCategoryIsAtom";
			this.colCategoryIsAtom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colCategoryIsAtom.ThreeState = true;
			this.colCategoryIsAtom.TrueValue = "True";
			this.colCategoryIsAtom.Visible = false;
			// 
			// colCategoryIsGeneral
			// 
			this.colCategoryIsGeneral.DataPropertyName = "IsGeneralNullable";
			this.colCategoryIsGeneral.FalseValue = "False";
			this.colCategoryIsGeneral.FillWeight = 122.5437F;
			this.colCategoryIsGeneral.HeaderText = "ГП";
			this.colCategoryIsGeneral.Name = "colCategoryIsGeneral";
			this.colCategoryIsGeneral.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colCategoryIsGeneral.ThreeState = true;
			this.colCategoryIsGeneral.TrueValue = "True";
			// 
			// colCategoryIsAdvanced
			// 
			this.colCategoryIsAdvanced.DataPropertyName = "IsAdvancedNullable";
			this.colCategoryIsAdvanced.FalseValue = "False";
			this.colCategoryIsAdvanced.HeaderText = "ЗЗ";
			this.colCategoryIsAdvanced.Name = "colCategoryIsAdvanced";
			this.colCategoryIsAdvanced.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colCategoryIsAdvanced.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colCategoryIsAdvanced.ThreeState = true;
			// 
			// colCategoryIsStructuralOSR
			// 
			this.colCategoryIsStructuralOSR.DataPropertyName = "IsStructuralOSRNullable";
			this.colCategoryIsStructuralOSR.FalseValue = "False";
			this.colCategoryIsStructuralOSR.FillWeight = 60.5155F;
			this.colCategoryIsStructuralOSR.HeaderText = "ОСР";
			this.colCategoryIsStructuralOSR.Name = "colCategoryIsStructuralOSR";
			this.colCategoryIsStructuralOSR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colCategoryIsStructuralOSR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colCategoryIsStructuralOSR.ThreeState = true;
			this.colCategoryIsStructuralOSR.TrueValue = "True";
			// 
			// colCategoryIsBuildingOrganizeOS
			// 
			this.colCategoryIsBuildingOrganizeOS.DataPropertyName = "IsBuildingOrganizeOSNullable";
			this.colCategoryIsBuildingOrganizeOS.FalseValue = "False";
			this.colCategoryIsBuildingOrganizeOS.FillWeight = 18.67717F;
			this.colCategoryIsBuildingOrganizeOS.HeaderText = "ОС";
			this.colCategoryIsBuildingOrganizeOS.Name = "colCategoryIsBuildingOrganizeOS";
			this.colCategoryIsBuildingOrganizeOS.ThreeState = true;
			this.colCategoryIsBuildingOrganizeOS.TrueValue = "True";
			// 
			// colServiceCode
			// 
			this.colServiceCode.DataPropertyName = "Code";
			this.colServiceCode.HeaderText = "Код";
			this.colServiceCode.MaxInputLength = 50;
			this.colServiceCode.Name = "colServiceCode";
			this.colServiceCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colServiceName
			// 
			this.colServiceName.DataPropertyName = "FullName";
			this.colServiceName.HeaderText = "Наименование";
			this.colServiceName.MaxInputLength = 255;
			this.colServiceName.Name = "colServiceName";
			this.colServiceName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colIsSimple
			// 
			this.colIsSimple.DataPropertyName = "IsSimple";
			this.colIsSimple.HeaderText = "СМПНР (Простые)";
			this.colIsSimple.Name = "colIsSimple";
			this.colIsSimple.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colIsSimple.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colIsDangerous
			// 
			this.colIsDangerous.DataPropertyName = "IsDangerous";
			this.colIsDangerous.HeaderText = "Особоопасный";
			this.colIsDangerous.Name = "colIsDangerous";
			this.colIsDangerous.Visible = false;
			// 
			// colIsUnique
			// 
			this.colIsUnique.DataPropertyName = "IsUnique";
			this.colIsUnique.HeaderText = "Уникальный";
			this.colIsUnique.Name = "colIsUnique";
			this.colIsUnique.Visible = false;
			// 
			// colIsAtom
			// 
			this.colIsAtom.DataPropertyName = "IsAtom";
			this.colIsAtom.HeaderText = "Атомная";
			this.colIsAtom.Name = "colIsAtom";
			this.colIsAtom.Visible = false;
			// 
			// colServiceIsGeneral
			// 
			this.colServiceIsGeneral.DataPropertyName = "IsGeneral";
			this.colServiceIsGeneral.HeaderText = "ГП";
			this.colServiceIsGeneral.Name = "colServiceIsGeneral";
			// 
			// colServiceIsAdvanced
			// 
			this.colServiceIsAdvanced.DataPropertyName = "IsAdvanced";
			this.colServiceIsAdvanced.HeaderText = "ЗЗ";
			this.colServiceIsAdvanced.Name = "colServiceIsAdvanced";
			this.colServiceIsAdvanced.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// colServiceIsStructuralOSR
			// 
			this.colServiceIsStructuralOSR.DataPropertyName = "IsStructuralOSR";
			this.colServiceIsStructuralOSR.HeaderText = "ОСР";
			this.colServiceIsStructuralOSR.Name = "colServiceIsStructuralOSR";
			this.colServiceIsStructuralOSR.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colServiceIsStructuralOSR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// colServiceIsBuildingOrganizeOS
			// 
			this.colServiceIsBuildingOrganizeOS.DataPropertyName = "IsBuildingOrganizeOS";
			this.colServiceIsBuildingOrganizeOS.HeaderText = "ОС";
			this.colServiceIsBuildingOrganizeOS.Name = "colServiceIsBuildingOrganizeOS";
			this.colServiceIsBuildingOrganizeOS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colServiceIsBuildingOrganizeOS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// FRMServicesList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(1000, 600);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.MaximumSize = new System.Drawing.Size(1680, 1020);
			this.Name = "FRMServicesList";
			this.Text = "Классификатор работ и услуг";
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.pnlTop, 0);
			this.Controls.SetChildIndex(this.dgvItems, 0);
			((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel1.PerformLayout();
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.categoryDetailToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCategoryDetail)).EndInit();
			this.doubleBufferedPanel2.ResumeLayout(false);
			this.doubleBufferedPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.categoriesToolbar)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvServices)).EndInit();
			this.splitContainer4.Panel1.ResumeLayout(false);
			this.splitContainer4.Panel1.PerformLayout();
			this.splitContainer4.Panel2.ResumeLayout(false);
			this.splitContainer4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.serviceDetailToolbar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvServiceDetail)).EndInit();
			this.doubleBufferedPanel3.ResumeLayout(false);
			this.doubleBufferedPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.servicesToolbar)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label lblCompanyId;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private TelreDor.UI.Core.Controls.CoreDataGridView dgvServices;
		private TelreDor.UI.Core.Controls.Base.DoubleBufferedPanel doubleBufferedPanel2;
		private TelreDor.UI.Core.Controls.Base.DoubleBufferedPanel doubleBufferedPanel3;
		private TelreDor.UI.Core.Controls.DataToolbar categoriesToolbar;
		private TelreDor.UI.Core.Controls.DataToolbar servicesToolbar;
		private TelreDor.UI.Core.Controls.Base.LightLookUp llpCompany;
		private System.Windows.Forms.CheckBox chkDeleteFromSystem;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnLUp;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnLDown;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnRDown;
		private TelreDor.UI.Core.Controls.Base.BaseButton btnRUp;
		private System.Windows.Forms.Label label1;
		private TelreDor.UI.Core.Controls.Base.VKComboBox vcbPeriodId;
		private TelreDor.UI.Core.Controls.CoreDataGridView dgvServiceDetail;
		private TelreDor.UI.Core.Controls.DataToolbar serviceDetailToolbar;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private TelreDor.UI.Core.Controls.CoreDataGridView dgvCategoryDetail;
		private TelreDor.UI.Core.Controls.DataToolbar categoryDetailToolbar;
		private System.Windows.Forms.DataGridViewTextBoxColumn colServiceDetailCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colServiceDetailFullName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCategoryDetailCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCategoryDetailFullName;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.SplitContainer splitContainer3;
		private System.Windows.Forms.SplitContainer splitContainer4;
		private System.Windows.Forms.DataGridViewTextBoxColumn colServiceCategoryCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colServiceCategoryFullName;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCategoryIsSimple;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCategoryIsUnique;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCategoryIsDangerous;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCategoryIsAtom;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCategoryIsGeneral;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCategoryIsAdvanced;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCategoryIsStructuralOSR;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colCategoryIsBuildingOrganizeOS;
		private System.Windows.Forms.DataGridViewTextBoxColumn colServiceCode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colServiceName;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colIsSimple;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colIsDangerous;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colIsUnique;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colIsAtom;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colServiceIsGeneral;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colServiceIsAdvanced;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colServiceIsStructuralOSR;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colServiceIsBuildingOrganizeOS;
	}
}
