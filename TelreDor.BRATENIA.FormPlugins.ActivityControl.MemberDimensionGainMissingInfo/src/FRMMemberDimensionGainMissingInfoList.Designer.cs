namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo
{
    partial class FRMMemberDimensionGainMissingInfoList
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private UI.Core.Controls.Base.VKTextBox vtbOrganization;
        private System.Windows.Forms.Label lblOrganization;
        private UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private System.Windows.Forms.Label lblYearPeriodFrom;
        private System.Windows.Forms.Label lblYearPeriodTo;
        private System.Windows.Forms.Panel panel1;
        private UI.Core.Controls.Base.VKNumericUpDown vknudPeriodTo;
        private UI.Core.Controls.Base.VKNumericUpDown vknudPeriodFrom;
        private UI.Core.Controls.Base.ToolbarButton tbbDimensionGain;
        private UI.Core.Controls.Base.ToolbarButton tbbMassMailing;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDimensionGainMissingInfoSROName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDimensionGainMissingInfoOrganization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDimensionGainMissingInfoINN;
        private UI.Core.Controls.Columns.MultilineTextboxColumn colMemberDimensionGainMissingInfoMissingInfoDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDimensionGainMissingInfoRepresentative;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDimensionGainMissingInfoRepresentativeEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDimensionGainMissingInfoRepresentativePhone;
        private UI.Core.Controls.Base.BaseButton btnDimensionGainRequest;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMMemberDimensionGainMissingInfoList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbOrganization = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.lblYearPeriodFrom = new System.Windows.Forms.Label();
            this.lblYearPeriodTo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDimensionGainRequest = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.vknudPeriodTo = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
            this.vknudPeriodFrom = new TelreDor.UI.Core.Controls.Base.VKNumericUpDown();
            this.tbbDimensionGain = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.tbbMassMailing = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.colMemberDimensionGainMissingInfoSROName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDimensionGainMissingInfoOrganization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDimensionGainMissingInfoINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDimensionGainMissingInfoMissingInfoDescription = new TelreDor.UI.Core.Controls.Columns.MultilineTextboxColumn();
            this.colMemberDimensionGainMissingInfoRepresentative = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDimensionGainMissingInfoRepresentativeEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDimensionGainMissingInfoRepresentativePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vknudPeriodTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vknudPeriodFrom)).BeginInit();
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
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.Location = new System.Drawing.Point(94, 4);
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
            this.dgvItems.AllowUserToResizeRows = true;
            this.dgvItems.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMemberDimensionGainMissingInfoSROName,
            this.colMemberDimensionGainMissingInfoOrganization,
            this.colMemberDimensionGainMissingInfoINN,
            this.colMemberDimensionGainMissingInfoMissingInfoDescription,
            this.colMemberDimensionGainMissingInfoRepresentative,
            this.colMemberDimensionGainMissingInfoRepresentativeEmail,
            this.colMemberDimensionGainMissingInfoRepresentativePhone});
            this.dgvItems.Location = new System.Drawing.Point(1, 161);
            this.dgvItems.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.Size = new System.Drawing.Size(833, 395);
            this.dgvItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tbbMassMailing);
            this.pnlTop.Controls.Add(this.tbbDimensionGain);
            this.pnlTop.Size = new System.Drawing.Size(833, 51);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbbDimensionGain, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbbMassMailing, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(113, 0);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(215, 20);
            this.lluSROId.TabIndex = 5;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(14, 7);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(29, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО";
            // 
            // vtbOrganization
            // 
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Location = new System.Drawing.Point(113, 26);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(215, 20);
            this.vtbOrganization.TabIndex = 7;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Location = new System.Drawing.Point(12, 28);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(74, 13);
            this.lblOrganization.TabIndex = 8;
            this.lblOrganization.Text = "Организация";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(113, 52);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(215, 20);
            this.vtbINN.TabIndex = 9;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(12, 52);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(31, 13);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН";
            // 
            // lblYearPeriodFrom
            // 
            this.lblYearPeriodFrom.AutoSize = true;
            this.lblYearPeriodFrom.Location = new System.Drawing.Point(371, 7);
            this.lblYearPeriodFrom.Name = "lblYearPeriodFrom";
            this.lblYearPeriodFrom.Size = new System.Drawing.Size(109, 13);
            this.lblYearPeriodFrom.TabIndex = 12;
            this.lblYearPeriodFrom.Text = "Период (в годах) с...";
            // 
            // lblYearPeriodTo
            // 
            this.lblYearPeriodTo.AutoSize = true;
            this.lblYearPeriodTo.Location = new System.Drawing.Point(452, 33);
            this.lblYearPeriodTo.Name = "lblYearPeriodTo";
            this.lblYearPeriodTo.Size = new System.Drawing.Size(28, 13);
            this.lblYearPeriodTo.TabIndex = 14;
            this.lblYearPeriodTo.Text = "по...";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDimensionGainRequest);
            this.panel1.Controls.Add(this.vknudPeriodTo);
            this.panel1.Controls.Add(this.vknudPeriodFrom);
            this.panel1.Controls.Add(this.lluSROId);
            this.panel1.Controls.Add(this.lblYearPeriodTo);
            this.panel1.Controls.Add(this.lblSROId);
            this.panel1.Controls.Add(this.lblYearPeriodFrom);
            this.panel1.Controls.Add(this.vtbOrganization);
            this.panel1.Controls.Add(this.lblINN);
            this.panel1.Controls.Add(this.lblOrganization);
            this.panel1.Controls.Add(this.vtbINN);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(833, 80);
            this.panel1.TabIndex = 15;
            // 
            // btnDimensionGainRequest
            // 
            this.btnDimensionGainRequest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDimensionGainRequest.BackgroundImage")));
            this.btnDimensionGainRequest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDimensionGainRequest.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDimensionGainRequest.FlatAppearance.BorderSize = 0;
            this.btnDimensionGainRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDimensionGainRequest.Location = new System.Drawing.Point(629, 6);
            this.btnDimensionGainRequest.Name = "btnDimensionGainRequest";
            this.btnDimensionGainRequest.Size = new System.Drawing.Size(192, 36);
            this.btnDimensionGainRequest.TabIndex = 19;
            this.btnDimensionGainRequest.Text = "Запрос на предоставление информации о выручке";
            this.btnDimensionGainRequest.UseVisualStyleBackColor = true;
            this.btnDimensionGainRequest.Click += new System.EventHandler(this.btnDimensionGainRequest_Click);
            // 
            // vknudPeriodTo
            // 
            this.vknudPeriodTo.IntValue = 2012;
            this.vknudPeriodTo.Location = new System.Drawing.Point(486, 31);
            this.vknudPeriodTo.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.vknudPeriodTo.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.vknudPeriodTo.Name = "vknudPeriodTo";
            this.vknudPeriodTo.Size = new System.Drawing.Size(120, 20);
            this.vknudPeriodTo.TabIndex = 16;
            this.vknudPeriodTo.Value = new decimal(new int[] {
            2012,
            0,
            0,
            0});
            // 
            // vknudPeriodFrom
            // 
            this.vknudPeriodFrom.IntValue = 2009;
            this.vknudPeriodFrom.Location = new System.Drawing.Point(486, 5);
            this.vknudPeriodFrom.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.vknudPeriodFrom.Minimum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.vknudPeriodFrom.Name = "vknudPeriodFrom";
            this.vknudPeriodFrom.Size = new System.Drawing.Size(120, 20);
            this.vknudPeriodFrom.TabIndex = 15;
            this.vknudPeriodFrom.Value = new decimal(new int[] {
            2009,
            0,
            0,
            0});
            // 
            // tbbDimensionGain
            // 
            this.tbbDimensionGain.AutoSize = true;
            this.tbbDimensionGain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbDimensionGain.BackColor = System.Drawing.Color.Transparent;
            this.tbbDimensionGain.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbDimensionGain.Image = global::TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo.Properties.Resources.permanent_doc_32;
            this.tbbDimensionGain.Location = new System.Drawing.Point(136, 4);
            this.tbbDimensionGain.Margin = new System.Windows.Forms.Padding(0);
            this.tbbDimensionGain.Name = "tbbDimensionGain";
            this.tbbDimensionGain.Size = new System.Drawing.Size(42, 42);
            this.tbbDimensionGain.TabIndex = 16;
            this.tbbDimensionGain.ToolTip = "Анкета: выручка организации";
            this.tbbDimensionGain.ButtonClick += new System.EventHandler(this.tbbDimensionGain_ButtonClick);
            // 
            // tbbMassMailing
            // 
            this.tbbMassMailing.AutoSize = true;
            this.tbbMassMailing.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbMassMailing.BackColor = System.Drawing.Color.Transparent;
            this.tbbMassMailing.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbMassMailing.Image = global::TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo.Properties.Resources.E_mail_24;
            this.tbbMassMailing.Location = new System.Drawing.Point(178, 4);
            this.tbbMassMailing.Margin = new System.Windows.Forms.Padding(0);
            this.tbbMassMailing.Name = "tbbMassMailing";
            this.tbbMassMailing.Size = new System.Drawing.Size(42, 42);
            this.tbbMassMailing.TabIndex = 17;
            this.tbbMassMailing.ToolTip = "Массовая рассылка";
            this.tbbMassMailing.ButtonClick += new System.EventHandler(this.tbbMassMailing_ButtonClick);
            // 
            // colMemberDimensionGainMissingInfoSROName
            // 
            this.colMemberDimensionGainMissingInfoSROName.DataPropertyName = "SROName";
            this.colMemberDimensionGainMissingInfoSROName.HeaderText = "СРО";
            this.colMemberDimensionGainMissingInfoSROName.Name = "colMemberDimensionGainMissingInfoSROName";
            this.colMemberDimensionGainMissingInfoSROName.ReadOnly = true;
            this.colMemberDimensionGainMissingInfoSROName.Width = 54;
            // 
            // colMemberDimensionGainMissingInfoOrganization
            // 
            this.colMemberDimensionGainMissingInfoOrganization.DataPropertyName = "Organization";
            this.colMemberDimensionGainMissingInfoOrganization.HeaderText = "Организация";
            this.colMemberDimensionGainMissingInfoOrganization.Name = "colMemberDimensionGainMissingInfoOrganization";
            this.colMemberDimensionGainMissingInfoOrganization.ReadOnly = true;
            this.colMemberDimensionGainMissingInfoOrganization.Width = 99;
            // 
            // colMemberDimensionGainMissingInfoINN
            // 
            this.colMemberDimensionGainMissingInfoINN.DataPropertyName = "INN";
            this.colMemberDimensionGainMissingInfoINN.HeaderText = "ИНН";
            this.colMemberDimensionGainMissingInfoINN.Name = "colMemberDimensionGainMissingInfoINN";
            this.colMemberDimensionGainMissingInfoINN.ReadOnly = true;
            this.colMemberDimensionGainMissingInfoINN.Width = 56;
            // 
            // colMemberDimensionGainMissingInfoMissingInfoDescription
            // 
            this.colMemberDimensionGainMissingInfoMissingInfoDescription.DataPropertyName = "MissingInfoDescription";
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDimensionGainMissingInfoMissingInfoDescription.DefaultCellStyle = dataGridViewCellStyle12;
            this.colMemberDimensionGainMissingInfoMissingInfoDescription.FillWeight = 500F;
            this.colMemberDimensionGainMissingInfoMissingInfoDescription.HeaderText = "Отсутствующая информация";
            this.colMemberDimensionGainMissingInfoMissingInfoDescription.MinimumWidth = 500;
            this.colMemberDimensionGainMissingInfoMissingInfoDescription.Name = "colMemberDimensionGainMissingInfoMissingInfoDescription";
            this.colMemberDimensionGainMissingInfoMissingInfoDescription.ReadOnly = true;
            this.colMemberDimensionGainMissingInfoMissingInfoDescription.Width = 500;
            // 
            // colMemberDimensionGainMissingInfoRepresentative
            // 
            this.colMemberDimensionGainMissingInfoRepresentative.DataPropertyName = "Representative";
            this.colMemberDimensionGainMissingInfoRepresentative.HeaderText = "Представитель";
            this.colMemberDimensionGainMissingInfoRepresentative.Name = "colMemberDimensionGainMissingInfoRepresentative";
            this.colMemberDimensionGainMissingInfoRepresentative.ReadOnly = true;
            this.colMemberDimensionGainMissingInfoRepresentative.Width = 110;
            // 
            // colMemberDimensionGainMissingInfoRepresentativeEmail
            // 
            this.colMemberDimensionGainMissingInfoRepresentativeEmail.DataPropertyName = "RepresentativeEmail";
            this.colMemberDimensionGainMissingInfoRepresentativeEmail.HeaderText = "E-mail представителя";
            this.colMemberDimensionGainMissingInfoRepresentativeEmail.Name = "colMemberDimensionGainMissingInfoRepresentativeEmail";
            this.colMemberDimensionGainMissingInfoRepresentativeEmail.ReadOnly = true;
            this.colMemberDimensionGainMissingInfoRepresentativeEmail.Width = 127;
            // 
            // colMemberDimensionGainMissingInfoRepresentativePhone
            // 
            this.colMemberDimensionGainMissingInfoRepresentativePhone.DataPropertyName = "RepresentativePhone";
            this.colMemberDimensionGainMissingInfoRepresentativePhone.HeaderText = "Телефон представителя";
            this.colMemberDimensionGainMissingInfoRepresentativePhone.Name = "colMemberDimensionGainMissingInfoRepresentativePhone";
            this.colMemberDimensionGainMissingInfoRepresentativePhone.ReadOnly = true;
            this.colMemberDimensionGainMissingInfoRepresentativePhone.Width = 142;
            // 
            // FRMMemberDimensionGainMissingInfoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(835, 579);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMMemberDimensionGainMissingInfoList";
            this.Text = "Журнал информации по выручке организаций";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vknudPeriodTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vknudPeriodFrom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
