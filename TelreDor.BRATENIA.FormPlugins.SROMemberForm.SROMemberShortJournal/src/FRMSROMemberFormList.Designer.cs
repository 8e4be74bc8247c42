namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberShortJournal
{
    partial class FRMSROMemberFormList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberFormList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCompany = new System.Windows.Forms.Label();
            this.ncbMemberStatus = new global::TelreDor.UI.Core.Controls.NullableComboBox();
            this.lblMemberStatus = new System.Windows.Forms.Label();
            this.lluSROCompany = new global::TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROCompany = new System.Windows.Forms.Label();
            this.ndtpBeginDate = new global::TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.ndtpEndDate = new global::TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblBeginDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.groupBoxActivity = new System.Windows.Forms.GroupBox();
            this.dgvChildActivity = new global::TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colInitiator = new global::TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colExecutor = new global::TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.ColDateAction = new global::TelreDor.UI.Core.Controls.CalendarColumn();
            this.ColTimeAction = new global::TelreDor.UI.Core.Controls.CalendarColumn();
            this.ColActivityStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColThemeEvent = new global::TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn();
            this.ColOutcomeEvent = new global::TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn();
            this.ColComment = new global::TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn();
            this.colMessagesCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.exportToExcelButton1 = new global::TelreDor.UI.Core.Controls.ExportToExcelButton();
            this.dataToolbar1 = new global::TelreDor.UI.Core.Controls.DataToolbar();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.baseButton1 = new global::TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vktbCompany = new global::TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lluInitiator = new global::TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.vktbINN = new global::TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lluExecutor = new global::TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.ndpMessageDateFrom = new global::TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.ndpMessageDateTo = new global::TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.vktbDirector = new global::TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbRepresenter = new global::TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.vktbDirectorContact = new global::TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.vktbRepresenterContact = new global::TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.colSROMemberFormShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormIndustrialType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDirector = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirectorContacts = new global::TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn();
            this.colRepresentative = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRepresentativeContacts = new global::TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.groupBoxActivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildActivity)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(168, 42);
            // 
            // commonToolbar
            // 
            this.commonToolbar.Location = new System.Drawing.Point(5, 4);
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToResizeRows = true;
            this.dgvItems.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFormShortName,
            this.ColStatus,
            this.colSROMemberFormIndustrialType,
            this.colDirector,
            this.colDirectorContacts,
            this.colRepresentative,
            this.colRepresentativeContacts,
            this.colEmpty});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvItems.Location = new System.Drawing.Point(1, 211);
            this.dgvItems.ReadOnly = true;
            this.dgvItems.Size = new System.Drawing.Size(985, 153);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.baseButton1);
            this.pnlTop.Controls.Add(this.tableLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(985, 181);
            this.pnlTop.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pnlTop.Controls.SetChildIndex(this.baseButton1, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            // 
            // lblCompany
            // 
            this.lblCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(3, 29);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(113, 13);
            this.lblCompany.TabIndex = 6;
            this.lblCompany.Text = "Организация";
            // 
            // ncbMemberStatus
            // 
            this.ncbMemberStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.ncbMemberStatus, 3);
            this.ncbMemberStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ncbMemberStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbMemberStatus.Location = new System.Drawing.Point(474, 51);
            this.ncbMemberStatus.Name = "ncbMemberStatus";
            this.ncbMemberStatus.Size = new System.Drawing.Size(245, 21);
            this.ncbMemberStatus.TabIndex = 4;
            // 
            // lblMemberStatus
            // 
            this.lblMemberStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMemberStatus.AutoSize = true;
            this.lblMemberStatus.Location = new System.Drawing.Point(358, 53);
            this.lblMemberStatus.Name = "lblMemberStatus";
            this.lblMemberStatus.Size = new System.Drawing.Size(110, 13);
            this.lblMemberStatus.TabIndex = 8;
            this.lblMemberStatus.Text = "Статус";
            // 
            // lluSROCompany
            // 
            this.lluSROCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluSROCompany.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.lluSROCompany, 3);
            this.lluSROCompany.Location = new System.Drawing.Point(122, 3);
            this.lluSROCompany.LookUpType = global::TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROCompany.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROCompany.MaxLenght = 32767;
            this.lluSROCompany.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROCompany.Multiline = false;
            this.lluSROCompany.MustHaveNullableValue = true;
            this.lluSROCompany.Name = "lluSROCompany";
            this.lluSROCompany.SelectedValue = null;
            this.lluSROCompany.Size = new System.Drawing.Size(230, 20);
            this.lluSROCompany.TabIndex = 2;
            // 
            // lblSROCompany
            // 
            this.lblSROCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSROCompany.AutoSize = true;
            this.lblSROCompany.Location = new System.Drawing.Point(3, 5);
            this.lblSROCompany.Name = "lblSROCompany";
            this.lblSROCompany.Size = new System.Drawing.Size(113, 13);
            this.lblSROCompany.TabIndex = 10;
            this.lblSROCompany.Text = "СРО";
            // 
            // ndtpBeginDate
            // 
            this.ndtpBeginDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpBeginDate.BackColor = System.Drawing.Color.White;
            this.ndtpBeginDate.Checked = false;
            this.ndtpBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpBeginDate.Location = new System.Drawing.Point(122, 99);
            this.ndtpBeginDate.Name = "ndtpBeginDate";
            this.ndtpBeginDate.NullableValue = null;
            this.ndtpBeginDate.ShowCheckBox = true;
            this.ndtpBeginDate.Size = new System.Drawing.Size(95, 20);
            this.ndtpBeginDate.TabIndex = 5;
            this.ndtpBeginDate.ToDateTimePicker = this.ndtpEndDate;
            this.ndtpBeginDate.Value = new System.DateTime(2010, 5, 16, 20, 40, 24, 0);
            // 
            // ndtpEndDate
            // 
            this.ndtpEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndtpEndDate.BackColor = System.Drawing.Color.White;
            this.ndtpEndDate.Checked = false;
            this.ndtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpEndDate.Location = new System.Drawing.Point(250, 99);
            this.ndtpEndDate.Name = "ndtpEndDate";
            this.ndtpEndDate.NullableValue = null;
            this.ndtpEndDate.ShowCheckBox = true;
            this.ndtpEndDate.Size = new System.Drawing.Size(102, 20);
            this.ndtpEndDate.TabIndex = 6;
            this.ndtpEndDate.ToDateTimePicker = null;
            this.ndtpEndDate.Value = new System.DateTime(2010, 5, 16, 20, 40, 28, 296);
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 103);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(113, 13);
            this.lblBeginDate.TabIndex = 12;
            this.lblBeginDate.Text = "Дата мероприятия с";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(223, 103);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(21, 13);
            this.lblEndDate.TabIndex = 14;
            this.lblEndDate.Text = "по";
            // 
            // groupBoxActivity
            // 
            this.groupBoxActivity.Controls.Add(this.dgvChildActivity);
            this.groupBoxActivity.Controls.Add(this.panel1);
            this.groupBoxActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxActivity.Location = new System.Drawing.Point(1, 367);
            this.groupBoxActivity.Name = "groupBoxActivity";
            this.groupBoxActivity.Size = new System.Drawing.Size(985, 245);
            this.groupBoxActivity.TabIndex = 5;
            this.groupBoxActivity.TabStop = false;
            this.groupBoxActivity.Text = "Мероприятия";
            // 
            // dgvChildActivity
            // 
            this.dgvChildActivity.AllowUserToAddRows = false;
            this.dgvChildActivity.AllowUserToDeleteRows = false;
            this.dgvChildActivity.AllowUserToOrderColumns = true;
            this.dgvChildActivity.AllowUserToResizeRows = false;
            this.dgvChildActivity.AutoGenerateColumns = false;
            this.dgvChildActivity.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildActivity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildActivity.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildActivity.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildActivity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInitiator,
            this.colExecutor,
            this.ColDateAction,
            this.ColTimeAction,
            this.ColActivityStatus,
            this.ColThemeEvent,
            this.ColOutcomeEvent,
            this.ColComment,
            this.colMessagesCount,
            this.colEmpty1});
            this.dgvChildActivity.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildActivity.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildActivity.EnableHeadersVisualStyles = false;
            this.dgvChildActivity.Location = new System.Drawing.Point(3, 67);
            this.dgvChildActivity.Name = "dgvChildActivity";
            this.dgvChildActivity.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildActivity.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildActivity.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildActivity.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChildActivity.Size = new System.Drawing.Size(979, 175);
            this.dgvChildActivity.TabIndex = 1;
            // 
            // colInitiator
            // 
            this.colInitiator.DataPropertyName = "Initiator";
            this.colInitiator.GetOnlyMode = false;
            this.colInitiator.HeaderText = "Инициатор";
            this.colInitiator.LookUpType = global::TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colInitiator.Name = "colInitiator";
            this.colInitiator.ReadOnly = true;
            // 
            // colExecutor
            // 
            this.colExecutor.DataPropertyName = "Executor";
            this.colExecutor.GetOnlyMode = false;
            this.colExecutor.HeaderText = "Исполнитель";
            this.colExecutor.LookUpType = global::TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colExecutor.Name = "colExecutor";
            this.colExecutor.ReadOnly = true;
            // 
            // ColDateAction
            // 
            this.ColDateAction.DataPropertyName = "DateAction";
            this.ColDateAction.HeaderText = "Дата";
            this.ColDateAction.Name = "ColDateAction";
            this.ColDateAction.ReadOnly = true;
            this.ColDateAction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColDateAction.ShowCheckBox = false;
            this.ColDateAction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColDateAction.UseDetailedTime = false;
            this.ColDateAction.UseTime = false;
            this.ColDateAction.Width = 122;
            // 
            // ColTimeAction
            // 
            this.ColTimeAction.DataPropertyName = "TimeAction";
            this.ColTimeAction.HeaderText = "Время";
            this.ColTimeAction.Name = "ColTimeAction";
            this.ColTimeAction.ReadOnly = true;
            this.ColTimeAction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTimeAction.ShowCheckBox = false;
            this.ColTimeAction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColTimeAction.UseDetailedTime = false;
            this.ColTimeAction.UseTime = false;
            this.ColTimeAction.Width = 121;
            // 
            // ColActivityStatus
            // 
            this.ColActivityStatus.DataPropertyName = "ActivityStatus";
            this.ColActivityStatus.HeaderText = "Статус";
            this.ColActivityStatus.Name = "ColActivityStatus";
            this.ColActivityStatus.ReadOnly = true;
            this.ColActivityStatus.Width = 122;
            // 
            // ColThemeEvent
            // 
            this.ColThemeEvent.DataPropertyName = "ThemeEvent";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColThemeEvent.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColThemeEvent.HeaderText = "Тема мероприятия";
            this.ColThemeEvent.Name = "ColThemeEvent";
            this.ColThemeEvent.ReadOnly = true;
            this.ColThemeEvent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColThemeEvent.Width = 121;
            // 
            // ColOutcomeEvent
            // 
            this.ColOutcomeEvent.DataPropertyName = "OutcomeEvent";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColOutcomeEvent.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColOutcomeEvent.HeaderText = "Результат мероприятия";
            this.ColOutcomeEvent.Name = "ColOutcomeEvent";
            this.ColOutcomeEvent.ReadOnly = true;
            this.ColOutcomeEvent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColOutcomeEvent.Width = 122;
            // 
            // ColComment
            // 
            this.ColComment.DataPropertyName = "Comment";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ColComment.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColComment.HeaderText = "Комментарий";
            this.ColComment.Name = "ColComment";
            this.ColComment.ReadOnly = true;
            this.ColComment.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColComment.Width = 121;
            // 
            // colMessagesCount
            // 
            this.colMessagesCount.DataPropertyName = "MessagesCount";
            this.colMessagesCount.HeaderText = "Обсуждения";
            this.colMessagesCount.Name = "colMessagesCount";
            this.colMessagesCount.ReadOnly = true;
            // 
            // colEmpty1
            // 
            this.colEmpty1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty1.HeaderText = "";
            this.colEmpty1.Name = "colEmpty1";
            this.colEmpty1.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.exportToExcelButton1);
            this.panel1.Controls.Add(this.dataToolbar1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(979, 51);
            this.panel1.TabIndex = 0;
            // 
            // exportToExcelButton1
            // 
            this.exportToExcelButton1.AutoSize = true;
            this.exportToExcelButton1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.exportToExcelButton1.BackColor = System.Drawing.Color.Transparent;
            this.exportToExcelButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.exportToExcelButton1.ExportedDataGrid = this.dgvChildActivity;
            this.exportToExcelButton1.Image = ((System.Drawing.Image)(resources.GetObject("exportToExcelButton1.Image")));
            this.exportToExcelButton1.Location = new System.Drawing.Point(2, 3);
            this.exportToExcelButton1.Margin = new System.Windows.Forms.Padding(0);
            this.exportToExcelButton1.Name = "exportToExcelButton1";
            this.exportToExcelButton1.Size = new System.Drawing.Size(42, 42);
            this.exportToExcelButton1.TabIndex = 15;
            this.exportToExcelButton1.ToolTip = "";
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
            this.dataToolbar1.EditEnabled = true;
            this.dataToolbar1.EditVisible = true;
            this.dataToolbar1.EnterOnBasisVisible = false;
            this.dataToolbar1.Location = new System.Drawing.Point(47, 3);
            this.dataToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.Name = "dataToolbar1";
            this.dataToolbar1.RefreshVisible = false;
            this.dataToolbar1.SaveEnabled = false;
            this.dataToolbar1.SaveVisible = false;
            this.dataToolbar1.Size = new System.Drawing.Size(168, 42);
            this.dataToolbar1.TabIndex = 0;
            this.dataToolbar1.UndeleteVisible = false;
            this.dataToolbar1.DeleteClick += new System.EventHandler(this.dataToolbar1_DeleteClick);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(1, 364);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(985, 3);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // baseButton1
            // 
            this.baseButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.baseButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("baseButton1.BackgroundImage")));
            this.baseButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.baseButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.baseButton1.FlatAppearance.BorderSize = 0;
            this.baseButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.baseButton1.Location = new System.Drawing.Point(837, 4);
            this.baseButton1.Name = "baseButton1";
            this.baseButton1.Size = new System.Drawing.Size(145, 23);
            this.baseButton1.TabIndex = 1;
            this.baseButton1.Text = "Признаки";
            this.baseButton1.UseVisualStyleBackColor = true;
            this.baseButton1.Click += new System.EventHandler(this.baseButton1_Click);
            // 
            // vktbCompany
            // 
            this.vktbCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vktbCompany.BackColor = System.Drawing.Color.White;
            this.vktbCompany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.vktbCompany, 3);
            this.vktbCompany.Location = new System.Drawing.Point(122, 27);
            this.vktbCompany.Name = "vktbCompany";
            this.vktbCompany.Size = new System.Drawing.Size(230, 20);
            this.vktbCompany.TabIndex = 15;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.18014F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.33777F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.763562F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.05425F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.87308F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.1566F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.865916F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.66837F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.290686F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.70727F));
            this.tableLayoutPanel1.Controls.Add(this.lblSROCompany, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lluSROCompany, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCompany, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ndtpBeginDate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ndtpEndDate, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.vktbCompany, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblEndDate, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblBeginDate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ncbMemberStatus, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblMemberStatus, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lluInitiator, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.vktbINN, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lluExecutor, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.label8, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.label9, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.ndpMessageDateFrom, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.ndpMessageDateTo, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.vktbDirector, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.vktbRepresenter, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label10, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.label11, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.vktbDirectorContact, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.vktbRepresenterContact, 9, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 52);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(977, 123);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "ИНН";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Инициатор";
            // 
            // lluInitiator
            // 
            this.lluInitiator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluInitiator.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.lluInitiator, 3);
            this.lluInitiator.Location = new System.Drawing.Point(122, 75);
            this.lluInitiator.LookUpType = global::TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluInitiator.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluInitiator.MaxLenght = 32767;
            this.lluInitiator.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluInitiator.Multiline = false;
            this.lluInitiator.MustHaveNullableValue = true;
            this.lluInitiator.Name = "lluInitiator";
            this.lluInitiator.SelectedValue = null;
            this.lluInitiator.Size = new System.Drawing.Size(230, 20);
            this.lluInitiator.TabIndex = 2;
            // 
            // vktbINN
            // 
            this.vktbINN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vktbINN.BackColor = System.Drawing.Color.White;
            this.vktbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.vktbINN, 3);
            this.vktbINN.Location = new System.Drawing.Point(122, 51);
            this.vktbINN.Name = "vktbINN";
            this.vktbINN.Size = new System.Drawing.Size(230, 20);
            this.vktbINN.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(358, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Представитель";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(358, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Руководитель";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(358, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Исполнитель";
            // 
            // lluExecutor
            // 
            this.lluExecutor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lluExecutor.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.lluExecutor, 3);
            this.lluExecutor.Location = new System.Drawing.Point(474, 75);
            this.lluExecutor.LookUpType = global::TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluExecutor.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluExecutor.MaxLenght = 32767;
            this.lluExecutor.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluExecutor.Multiline = false;
            this.lluExecutor.MustHaveNullableValue = true;
            this.lluExecutor.Name = "lluExecutor";
            this.lluExecutor.SelectedValue = null;
            this.lluExecutor.Size = new System.Drawing.Size(245, 20);
            this.lluExecutor.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(358, 103);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Дата сообщения с";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(583, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "по";
            // 
            // ndpMessageDateFrom
            // 
            this.ndpMessageDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndpMessageDateFrom.BackColor = System.Drawing.Color.White;
            this.ndpMessageDateFrom.Checked = false;
            this.ndpMessageDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndpMessageDateFrom.Location = new System.Drawing.Point(474, 99);
            this.ndpMessageDateFrom.Name = "ndpMessageDateFrom";
            this.ndpMessageDateFrom.NullableValue = null;
            this.ndpMessageDateFrom.ShowCheckBox = true;
            this.ndpMessageDateFrom.Size = new System.Drawing.Size(103, 20);
            this.ndpMessageDateFrom.TabIndex = 5;
            this.ndpMessageDateFrom.ToDateTimePicker = this.ndpMessageDateTo;
            this.ndpMessageDateFrom.Value = new System.DateTime(2010, 5, 16, 20, 40, 24, 0);
            // 
            // ndpMessageDateTo
            // 
            this.ndpMessageDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ndpMessageDateTo.BackColor = System.Drawing.Color.White;
            this.ndpMessageDateTo.Checked = false;
            this.ndpMessageDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndpMessageDateTo.Location = new System.Drawing.Point(611, 99);
            this.ndpMessageDateTo.Name = "ndpMessageDateTo";
            this.ndpMessageDateTo.NullableValue = null;
            this.ndpMessageDateTo.ShowCheckBox = true;
            this.ndpMessageDateTo.Size = new System.Drawing.Size(108, 20);
            this.ndpMessageDateTo.TabIndex = 5;
            this.ndpMessageDateTo.ToDateTimePicker = null;
            this.ndpMessageDateTo.Value = new System.DateTime(2010, 5, 16, 20, 40, 24, 0);
            // 
            // vktbDirector
            // 
            this.vktbDirector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vktbDirector.BackColor = System.Drawing.Color.White;
            this.vktbDirector.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.vktbDirector, 3);
            this.vktbDirector.Location = new System.Drawing.Point(474, 3);
            this.vktbDirector.Name = "vktbDirector";
            this.vktbDirector.Size = new System.Drawing.Size(245, 20);
            this.vktbDirector.TabIndex = 15;
            // 
            // vktbRepresenter
            // 
            this.vktbRepresenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vktbRepresenter.BackColor = System.Drawing.Color.White;
            this.vktbRepresenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.vktbRepresenter, 3);
            this.vktbRepresenter.Location = new System.Drawing.Point(474, 27);
            this.vktbRepresenter.Name = "vktbRepresenter";
            this.vktbRepresenter.Size = new System.Drawing.Size(245, 20);
            this.vktbRepresenter.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(725, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Контакты (Р)";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(725, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "Контакты (П)";
            // 
            // vktbDirectorContact
            // 
            this.vktbDirectorContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vktbDirectorContact.BackColor = System.Drawing.Color.White;
            this.vktbDirectorContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbDirectorContact.Location = new System.Drawing.Point(806, 3);
            this.vktbDirectorContact.Name = "vktbDirectorContact";
            this.vktbDirectorContact.Size = new System.Drawing.Size(168, 20);
            this.vktbDirectorContact.TabIndex = 15;
            // 
            // vktbRepresenterContact
            // 
            this.vktbRepresenterContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vktbRepresenterContact.BackColor = System.Drawing.Color.White;
            this.vktbRepresenterContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbRepresenterContact.Location = new System.Drawing.Point(806, 27);
            this.vktbRepresenterContact.Name = "vktbRepresenterContact";
            this.vktbRepresenterContact.Size = new System.Drawing.Size(168, 20);
            this.vktbRepresenterContact.TabIndex = 15;
            // 
            // colSROMemberFormShortName
            // 
            this.colSROMemberFormShortName.DataPropertyName = "ShortName";
            this.colSROMemberFormShortName.HeaderText = "Наименование организации";
            this.colSROMemberFormShortName.MaxInputLength = 250;
            this.colSROMemberFormShortName.Name = "colSROMemberFormShortName";
            this.colSROMemberFormShortName.ReadOnly = true;
            this.colSROMemberFormShortName.Width = 92;
            // 
            // ColStatus
            // 
            this.ColStatus.DataPropertyName = "SROStatus";
            this.ColStatus.HeaderText = "Статус СРО";
            this.ColStatus.Name = "ColStatus";
            this.ColStatus.ReadOnly = true;
            this.ColStatus.Width = 91;
            // 
            // colSROMemberFormIndustrialType
            // 
            this.colSROMemberFormIndustrialType.DataPropertyName = "IndustrialTypeId";
            this.colSROMemberFormIndustrialType.HeaderText = "Признак";
            this.colSROMemberFormIndustrialType.Name = "colSROMemberFormIndustrialType";
            this.colSROMemberFormIndustrialType.ReadOnly = true;
            this.colSROMemberFormIndustrialType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormIndustrialType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormIndustrialType.Width = 92;
            // 
            // colDirector
            // 
            this.colDirector.DataPropertyName = "DirectorFIO";
            this.colDirector.HeaderText = "Руководитель";
            this.colDirector.Name = "colDirector";
            this.colDirector.ReadOnly = true;
            this.colDirector.Width = 92;
            // 
            // colDirectorContacts
            // 
            this.colDirectorContacts.DataPropertyName = "DirectorContacts";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colDirectorContacts.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDirectorContacts.HeaderText = "Контакты руководителя";
            this.colDirectorContacts.Name = "colDirectorContacts";
            this.colDirectorContacts.ReadOnly = true;
            this.colDirectorContacts.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDirectorContacts.Width = 92;
            // 
            // colRepresentative
            // 
            this.colRepresentative.DataPropertyName = "Representative";
            this.colRepresentative.HeaderText = "Представитель";
            this.colRepresentative.Name = "colRepresentative";
            this.colRepresentative.ReadOnly = true;
            this.colRepresentative.Width = 92;
            // 
            // colRepresentativeContacts
            // 
            this.colRepresentativeContacts.DataPropertyName = "ReprisentativeContacts";
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colRepresentativeContacts.DefaultCellStyle = dataGridViewCellStyle9;
            this.colRepresentativeContacts.HeaderText = "Контакты представителя";
            this.colRepresentativeContacts.Name = "colRepresentativeContacts";
            this.colRepresentativeContacts.ReadOnly = true;
            this.colRepresentativeContacts.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRepresentativeContacts.Width = 92;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // FRMSROMemberFormList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(987, 635);
            this.Controls.Add(this.groupBoxActivity);
            this.Controls.Add(this.splitter1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MaximumSize = new System.Drawing.Size(1280, 994);
            this.Name = "FRMSROMemberFormList";
            this.Text = "Журнал мероприятий";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.groupBoxActivity, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.groupBoxActivity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildActivity)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label lblCompany;
        private global::TelreDor.UI.Core.Controls.NullableComboBox ncbMemberStatus;
        private System.Windows.Forms.Label lblMemberStatus;
        private global::TelreDor.UI.Core.Controls.Base.LightLookUp lluSROCompany;
        private System.Windows.Forms.Label lblSROCompany;
        private global::TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpBeginDate;
        private System.Windows.Forms.Label lblBeginDate;
        private global::TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpEndDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.GroupBox groupBoxActivity;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private global::TelreDor.UI.Core.Controls.CoreDataGridView dgvChildActivity;
        private global::TelreDor.UI.Core.Controls.DataToolbar dataToolbar1;
        private global::TelreDor.UI.Core.Controls.Base.BaseButton baseButton1;
        private global::TelreDor.UI.Core.Controls.ExportToExcelButton exportToExcelButton1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private global::TelreDor.UI.Core.Controls.Base.VKTextBox vktbCompany;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private global::TelreDor.UI.Core.Controls.Base.LightLookUp lluInitiator;
        private global::TelreDor.UI.Core.Controls.Base.VKTextBox vktbINN;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private global::TelreDor.UI.Core.Controls.Base.LightLookUp lluExecutor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private global::TelreDor.UI.Core.Controls.NullableDateTimePicker ndpMessageDateFrom;
        private global::TelreDor.UI.Core.Controls.NullableDateTimePicker ndpMessageDateTo;
        private global::TelreDor.UI.Core.Controls.Base.VKTextBox vktbDirector;
        private global::TelreDor.UI.Core.Controls.Base.VKTextBox vktbRepresenter;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private global::TelreDor.UI.Core.Controls.Base.VKTextBox vktbDirectorContact;
        private global::TelreDor.UI.Core.Controls.Base.VKTextBox vktbRepresenterContact;
        private global::TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colInitiator;
        private global::TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colExecutor;
        private global::TelreDor.UI.Core.Controls.CalendarColumn ColDateAction;
        private global::TelreDor.UI.Core.Controls.CalendarColumn ColTimeAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActivityStatus;
        private global::TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn ColThemeEvent;
        private global::TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn ColOutcomeEvent;
        private global::TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn ColComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMessagesCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStatus;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSROMemberFormIndustrialType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirector;
        private global::TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn colDirectorContacts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRepresentative;
        private global::TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn colRepresentativeContacts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
    }
}
