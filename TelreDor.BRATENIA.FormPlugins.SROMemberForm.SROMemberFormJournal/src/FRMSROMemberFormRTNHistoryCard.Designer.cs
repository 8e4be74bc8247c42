namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMemberFormJournal
{
    partial class FRMSROMemberFormRTNHistoryCard
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMSROMemberFormRTNHistoryCard));
            this.ndtpDecisionDateFrom = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDecisionDateFrom = new System.Windows.Forms.Label();
            this.ndtpDecisionDateTo = new TelreDor.UI.Core.Controls.NullableDateTimePicker();
            this.lblDecisionDateTo = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCreate = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.SuspendLayout();
            // 
            // ndtpDecisionDateFrom
            // 
            this.ndtpDecisionDateFrom.Checked = false;
            this.ndtpDecisionDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDecisionDateFrom.Location = new System.Drawing.Point(124, 44);
            this.ndtpDecisionDateFrom.Name = "ndtpDecisionDateFrom";
            this.ndtpDecisionDateFrom.NullableValue = null;
            this.ndtpDecisionDateFrom.ShowCheckBox = true;
            this.ndtpDecisionDateFrom.Size = new System.Drawing.Size(98, 20);
            this.ndtpDecisionDateFrom.TabIndex = 4;
            this.ndtpDecisionDateFrom.ToDateTimePicker = this.ndtpDecisionDateTo;
            // 
            // lblDecisionDateFrom
            // 
            this.lblDecisionDateFrom.AutoSize = true;
            this.lblDecisionDateFrom.Location = new System.Drawing.Point(21, 48);
            this.lblDecisionDateFrom.Name = "lblDecisionDateFrom";
            this.lblDecisionDateFrom.Size = new System.Drawing.Size(92, 13);
            this.lblDecisionDateFrom.TabIndex = 5;
            this.lblDecisionDateFrom.Text = "Дата решения с:";
            // 
            // ndtpDecisionDateTo
            // 
            this.ndtpDecisionDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ndtpDecisionDateTo.Location = new System.Drawing.Point(256, 44);
            this.ndtpDecisionDateTo.Name = "ndtpDecisionDateTo";
            this.ndtpDecisionDateTo.NullableValue = new System.DateTime(2010, 11, 30, 16, 11, 55, 140);
            this.ndtpDecisionDateTo.ShowCheckBox = true;
            this.ndtpDecisionDateTo.Size = new System.Drawing.Size(103, 20);
            this.ndtpDecisionDateTo.TabIndex = 6;
            this.ndtpDecisionDateTo.ToDateTimePicker = null;
            // 
            // lblDecisionDateTo
            // 
            this.lblDecisionDateTo.AutoSize = true;
            this.lblDecisionDateTo.Location = new System.Drawing.Point(228, 48);
            this.lblDecisionDateTo.Name = "lblDecisionDateTo";
            this.lblDecisionDateTo.Size = new System.Drawing.Size(22, 13);
            this.lblDecisionDateTo.TabIndex = 7;
            this.lblDecisionDateTo.Text = "по:";
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new System.Drawing.Point(124, 70);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(235, 20);
            this.lluSROId.TabIndex = 8;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(21, 73);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 9;
            this.lblSROId.Text = "СРО:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(256, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(118, 26);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCreate.BackgroundImage")));
            this.btnCreate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCreate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCreate.FlatAppearance.BorderSize = 0;
            this.btnCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreate.Location = new System.Drawing.Point(132, 100);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(118, 26);
            this.btnCreate.TabIndex = 12;
            this.btnCreate.Text = "Сформировать";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // FRMSROMemberFormRTNHistoryCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(396, 139);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.ndtpDecisionDateFrom);
            this.Controls.Add(this.lblDecisionDateFrom);
            this.Controls.Add(this.ndtpDecisionDateTo);
            this.Controls.Add(this.lblDecisionDateTo);
            this.Controls.Add(this.lluSROId);
            this.Controls.Add(this.lblSROId);
            this.MaximumSize = new System.Drawing.Size(1920, 1050);
            this.Name = "FRMSROMemberFormRTNHistoryCard";
            this.Resizeable = false;
            this.Text = "Выгрузка в РТН";
            this.Controls.SetChildIndex(this.lblSROId, 0);
            this.Controls.SetChildIndex(this.lluSROId, 0);
            this.Controls.SetChildIndex(this.lblDecisionDateTo, 0);
            this.Controls.SetChildIndex(this.ndtpDecisionDateTo, 0);
            this.Controls.SetChildIndex(this.lblDecisionDateFrom, 0);
            this.Controls.SetChildIndex(this.ndtpDecisionDateFrom, 0);
            this.Controls.SetChildIndex(this.btnCreate, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDecisionDateFrom;
        private System.Windows.Forms.Label lblDecisionDateFrom;
        private TelreDor.UI.Core.Controls.NullableDateTimePicker ndtpDecisionDateTo;
        private System.Windows.Forms.Label lblDecisionDateTo;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCancel;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCreate;
    }
}
