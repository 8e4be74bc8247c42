namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    partial class FRMSROMemberFormOrderList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROMemberForm;
        private System.Windows.Forms.Label lblSROMemberForm;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluBuildingObject;
        private System.Windows.Forms.Label lblBuildingObject;
        private TelreDor.UI.Core.Controls.Base.VKTextBox edtINN;
        private System.Windows.Forms.Label lblINN;
        private System.Windows.Forms.Label lblOrderStatus;
        private System.Windows.Forms.Label lblStageDate;
        private System.Windows.Forms.Label lblCloseDateTo;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker dtpCloseDateTo;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker dtpCloseDateFrom;
        private System.Windows.Forms.Label lblCloseDate;
        private System.Windows.Forms.Label lblStageDateTo;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker dtpStageDateTo;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker dtpStageDateFrom;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnShowDocument;
        private TelreDor.UI.Core.Controls.Base.VKComboBox cmbOrderStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFormINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormInspectionSROMemberFormId;
        private TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn colStagesReview;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOrderStatusId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCloseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFake;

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
            this.lluSROMemberForm = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROMemberForm = new System.Windows.Forms.Label();
            this.lblINN = new System.Windows.Forms.Label();
            this.edtINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblBuildingObject = new System.Windows.Forms.Label();
            this.lluBuildingObject = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblOrderStatus = new System.Windows.Forms.Label();
            this.lblStageDate = new System.Windows.Forms.Label();
            this.dtpStageDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.dtpStageDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblStageDateTo = new System.Windows.Forms.Label();
            this.lblCloseDateTo = new System.Windows.Forms.Label();
            this.dtpCloseDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.dtpCloseDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblCloseDate = new System.Windows.Forms.Label();
            this.btnShowDocument = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.cmbOrderStatus = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.colFormINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormInspectionSROMemberFormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStagesReview = new TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn();
            this.colOrderStatusId = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCloseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFake = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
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
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.dataToolbar.Size = new System.Drawing.Size(210, 42);
            // 
            // commonToolbar
            // 
            this.commonToolbar.Location = new System.Drawing.Point(5, 4);
            this.commonToolbar.Margin = new System.Windows.Forms.Padding(5);
            // 
            // dgvItems
            // 
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFormINN,
            this.colSROMemberFormInspectionSROMemberFormId,
            this.colStagesReview,
            this.colOrderStatusId,
            this.colCloseDate,
            this.colFake});
            this.dgvItems.Location = new System.Drawing.Point(1, 152);
            this.dgvItems.Margin = new System.Windows.Forms.Padding(5);
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowTemplate.Height = 50;
            this.dgvItems.Size = new System.Drawing.Size(1007, 351);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cmbOrderStatus);
            this.pnlTop.Controls.Add(this.btnShowDocument);
            this.pnlTop.Controls.Add(this.lblCloseDateTo);
            this.pnlTop.Controls.Add(this.dtpCloseDateTo);
            this.pnlTop.Controls.Add(this.dtpCloseDateFrom);
            this.pnlTop.Controls.Add(this.lblCloseDate);
            this.pnlTop.Controls.Add(this.lblStageDateTo);
            this.pnlTop.Controls.Add(this.dtpStageDateTo);
            this.pnlTop.Controls.Add(this.dtpStageDateFrom);
            this.pnlTop.Controls.Add(this.lblStageDate);
            this.pnlTop.Controls.Add(this.lblOrderStatus);
            this.pnlTop.Controls.Add(this.lluBuildingObject);
            this.pnlTop.Controls.Add(this.lblBuildingObject);
            this.pnlTop.Controls.Add(this.edtINN);
            this.pnlTop.Controls.Add(this.lblINN);
            this.pnlTop.Controls.Add(this.lblSROMemberForm);
            this.pnlTop.Controls.Add(this.lluSROMemberForm);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(5);
            this.pnlTop.Size = new System.Drawing.Size(1007, 122);
            this.pnlTop.Controls.SetChildIndex(this.lluSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROMemberForm, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.edtINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblBuildingObject, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluBuildingObject, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblOrderStatus, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblStageDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpStageDateFrom, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpStageDateTo, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblStageDateTo, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblCloseDate, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpCloseDateFrom, 0);
            this.pnlTop.Controls.SetChildIndex(this.dtpCloseDateTo, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblCloseDateTo, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnShowDocument, 0);
            this.pnlTop.Controls.SetChildIndex(this.cmbOrderStatus, 0);
            // 
            // lluSROMemberForm
            // 
            this.lluSROMemberForm.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROMemberForm.Location = new System.Drawing.Point(95, 50);
            this.lluSROMemberForm.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.SROMemberForm;
            this.lluSROMemberForm.Margin = new System.Windows.Forms.Padding(4);
            this.lluSROMemberForm.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROMemberForm.MaxLenght = 32767;
            this.lluSROMemberForm.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROMemberForm.Multiline = false;
            this.lluSROMemberForm.MustHaveNullableValue = true;
            this.lluSROMemberForm.Name = "lluSROMemberForm";
            this.lluSROMemberForm.SelectedValue = null;
            this.lluSROMemberForm.Size = new System.Drawing.Size(216, 20);
            this.lluSROMemberForm.TabIndex = 9;
            // 
            // lblSROMemberForm
            // 
            this.lblSROMemberForm.AutoSize = true;
            this.lblSROMemberForm.Location = new System.Drawing.Point(10, 52);
            this.lblSROMemberForm.Name = "lblSROMemberForm";
            this.lblSROMemberForm.Size = new System.Drawing.Size(61, 13);
            this.lblSROMemberForm.TabIndex = 10;
            this.lblSROMemberForm.Text = "Компания:";
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(10, 74);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 11;
            this.lblINN.Text = "ИНН:";
            // 
            // edtINN
            // 
            this.edtINN.BackColor = System.Drawing.Color.White;
            this.edtINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtINN.Location = new System.Drawing.Point(95, 73);
            this.edtINN.Margin = new System.Windows.Forms.Padding(2);
            this.edtINN.Name = "edtINN";
            this.edtINN.Size = new System.Drawing.Size(216, 20);
            this.edtINN.TabIndex = 12;
            // 
            // lblBuildingObject
            // 
            this.lblBuildingObject.AutoSize = true;
            this.lblBuildingObject.Location = new System.Drawing.Point(10, 97);
            this.lblBuildingObject.Name = "lblBuildingObject";
            this.lblBuildingObject.Size = new System.Drawing.Size(80, 13);
            this.lblBuildingObject.TabIndex = 13;
            this.lblBuildingObject.Text = "Объект работ:";
            // 
            // lluBuildingObject
            // 
            this.lluBuildingObject.BackColor = System.Drawing.SystemColors.Control;
            this.lluBuildingObject.Location = new System.Drawing.Point(95, 96);
            this.lluBuildingObject.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.TypeBuildingObject;
            this.lluBuildingObject.Margin = new System.Windows.Forms.Padding(4);
            this.lluBuildingObject.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluBuildingObject.MaxLenght = 32767;
            this.lluBuildingObject.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluBuildingObject.Multiline = false;
            this.lluBuildingObject.MustHaveNullableValue = true;
            this.lluBuildingObject.Name = "lluBuildingObject";
            this.lluBuildingObject.SelectedValue = null;
            this.lluBuildingObject.Size = new System.Drawing.Size(216, 20);
            this.lluBuildingObject.TabIndex = 14;
            // 
            // lblOrderStatus
            // 
            this.lblOrderStatus.AutoSize = true;
            this.lblOrderStatus.Location = new System.Drawing.Point(352, 53);
            this.lblOrderStatus.Name = "lblOrderStatus";
            this.lblOrderStatus.Size = new System.Drawing.Size(113, 13);
            this.lblOrderStatus.TabIndex = 15;
            this.lblOrderStatus.Text = "Статус предписания:";
            // 
            // lblStageDate
            // 
            this.lblStageDate.AutoSize = true;
            this.lblStageDate.Location = new System.Drawing.Point(352, 76);
            this.lblStageDate.Name = "lblStageDate";
            this.lblStageDate.Size = new System.Drawing.Size(107, 13);
            this.lblStageDate.TabIndex = 17;
            this.lblStageDate.Text = "Периоды проверки:";
            // 
            // dtpStageDateFrom
            // 
            this.dtpStageDateFrom.BackColor = System.Drawing.Color.White;
            this.dtpStageDateFrom.Checked = false;
            this.dtpStageDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStageDateFrom.Location = new System.Drawing.Point(517, 73);
            this.dtpStageDateFrom.Margin = new System.Windows.Forms.Padding(2);
            this.dtpStageDateFrom.Name = "dtpStageDateFrom";
            this.dtpStageDateFrom.NullableValue = null;
            this.dtpStageDateFrom.ShowCheckBox = true;
            this.dtpStageDateFrom.Size = new System.Drawing.Size(92, 20);
            this.dtpStageDateFrom.TabIndex = 18;
            this.dtpStageDateFrom.ToDateTimePicker = this.dtpStageDateTo;
            // 
            // dtpStageDateTo
            // 
            this.dtpStageDateTo.BackColor = System.Drawing.Color.White;
            this.dtpStageDateTo.Checked = false;
            this.dtpStageDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStageDateTo.Location = new System.Drawing.Point(642, 73);
            this.dtpStageDateTo.Margin = new System.Windows.Forms.Padding(2);
            this.dtpStageDateTo.Name = "dtpStageDateTo";
            this.dtpStageDateTo.NullableValue = null;
            this.dtpStageDateTo.ShowCheckBox = true;
            this.dtpStageDateTo.Size = new System.Drawing.Size(92, 20);
            this.dtpStageDateTo.TabIndex = 19;
            this.dtpStageDateTo.ToDateTimePicker = null;
            // 
            // lblStageDateTo
            // 
            this.lblStageDateTo.AutoSize = true;
            this.lblStageDateTo.Location = new System.Drawing.Point(614, 74);
            this.lblStageDateTo.Name = "lblStageDateTo";
            this.lblStageDateTo.Size = new System.Drawing.Size(19, 13);
            this.lblStageDateTo.TabIndex = 20;
            this.lblStageDateTo.Text = "по";
            // 
            // lblCloseDateTo
            // 
            this.lblCloseDateTo.AutoSize = true;
            this.lblCloseDateTo.Location = new System.Drawing.Point(614, 97);
            this.lblCloseDateTo.Name = "lblCloseDateTo";
            this.lblCloseDateTo.Size = new System.Drawing.Size(19, 13);
            this.lblCloseDateTo.TabIndex = 24;
            this.lblCloseDateTo.Text = "по";
            // 
            // dtpCloseDateTo
            // 
            this.dtpCloseDateTo.BackColor = System.Drawing.Color.White;
            this.dtpCloseDateTo.Checked = false;
            this.dtpCloseDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCloseDateTo.Location = new System.Drawing.Point(642, 95);
            this.dtpCloseDateTo.Margin = new System.Windows.Forms.Padding(2);
            this.dtpCloseDateTo.Name = "dtpCloseDateTo";
            this.dtpCloseDateTo.NullableValue = null;
            this.dtpCloseDateTo.ShowCheckBox = true;
            this.dtpCloseDateTo.Size = new System.Drawing.Size(92, 20);
            this.dtpCloseDateTo.TabIndex = 23;
            this.dtpCloseDateTo.ToDateTimePicker = null;
            // 
            // dtpCloseDateFrom
            // 
            this.dtpCloseDateFrom.BackColor = System.Drawing.Color.White;
            this.dtpCloseDateFrom.Checked = false;
            this.dtpCloseDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCloseDateFrom.Location = new System.Drawing.Point(517, 96);
            this.dtpCloseDateFrom.Margin = new System.Windows.Forms.Padding(2);
            this.dtpCloseDateFrom.Name = "dtpCloseDateFrom";
            this.dtpCloseDateFrom.NullableValue = null;
            this.dtpCloseDateFrom.ShowCheckBox = true;
            this.dtpCloseDateFrom.Size = new System.Drawing.Size(92, 20);
            this.dtpCloseDateFrom.TabIndex = 22;
            this.dtpCloseDateFrom.ToDateTimePicker = this.dtpCloseDateTo;
            // 
            // lblCloseDate
            // 
            this.lblCloseDate.AutoSize = true;
            this.lblCloseDate.Location = new System.Drawing.Point(352, 99);
            this.lblCloseDate.Name = "lblCloseDate";
            this.lblCloseDate.Size = new System.Drawing.Size(157, 13);
            this.lblCloseDate.TabIndex = 21;
            this.lblCloseDate.Text = "Дата закрытия предписания:";
            // 
            // btnShowDocument
            // 
            this.btnShowDocument.AutoSize = true;
            this.btnShowDocument.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnShowDocument.BackColor = System.Drawing.Color.Transparent;
            this.btnShowDocument.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnShowDocument.Image = global::TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Properties.Resources.icon_file;
            this.btnShowDocument.Location = new System.Drawing.Point(354, 4);
            this.btnShowDocument.Margin = new System.Windows.Forms.Padding(0);
            this.btnShowDocument.MaximumSize = new System.Drawing.Size(0, 42);
            this.btnShowDocument.MinimumSize = new System.Drawing.Size(0, 42);
            this.btnShowDocument.Name = "btnShowDocument";
            this.btnShowDocument.Size = new System.Drawing.Size(42, 42);
            this.btnShowDocument.TabIndex = 25;
            this.btnShowDocument.ToolTip = "Показать печатную форму";
            this.btnShowDocument.Click += new System.EventHandler(this.btnShowDocument_Click);
            // 
            // cmbOrderStatus
            // 
            this.cmbOrderStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbOrderStatus.FormattingEnabled = true;
            this.cmbOrderStatus.Items.AddRange(new object[] {
            "Все",
            "Исполнено",
            "Не исполнено"});
            this.cmbOrderStatus.Location = new System.Drawing.Point(517, 52);
            this.cmbOrderStatus.Margin = new System.Windows.Forms.Padding(2);
            this.cmbOrderStatus.Name = "cmbOrderStatus";
            this.cmbOrderStatus.Size = new System.Drawing.Size(217, 21);
            this.cmbOrderStatus.TabIndex = 26;
            // 
            // colFormINN
            // 
            this.colFormINN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colFormINN.DataPropertyName = "FormINN";
            this.colFormINN.FillWeight = 456.8528F;
            this.colFormINN.HeaderText = "ИНН";
            this.colFormINN.Name = "colFormINN";
            this.colFormINN.ReadOnly = true;
            this.colFormINN.Width = 150;
            // 
            // colSROMemberFormInspectionSROMemberFormId
            // 
            this.colSROMemberFormInspectionSROMemberFormId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSROMemberFormInspectionSROMemberFormId.DataPropertyName = "ShortName";
            this.colSROMemberFormInspectionSROMemberFormId.FillWeight = 28.62944F;
            this.colSROMemberFormInspectionSROMemberFormId.HeaderText = "Компания";
            this.colSROMemberFormInspectionSROMemberFormId.Name = "colSROMemberFormInspectionSROMemberFormId";
            this.colSROMemberFormInspectionSROMemberFormId.ReadOnly = true;
            this.colSROMemberFormInspectionSROMemberFormId.Width = 250;
            // 
            // colStagesReview
            // 
            this.colStagesReview.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colStagesReview.DataPropertyName = "StagesReview";
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colStagesReview.DefaultCellStyle = dataGridViewCellStyle1;
            this.colStagesReview.FillWeight = 28.62944F;
            this.colStagesReview.HeaderText = "Периоды проверки";
            this.colStagesReview.Name = "colStagesReview";
            this.colStagesReview.ReadOnly = true;
            this.colStagesReview.Width = 200;
            // 
            // colOrderStatusId
            // 
            this.colOrderStatusId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colOrderStatusId.DataPropertyName = "IsPrescriptionExecuted";
            this.colOrderStatusId.FillWeight = 28.62944F;
            this.colOrderStatusId.HeaderText = "Исполнено";
            this.colOrderStatusId.Name = "colOrderStatusId";
            this.colOrderStatusId.ReadOnly = true;
            this.colOrderStatusId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colOrderStatusId.Width = 150;
            // 
            // colCloseDate
            // 
            this.colCloseDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colCloseDate.DataPropertyName = "PrescriptionExecutedDate";
            this.colCloseDate.FillWeight = 28.62944F;
            this.colCloseDate.HeaderText = "Дата закрытия предписания";
            this.colCloseDate.Name = "colCloseDate";
            this.colCloseDate.ReadOnly = true;
            this.colCloseDate.Width = 150;
            // 
            // colFake
            // 
            this.colFake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFake.FillWeight = 28.62944F;
            this.colFake.HeaderText = "";
            this.colFake.Name = "colFake";
            this.colFake.ReadOnly = true;
            // 
            // FRMSROMemberFormOrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1009, 526);
            this.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMSROMemberFormOrderList";
            this.Text = "Журнал предписаний";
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
