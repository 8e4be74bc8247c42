namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormEntityRecommendation
{
    partial class FRMSROMemberFormEntityRecommendationList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberFormEntityRecommendationList));
            this.lblEntityType = new System.Windows.Forms.Label();
            this.lluEntityType = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblStereotype = new System.Windows.Forms.Label();
            this.vchkClosed = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.lblDateTo = new System.Windows.Forms.Label();
            this.ndtpDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDateFrom = new System.Windows.Forms.Label();
            this.ndtpDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblRecommendationValue = new System.Windows.Forms.Label();
            this.vtbRecommendationValue = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblEntityInfo = new System.Windows.Forms.Label();
            this.vtbEntityInfo = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblApplication = new System.Windows.Forms.Label();
            this.lblINN = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tbApplication = new System.Windows.Forms.TextBox();
            this.lluStereotype = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.vtbOrganization = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.vkclRecommendationList = new TelreDor.UI.Core.Controls.Base.VKCheckedListBox();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.dataToolbar1 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.dgvManualRecommendations = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colManualRecommendation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddRecommendations = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.tbbMail = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.colSROMemberFormEntityRecommendationCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormEntityRecommendationValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrganization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsSent = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colAutoSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvManualRecommendations)).BeginInit();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(168, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFormEntityRecommendationCreateDate,
            this.colSROMemberFormEntityRecommendationValue,
            this.colOrganization,
            this.colINN,
            this.colIsSent,
            this.colAutoSize});
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.None;
            this.dgvItems.Location = new System.Drawing.Point(39, 278);
            this.dgvItems.Size = new System.Drawing.Size(287, 263);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tbbMail);
            this.pnlTop.Size = new System.Drawing.Size(1015, 51);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbbMail, 0);
            // 
            // lblEntityType
            // 
            this.lblEntityType.AutoSize = true;
            this.lblEntityType.Location = new System.Drawing.Point(576, 37);
            this.lblEntityType.Name = "lblEntityType";
            this.lblEntityType.Size = new System.Drawing.Size(36, 13);
            this.lblEntityType.TabIndex = 24;
            this.lblEntityType.Text = "Поле:";
            // 
            // lluEntityType
            // 
            this.lluEntityType.BackColor = System.Drawing.SystemColors.Control;
            this.lluEntityType.IsClearable = false;
            this.lluEntityType.IsMultiSelect = true;
            this.lluEntityType.Location = new System.Drawing.Point(618, 37);
            this.lluEntityType.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EntityRecommendation;
            this.lluEntityType.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluEntityType.MaxLenght = 32767;
            this.lluEntityType.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluEntityType.Multiline = false;
            this.lluEntityType.Name = "lluEntityType";
            this.lluEntityType.SelectedValue = null;
            this.lluEntityType.Size = new System.Drawing.Size(383, 20);
            this.lluEntityType.TabIndex = 23;
            this.lluEntityType.SelectedValueChanged += new System.EventHandler(this.lluEntityType_SelectedValueChanged);
            this.lluEntityType.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluEntityType_BeforeLookUpFilter);
            // 
            // lblStereotype
            // 
            this.lblStereotype.AutoSize = true;
            this.lblStereotype.Location = new System.Drawing.Point(549, 15);
            this.lblStereotype.Name = "lblStereotype";
            this.lblStereotype.Size = new System.Drawing.Size(63, 13);
            this.lblStereotype.TabIndex = 22;
            this.lblStereotype.Text = "Стереотип:";
            // 
            // vchkClosed
            // 
            this.vchkClosed.AutoSize = true;
            this.vchkClosed.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkClosed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkClosed.Location = new System.Drawing.Point(552, 67);
            this.vchkClosed.Name = "vchkClosed";
            this.vchkClosed.Size = new System.Drawing.Size(140, 17);
            this.vchkClosed.TabIndex = 19;
            this.vchkClosed.Text = "Показывать закрытые";
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(392, 41);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(28, 13);
            this.lblDateTo.TabIndex = 18;
            this.lblDateTo.Text = "по...";
            // 
            // ndtpDateTo
            // 
            this.ndtpDateTo.BackColor = System.Drawing.Color.White;
            this.ndtpDateTo.Checked = false;
            this.ndtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateTo.Location = new System.Drawing.Point(426, 37);
            this.ndtpDateTo.Name = "ndtpDateTo";
            this.ndtpDateTo.NullableValue = null;
            this.ndtpDateTo.ShowCheckBox = true;
            this.ndtpDateTo.Size = new System.Drawing.Size(106, 20);
            this.ndtpDateTo.TabIndex = 17;
            this.ndtpDateTo.ToDateTimePicker = null;
            this.ndtpDateTo.Value = new System.DateTime(2011, 10, 18, 19, 24, 54, 187);
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Location = new System.Drawing.Point(369, 15);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(51, 13);
            this.lblDateFrom.TabIndex = 16;
            this.lblDateFrom.Text = "Дата с...";
            // 
            // ndtpDateFrom
            // 
            this.ndtpDateFrom.BackColor = System.Drawing.Color.White;
            this.ndtpDateFrom.Checked = false;
            this.ndtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDateFrom.Location = new System.Drawing.Point(426, 13);
            this.ndtpDateFrom.Name = "ndtpDateFrom";
            this.ndtpDateFrom.NullableValue = null;
            this.ndtpDateFrom.ShowCheckBox = true;
            this.ndtpDateFrom.Size = new System.Drawing.Size(106, 20);
            this.ndtpDateFrom.TabIndex = 15;
            this.ndtpDateFrom.ToDateTimePicker = this.ndtpDateTo;
            this.ndtpDateFrom.Value = new System.DateTime(2011, 10, 18, 19, 24, 54, 171);
            // 
            // lblRecommendationValue
            // 
            this.lblRecommendationValue.AutoSize = true;
            this.lblRecommendationValue.Location = new System.Drawing.Point(3, 93);
            this.lblRecommendationValue.Name = "lblRecommendationValue";
            this.lblRecommendationValue.Size = new System.Drawing.Size(131, 13);
            this.lblRecommendationValue.TabIndex = 14;
            this.lblRecommendationValue.Text = "Содержание замечания:";
            // 
            // vtbRecommendationValue
            // 
            this.vtbRecommendationValue.BackColor = System.Drawing.Color.White;
            this.vtbRecommendationValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbRecommendationValue.Location = new System.Drawing.Point(145, 91);
            this.vtbRecommendationValue.Name = "vtbRecommendationValue";
            this.vtbRecommendationValue.Size = new System.Drawing.Size(180, 20);
            this.vtbRecommendationValue.TabIndex = 13;
            // 
            // lblEntityInfo
            // 
            this.lblEntityInfo.AutoSize = true;
            this.lblEntityInfo.Location = new System.Drawing.Point(0, 67);
            this.lblEntityInfo.Name = "lblEntityInfo";
            this.lblEntityInfo.Size = new System.Drawing.Size(136, 13);
            this.lblEntityInfo.TabIndex = 12;
            this.lblEntityInfo.Text = "Информация об объекте:";
            // 
            // vtbEntityInfo
            // 
            this.vtbEntityInfo.BackColor = System.Drawing.Color.White;
            this.vtbEntityInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbEntityInfo.Location = new System.Drawing.Point(145, 65);
            this.vtbEntityInfo.Name = "vtbEntityInfo";
            this.vtbEntityInfo.Size = new System.Drawing.Size(180, 20);
            this.vtbEntityInfo.TabIndex = 11;
            // 
            // lblApplication
            // 
            this.lblApplication.AutoSize = true;
            this.lblApplication.Location = new System.Drawing.Point(337, 67);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(83, 13);
            this.lblApplication.TabIndex = 10;
            this.lblApplication.Text = "Номер заявки:";
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(3, 41);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 8;
            this.lblINN.Text = "ИНН:";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(145, 39);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(180, 20);
            this.vtbINN.TabIndex = 7;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Location = new System.Drawing.Point(3, 15);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(77, 13);
            this.lblOrganization.TabIndex = 6;
            this.lblOrganization.Text = "Организация:";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(1, 81);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tbApplication);
            this.splitContainer1.Panel1.Controls.Add(this.lluStereotype);
            this.splitContainer1.Panel1.Controls.Add(this.vtbOrganization);
            this.splitContainer1.Panel1.Controls.Add(this.lblOrganization);
            this.splitContainer1.Panel1.Controls.Add(this.vtbINN);
            this.splitContainer1.Panel1.Controls.Add(this.vtbRecommendationValue);
            this.splitContainer1.Panel1.Controls.Add(this.lluEntityType);
            this.splitContainer1.Panel1.Controls.Add(this.lblEntityType);
            this.splitContainer1.Panel1.Controls.Add(this.lblStereotype);
            this.splitContainer1.Panel1.Controls.Add(this.vchkClosed);
            this.splitContainer1.Panel1.Controls.Add(this.ndtpDateTo);
            this.splitContainer1.Panel1.Controls.Add(this.lblDateTo);
            this.splitContainer1.Panel1.Controls.Add(this.ndtpDateFrom);
            this.splitContainer1.Panel1.Controls.Add(this.lblDateFrom);
            this.splitContainer1.Panel1.Controls.Add(this.lblINN);
            this.splitContainer1.Panel1.Controls.Add(this.vtbEntityInfo);
            this.splitContainer1.Panel1.Controls.Add(this.lblRecommendationValue);
            this.splitContainer1.Panel1.Controls.Add(this.lblEntityInfo);
            this.splitContainer1.Panel1.Controls.Add(this.lblApplication);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1015, 463);
            this.splitContainer1.SplitterDistance = 120;
            this.splitContainer1.TabIndex = 25;
            // 
            // tbApplication
            // 
            this.tbApplication.Location = new System.Drawing.Point(426, 64);
            this.tbApplication.Name = "tbApplication";
            this.tbApplication.Size = new System.Drawing.Size(106, 20);
            this.tbApplication.TabIndex = 27;
            // 
            // lluStereotype
            // 
            this.lluStereotype.BackColor = System.Drawing.SystemColors.Control;
            this.lluStereotype.IsClearable = false;
            this.lluStereotype.Location = new System.Drawing.Point(618, 11);
            this.lluStereotype.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.EntityRecommendation;
            this.lluStereotype.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluStereotype.MaxLenght = 32767;
            this.lluStereotype.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluStereotype.Multiline = false;
            this.lluStereotype.Name = "lluStereotype";
            this.lluStereotype.SelectedValue = null;
            this.lluStereotype.Size = new System.Drawing.Size(383, 20);
            this.lluStereotype.TabIndex = 26;
            this.lluStereotype.SelectedValueChanged += new System.EventHandler(this.lluStereotype_SelectedValueChanged);
            this.lluStereotype.BeforeLookUpFilter += new TelreDor.UI.Core.Components.Events.DictionaryEventHandler(this.lluStereotype_BeforeLookUpFilter);
            // 
            // vtbOrganization
            // 
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Location = new System.Drawing.Point(145, 13);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(180, 20);
            this.vtbOrganization.TabIndex = 5;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(1015, 339);
            this.splitContainer2.SplitterDistance = 500;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer4);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.btnAddRecommendations);
            this.splitContainer3.Size = new System.Drawing.Size(511, 339);
            this.splitContainer3.SplitterDistance = 305;
            this.splitContainer3.TabIndex = 1;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.vkclRecommendationList);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer4.Size = new System.Drawing.Size(511, 305);
            this.splitContainer4.SplitterDistance = 132;
            this.splitContainer4.TabIndex = 1;
            // 
            // vkclRecommendationList
            // 
            this.vkclRecommendationList.BackColor = System.Drawing.Color.White;
            this.vkclRecommendationList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vkclRecommendationList.CheckOnClick = true;
            this.vkclRecommendationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vkclRecommendationList.FormattingEnabled = true;
            this.vkclRecommendationList.Location = new System.Drawing.Point(0, 0);
            this.vkclRecommendationList.Name = "vkclRecommendationList";
            this.vkclRecommendationList.Size = new System.Drawing.Size(511, 132);
            this.vkclRecommendationList.TabIndex = 0;
            this.vkclRecommendationList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.vkclRecommendationList_ItemCheck);
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.dataToolbar1);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.dgvManualRecommendations);
            this.splitContainer5.Size = new System.Drawing.Size(511, 169);
            this.splitContainer5.SplitterDistance = 45;
            this.splitContainer5.TabIndex = 1;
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
            this.dataToolbar1.Location = new System.Drawing.Point(0, 0);
            this.dataToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.Name = "dataToolbar1";
            this.dataToolbar1.RefreshVisible = false;
            this.dataToolbar1.SaveEnabled = false;
            this.dataToolbar1.SaveVisible = false;
            this.dataToolbar1.Size = new System.Drawing.Size(126, 42);
            this.dataToolbar1.TabIndex = 0;
            this.dataToolbar1.UndeleteVisible = false;
            this.dataToolbar1.AddClick += new System.EventHandler(this.dataToolbar1_AddClick);
            this.dataToolbar1.DeleteClick += new System.EventHandler(this.dataToolbar1_DeleteClick);
            // 
            // dgvManualRecommendations
            // 
            this.dgvManualRecommendations.AllowUserToAddRows = false;
            this.dgvManualRecommendations.AllowUserToDeleteRows = false;
            this.dgvManualRecommendations.AllowUserToOrderColumns = true;
            this.dgvManualRecommendations.AllowUserToResizeRows = false;
            this.dgvManualRecommendations.AutoGenerateColumns = false;
            this.dgvManualRecommendations.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvManualRecommendations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvManualRecommendations.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvManualRecommendations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvManualRecommendations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colManualRecommendation});
            this.dgvManualRecommendations.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvManualRecommendations.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvManualRecommendations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvManualRecommendations.EnableHeadersVisualStyles = false;
            this.dgvManualRecommendations.Location = new System.Drawing.Point(0, 0);
            this.dgvManualRecommendations.Name = "dgvManualRecommendations";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvManualRecommendations.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvManualRecommendations.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvManualRecommendations.Size = new System.Drawing.Size(511, 120);
            this.dgvManualRecommendations.TabIndex = 0;
            // 
            // colManualRecommendation
            // 
            this.colManualRecommendation.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colManualRecommendation.HeaderText = "Поле для ввода \"ручных замечаний\"";
            this.colManualRecommendation.Name = "colManualRecommendation";
            // 
            // btnAddRecommendations
            // 
            this.btnAddRecommendations.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddRecommendations.BackgroundImage")));
            this.btnAddRecommendations.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddRecommendations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddRecommendations.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddRecommendations.FlatAppearance.BorderSize = 0;
            this.btnAddRecommendations.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRecommendations.Location = new System.Drawing.Point(0, 0);
            this.btnAddRecommendations.Name = "btnAddRecommendations";
            this.btnAddRecommendations.Size = new System.Drawing.Size(511, 30);
            this.btnAddRecommendations.TabIndex = 0;
            this.btnAddRecommendations.Text = "Добавить замечания";
            this.btnAddRecommendations.UseVisualStyleBackColor = true;
            this.btnAddRecommendations.Click += new System.EventHandler(this.btnAddRecommendations_Click);
            // 
            // tbbMail
            // 
            this.tbbMail.AutoSize = true;
            this.tbbMail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbMail.BackColor = System.Drawing.Color.Transparent;
            this.tbbMail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbMail.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormEntityRecommendation.Properties.Resources.E_mail_24;
            this.tbbMail.Location = new System.Drawing.Point(308, 4);
            this.tbbMail.Margin = new System.Windows.Forms.Padding(0);
            this.tbbMail.Name = "tbbMail";
            this.tbbMail.Size = new System.Drawing.Size(42, 42);
            this.tbbMail.TabIndex = 17;
            this.tbbMail.ToolTip = "Отправка замечаний по E-mail";
            this.tbbMail.ButtonClick += new System.EventHandler(this.tbbMail_ButtonClick);
            // 
            // colSROMemberFormEntityRecommendationCreateDate
            // 
            this.colSROMemberFormEntityRecommendationCreateDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSROMemberFormEntityRecommendationCreateDate.DataPropertyName = "CreateDate";
            this.colSROMemberFormEntityRecommendationCreateDate.HeaderText = "Дата замечания";
            this.colSROMemberFormEntityRecommendationCreateDate.MinimumWidth = 70;
            this.colSROMemberFormEntityRecommendationCreateDate.Name = "colSROMemberFormEntityRecommendationCreateDate";
            this.colSROMemberFormEntityRecommendationCreateDate.ReadOnly = true;
            // 
            // colSROMemberFormEntityRecommendationValue
            // 
            this.colSROMemberFormEntityRecommendationValue.DataPropertyName = "Value";
            this.colSROMemberFormEntityRecommendationValue.HeaderText = "Текст замечания";
            this.colSROMemberFormEntityRecommendationValue.MinimumWidth = 200;
            this.colSROMemberFormEntityRecommendationValue.Name = "colSROMemberFormEntityRecommendationValue";
            this.colSROMemberFormEntityRecommendationValue.ReadOnly = true;
            this.colSROMemberFormEntityRecommendationValue.Width = 200;
            // 
            // colOrganization
            // 
            this.colOrganization.DataPropertyName = "Organization";
            this.colOrganization.HeaderText = "Организация";
            this.colOrganization.MinimumWidth = 100;
            this.colOrganization.Name = "colOrganization";
            this.colOrganization.ReadOnly = true;
            // 
            // colINN
            // 
            this.colINN.DataPropertyName = "INN";
            this.colINN.HeaderText = "ИНН";
            this.colINN.MinimumWidth = 100;
            this.colINN.Name = "colINN";
            this.colINN.ReadOnly = true;
            // 
            // colIsSent
            // 
            this.colIsSent.DataPropertyName = "IsSent";
            this.colIsSent.HeaderText = "Отправлено";
            this.colIsSent.Name = "colIsSent";
            this.colIsSent.ReadOnly = true;
            // 
            // colAutoSize
            // 
            this.colAutoSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAutoSize.HeaderText = "";
            this.colAutoSize.Name = "colAutoSize";
            this.colAutoSize.ReadOnly = true;
            // 
            // FRMSROMemberFormEntityRecommendationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1017, 567);
            this.Controls.Add(this.splitContainer1);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMSROMemberFormEntityRecommendationList";
            this.Text = "Журнал замечаний по анкете/заявке";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvManualRecommendations)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEntityType;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluEntityType;
        private System.Windows.Forms.Label lblStereotype;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox vchkClosed;
        private System.Windows.Forms.Label lblDateTo;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateTo;
        private System.Windows.Forms.Label lblDateFrom;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDateFrom;
        private System.Windows.Forms.Label lblRecommendationValue;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbRecommendationValue;
        private System.Windows.Forms.Label lblEntityInfo;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbEntityInfo;
        private System.Windows.Forms.Label lblApplication;
        private System.Windows.Forms.Label lblINN;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblOrganization;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOrganization;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluStereotype;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private TelreDor.UI.Core.Controls.Base.VKCheckedListBox vkclRecommendationList;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnAddRecommendations;
        private System.Windows.Forms.TextBox tbApplication;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton tbbMail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormEntityRecommendationCreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormEntityRecommendationValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrganization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colINN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsSent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAutoSize;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private TelreDor.UI.Core.Controls.CoreDataGridView dgvManualRecommendations;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private TelreDor.UI.Core.Controls.DataToolbar dataToolbar1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colManualRecommendation;
    }
}
