namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    partial class FRMSROMemberFormOperationCard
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberFormOperationCard));
            this.vdtpDate = new TelreDor.UI.Core.Controls.Base.VKDateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.vocPeriodId = new TelreDor.UI.Core.Controls.OperationPeriodControl();
            this.lblPeriodId = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vcbOperationTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblOperationTypeId = new System.Windows.Forms.Label();
            this.vcbFeeTypeId = new TelreDor.UI.Core.Controls.Base.VKComboBox();
            this.lblFeeTypeId = new System.Windows.Forms.Label();
            this.vtbAmountView = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblAmountView = new System.Windows.Forms.Label();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCalcAmount = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.lblDescription = new System.Windows.Forms.Label();
            this.vtbDescription = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.SuspendLayout();
            // 
            // vdtpDate
            // 
            this.vdtpDate.BackColor = System.Drawing.Color.White;
            this.vdtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.vdtpDate.Location = new System.Drawing.Point(115, 147);
            this.vdtpDate.Name = "vdtpDate";
            this.vdtpDate.Size = new System.Drawing.Size(100, 20);
            this.vdtpDate.TabIndex = 5;
            this.vdtpDate.ToDateTimePicker = null;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(15, 147);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 13);
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "Дата:";
            // 
            // vocPeriodId
            // 
            this.vocPeriodId.AutoSize = true;
            this.vocPeriodId.Location = new System.Drawing.Point(112, 92);
            this.vocPeriodId.Name = "vocPeriodId";
            this.vocPeriodId.SelectedPeriodId = null;
            this.vocPeriodId.Size = new System.Drawing.Size(320, 26);
            this.vocPeriodId.SROId = 0;
            this.vocPeriodId.TabIndex = 3;
            this.vocPeriodId.Year = 2005;
            // 
            // lblPeriodId
            // 
            this.lblPeriodId.AutoSize = true;
            this.lblPeriodId.Location = new System.Drawing.Point(15, 92);
            this.lblPeriodId.Name = "lblPeriodId";
            this.lblPeriodId.Size = new System.Drawing.Size(48, 13);
            this.lblPeriodId.TabIndex = 7;
            this.lblPeriodId.Text = "Период:";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(115, 41);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(313, 20);
            this.lluSROId.TabIndex = 1;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(15, 41);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 9;
            this.lblSROId.Text = "СРО:";
            // 
            // vcbOperationTypeId
            // 
            this.vcbOperationTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbOperationTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbOperationTypeId.Location = new System.Drawing.Point(115, 120);
            this.vcbOperationTypeId.Name = "vcbOperationTypeId";
            this.vcbOperationTypeId.Size = new System.Drawing.Size(313, 21);
            this.vcbOperationTypeId.TabIndex = 4;
            // 
            // lblOperationTypeId
            // 
            this.lblOperationTypeId.AutoSize = true;
            this.lblOperationTypeId.Location = new System.Drawing.Point(15, 122);
            this.lblOperationTypeId.Name = "lblOperationTypeId";
            this.lblOperationTypeId.Size = new System.Drawing.Size(80, 13);
            this.lblOperationTypeId.TabIndex = 11;
            this.lblOperationTypeId.Text = "Тип операции:";
            // 
            // vcbFeeTypeId
            // 
            this.vcbFeeTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vcbFeeTypeId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vcbFeeTypeId.Location = new System.Drawing.Point(115, 67);
            this.vcbFeeTypeId.Name = "vcbFeeTypeId";
            this.vcbFeeTypeId.Size = new System.Drawing.Size(313, 21);
            this.vcbFeeTypeId.TabIndex = 2;
            // 
            // lblFeeTypeId
            // 
            this.lblFeeTypeId.AutoSize = true;
            this.lblFeeTypeId.Location = new System.Drawing.Point(15, 67);
            this.lblFeeTypeId.Name = "lblFeeTypeId";
            this.lblFeeTypeId.Size = new System.Drawing.Size(71, 13);
            this.lblFeeTypeId.TabIndex = 13;
            this.lblFeeTypeId.Text = "Назначение:";
            // 
            // vtbAmountView
            // 
            this.vtbAmountView.BackColor = System.Drawing.Color.White;
            this.vtbAmountView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbAmountView.Location = new System.Drawing.Point(274, 147);
            this.vtbAmountView.Name = "vtbAmountView";
            this.vtbAmountView.Size = new System.Drawing.Size(154, 20);
            this.vtbAmountView.TabIndex = 6;
            // 
            // lblAmountView
            // 
            this.lblAmountView.AutoSize = true;
            this.lblAmountView.Location = new System.Drawing.Point(221, 151);
            this.lblAmountView.Name = "lblAmountView";
            this.lblAmountView.Size = new System.Drawing.Size(44, 13);
            this.lblAmountView.TabIndex = 15;
            this.lblAmountView.Text = "Сумма:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(324, 212);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(205, 212);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(108, 27);
            this.btnOk.TabIndex = 7;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCalcAmount
            // 
            this.btnCalcAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCalcAmount.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCalcAmount.BackgroundImage")));
            this.btnCalcAmount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCalcAmount.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCalcAmount.FlatAppearance.BorderSize = 0;
            this.btnCalcAmount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcAmount.Location = new System.Drawing.Point(18, 212);
            this.btnCalcAmount.Name = "btnCalcAmount";
            this.btnCalcAmount.Size = new System.Drawing.Size(123, 27);
            this.btnCalcAmount.TabIndex = 16;
            this.btnCalcAmount.TabStop = false;
            this.btnCalcAmount.Text = "Рассчитать сумму";
            this.btnCalcAmount.UseVisualStyleBackColor = true;
            this.btnCalcAmount.Click += new System.EventHandler(this.btnCalcAmount_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(15, 175);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(73, 13);
            this.lblDescription.TabIndex = 18;
            this.lblDescription.Text = "Примечание:";
            // 
            // vtbDescription
            // 
            this.vtbDescription.BackColor = System.Drawing.Color.White;
            this.vtbDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbDescription.Location = new System.Drawing.Point(115, 173);
            this.vtbDescription.Name = "vtbDescription";
            this.vtbDescription.Size = new System.Drawing.Size(313, 20);
            this.vtbDescription.TabIndex = 17;
            // 
            // FRMSROMemberFormOperationCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(443, 247);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.vtbDescription);
            this.Controls.Add(this.btnCalcAmount);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.vdtpDate);
            this.Controls.Add(this.lblAmountView);
            this.Controls.Add(this.vocPeriodId);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lluSROId);
            this.Controls.Add(this.lblPeriodId);
            this.Controls.Add(this.vcbOperationTypeId);
            this.Controls.Add(this.lblSROId);
            this.Controls.Add(this.vcbFeeTypeId);
            this.Controls.Add(this.lblOperationTypeId);
            this.Controls.Add(this.lblFeeTypeId);
            this.Controls.Add(this.vtbAmountView);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMSROMemberFormOperationCard";
            this.Resizeable = false;
            this.Text = "Карточка создания финансовой операции";
            this.Controls.SetChildIndex(this.vtbAmountView, 0);
            this.Controls.SetChildIndex(this.lblFeeTypeId, 0);
            this.Controls.SetChildIndex(this.lblOperationTypeId, 0);
            this.Controls.SetChildIndex(this.vcbFeeTypeId, 0);
            this.Controls.SetChildIndex(this.lblSROId, 0);
            this.Controls.SetChildIndex(this.vcbOperationTypeId, 0);
            this.Controls.SetChildIndex(this.lblPeriodId, 0);
            this.Controls.SetChildIndex(this.lluSROId, 0);
            this.Controls.SetChildIndex(this.lblDate, 0);
            this.Controls.SetChildIndex(this.vocPeriodId, 0);
            this.Controls.SetChildIndex(this.lblAmountView, 0);
            this.Controls.SetChildIndex(this.vdtpDate, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnCalcAmount, 0);
            this.Controls.SetChildIndex(this.vtbDescription, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.VKDateTimePicker vdtpDate;
        private System.Windows.Forms.Label lblDate;
        private TelreDor.UI.Core.Controls.OperationPeriodControl vocPeriodId;
        private System.Windows.Forms.Label lblPeriodId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbOperationTypeId;
        private System.Windows.Forms.Label lblOperationTypeId;
        private TelreDor.UI.Core.Controls.Base.VKComboBox vcbFeeTypeId;
        private System.Windows.Forms.Label lblFeeTypeId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbAmountView;
        private System.Windows.Forms.Label lblAmountView;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnOk;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCalcAmount;
        private System.Windows.Forms.Label lblDescription;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbDescription;
    }
}
