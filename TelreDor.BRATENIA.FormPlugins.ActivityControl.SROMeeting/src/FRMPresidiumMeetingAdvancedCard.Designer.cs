namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting
{
    partial class FRMPresidiumMeetingAdvancedCard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMPresidiumMeetingAdvancedCard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.vtbNumber = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.vdtpMeetingDate = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblMeetingDate = new System.Windows.Forms.Label();
            this.dgvChildPresidiumMeetingUser = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colPresidiumMeetingUserUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPositinPresidium = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsPresent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPresidiumEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvChildPresidiumMeetingMember = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colPresidiumMeetingMemberEntryApplicationId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colPresidiumMeetingMemberNo = new TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn();
            this.colPresidiumMeetingMemberYes = new TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn();
            this.colPresidiumMeetingMemberAbstention = new TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn();
            this.colApplicatedServiceCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRecommendedServicesCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colApprovedServicesCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsMemberFellowCreated = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvChildPresidiumMeetingOther = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colPresidiumMeetingOtherQuestion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPresidiumMeetingOtherNo = new TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn();
            this.colPresidiumMeetingOtherYes = new TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn();
            this.colPresidiumMeetingOtherAbstention = new TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn();
            this.CoNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.attachButton1 = new TelreDor.UI.Core.Controls.AttachButton();
            this.btnPrint = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.cmsPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsiFee = new System.Windows.Forms.ToolStripMenuItem();
            this.baseButton3 = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnSave = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.label3 = new System.Windows.Forms.Label();
            this.vcbMeetingStatusId = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dataToolbar2 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvFake = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dataToolbar3 = new TelreDor.UI.Core.Controls.DataToolbar();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildPresidiumMeetingUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildPresidiumMeetingMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildPresidiumMeetingOther)).BeginInit();
            this.panel1.SuspendLayout();
            this.cmsPrint.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFake)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar3)).BeginInit();
            this.SuspendLayout();
            // 
            // vtbNumber
            // 
            this.vtbNumber.BackColor = System.Drawing.Color.White;
            this.vtbNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbNumber.Location = new System.Drawing.Point(119, 8);
            this.vtbNumber.Name = "vtbNumber";
            this.vtbNumber.Size = new System.Drawing.Size(104, 20);
            this.vtbNumber.TabIndex = 1;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(7, 10);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(44, 13);
            this.lblNumber.TabIndex = 5;
            this.lblNumber.Text = "Номер:";
            // 
            // vdtpMeetingDate
            // 
            this.vdtpMeetingDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpMeetingDate.Location = new System.Drawing.Point(119, 34);
            this.vdtpMeetingDate.Name = "vdtpMeetingDate";
            this.vdtpMeetingDate.Size = new System.Drawing.Size(104, 20);
            this.vdtpMeetingDate.TabIndex = 2;
            this.vdtpMeetingDate.ToDateTimePicker = null;
            // 
            // lblMeetingDate
            // 
            this.lblMeetingDate.AutoSize = true;
            this.lblMeetingDate.Location = new System.Drawing.Point(7, 37);
            this.lblMeetingDate.Name = "lblMeetingDate";
            this.lblMeetingDate.Size = new System.Drawing.Size(93, 13);
            this.lblMeetingDate.TabIndex = 7;
            this.lblMeetingDate.Text = "Дата заседания:";
            // 
            // dgvChildPresidiumMeetingUser
            // 
            this.dgvChildPresidiumMeetingUser.AllowUserToAddRows = false;
            this.dgvChildPresidiumMeetingUser.AllowUserToDeleteRows = false;
            this.dgvChildPresidiumMeetingUser.AllowUserToOrderColumns = true;
            this.dgvChildPresidiumMeetingUser.AllowUserToResizeRows = false;
            this.dgvChildPresidiumMeetingUser.AutoGenerateColumns = false;
            this.dgvChildPresidiumMeetingUser.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildPresidiumMeetingUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildPresidiumMeetingUser.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildPresidiumMeetingUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildPresidiumMeetingUser.ColumnHeadersHeight = 30;
            this.dgvChildPresidiumMeetingUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPresidiumMeetingUserUserId,
            this.ColPositinPresidium,
            this.colIsPresent,
            this.colPresidiumEmpty});
            this.dgvChildPresidiumMeetingUser.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildPresidiumMeetingUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildPresidiumMeetingUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildPresidiumMeetingUser.EnableHeadersVisualStyles = false;
            this.dgvChildPresidiumMeetingUser.Location = new System.Drawing.Point(3, 16);
            this.dgvChildPresidiumMeetingUser.Name = "dgvChildPresidiumMeetingUser";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildPresidiumMeetingUser.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildPresidiumMeetingUser.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildPresidiumMeetingUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChildPresidiumMeetingUser.Size = new System.Drawing.Size(892, 100);
            this.dgvChildPresidiumMeetingUser.TabIndex = 8;
            // 
            // colPresidiumMeetingUserUserId
            // 
            this.colPresidiumMeetingUserUserId.DataPropertyName = "FIO";
            this.colPresidiumMeetingUserUserId.HeaderText = "ФИО";
            this.colPresidiumMeetingUserUserId.Name = "colPresidiumMeetingUserUserId";
            this.colPresidiumMeetingUserUserId.ReadOnly = true;
            this.colPresidiumMeetingUserUserId.Width = 149;
            // 
            // ColPositinPresidium
            // 
            this.ColPositinPresidium.DataPropertyName = "PositinPresidium";
            this.ColPositinPresidium.HeaderText = "Должность в Совете";
            this.ColPositinPresidium.Name = "ColPositinPresidium";
            this.ColPositinPresidium.ReadOnly = true;
            this.ColPositinPresidium.Width = 149;
            // 
            // colIsPresent
            // 
            this.colIsPresent.DataPropertyName = "IsPresent";
            this.colIsPresent.HeaderText = "Присутствовал";
            this.colIsPresent.Name = "colIsPresent";
            this.colIsPresent.Width = 148;
            // 
            // colPresidiumEmpty
            // 
            this.colPresidiumEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPresidiumEmpty.HeaderText = "";
            this.colPresidiumEmpty.Name = "colPresidiumEmpty";
            // 
            // dgvChildPresidiumMeetingMember
            // 
            this.dgvChildPresidiumMeetingMember.AllowUserToAddRows = false;
            this.dgvChildPresidiumMeetingMember.AllowUserToDeleteRows = false;
            this.dgvChildPresidiumMeetingMember.AllowUserToOrderColumns = true;
            this.dgvChildPresidiumMeetingMember.AllowUserToResizeRows = false;
            this.dgvChildPresidiumMeetingMember.AutoGenerateColumns = false;
            this.dgvChildPresidiumMeetingMember.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChildPresidiumMeetingMember.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildPresidiumMeetingMember.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildPresidiumMeetingMember.Caption = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildPresidiumMeetingMember.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvChildPresidiumMeetingMember.ColumnHeadersHeight = 42;
            this.dgvChildPresidiumMeetingMember.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPresidiumMeetingMemberEntryApplicationId,
            this.colPresidiumMeetingMemberNo,
            this.colPresidiumMeetingMemberYes,
            this.colPresidiumMeetingMemberAbstention,
            this.colApplicatedServiceCount,
            this.colRecommendedServicesCount,
            this.colApprovedServicesCount,
            this.colIsMemberFellowCreated});
            this.dgvChildPresidiumMeetingMember.DataSourceName = null;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildPresidiumMeetingMember.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvChildPresidiumMeetingMember.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildPresidiumMeetingMember.EnableHeadersVisualStyles = false;
            this.dgvChildPresidiumMeetingMember.Location = new System.Drawing.Point(3, 16);
            this.dgvChildPresidiumMeetingMember.Name = "dgvChildPresidiumMeetingMember";
            this.dgvChildPresidiumMeetingMember.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildPresidiumMeetingMember.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildPresidiumMeetingMember.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvChildPresidiumMeetingMember.Size = new System.Drawing.Size(892, 237);
            this.dgvChildPresidiumMeetingMember.TabIndex = 10;
            // 
            // colPresidiumMeetingMemberEntryApplicationId
            // 
            this.colPresidiumMeetingMemberEntryApplicationId.DataPropertyName = "SROMemberFormId";
            this.colPresidiumMeetingMemberEntryApplicationId.GetOnlyMode = false;
            this.colPresidiumMeetingMemberEntryApplicationId.HeaderText = "Организация";
            this.colPresidiumMeetingMemberEntryApplicationId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.colPresidiumMeetingMemberEntryApplicationId.Name = "colPresidiumMeetingMemberEntryApplicationId";
            this.colPresidiumMeetingMemberEntryApplicationId.ReadOnly = true;
            this.colPresidiumMeetingMemberEntryApplicationId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPresidiumMeetingMemberEntryApplicationId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colPresidiumMeetingMemberNo
            // 
            this.colPresidiumMeetingMemberNo.DataPropertyName = "No";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.colPresidiumMeetingMemberNo.DefaultCellStyle = dataGridViewCellStyle9;
            this.colPresidiumMeetingMemberNo.HeaderText = "Против";
            this.colPresidiumMeetingMemberNo.MaxInputLength = 100;
            this.colPresidiumMeetingMemberNo.Name = "colPresidiumMeetingMemberNo";
            this.colPresidiumMeetingMemberNo.ReadOnly = true;
            this.colPresidiumMeetingMemberNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPresidiumMeetingMemberNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPresidiumMeetingMemberYes
            // 
            this.colPresidiumMeetingMemberYes.DataPropertyName = "Yes";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.colPresidiumMeetingMemberYes.DefaultCellStyle = dataGridViewCellStyle10;
            this.colPresidiumMeetingMemberYes.HeaderText = "За";
            this.colPresidiumMeetingMemberYes.MaxInputLength = 100;
            this.colPresidiumMeetingMemberYes.Name = "colPresidiumMeetingMemberYes";
            this.colPresidiumMeetingMemberYes.ReadOnly = true;
            this.colPresidiumMeetingMemberYes.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPresidiumMeetingMemberYes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPresidiumMeetingMemberAbstention
            // 
            this.colPresidiumMeetingMemberAbstention.DataPropertyName = "Abstention";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N0";
            this.colPresidiumMeetingMemberAbstention.DefaultCellStyle = dataGridViewCellStyle11;
            this.colPresidiumMeetingMemberAbstention.HeaderText = "Воздержались";
            this.colPresidiumMeetingMemberAbstention.MaxInputLength = 100;
            this.colPresidiumMeetingMemberAbstention.Name = "colPresidiumMeetingMemberAbstention";
            this.colPresidiumMeetingMemberAbstention.ReadOnly = true;
            this.colPresidiumMeetingMemberAbstention.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPresidiumMeetingMemberAbstention.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colApplicatedServiceCount
            // 
            this.colApplicatedServiceCount.DataPropertyName = "ApplicatedServicesCount";
            this.colApplicatedServiceCount.HeaderText = "Заявленные работы";
            this.colApplicatedServiceCount.Name = "colApplicatedServiceCount";
            this.colApplicatedServiceCount.ReadOnly = true;
            // 
            // colRecommendedServicesCount
            // 
            this.colRecommendedServicesCount.DataPropertyName = "RecommendedServicesCount";
            this.colRecommendedServicesCount.HeaderText = "Рекомендованные работы";
            this.colRecommendedServicesCount.Name = "colRecommendedServicesCount";
            this.colRecommendedServicesCount.ReadOnly = true;
            // 
            // colApprovedServicesCount
            // 
            this.colApprovedServicesCount.DataPropertyName = "ApprovedServicesCount";
            this.colApprovedServicesCount.HeaderText = "Выданные работы";
            this.colApprovedServicesCount.Name = "colApprovedServicesCount";
            this.colApprovedServicesCount.ReadOnly = true;
            // 
            // colIsMemberFellowCreated
            // 
            this.colIsMemberFellowCreated.DataPropertyName = "IsMemberFellowCreated";
            this.colIsMemberFellowCreated.HeaderText = "Проголосовано";
            this.colIsMemberFellowCreated.Name = "colIsMemberFellowCreated";
            this.colIsMemberFellowCreated.ReadOnly = true;
            this.colIsMemberFellowCreated.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colIsMemberFellowCreated.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dgvChildPresidiumMeetingOther
            // 
            this.dgvChildPresidiumMeetingOther.AllowUserToAddRows = false;
            this.dgvChildPresidiumMeetingOther.AllowUserToDeleteRows = false;
            this.dgvChildPresidiumMeetingOther.AllowUserToOrderColumns = true;
            this.dgvChildPresidiumMeetingOther.AllowUserToResizeRows = false;
            this.dgvChildPresidiumMeetingOther.AutoGenerateColumns = false;
            this.dgvChildPresidiumMeetingOther.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChildPresidiumMeetingOther.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildPresidiumMeetingOther.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildPresidiumMeetingOther.Caption = null;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildPresidiumMeetingOther.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvChildPresidiumMeetingOther.ColumnHeadersHeight = 30;
            this.dgvChildPresidiumMeetingOther.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPresidiumMeetingOtherQuestion,
            this.colPresidiumMeetingOtherNo,
            this.colPresidiumMeetingOtherYes,
            this.colPresidiumMeetingOtherAbstention,
            this.CoNote});
            this.dgvChildPresidiumMeetingOther.DataSourceName = null;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildPresidiumMeetingOther.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvChildPresidiumMeetingOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChildPresidiumMeetingOther.EnableHeadersVisualStyles = false;
            this.dgvChildPresidiumMeetingOther.Location = new System.Drawing.Point(3, 16);
            this.dgvChildPresidiumMeetingOther.Name = "dgvChildPresidiumMeetingOther";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildPresidiumMeetingOther.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildPresidiumMeetingOther.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvChildPresidiumMeetingOther.Size = new System.Drawing.Size(892, 138);
            this.dgvChildPresidiumMeetingOther.TabIndex = 12;
            // 
            // colPresidiumMeetingOtherQuestion
            // 
            this.colPresidiumMeetingOtherQuestion.DataPropertyName = "Question";
            this.colPresidiumMeetingOtherQuestion.HeaderText = "Вопрос";
            this.colPresidiumMeetingOtherQuestion.MaxInputLength = 500;
            this.colPresidiumMeetingOtherQuestion.Name = "colPresidiumMeetingOtherQuestion";
            // 
            // colPresidiumMeetingOtherNo
            // 
            this.colPresidiumMeetingOtherNo.DataPropertyName = "No";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            this.colPresidiumMeetingOtherNo.DefaultCellStyle = dataGridViewCellStyle16;
            this.colPresidiumMeetingOtherNo.HeaderText = "Против";
            this.colPresidiumMeetingOtherNo.MaxInputLength = 100;
            this.colPresidiumMeetingOtherNo.Name = "colPresidiumMeetingOtherNo";
            this.colPresidiumMeetingOtherNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPresidiumMeetingOtherNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPresidiumMeetingOtherYes
            // 
            this.colPresidiumMeetingOtherYes.DataPropertyName = "Yes";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N0";
            this.colPresidiumMeetingOtherYes.DefaultCellStyle = dataGridViewCellStyle17;
            this.colPresidiumMeetingOtherYes.HeaderText = "За";
            this.colPresidiumMeetingOtherYes.MaxInputLength = 100;
            this.colPresidiumMeetingOtherYes.Name = "colPresidiumMeetingOtherYes";
            this.colPresidiumMeetingOtherYes.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPresidiumMeetingOtherYes.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPresidiumMeetingOtherAbstention
            // 
            this.colPresidiumMeetingOtherAbstention.DataPropertyName = "Abstention";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N0";
            this.colPresidiumMeetingOtherAbstention.DefaultCellStyle = dataGridViewCellStyle18;
            this.colPresidiumMeetingOtherAbstention.HeaderText = "Воздержался";
            this.colPresidiumMeetingOtherAbstention.MaxInputLength = 100;
            this.colPresidiumMeetingOtherAbstention.Name = "colPresidiumMeetingOtherAbstention";
            this.colPresidiumMeetingOtherAbstention.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPresidiumMeetingOtherAbstention.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CoNote
            // 
            this.CoNote.DataPropertyName = "Note";
            this.CoNote.HeaderText = "Примечание";
            this.CoNote.Name = "CoNote";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.attachButton1);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.baseButton3);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(1, 727);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(898, 50);
            this.panel1.TabIndex = 11;
            // 
            // attachButton1
            // 
            this.attachButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("attachButton1.BackgroundImage")));
            this.attachButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.attachButton1.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.PresidiumMeetingDocuments;
            this.attachButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.attachButton1.FlatAppearance.BorderSize = 0;
            this.attachButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.attachButton1.Image = ((System.Drawing.Image)(resources.GetObject("attachButton1.Image")));
            this.attachButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.attachButton1.Location = new System.Drawing.Point(48, 3);
            this.attachButton1.Name = "attachButton1";
            this.attachButton1.Size = new System.Drawing.Size(98, 42);
            this.attachButton1.TabIndex = 18;
            this.attachButton1.Text = "Документы";
            this.attachButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.attachButton1.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.AutoSize = true;
            this.btnPrint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.ContextMenuStrip = this.cmsPrint;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.Image = global::TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Properties.Resources.printer_24;
            this.btnPrint.Location = new System.Drawing.Point(3, 3);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(42, 42);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.ToolTip = "";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cmsPrint
            // 
            this.cmsPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiFee});
            this.cmsPrint.Name = "cmsPrint";
            this.cmsPrint.Size = new System.Drawing.Size(259, 26);
            this.cmsPrint.Tag = "";
            this.cmsPrint.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsPrint_ItemClicked);
            // 
            // tsiFee
            // 
            this.tsiFee.Name = "tsiFee";
            this.tsiFee.Size = new System.Drawing.Size(258, 22);
            this.tsiFee.Tag = "0";
            this.tsiFee.Text = "Уведомление (об оплате взносов)";
            // 
            // baseButton3
            // 
            this.baseButton3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("baseButton3.BackgroundImage")));
            this.baseButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.baseButton3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.baseButton3.FlatAppearance.BorderSize = 0;
            this.baseButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.baseButton3.Location = new System.Drawing.Point(188, 12);
            this.baseButton3.Name = "baseButton3";
            this.baseButton3.Size = new System.Drawing.Size(227, 28);
            this.baseButton3.TabIndex = 15;
            this.baseButton3.Text = "Печать бюллетеня голосования";
            this.baseButton3.UseVisualStyleBackColor = true;
            this.baseButton3.Click += new System.EventHandler(this.baseButton3_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(677, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(101, 28);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "OK";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(784, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(101, 28);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lluSROId);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.vcbMeetingStatusId);
            this.panel2.Controls.Add(this.vtbNumber);
            this.panel2.Controls.Add(this.lblMeetingDate);
            this.panel2.Controls.Add(this.vdtpMeetingDate);
            this.panel2.Controls.Add(this.lblNumber);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(1, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(898, 65);
            this.panel2.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(268, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "СРО:";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new System.Drawing.Point(306, 33);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.NullableValueString = "-";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(215, 20);
            this.lluSROId.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(256, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Статус:";
            // 
            // vcbMeetingStatusId
            // 
            this.vcbMeetingStatusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbMeetingStatusId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbMeetingStatusId.FormattingEnabled = true;
            this.vcbMeetingStatusId.Location = new System.Drawing.Point(306, 7);
            this.vcbMeetingStatusId.Name = "vcbMeetingStatusId";
            this.vcbMeetingStatusId.Size = new System.Drawing.Size(215, 21);
            this.vcbMeetingStatusId.TabIndex = 3;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(1, 95);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(898, 632);
            this.splitContainer1.SplitterDistance = 119;
            this.splitContainer1.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvChildPresidiumMeetingUser);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(898, 119);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Состав";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel1.Controls.Add(this.panel4);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer2.Panel2.Controls.Add(this.panel5);
            this.splitContainer2.Size = new System.Drawing.Size(898, 509);
            this.splitContainer2.SplitterDistance = 302;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvChildPresidiumMeetingMember);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 46);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(898, 256);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Сведения об организациях";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataToolbar2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(898, 46);
            this.panel4.TabIndex = 11;
            // 
            // dataToolbar2
            // 
            this.dataToolbar2.AddEnabled = false;
            this.dataToolbar2.AddVisible = false;
            this.dataToolbar2.AutoSize = true;
            this.dataToolbar2.CopyEnabled = false;
            this.dataToolbar2.CopyVisible = false;
            this.dataToolbar2.DeleteEnabled = true;
            this.dataToolbar2.DeleteVisible = true;
            this.dataToolbar2.DocumentBindingAutoVisibility = false;
            this.dataToolbar2.DocumentBindingEnabled = false;
            this.dataToolbar2.DocumentBindingVisible = false;
            this.dataToolbar2.EditEnabled = true;
            this.dataToolbar2.EditVisible = true;
            this.dataToolbar2.EnterOnBasisVisible = false;
            this.dataToolbar2.Location = new System.Drawing.Point(3, 3);
            this.dataToolbar2.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar2.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar2.Name = "dataToolbar2";
            this.dataToolbar2.RefreshVisible = false;
            this.dataToolbar2.SaveEnabled = false;
            this.dataToolbar2.SaveVisible = false;
            this.dataToolbar2.Size = new System.Drawing.Size(168, 42);
            this.dataToolbar2.TabIndex = 9;
            this.dataToolbar2.UndeleteVisible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvChildPresidiumMeetingOther);
            this.groupBox3.Controls.Add(this.dgvFake);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 46);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(898, 157);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Другие вопросы";
            // 
            // dgvFake
            // 
            this.dgvFake.AllowUserToAddRows = false;
            this.dgvFake.AllowUserToDeleteRows = false;
            this.dgvFake.AllowUserToOrderColumns = true;
            this.dgvFake.AllowUserToResizeRows = false;
            this.dgvFake.AutoGenerateColumns = false;
            this.dgvFake.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvFake.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFake.Caption = null;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFake.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvFake.DataSourceName = null;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFake.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvFake.EnableHeadersVisualStyles = false;
            this.dgvFake.Location = new System.Drawing.Point(419, 79);
            this.dgvFake.Name = "dgvFake";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFake.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvFake.RowsDefaultCellStyle = dataGridViewCellStyle22;
            this.dgvFake.Size = new System.Drawing.Size(195, 25);
            this.dgvFake.TabIndex = 11;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dataToolbar3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(898, 46);
            this.panel5.TabIndex = 12;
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
            this.dataToolbar3.DocumentBindingAutoVisibility = false;
            this.dataToolbar3.DocumentBindingEnabled = false;
            this.dataToolbar3.DocumentBindingVisible = false;
            this.dataToolbar3.EditEnabled = false;
            this.dataToolbar3.EditVisible = false;
            this.dataToolbar3.EnterOnBasisVisible = false;
            this.dataToolbar3.Location = new System.Drawing.Point(3, 3);
            this.dataToolbar3.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar3.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar3.Name = "dataToolbar3";
            this.dataToolbar3.RefreshVisible = false;
            this.dataToolbar3.SaveEnabled = false;
            this.dataToolbar3.SaveVisible = false;
            this.dataToolbar3.Size = new System.Drawing.Size(126, 42);
            this.dataToolbar3.TabIndex = 11;
            this.dataToolbar3.UndeleteVisible = false;
            // 
            // FRMPresidiumMeetingAdvancedCard
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(900, 800);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.MinimizeBox = false;
            this.Name = "FRMPresidiumMeetingAdvancedCard";
            this.Text = "Карточка заседания";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildPresidiumMeetingUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildPresidiumMeetingMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildPresidiumMeetingOther)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cmsPrint.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFake)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbNumber;
        private System.Windows.Forms.Label lblNumber;
        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vdtpMeetingDate;
        private System.Windows.Forms.Label lblMeetingDate;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvChildPresidiumMeetingUser;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvChildPresidiumMeetingMember;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvChildPresidiumMeetingOther;
        private System.Windows.Forms.Panel panel1;
        private TelreDor.UI.Core.Controls.Base.BaseButton baseButton3;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnSave;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel4;
        private TelreDor.UI.Core.Controls.DataToolbar dataToolbar2;
        private System.Windows.Forms.Panel panel5;
        private TelreDor.UI.Core.Controls.DataToolbar dataToolbar3;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvFake;
        private System.Windows.Forms.Label label3;
        private TelreDor.UI.Core.Controls.NullableComboBox vcbMeetingStatusId;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnPrint;
        private System.Windows.Forms.ContextMenuStrip cmsPrint;
        private System.Windows.Forms.ToolStripMenuItem tsiFee;
        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPresidiumMeetingUserUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPositinPresidium;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsPresent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPresidiumEmpty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPresidiumMeetingOtherQuestion;
        private TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn colPresidiumMeetingOtherNo;
        private TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn colPresidiumMeetingOtherYes;
        private TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn colPresidiumMeetingOtherAbstention;
        private System.Windows.Forms.DataGridViewTextBoxColumn CoNote;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colPresidiumMeetingMemberEntryApplicationId;
        private TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn colPresidiumMeetingMemberNo;
        private TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn colPresidiumMeetingMemberYes;
        private TelreDor.UI.Core.Controls.Base.NumericEditDataGridViewColumn colPresidiumMeetingMemberAbstention;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApplicatedServiceCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRecommendedServicesCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colApprovedServicesCount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsMemberFellowCreated;
        private TelreDor.UI.Core.Controls.AttachButton attachButton1;
    }
}
