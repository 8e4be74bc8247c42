namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    using TelreDor.UI.Core.Attributes;
    using TelreDor.UI.Core.Forms.WinForm;
    using System;
    using TelreDor.UI.Core.Controls;
    using TelreDor.UI.Core.Controls.Base;

    public partial class FRMSROMemberFormInspectionList : AdvancedJournalForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluRegion;
        private System.Windows.Forms.Label lblRegion;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluCity;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblSROMemberForm;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDatePlanBegin;
        private System.Windows.Forms.Label lblDatePlanBegin;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDatePlanEnd;
        private System.Windows.Forms.Label lblDatePlanEnd;
        private System.Windows.Forms.Label label1;
        private TelreDor.UI.Core.Controls.NullableComboBox chbInspectionStatus;
        private BaseButton baseButton2;
        private BaseButton btnOrder;
        private BaseButton btnNotification;
        private BaseButton btnIndividualProgram;
        private BaseButton btnAct;
        private BaseButton btnDirection;
        private BaseButton btnConclusion;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluBuildingObject;
        private System.Windows.Forms.Label label2;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnWarning;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnExclusionOrder;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnSoDStopNotification;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox chbOnlyAutoLoaded;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label label3;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluInspectionType;
        private System.Windows.Forms.Label lblTypeId;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnCompanyFilter;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnCopy;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormInspectionSROMemberFormId;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colSROMemberFormInspection;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColRegionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCity;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colInspectionType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormInspectionSROCheckStatusId;
        private TelreDor.UI.Core.Controls.CalendarColumn colSROMemberFormInspectionDatePlan;
        private TelreDor.UI.Core.Controls.CalendarColumn colSROMemberFormInspectionDateActual;
        private TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn colStagesReview;
        private TelreDor.UI.Core.Controls.Columns.FileCountColumnMultiStereo colDocumentCount;
        private TelreDor.UI.Core.Controls.Base.VKCheckBox cbYearOnly;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vktbCompany;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;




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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberFormInspectionList));
            this.lblRegion = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblSROMemberForm = new System.Windows.Forms.Label();
            this.ndtpDatePlanBegin = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.ndtpDatePlanEnd = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDatePlanBegin = new System.Windows.Forms.Label();
            this.lblDatePlanEnd = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chbInspectionStatus = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.baseButton2 = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOrder = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnNotification = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnIndividualProgram = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnAct = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnDirection = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnConclusion = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lluBuildingObject = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluRegion = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluCity = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.btnWarning = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnExclusionOrder = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnSoDStopNotification = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.chbOnlyAutoLoaded = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.label3 = new System.Windows.Forms.Label();
            this.lluInspectionType = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblTypeId = new System.Windows.Forms.Label();
            this.btnCompanyFilter = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.colSROMemberFormInspectionSROMemberFormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormInspection = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.ColRegionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInspectionType = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colSROMemberFormInspectionSROCheckStatusId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormInspectionDatePlan = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colSROMemberFormInspectionDateActual = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colStagesReview = new TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn();
            this.colDocumentCount = new TelreDor.UI.Core.Controls.Columns.FileCountColumnMultiStereo();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCopy = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.cbYearOnly = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.vktbCompany = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // commonToolbar
            // 
            this.commonToolbar.Location = new System.Drawing.Point(5, 4);
            this.commonToolbar.Margin = new System.Windows.Forms.Padding(5);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFormInspectionSROMemberFormId,
            this.colSROMemberFormInspection,
            this.ColRegionName,
            this.ColCity,
            this.colInspectionType,
            this.colSROMemberFormInspectionSROCheckStatusId,
            this.colSROMemberFormInspectionDatePlan,
            this.colSROMemberFormInspectionDateActual,
            this.colStagesReview,
            this.colDocumentCount,
            this.colEmpty});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Location = new System.Drawing.Point(1, 183);
            this.dgvItems.Margin = new System.Windows.Forms.Padding(5);
            this.dgvItems.RowTemplate.Height = 50;
            this.dgvItems.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.Size = new System.Drawing.Size(1048, 388);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.vktbCompany);
            this.pnlTop.Controls.Add(this.cbYearOnly);
            this.pnlTop.Controls.Add(this.btnCopy);
            this.pnlTop.Controls.Add(this.lblTypeId);
            this.pnlTop.Controls.Add(this.lluInspectionType);
            this.pnlTop.Controls.Add(this.btnCompanyFilter);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Controls.Add(this.chbOnlyAutoLoaded);
            this.pnlTop.Controls.Add(this.btnSoDStopNotification);
            this.pnlTop.Controls.Add(this.lluBuildingObject);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.lluRegion);
            this.pnlTop.Controls.Add(this.lblRegion);
            this.pnlTop.Controls.Add(this.chbInspectionStatus);
            this.pnlTop.Controls.Add(this.lblCity);
            this.pnlTop.Controls.Add(this.btnIndividualProgram);
            this.pnlTop.Controls.Add(this.btnNotification);
            this.pnlTop.Controls.Add(this.btnDirection);
            this.pnlTop.Controls.Add(this.btnWarning);
            this.pnlTop.Controls.Add(this.btnConclusion);
            this.pnlTop.Controls.Add(this.lluCity);
            this.pnlTop.Controls.Add(this.lblSROMemberForm);
            this.pnlTop.Controls.Add(this.baseButton2);
            this.pnlTop.Controls.Add(this.btnAct);
            this.pnlTop.Controls.Add(this.lblDatePlanBegin);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.ndtpDatePlanEnd);
            this.pnlTop.Controls.Add(this.ndtpDatePlanBegin);
            this.pnlTop.Controls.Add(this.btnOrder);
            this.pnlTop.Controls.Add(this.lblDatePlanEnd);
            this.pnlTop.Controls.Add(this.btnExclusionOrder);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(5);
            this.pnlTop.Size = new System.Drawing.Size(1048, 153);
            this.pnlTop.Controls.SetChildIndex(this.btnExclusionOrder, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDatePlanEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnOrder, 0);
            this.pnlTop.Controls.SetChildIndex(this.ndtpDatePlanBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.ndtpDatePlanEnd, 0);
            this.pnlTop.Controls.SetChildIndex(this.label1, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblDatePlanBegin, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnAct, 0);
            this.pnlTop.Controls.SetChildIndex(this.baseButton2, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluCity, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnConclusion, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnWarning, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnDirection, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnNotification, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnIndividualProgram, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblCity, 0);
            this.pnlTop.Controls.SetChildIndex(this.chbInspectionStatus, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblRegion, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluRegion, 0);
            this.pnlTop.Controls.SetChildIndex(this.label2, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluBuildingObject, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnSoDStopNotification, 0);
            this.pnlTop.Controls.SetChildIndex(this.chbOnlyAutoLoaded, 0);
            this.pnlTop.Controls.SetChildIndex(this.label3, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnCompanyFilter, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluInspectionType, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblTypeId, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnCopy, 0);
            this.pnlTop.Controls.SetChildIndex(this.cbYearOnly, 0);
            this.pnlTop.Controls.SetChildIndex(this.vktbCompany, 0);
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Location = new System.Drawing.Point(8, 57);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(46, 13);
            this.lblRegion.TabIndex = 6;
            this.lblRegion.Text = "Регион:";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(8, 82);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(40, 13);
            this.lblCity.TabIndex = 8;
            this.lblCity.Text = "Город:";
            // 
            // lblSROMemberForm
            // 
            this.lblSROMemberForm.AutoSize = true;
            this.lblSROMemberForm.Location = new System.Drawing.Point(469, 56);
            this.lblSROMemberForm.Name = "lblSROMemberForm";
            this.lblSROMemberForm.Size = new System.Drawing.Size(61, 13);
            this.lblSROMemberForm.TabIndex = 10;
            this.lblSROMemberForm.Text = "Компания:";
            // 
            // ndtpDatePlanBegin
            // 
            this.ndtpDatePlanBegin.BackColor = System.Drawing.Color.White;
            this.ndtpDatePlanBegin.Checked = false;
            this.ndtpDatePlanBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDatePlanBegin.Location = new System.Drawing.Point(113, 105);
            this.ndtpDatePlanBegin.Name = "ndtpDatePlanBegin";
            this.ndtpDatePlanBegin.NullableValue = null;
            this.ndtpDatePlanBegin.ShowCheckBox = true;
            this.ndtpDatePlanBegin.Size = new System.Drawing.Size(94, 20);
            this.ndtpDatePlanBegin.TabIndex = 11;
            this.ndtpDatePlanBegin.ToDateTimePicker = null;
            this.ndtpDatePlanBegin.Value = new System.DateTime(2010, 5, 24, 11, 16, 26, 640);
            // 
            // ndtpDatePlanEnd
            // 
            this.ndtpDatePlanEnd.BackColor = System.Drawing.Color.White;
            this.ndtpDatePlanEnd.Checked = false;
            this.ndtpDatePlanEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDatePlanEnd.Location = new System.Drawing.Point(244, 105);
            this.ndtpDatePlanEnd.Name = "ndtpDatePlanEnd";
            this.ndtpDatePlanEnd.NullableValue = null;
            this.ndtpDatePlanEnd.ShowCheckBox = true;
            this.ndtpDatePlanEnd.Size = new System.Drawing.Size(94, 20);
            this.ndtpDatePlanEnd.TabIndex = 13;
            this.ndtpDatePlanEnd.ToDateTimePicker = null;
            this.ndtpDatePlanEnd.Value = new System.DateTime(2010, 5, 24, 11, 16, 32, 453);
            // 
            // lblDatePlanBegin
            // 
            this.lblDatePlanBegin.AutoSize = true;
            this.lblDatePlanBegin.Location = new System.Drawing.Point(8, 109);
            this.lblDatePlanBegin.Name = "lblDatePlanBegin";
            this.lblDatePlanBegin.Size = new System.Drawing.Size(107, 13);
            this.lblDatePlanBegin.TabIndex = 12;
            this.lblDatePlanBegin.Text = "Периоды проверки:";
            // 
            // lblDatePlanEnd
            // 
            this.lblDatePlanEnd.AutoSize = true;
            this.lblDatePlanEnd.Location = new System.Drawing.Point(213, 109);
            this.lblDatePlanEnd.Name = "lblDatePlanEnd";
            this.lblDatePlanEnd.Size = new System.Drawing.Size(22, 13);
            this.lblDatePlanEnd.TabIndex = 14;
            this.lblDatePlanEnd.Text = " по";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(469, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Статус:";
            // 
            // chbInspectionStatus
            // 
            this.chbInspectionStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chbInspectionStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbInspectionStatus.FormattingEnabled = true;
            this.chbInspectionStatus.Location = new System.Drawing.Point(533, 101);
            this.chbInspectionStatus.Name = "chbInspectionStatus";
            this.chbInspectionStatus.Size = new System.Drawing.Size(215, 21);
            this.chbInspectionStatus.TabIndex = 20;
            this.chbInspectionStatus.SelectedIndexChanged += new System.EventHandler(this.chbInspectionStatus_SelectedIndexChanged);
            // 
            // baseButton2
            // 
            this.baseButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.baseButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("baseButton2.BackgroundImage")));
            this.baseButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.baseButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.baseButton2.FlatAppearance.BorderSize = 0;
            this.baseButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.baseButton2.Location = new System.Drawing.Point(354, 3);
            this.baseButton2.Name = "baseButton2";
            this.baseButton2.Size = new System.Drawing.Size(199, 23);
            this.baseButton2.TabIndex = 21;
            this.baseButton2.Text = "Выставить результаты поверки";
            this.baseButton2.UseVisualStyleBackColor = true;
            this.baseButton2.Visible = false;
            this.baseButton2.Click += new System.EventHandler(this.baseButton2_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOrder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOrder.BackgroundImage")));
            this.btnOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOrder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOrder.FlatAppearance.BorderSize = 0;
            this.btnOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrder.Location = new System.Drawing.Point(572, 4);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(214, 23);
            this.btnOrder.TabIndex = 22;
            this.btnOrder.Text = "Приказ";
            this.btnOrder.UseVisualStyleBackColor = true;
            this.btnOrder.Visible = false;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // btnNotification
            // 
            this.btnNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNotification.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNotification.BackgroundImage")));
            this.btnNotification.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNotification.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnNotification.FlatAppearance.BorderSize = 0;
            this.btnNotification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNotification.Location = new System.Drawing.Point(572, 31);
            this.btnNotification.Name = "btnNotification";
            this.btnNotification.Size = new System.Drawing.Size(214, 23);
            this.btnNotification.TabIndex = 23;
            this.btnNotification.Text = "Уведомление о проведении проверки";
            this.btnNotification.UseVisualStyleBackColor = true;
            this.btnNotification.Visible = false;
            this.btnNotification.Click += new System.EventHandler(this.btnNotification_Click);
            // 
            // btnIndividualProgram
            // 
            this.btnIndividualProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIndividualProgram.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIndividualProgram.BackgroundImage")));
            this.btnIndividualProgram.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnIndividualProgram.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnIndividualProgram.FlatAppearance.BorderSize = 0;
            this.btnIndividualProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIndividualProgram.Location = new System.Drawing.Point(572, 58);
            this.btnIndividualProgram.Name = "btnIndividualProgram";
            this.btnIndividualProgram.Size = new System.Drawing.Size(214, 23);
            this.btnIndividualProgram.TabIndex = 24;
            this.btnIndividualProgram.Text = "Индивидуальная программа";
            this.btnIndividualProgram.UseVisualStyleBackColor = true;
            this.btnIndividualProgram.Visible = false;
            this.btnIndividualProgram.Click += new System.EventHandler(this.btnIndividualProgram_Click);
            // 
            // btnAct
            // 
            this.btnAct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAct.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAct.BackgroundImage")));
            this.btnAct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAct.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAct.FlatAppearance.BorderSize = 0;
            this.btnAct.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAct.Location = new System.Drawing.Point(572, 84);
            this.btnAct.Name = "btnAct";
            this.btnAct.Size = new System.Drawing.Size(214, 23);
            this.btnAct.TabIndex = 25;
            this.btnAct.Text = "Акт";
            this.btnAct.UseVisualStyleBackColor = true;
            this.btnAct.Visible = false;
            this.btnAct.Click += new System.EventHandler(this.btnAct_Click);
            // 
            // btnDirection
            // 
            this.btnDirection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDirection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDirection.BackgroundImage")));
            this.btnDirection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDirection.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDirection.FlatAppearance.BorderSize = 0;
            this.btnDirection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDirection.Location = new System.Drawing.Point(897, 111);
            this.btnDirection.Name = "btnDirection";
            this.btnDirection.Size = new System.Drawing.Size(214, 23);
            this.btnDirection.TabIndex = 26;
            this.btnDirection.Text = "Предписание";
            this.btnDirection.UseVisualStyleBackColor = true;
            this.btnDirection.Visible = false;
            this.btnDirection.Click += new System.EventHandler(this.btnDirection_Click);
            // 
            // btnConclusion
            // 
            this.btnConclusion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConclusion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnConclusion.BackgroundImage")));
            this.btnConclusion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnConclusion.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnConclusion.FlatAppearance.BorderSize = 0;
            this.btnConclusion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConclusion.Location = new System.Drawing.Point(792, 4);
            this.btnConclusion.Name = "btnConclusion";
            this.btnConclusion.Size = new System.Drawing.Size(214, 23);
            this.btnConclusion.TabIndex = 27;
            this.btnConclusion.Text = "Заключение";
            this.btnConclusion.UseVisualStyleBackColor = true;
            this.btnConclusion.Visible = false;
            this.btnConclusion.Click += new System.EventHandler(this.btnConclusion_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Объект:";
            // 
            // lluBuildingObject
            // 
            this.lluBuildingObject.BackColor = System.Drawing.SystemColors.Control;
            this.lluBuildingObject.Location = new System.Drawing.Point(113, 129);
            this.lluBuildingObject.LookUpType = WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.TypeBuildingObject;
            this.lluBuildingObject.Margin = new System.Windows.Forms.Padding(4);
            this.lluBuildingObject.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluBuildingObject.MaxLenght = 32767;
            this.lluBuildingObject.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluBuildingObject.Multiline = false;
            this.lluBuildingObject.MustHaveNullableValue = true;
            this.lluBuildingObject.Name = "lluBuildingObject";
            this.lluBuildingObject.SelectedValue = null;
            this.lluBuildingObject.Size = new System.Drawing.Size(225, 20);
            this.lluBuildingObject.TabIndex = 29;
            // 
            // lluRegion
            // 
            this.lluRegion.BackColor = System.Drawing.SystemColors.Control;
            this.lluRegion.Location = new System.Drawing.Point(113, 53);
            this.lluRegion.LookUpType = WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Region;
            this.lluRegion.Margin = new System.Windows.Forms.Padding(4);
            this.lluRegion.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluRegion.MaxLenght = 32767;
            this.lluRegion.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluRegion.Multiline = false;
            this.lluRegion.MustHaveNullableValue = true;
            this.lluRegion.Name = "lluRegion";
            this.lluRegion.SelectedValue = null;
            this.lluRegion.Size = new System.Drawing.Size(225, 20);
            this.lluRegion.TabIndex = 5;
            // 
            // lluCity
            // 
            this.lluCity.BackColor = System.Drawing.SystemColors.Control;
            this.lluCity.Location = new System.Drawing.Point(113, 79);
            this.lluCity.LookUpType = WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.City;
            this.lluCity.Margin = new System.Windows.Forms.Padding(4);
            this.lluCity.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluCity.MaxLenght = 32767;
            this.lluCity.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluCity.Multiline = false;
            this.lluCity.MustHaveNullableValue = true;
            this.lluCity.Name = "lluCity";
            this.lluCity.SelectedValue = null;
            this.lluCity.Size = new System.Drawing.Size(225, 20);
            this.lluCity.TabIndex = 7;
            // 
            // btnWarning
            // 
            this.btnWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWarning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWarning.BackgroundImage")));
            this.btnWarning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWarning.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnWarning.FlatAppearance.BorderSize = 0;
            this.btnWarning.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWarning.Location = new System.Drawing.Point(792, 31);
            this.btnWarning.Name = "btnWarning";
            this.btnWarning.Size = new System.Drawing.Size(214, 23);
            this.btnWarning.TabIndex = 30;
            this.btnWarning.Text = "Предупреждение";
            this.btnWarning.UseVisualStyleBackColor = true;
            this.btnWarning.Visible = false;
            this.btnWarning.Click += new System.EventHandler(this.btnWarning_Click);
            // 
            // btnExclusionOrder
            // 
            this.btnExclusionOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExclusionOrder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExclusionOrder.BackgroundImage")));
            this.btnExclusionOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExclusionOrder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnExclusionOrder.FlatAppearance.BorderSize = 0;
            this.btnExclusionOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExclusionOrder.Location = new System.Drawing.Point(792, 84);
            this.btnExclusionOrder.Name = "btnExclusionOrder";
            this.btnExclusionOrder.Size = new System.Drawing.Size(214, 23);
            this.btnExclusionOrder.TabIndex = 31;
            this.btnExclusionOrder.Text = "Приказ об исключении";
            this.btnExclusionOrder.UseVisualStyleBackColor = true;
            this.btnExclusionOrder.Visible = false;
            this.btnExclusionOrder.Click += new System.EventHandler(this.btnExclusionOrder_Click);
            // 
            // btnSoDStopNotification
            // 
            this.btnSoDStopNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSoDStopNotification.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSoDStopNotification.BackgroundImage")));
            this.btnSoDStopNotification.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSoDStopNotification.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSoDStopNotification.FlatAppearance.BorderSize = 0;
            this.btnSoDStopNotification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSoDStopNotification.Location = new System.Drawing.Point(792, 58);
            this.btnSoDStopNotification.Name = "btnSoDStopNotification";
            this.btnSoDStopNotification.Size = new System.Drawing.Size(214, 23);
            this.btnSoDStopNotification.TabIndex = 32;
            this.btnSoDStopNotification.Text = "Уведомление о приостановлении СоД";
            this.btnSoDStopNotification.UseVisualStyleBackColor = true;
            this.btnSoDStopNotification.Visible = false;
            this.btnSoDStopNotification.Click += new System.EventHandler(this.btnSoDStopNotification_Click);
            // 
            // chbOnlyAutoLoaded
            // 
            this.chbOnlyAutoLoaded.AutoSize = true;
            this.chbOnlyAutoLoaded.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chbOnlyAutoLoaded.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chbOnlyAutoLoaded.Location = new System.Drawing.Point(768, 114);
            this.chbOnlyAutoLoaded.Name = "chbOnlyAutoLoaded";
            this.chbOnlyAutoLoaded.Size = new System.Drawing.Size(211, 17);
            this.chbOnlyAutoLoaded.TabIndex = 33;
            this.chbOnlyAutoLoaded.Text = "Только загруженные автоматически";
            this.chbOnlyAutoLoaded.UseVisualStyleBackColor = true;
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(533, 78);
            this.lluSROId.LookUpType = WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.Margin = new System.Windows.Forms.Padding(4);
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(215, 20);
            this.lluSROId.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(469, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "СРО:";
            // 
            // lluInspectionType
            // 
            this.lluInspectionType.BackColor = System.Drawing.SystemColors.Control;
            this.lluInspectionType.Location = new System.Drawing.Point(533, 128);
            this.lluInspectionType.LookUpType = WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.InspectionType;
            this.lluInspectionType.Margin = new System.Windows.Forms.Padding(4);
            this.lluInspectionType.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluInspectionType.MaxLenght = 32767;
            this.lluInspectionType.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluInspectionType.Multiline = false;
            this.lluInspectionType.MustHaveNullableValue = true;
            this.lluInspectionType.Name = "lluInspectionType";
            this.lluInspectionType.SelectedValue = null;
            this.lluInspectionType.Size = new System.Drawing.Size(215, 20);
            this.lluInspectionType.TabIndex = 36;
            // 
            // lblTypeId
            // 
            this.lblTypeId.AutoSize = true;
            this.lblTypeId.Location = new System.Drawing.Point(469, 130);
            this.lblTypeId.Name = "lblTypeId";
            this.lblTypeId.Size = new System.Drawing.Size(29, 13);
            this.lblTypeId.TabIndex = 37;
            this.lblTypeId.Text = "Тип:";
            // 
            // btnCompanyFilter
            // 
            this.btnCompanyFilter.AutoSize = true;
            this.btnCompanyFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCompanyFilter.BackColor = System.Drawing.Color.Transparent;
            this.btnCompanyFilter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCompanyFilter.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Properties.Resources.icon_filter;
            this.btnCompanyFilter.Location = new System.Drawing.Point(389, 4);
            this.btnCompanyFilter.Margin = new System.Windows.Forms.Padding(0);
            this.btnCompanyFilter.Name = "btnCompanyFilter";
            this.btnCompanyFilter.Size = new System.Drawing.Size(42, 42);
            this.btnCompanyFilter.TabIndex = 38;
            this.btnCompanyFilter.ToolTip = "Фильтровать по выделенной компании";
            this.btnCompanyFilter.ButtonClick += new System.EventHandler(this.btnCompanyFilter_ButtonClick);
            // 
            // colSROMemberFormInspectionSROMemberFormId
            // 
            this.colSROMemberFormInspectionSROMemberFormId.DataPropertyName = "ShortName";
            this.colSROMemberFormInspectionSROMemberFormId.HeaderText = "Компания";
            this.colSROMemberFormInspectionSROMemberFormId.Name = "colSROMemberFormInspectionSROMemberFormId";
            this.colSROMemberFormInspectionSROMemberFormId.ReadOnly = true;
            this.colSROMemberFormInspectionSROMemberFormId.Width = 200;
            // 
            // colSROMemberFormInspection
            // 
            this.colSROMemberFormInspection.DataPropertyName = "SROId";
            this.colSROMemberFormInspection.GetOnlyMode = false;
            this.colSROMemberFormInspection.HeaderText = "СРО";
            this.colSROMemberFormInspection.LookUpType = WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colSROMemberFormInspection.Name = "colSROMemberFormInspection";
            this.colSROMemberFormInspection.ReadOnly = true;
            this.colSROMemberFormInspection.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormInspection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColRegionName
            // 
            this.ColRegionName.DataPropertyName = "RegionName";
            this.ColRegionName.HeaderText = "Регион";
            this.ColRegionName.Name = "ColRegionName";
            this.ColRegionName.ReadOnly = true;
            this.ColRegionName.Width = 107;
            // 
            // ColCity
            // 
            this.ColCity.DataPropertyName = "CityName";
            this.ColCity.HeaderText = "Город";
            this.ColCity.Name = "ColCity";
            this.ColCity.ReadOnly = true;
            this.ColCity.Width = 107;
            // 
            // colInspectionType
            // 
            this.colInspectionType.DataPropertyName = "TypeId";
            this.colInspectionType.GetOnlyMode = false;
            this.colInspectionType.HeaderText = "Тип проверки";
            this.colInspectionType.LookUpType = WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.InspectionType;
            this.colInspectionType.Name = "colInspectionType";
            this.colInspectionType.ReadOnly = true;
            // 
            // colSROMemberFormInspectionSROCheckStatusId
            // 
            this.colSROMemberFormInspectionSROCheckStatusId.DataPropertyName = "SROCheckStatusValue";
            this.colSROMemberFormInspectionSROCheckStatusId.HeaderText = "Статус";
            this.colSROMemberFormInspectionSROCheckStatusId.Name = "colSROMemberFormInspectionSROCheckStatusId";
            this.colSROMemberFormInspectionSROCheckStatusId.ReadOnly = true;
            this.colSROMemberFormInspectionSROCheckStatusId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormInspectionSROCheckStatusId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSROMemberFormInspectionSROCheckStatusId.Width = 108;
            // 
            // colSROMemberFormInspectionDatePlan
            // 
            this.colSROMemberFormInspectionDatePlan.DataPropertyName = "DatePlanned";
            this.colSROMemberFormInspectionDatePlan.HeaderText = "Планируемая дата проверки";
            this.colSROMemberFormInspectionDatePlan.Name = "colSROMemberFormInspectionDatePlan";
            this.colSROMemberFormInspectionDatePlan.ReadOnly = true;
            this.colSROMemberFormInspectionDatePlan.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormInspectionDatePlan.ShowCheckBox = false;
            this.colSROMemberFormInspectionDatePlan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormInspectionDatePlan.UseDetailedTime = false;
            this.colSROMemberFormInspectionDatePlan.UseTime = false;
            this.colSROMemberFormInspectionDatePlan.Width = 107;
            // 
            // colSROMemberFormInspectionDateActual
            // 
            this.colSROMemberFormInspectionDateActual.DataPropertyName = "DateReal";
            this.colSROMemberFormInspectionDateActual.HeaderText = "Фактическая дата проверки";
            this.colSROMemberFormInspectionDateActual.Name = "colSROMemberFormInspectionDateActual";
            this.colSROMemberFormInspectionDateActual.ReadOnly = true;
            this.colSROMemberFormInspectionDateActual.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormInspectionDateActual.ShowCheckBox = false;
            this.colSROMemberFormInspectionDateActual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormInspectionDateActual.UseDetailedTime = false;
            this.colSROMemberFormInspectionDateActual.UseTime = false;
            this.colSROMemberFormInspectionDateActual.Width = 107;
            // 
            // colStagesReview
            // 
            this.colStagesReview.DataPropertyName = "StagesReview";
            this.colStagesReview.HeaderText = "Периоды проверки";
            this.colStagesReview.Name = "colStagesReview";
            this.colStagesReview.ReadOnly = true;
            this.colStagesReview.Width = 200;
            // 
            // colDocumentCount
            // 
            this.colDocumentCount.DataPropertyName = "InspectionDocumentCount";
            this.colDocumentCount.HeaderText = "Прикрепённые документы";
            this.colDocumentCount.Name = "colDocumentCount";
            this.colDocumentCount.StereotypeGroup = TelreDor.Common.Consts.DocumentStereotypeGroup.InspectionDocuments;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // btnCopy
            // 
            this.btnCopy.AutoSize = true;
            this.btnCopy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnCopy.BackColor = System.Drawing.Color.Transparent;
            this.btnCopy.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCopy.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Properties.Resources.icon_copy1;
            this.btnCopy.Location = new System.Drawing.Point(347, 4);
            this.btnCopy.Margin = new System.Windows.Forms.Padding(0);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(42, 42);
            this.btnCopy.TabIndex = 39;
            this.btnCopy.ToolTip = "Копировать выделенную запись";
            this.btnCopy.ButtonClick += new System.EventHandler(this.btnCopy_ButtonClick);
            // 
            // cbYearOnly
            // 
            this.cbYearOnly.AutoSize = true;
            this.cbYearOnly.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cbYearOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbYearOnly.Location = new System.Drawing.Point(347, 107);
            this.cbYearOnly.Name = "cbYearOnly";
            this.cbYearOnly.Size = new System.Drawing.Size(100, 17);
            this.cbYearOnly.TabIndex = 40;
            this.cbYearOnly.Text = "Только по году";
            this.cbYearOnly.UseVisualStyleBackColor = true;
            // 
            // vktbCompany
            // 
            this.vktbCompany.BackColor = System.Drawing.Color.White;
            this.vktbCompany.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vktbCompany.Location = new System.Drawing.Point(533, 53);
            this.vktbCompany.Name = "vktbCompany";
            this.vktbCompany.Size = new System.Drawing.Size(215, 20);
            this.vktbCompany.TabIndex = 41;
            // 
            // FRMSROMemberFormInspectionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1050, 594);
            this.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.MinimumSize = new System.Drawing.Size(900, 400);
            this.Name = "FRMSROMemberFormInspectionList";
            this.Text = "Журнал проверок";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
