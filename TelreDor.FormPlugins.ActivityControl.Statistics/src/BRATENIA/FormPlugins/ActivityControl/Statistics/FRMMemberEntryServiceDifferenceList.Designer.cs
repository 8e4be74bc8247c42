namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics
{
    partial class FRMMemberEntryServiceDifferenceList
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.vtbOrganization = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.splitTotal = new System.Windows.Forms.SplitContainer();
            this.dgvItemsTotal = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.lblMemberStatus = new System.Windows.Forms.Label();
            this.lblServiceChange = new System.Windows.Forms.Label();
            this.cmbMemberStatus = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.cmbServiceChange = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.colMemberEntryServiceDifferenceOrganization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceOldServiceList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceNewServiceList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceAddedServiceList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceDeletedServiceList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceOldServiceCategoryCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceNewServiceCategoryCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceOldMemberFeeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceNewMemberFeeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Location = new System.Drawing.Point(94, 4);
            this.dataToolbar.ReadOnly = true;
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // commonToolbar
            // 
            this.commonToolbar.PrintVisible = false;
            this.commonToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMemberEntryServiceDifferenceOrganization,
            this.colMemberEntryServiceDifferenceINN,
            this.colMemberEntryServiceDifferenceOldServiceList,
            this.colMemberEntryServiceDifferenceNewServiceList,
            this.colMemberEntryServiceDifferenceAddedServiceList,
            this.colMemberEntryServiceDifferenceDeletedServiceList,
            this.colMemberEntryServiceDifferenceOldServiceCategoryCount,
            this.colMemberEntryServiceDifferenceNewServiceCategoryCount,
            this.colMemberEntryServiceDifferenceOldMemberFeeAmount,
            this.colMemberEntryServiceDifferenceNewMemberFeeAmount,
            this.colMemberEntryServiceDifferenceEmpty});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(1, 106);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Size = new System.Drawing.Size(991, 154);
            this.dgvItems.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvItems_ColumnWidthChanged);
            this.dgvItems.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvItems_Scroll);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cmbServiceChange);
            this.pnlTop.Controls.Add(this.cmbMemberStatus);
            this.pnlTop.Controls.Add(this.lblServiceChange);
            this.pnlTop.Controls.Add(this.lblMemberStatus);
            this.pnlTop.Controls.Add(this.tableLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(991, 75);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblMemberStatus, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblServiceChange, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbMemberStatus, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbServiceChange, 0);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.lblSROId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.vtbINN, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblINN, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lluSROId, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOrganization, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.vtbOrganization, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 49);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(988, 23);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSROId.Location = new System.Drawing.Point(3, 0);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(44, 23);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            this.lblSROId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbINN.Location = new System.Drawing.Point(727, 3);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(258, 20);
            this.vtbINN.TabIndex = 9;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblINN.Location = new System.Drawing.Point(677, 0);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(44, 23);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН:";
            this.lblINN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new System.Drawing.Point(53, 3);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(256, 20);
            this.lluSROId.TabIndex = 5;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrganization.Location = new System.Drawing.Point(315, 0);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(94, 23);
            this.lblOrganization.TabIndex = 8;
            this.lblOrganization.Text = "Организация:";
            this.lblOrganization.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vtbOrganization
            // 
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbOrganization.Location = new System.Drawing.Point(415, 3);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(256, 20);
            this.vtbOrganization.TabIndex = 7;
            // 
            // splitTotal
            // 
            this.splitTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTotal.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitTotal.Location = new System.Drawing.Point(1, 105);
            this.splitTotal.Name = "splitTotal";
            this.splitTotal.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitTotal.Panel2
            // 
            this.splitTotal.Panel2.Controls.Add(this.dgvItemsTotal);
            this.splitTotal.Size = new System.Drawing.Size(991, 239);
            this.splitTotal.SplitterDistance = 210;
            this.splitTotal.TabIndex = 5;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemsTotal.DataSourceName = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemsTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItemsTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemsTotal.EnableHeadersVisualStyles = false;
            this.dgvItemsTotal.Location = new System.Drawing.Point(0, 0);
            this.dgvItemsTotal.Name = "dgvItemsTotal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemsTotal.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvItemsTotal.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvItemsTotal.Size = new System.Drawing.Size(991, 25);
            this.dgvItemsTotal.TabIndex = 1;
            // 
            // lblMemberStatus
            // 
            this.lblMemberStatus.AutoSize = true;
            this.lblMemberStatus.Location = new System.Drawing.Point(237, 16);
            this.lblMemberStatus.Name = "lblMemberStatus";
            this.lblMemberStatus.Size = new System.Drawing.Size(59, 13);
            this.lblMemberStatus.TabIndex = 14;
            this.lblMemberStatus.Text = "Членство:";
            // 
            // lblServiceChange
            // 
            this.lblServiceChange.AutoSize = true;
            this.lblServiceChange.Location = new System.Drawing.Point(447, 16);
            this.lblServiceChange.Name = "lblServiceChange";
            this.lblServiceChange.Size = new System.Drawing.Size(133, 13);
            this.lblServiceChange.TabIndex = 15;
            this.lblServiceChange.Text = "Изменение видов работ:";
            // 
            // cmbMemberStatus
            // 
            this.cmbMemberStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbMemberStatus.FormattingEnabled = true;
            this.cmbMemberStatus.Location = new System.Drawing.Point(302, 13);
            this.cmbMemberStatus.Name = "cmbMemberStatus";
            this.cmbMemberStatus.Size = new System.Drawing.Size(121, 21);
            this.cmbMemberStatus.TabIndex = 16;
            // 
            // cmbServiceChange
            // 
            this.cmbServiceChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbServiceChange.FormattingEnabled = true;
            this.cmbServiceChange.Location = new System.Drawing.Point(586, 13);
            this.cmbServiceChange.Name = "cmbServiceChange";
            this.cmbServiceChange.Size = new System.Drawing.Size(135, 21);
            this.cmbServiceChange.TabIndex = 17;
            // 
            // colMemberEntryServiceDifferenceOrganization
            // 
            this.colMemberEntryServiceDifferenceOrganization.DataPropertyName = "Organization";
            this.colMemberEntryServiceDifferenceOrganization.HeaderText = "Организация";
            this.colMemberEntryServiceDifferenceOrganization.MinimumWidth = 200;
            this.colMemberEntryServiceDifferenceOrganization.Name = "colMemberEntryServiceDifferenceOrganization";
            this.colMemberEntryServiceDifferenceOrganization.ReadOnly = true;
            this.colMemberEntryServiceDifferenceOrganization.Width = 200;
            // 
            // colMemberEntryServiceDifferenceINN
            // 
            this.colMemberEntryServiceDifferenceINN.DataPropertyName = "INN";
            this.colMemberEntryServiceDifferenceINN.HeaderText = "ИНН";
            this.colMemberEntryServiceDifferenceINN.Name = "colMemberEntryServiceDifferenceINN";
            this.colMemberEntryServiceDifferenceINN.ReadOnly = true;
            this.colMemberEntryServiceDifferenceINN.Width = 50;
            // 
            // colMemberEntryServiceDifferenceOldServiceList
            // 
            this.colMemberEntryServiceDifferenceOldServiceList.DataPropertyName = "OldServiceList";
            this.colMemberEntryServiceDifferenceOldServiceList.HeaderText = "Перечень видов работ в предыдущем СОД";
            this.colMemberEntryServiceDifferenceOldServiceList.MinimumWidth = 200;
            this.colMemberEntryServiceDifferenceOldServiceList.Name = "colMemberEntryServiceDifferenceOldServiceList";
            this.colMemberEntryServiceDifferenceOldServiceList.ReadOnly = true;
            this.colMemberEntryServiceDifferenceOldServiceList.Width = 200;
            // 
            // colMemberEntryServiceDifferenceNewServiceList
            // 
            this.colMemberEntryServiceDifferenceNewServiceList.DataPropertyName = "NewServiceList";
            this.colMemberEntryServiceDifferenceNewServiceList.HeaderText = "Перечень видов работ в действующем СОД";
            this.colMemberEntryServiceDifferenceNewServiceList.MinimumWidth = 200;
            this.colMemberEntryServiceDifferenceNewServiceList.Name = "colMemberEntryServiceDifferenceNewServiceList";
            this.colMemberEntryServiceDifferenceNewServiceList.ReadOnly = true;
            this.colMemberEntryServiceDifferenceNewServiceList.Width = 200;
            // 
            // colMemberEntryServiceDifferenceAddedServiceList
            // 
            this.colMemberEntryServiceDifferenceAddedServiceList.DataPropertyName = "AddedServiceList";
            this.colMemberEntryServiceDifferenceAddedServiceList.HeaderText = "+";
            this.colMemberEntryServiceDifferenceAddedServiceList.Name = "colMemberEntryServiceDifferenceAddedServiceList";
            this.colMemberEntryServiceDifferenceAddedServiceList.ReadOnly = true;
            this.colMemberEntryServiceDifferenceAddedServiceList.Width = 200;
            // 
            // colMemberEntryServiceDifferenceDeletedServiceList
            // 
            this.colMemberEntryServiceDifferenceDeletedServiceList.DataPropertyName = "DeletedServiceList";
            this.colMemberEntryServiceDifferenceDeletedServiceList.HeaderText = "-";
            this.colMemberEntryServiceDifferenceDeletedServiceList.Name = "colMemberEntryServiceDifferenceDeletedServiceList";
            this.colMemberEntryServiceDifferenceDeletedServiceList.ReadOnly = true;
            this.colMemberEntryServiceDifferenceDeletedServiceList.Width = 200;
            // 
            // colMemberEntryServiceDifferenceOldServiceCategoryCount
            // 
            this.colMemberEntryServiceDifferenceOldServiceCategoryCount.DataPropertyName = "OldServiceCategoryCount";
            dataGridViewCellStyle6.Format = "N0";
            this.colMemberEntryServiceDifferenceOldServiceCategoryCount.DefaultCellStyle = dataGridViewCellStyle6;
            this.colMemberEntryServiceDifferenceOldServiceCategoryCount.HeaderText = "Кол-во групп видов работ в предыдщуем СОД";
            this.colMemberEntryServiceDifferenceOldServiceCategoryCount.MinimumWidth = 50;
            this.colMemberEntryServiceDifferenceOldServiceCategoryCount.Name = "colMemberEntryServiceDifferenceOldServiceCategoryCount";
            this.colMemberEntryServiceDifferenceOldServiceCategoryCount.ReadOnly = true;
            this.colMemberEntryServiceDifferenceOldServiceCategoryCount.Width = 50;
            // 
            // colMemberEntryServiceDifferenceNewServiceCategoryCount
            // 
            this.colMemberEntryServiceDifferenceNewServiceCategoryCount.DataPropertyName = "NewServiceCategoryCount";
            dataGridViewCellStyle7.Format = "N0";
            this.colMemberEntryServiceDifferenceNewServiceCategoryCount.DefaultCellStyle = dataGridViewCellStyle7;
            this.colMemberEntryServiceDifferenceNewServiceCategoryCount.HeaderText = "Кол-во групп видов работ в действующем СОД";
            this.colMemberEntryServiceDifferenceNewServiceCategoryCount.MinimumWidth = 50;
            this.colMemberEntryServiceDifferenceNewServiceCategoryCount.Name = "colMemberEntryServiceDifferenceNewServiceCategoryCount";
            this.colMemberEntryServiceDifferenceNewServiceCategoryCount.ReadOnly = true;
            this.colMemberEntryServiceDifferenceNewServiceCategoryCount.Width = 50;
            // 
            // colMemberEntryServiceDifferenceOldMemberFeeAmount
            // 
            this.colMemberEntryServiceDifferenceOldMemberFeeAmount.DataPropertyName = "OldMemberFeeAmount";
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.colMemberEntryServiceDifferenceOldMemberFeeAmount.DefaultCellStyle = dataGridViewCellStyle8;
            this.colMemberEntryServiceDifferenceOldMemberFeeAmount.HeaderText = "Размер ЧВ в предыдущем СОД";
            this.colMemberEntryServiceDifferenceOldMemberFeeAmount.MinimumWidth = 50;
            this.colMemberEntryServiceDifferenceOldMemberFeeAmount.Name = "colMemberEntryServiceDifferenceOldMemberFeeAmount";
            this.colMemberEntryServiceDifferenceOldMemberFeeAmount.ReadOnly = true;
            this.colMemberEntryServiceDifferenceOldMemberFeeAmount.Width = 50;
            // 
            // colMemberEntryServiceDifferenceNewMemberFeeAmount
            // 
            this.colMemberEntryServiceDifferenceNewMemberFeeAmount.DataPropertyName = "NewMemberFeeAmount";
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.colMemberEntryServiceDifferenceNewMemberFeeAmount.DefaultCellStyle = dataGridViewCellStyle9;
            this.colMemberEntryServiceDifferenceNewMemberFeeAmount.HeaderText = "Размер ЧВ в дейтсвующем СОД";
            this.colMemberEntryServiceDifferenceNewMemberFeeAmount.MinimumWidth = 50;
            this.colMemberEntryServiceDifferenceNewMemberFeeAmount.Name = "colMemberEntryServiceDifferenceNewMemberFeeAmount";
            this.colMemberEntryServiceDifferenceNewMemberFeeAmount.ReadOnly = true;
            this.colMemberEntryServiceDifferenceNewMemberFeeAmount.Width = 50;
            // 
            // colMemberEntryServiceDifferenceEmpty
            // 
            this.colMemberEntryServiceDifferenceEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colMemberEntryServiceDifferenceEmpty.HeaderText = "";
            this.colMemberEntryServiceDifferenceEmpty.Name = "colMemberEntryServiceDifferenceEmpty";
            // 
            // FRMMemberEntryServiceDifferenceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(993, 367);
            this.Controls.Add(this.splitTotal);
            this.MaximumSize = new System.Drawing.Size(1366, 728);
            this.Name = "FRMMemberEntryServiceDifferenceList";
            this.Text = "Изменение состава работ по сравнению с предыдущим СОД организаций";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.splitTotal, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.splitTotal.Panel2.ResumeLayout(false);
            this.splitTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemsTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
         

       
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblOrganization;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOrganization;
        private System.Windows.Forms.SplitContainer splitTotal;
        private UI.Core.Controls.CoreDataGridView dgvItemsTotal;
        private TelreDor.UI.Core.Controls.Base.VKComboBox cmbServiceChange;
        private TelreDor.UI.Core.Controls.Base.VKComboBox cmbMemberStatus;
        private System.Windows.Forms.Label lblServiceChange;
        private System.Windows.Forms.Label lblMemberStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceOrganization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceOldServiceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceNewServiceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceAddedServiceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceDeletedServiceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceOldServiceCategoryCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceNewServiceCategoryCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceOldMemberFeeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceNewMemberFeeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceEmpty;
    }
}
