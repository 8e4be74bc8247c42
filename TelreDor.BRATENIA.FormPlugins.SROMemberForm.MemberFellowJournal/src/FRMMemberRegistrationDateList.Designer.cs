namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.MemberFellowJournal
{
    partial class FRMMemberRegistrationDateList
    {
        /// <summary>
        ///     Контейнер компонентов формы
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     Освобождение ресурсов
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMMemberRegistrationDateList));
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbOrganizationName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrganizationName = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.ncbIsRegistrationDateAutomaticRecovery = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.lblIsRegistrationDateAutomaticRecovery = new System.Windows.Forms.Label();
            this.ncbIsRegistrationDateApproved = new TelreDor.UI.Core.Controls.NullableComboBox();
            this.lblIsRegistrationDateApproved = new System.Windows.Forms.Label();
            this.btnAutoApprove = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCorrectSelected = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnCorrectAll = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.colMemberFellowSROId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colMemberFellowOrganizationName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberFellowRegistrationDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colMemberFellowIsRegistrationDateAutomaticRecovery = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colMemberFellowIsRegistrationDateApproved = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMember = new TelreDor.UI.Core.Controls.Base.BaseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.DeleteEnabled = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(126, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMemberFellowSROId,
            this.colMemberFellowOrganizationName,
            this.colMemberFellowINN,
            this.colMemberFellowNumber,
            this.colMemberFellowRegistrationDate,
            this.colMemberFellowIsRegistrationDateAutomaticRecovery,
            this.colMemberFellowIsRegistrationDateApproved,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 125);
            this.dgvItems.Size = new System.Drawing.Size(1132, 293);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnAutoApprove);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.vtbOrganizationName);
            this.pnlTop.Controls.Add(this.lblIsRegistrationDateApproved);
            this.pnlTop.Controls.Add(this.btnMember);
            this.pnlTop.Controls.Add(this.lblOrganizationName);
            this.pnlTop.Controls.Add(this.ncbIsRegistrationDateApproved);
            this.pnlTop.Controls.Add(this.ncbIsRegistrationDateAutomaticRecovery);
            this.pnlTop.Controls.Add(this.vtbINN);
            this.pnlTop.Controls.Add(this.btnCorrectSelected);
            this.pnlTop.Controls.Add(this.btnCorrectAll);
            this.pnlTop.Controls.Add(this.lblIsRegistrationDateAutomaticRecovery);
            this.pnlTop.Controls.Add(this.lblINN);
            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Size = new System.Drawing.Size(1132, 95);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblIsRegistrationDateAutomaticRecovery, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnCorrectAll, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnCorrectSelected, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.ncbIsRegistrationDateAutomaticRecovery, 0);
            this.pnlTop.Controls.SetChildIndex(this.ncbIsRegistrationDateApproved, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblOrganizationName, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnMember, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblIsRegistrationDateApproved, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbOrganizationName, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnAutoApprove, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(352, 9);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(184, 20);
            this.lluSROId.TabIndex = 5;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(271, 12);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            // 
            // vtbOrganizationName
            // 
            this.vtbOrganizationName.BackColor = System.Drawing.Color.White;
            this.vtbOrganizationName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganizationName.Location = new System.Drawing.Point(352, 40);
            this.vtbOrganizationName.Name = "vtbOrganizationName";
            this.vtbOrganizationName.Size = new System.Drawing.Size(184, 20);
            this.vtbOrganizationName.TabIndex = 7;
            // 
            // lblOrganizationName
            // 
            this.lblOrganizationName.AutoSize = true;
            this.lblOrganizationName.Location = new System.Drawing.Point(269, 42);
            this.lblOrganizationName.Name = "lblOrganizationName";
            this.lblOrganizationName.Size = new System.Drawing.Size(77, 13);
            this.lblOrganizationName.TabIndex = 8;
            this.lblOrganizationName.Text = "Организация:";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(352, 69);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(184, 20);
            this.vtbINN.TabIndex = 9;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(269, 69);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН:";
            // 
            // ncbIsRegistrationDateAutomaticRecovery
            // 
            this.ncbIsRegistrationDateAutomaticRecovery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbIsRegistrationDateAutomaticRecovery.Location = new System.Drawing.Point(723, 4);
            this.ncbIsRegistrationDateAutomaticRecovery.Name = "ncbIsRegistrationDateAutomaticRecovery";
            this.ncbIsRegistrationDateAutomaticRecovery.Size = new System.Drawing.Size(101, 21);
            this.ncbIsRegistrationDateAutomaticRecovery.TabIndex = 11;
            // 
            // lblIsRegistrationDateAutomaticRecovery
            // 
            this.lblIsRegistrationDateAutomaticRecovery.AutoSize = true;
            this.lblIsRegistrationDateAutomaticRecovery.Location = new System.Drawing.Point(549, 9);
            this.lblIsRegistrationDateAutomaticRecovery.Name = "lblIsRegistrationDateAutomaticRecovery";
            this.lblIsRegistrationDateAutomaticRecovery.Size = new System.Drawing.Size(168, 13);
            this.lblIsRegistrationDateAutomaticRecovery.TabIndex = 12;
            this.lblIsRegistrationDateAutomaticRecovery.Text = "Автоматически восстановлено:";
            // 
            // ncbIsRegistrationDateApproved
            // 
            this.ncbIsRegistrationDateApproved.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ncbIsRegistrationDateApproved.Location = new System.Drawing.Point(723, 29);
            this.ncbIsRegistrationDateApproved.Name = "ncbIsRegistrationDateApproved";
            this.ncbIsRegistrationDateApproved.Size = new System.Drawing.Size(101, 21);
            this.ncbIsRegistrationDateApproved.TabIndex = 13;
            // 
            // lblIsRegistrationDateApproved
            // 
            this.lblIsRegistrationDateApproved.AutoSize = true;
            this.lblIsRegistrationDateApproved.Location = new System.Drawing.Point(549, 31);
            this.lblIsRegistrationDateApproved.Name = "lblIsRegistrationDateApproved";
            this.lblIsRegistrationDateApproved.Size = new System.Drawing.Size(73, 13);
            this.lblIsRegistrationDateApproved.TabIndex = 14;
            this.lblIsRegistrationDateApproved.Text = "Утверждено:";
            // 
            // btnAutoApprove
            // 
            this.btnAutoApprove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAutoApprove.BackgroundImage")));
            this.btnAutoApprove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAutoApprove.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnAutoApprove.FlatAppearance.BorderSize = 0;
            this.btnAutoApprove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAutoApprove.Location = new System.Drawing.Point(552, 53);
            this.btnAutoApprove.Name = "btnAutoApprove";
            this.btnAutoApprove.Size = new System.Drawing.Size(272, 36);
            this.btnAutoApprove.TabIndex = 15;
            this.btnAutoApprove.Text = "Утвердить все автоматически восстановленные";
            this.btnAutoApprove.UseVisualStyleBackColor = true;
            this.btnAutoApprove.Click += new System.EventHandler(this.btnAutoApprove_Click);
            // 
            // btnCorrectSelected
            // 
            this.btnCorrectSelected.BackColor = System.Drawing.Color.FromArgb(192, 216, 240);
            this.btnCorrectSelected.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCorrectSelected.BackgroundImage")));
            this.btnCorrectSelected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCorrectSelected.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCorrectSelected.FlatAppearance.BorderSize = 0;
            this.btnCorrectSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCorrectSelected.Location = new System.Drawing.Point(846, 3);
            this.btnCorrectSelected.Name = "btnCorrectSelected";
            this.btnCorrectSelected.Size = new System.Drawing.Size(277, 38);
            this.btnCorrectSelected.TabIndex = 16;
            this.btnCorrectSelected.Text = "Откорректировать даты начислений ВВ и КФ\r\nтолько по выделенным организациям из списка";
            this.btnCorrectSelected.UseVisualStyleBackColor = false;
            this.btnCorrectSelected.Click += new System.EventHandler(this.btnCorrectSelected_Click);
            // 
            // btnCorrectAll
            // 
            this.btnCorrectAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCorrectAll.BackgroundImage")));
            this.btnCorrectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCorrectAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnCorrectAll.FlatAppearance.BorderSize = 0;
            this.btnCorrectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCorrectAll.Location = new System.Drawing.Point(846, 51);
            this.btnCorrectAll.Name = "btnCorrectAll";
            this.btnCorrectAll.Size = new System.Drawing.Size(277, 38);
            this.btnCorrectAll.TabIndex = 17;
            this.btnCorrectAll.Text = "Откорректировать даты начислений ВВ и КФ\r\nпо всем утвержденным записям из списка";
            this.btnCorrectAll.UseVisualStyleBackColor = true;
            this.btnCorrectAll.Click += new System.EventHandler(this.btnCorrectAll_Click);
            // 
            // colMemberFellowSROId
            // 
            this.colMemberFellowSROId.DataPropertyName = "SROId";
            this.colMemberFellowSROId.GetOnlyMode = false;
            this.colMemberFellowSROId.HeaderText = "СРО";
            this.colMemberFellowSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colMemberFellowSROId.Name = "colMemberFellowSROId";
            this.colMemberFellowSROId.ReadOnly = true;
            this.colMemberFellowSROId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberFellowSROId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colMemberFellowOrganizationName
            // 
            this.colMemberFellowOrganizationName.DataPropertyName = "OrganizationName";
            this.colMemberFellowOrganizationName.HeaderText = "Организация";
            this.colMemberFellowOrganizationName.Name = "colMemberFellowOrganizationName";
            this.colMemberFellowOrganizationName.ReadOnly = true;
            // 
            // colMemberFellowINN
            // 
            this.colMemberFellowINN.DataPropertyName = "INN";
            this.colMemberFellowINN.HeaderText = "ИНН";
            this.colMemberFellowINN.Name = "colMemberFellowINN";
            this.colMemberFellowINN.ReadOnly = true;
            // 
            // colMemberFellowNumber
            // 
            this.colMemberFellowNumber.DataPropertyName = "Number";
            this.colMemberFellowNumber.HeaderText = "Реестровый номер";
            this.colMemberFellowNumber.MaxInputLength = 50;
            this.colMemberFellowNumber.Name = "colMemberFellowNumber";
            this.colMemberFellowNumber.ReadOnly = true;
            // 
            // colMemberFellowRegistrationDate
            // 
            this.colMemberFellowRegistrationDate.DataPropertyName = "RegistrationDate";
            this.colMemberFellowRegistrationDate.HeaderText = "Дата принятия в Члены СРО";
            this.colMemberFellowRegistrationDate.Name = "colMemberFellowRegistrationDate";
            this.colMemberFellowRegistrationDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberFellowRegistrationDate.ShowCheckBox = false;
            this.colMemberFellowRegistrationDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberFellowRegistrationDate.UseDetailedTime = false;
            this.colMemberFellowRegistrationDate.UseTime = false;
            // 
            // colMemberFellowIsRegistrationDateAutomaticRecovery
            // 
            this.colMemberFellowIsRegistrationDateAutomaticRecovery.DataPropertyName = "IsRegistrationDateAutomaticRecovery";
            this.colMemberFellowIsRegistrationDateAutomaticRecovery.HeaderText = "Автоматически восстановлено";
            this.colMemberFellowIsRegistrationDateAutomaticRecovery.Name = "colMemberFellowIsRegistrationDateAutomaticRecovery";
            this.colMemberFellowIsRegistrationDateAutomaticRecovery.ReadOnly = true;
            this.colMemberFellowIsRegistrationDateAutomaticRecovery.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberFellowIsRegistrationDateAutomaticRecovery.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colMemberFellowIsRegistrationDateApproved
            // 
            this.colMemberFellowIsRegistrationDateApproved.DataPropertyName = "IsRegistrationDateApproved";
            this.colMemberFellowIsRegistrationDateApproved.HeaderText = "Утверждено";
            this.colMemberFellowIsRegistrationDateApproved.Name = "colMemberFellowIsRegistrationDateApproved";
            this.colMemberFellowIsRegistrationDateApproved.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberFellowIsRegistrationDateApproved.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // btnMember
            // 
            this.btnMember.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMember.BackgroundImage")));
            this.btnMember.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMember.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnMember.FlatAppearance.BorderSize = 0;
            this.btnMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMember.Location = new System.Drawing.Point(4, 53);
            this.btnMember.Name = "btnMember";
            this.btnMember.Size = new System.Drawing.Size(84, 36);
            this.btnMember.TabIndex = 18;
            this.btnMember.Text = "Анкета";
            this.btnMember.UseVisualStyleBackColor = true;
            this.btnMember.Click += new System.EventHandler(this.btnMember_Click);
            // 
            // FRMMemberRegistrationDateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1134, 441);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMMemberRegistrationDateList";
            this.Text = "Справочник дат принятия в члены СРО";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOrganizationName;
        private System.Windows.Forms.Label lblOrganizationName;
        private TelreDor.UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private TelreDor.UI.Core.Controls.NullableComboBox ncbIsRegistrationDateAutomaticRecovery;
        private System.Windows.Forms.Label lblIsRegistrationDateAutomaticRecovery;
        private TelreDor.UI.Core.Controls.NullableComboBox ncbIsRegistrationDateApproved;
        private System.Windows.Forms.Label lblIsRegistrationDateApproved;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnAutoApprove;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCorrectSelected;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnCorrectAll;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colMemberFellowSROId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFellowOrganizationName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFellowINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberFellowNumber;
        private TelreDor.UI.Core.Controls.CalendarColumn colMemberFellowRegistrationDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMemberFellowIsRegistrationDateAutomaticRecovery;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMemberFellowIsRegistrationDateApproved;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnMember;
    }
}
