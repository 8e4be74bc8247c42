namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt
{
	public partial class FRMMemberDebtReliefList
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbOrganization = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbbOperationGroup = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.colMemberDebtReliefSROName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtReliefOrganization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtReliefINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtReliefDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colMemberDebtReliefReliefDebt = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtReliefDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtReliefRepresentative = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtReliefRepresentativeEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtReliefRepresentativePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtReliefReliefDebt)).BeginInit();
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
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMemberDebtReliefSROName,
            this.colMemberDebtReliefOrganization,
            this.colMemberDebtReliefINN,
            this.colMemberDebtReliefDate,
            this.colMemberDebtReliefReliefDebt,
            this.colMemberDebtReliefDescription,
            this.colMemberDebtReliefRepresentative,
            this.colMemberDebtReliefRepresentativeEmail,
            this.colMemberDebtReliefRepresentativePhone});
            this.dgvItems.Location = new System.Drawing.Point(1, 154);
            this.dgvItems.Size = new System.Drawing.Size(853, 257);
            this.dgvItems.TabIndex = 2;
            this.dgvItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tbbOperationGroup);
            this.pnlTop.Size = new System.Drawing.Size(853, 51);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbbOperationGroup, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(83, 8);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(215, 20);
            this.lluSROId.TabIndex = 5;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(3, 15);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(29, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО";
            // 
            // vtbOrganization
            // 
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Location = new System.Drawing.Point(83, 42);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(215, 20);
            this.vtbOrganization.TabIndex = 7;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Location = new System.Drawing.Point(3, 44);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(74, 13);
            this.lblOrganization.TabIndex = 8;
            this.lblOrganization.Text = "Организация";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(370, 42);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(215, 20);
            this.vtbINN.TabIndex = 9;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(333, 44);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(31, 13);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vtbOrganization);
            this.panel1.Controls.Add(this.lluSROId);
            this.panel1.Controls.Add(this.lblINN);
            this.panel1.Controls.Add(this.vtbINN);
            this.panel1.Controls.Add(this.lblOrganization);
            this.panel1.Controls.Add(this.lblSROId);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(853, 73);
            this.panel1.TabIndex = 1;
            // 
            // tbbOperationGroup
            // 
            this.tbbOperationGroup.AutoSize = true;
            this.tbbOperationGroup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbbOperationGroup.BackColor = System.Drawing.Color.Transparent;
            this.tbbOperationGroup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.tbbOperationGroup.Image = global::TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt.Properties.Resources.permanent_doc_32;
            this.tbbOperationGroup.Location = new System.Drawing.Point(136, 4);
            this.tbbOperationGroup.Margin = new System.Windows.Forms.Padding(0);
            this.tbbOperationGroup.Name = "tbbOperationGroup";
            this.tbbOperationGroup.Size = new System.Drawing.Size(42, 42);
            this.tbbOperationGroup.TabIndex = 17;
            this.tbbOperationGroup.ToolTip = "Анкета: финансовая дисциплина";
            this.tbbOperationGroup.ButtonClick += new System.EventHandler(this.tbbOperationGroup_ButtonClick);
            // 
            // colMemberDebtReliefSROName
            // 
            this.colMemberDebtReliefSROName.DataPropertyName = "SROName";
            this.colMemberDebtReliefSROName.HeaderText = "СРО";
            this.colMemberDebtReliefSROName.Name = "colMemberDebtReliefSROName";
            this.colMemberDebtReliefSROName.ReadOnly = true;
            // 
            // colMemberDebtReliefOrganization
            // 
            this.colMemberDebtReliefOrganization.DataPropertyName = "Organization";
            this.colMemberDebtReliefOrganization.HeaderText = "Организация";
            this.colMemberDebtReliefOrganization.Name = "colMemberDebtReliefOrganization";
            this.colMemberDebtReliefOrganization.ReadOnly = true;
            // 
            // colMemberDebtReliefINN
            // 
            this.colMemberDebtReliefINN.DataPropertyName = "INN";
            this.colMemberDebtReliefINN.HeaderText = "ИНН";
            this.colMemberDebtReliefINN.Name = "colMemberDebtReliefINN";
            this.colMemberDebtReliefINN.ReadOnly = true;
            // 
            // colMemberDebtReliefDate
            // 
            this.colMemberDebtReliefDate.DataPropertyName = "Date";
            this.colMemberDebtReliefDate.HeaderText = "Дата";
            this.colMemberDebtReliefDate.Name = "colMemberDebtReliefDate";
            this.colMemberDebtReliefDate.ReadOnly = true;
            this.colMemberDebtReliefDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtReliefDate.ShowCheckBox = false;
            this.colMemberDebtReliefDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtReliefDate.UseDetailedTime = false;
            this.colMemberDebtReliefDate.UseTime = false;
            // 
            // colMemberDebtReliefReliefDebt
            // 
            this.colMemberDebtReliefReliefDebt.DataPropertyName = "ReliefDebt";
            this.colMemberDebtReliefReliefDebt.DecimalFormat = "N0";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            this.colMemberDebtReliefReliefDebt.DefaultCellStyle = dataGridViewCellStyle1;
            this.colMemberDebtReliefReliefDebt.HeaderText = "Сумма списанной задолженности";
            this.colMemberDebtReliefReliefDebt.IncludeLiterals = false;
            this.colMemberDebtReliefReliefDebt.IncludePrompt = false;
            this.colMemberDebtReliefReliefDebt.Mask = null;
            this.colMemberDebtReliefReliefDebt.Name = "colMemberDebtReliefReliefDebt";
            this.colMemberDebtReliefReliefDebt.PromptChar = '\0';
            this.colMemberDebtReliefReliefDebt.ReadOnly = true;
            this.colMemberDebtReliefReliefDebt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtReliefReliefDebt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtReliefReliefDebt.ValidatingType = null;
            // 
            // colMemberDebtReliefDescription
            // 
            this.colMemberDebtReliefDescription.DataPropertyName = "Description";
            this.colMemberDebtReliefDescription.HeaderText = "Описание";
            this.colMemberDebtReliefDescription.Name = "colMemberDebtReliefDescription";
            this.colMemberDebtReliefDescription.ReadOnly = true;
            // 
            // colMemberDebtReliefRepresentative
            // 
            this.colMemberDebtReliefRepresentative.DataPropertyName = "Representative";
            this.colMemberDebtReliefRepresentative.HeaderText = "Представитель";
            this.colMemberDebtReliefRepresentative.Name = "colMemberDebtReliefRepresentative";
            this.colMemberDebtReliefRepresentative.ReadOnly = true;
            // 
            // colMemberDebtReliefRepresentativeEmail
            // 
            this.colMemberDebtReliefRepresentativeEmail.DataPropertyName = "RepresentativeEmail";
            this.colMemberDebtReliefRepresentativeEmail.HeaderText = "E-mail представителя";
            this.colMemberDebtReliefRepresentativeEmail.Name = "colMemberDebtReliefRepresentativeEmail";
            this.colMemberDebtReliefRepresentativeEmail.ReadOnly = true;
            // 
            // colMemberDebtReliefRepresentativePhone
            // 
            this.colMemberDebtReliefRepresentativePhone.DataPropertyName = "RepresentativePhone";
            this.colMemberDebtReliefRepresentativePhone.HeaderText = "Тел. представителя";
            this.colMemberDebtReliefRepresentativePhone.Name = "colMemberDebtReliefRepresentativePhone";
            this.colMemberDebtReliefRepresentativePhone.ReadOnly = true;
            // 
            // FRMMemberDebtReliefList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(855, 434);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMMemberDebtReliefList";
            this.Text = "Журнал организаций со списанной безнадежной задолженностью";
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
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtReliefReliefDebt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private TelreDor.UI.Core.Controls.Base.LightLookUp lluSROId;
		private System.Windows.Forms.Label lblSROId;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbOrganization;
		private System.Windows.Forms.Label lblOrganization;
		private TelreDor.UI.Core.Controls.Base.VKTextBox vtbINN;
		private System.Windows.Forms.Label lblINN;
		private System.Windows.Forms.Panel panel1;
		private TelreDor.UI.Core.Controls.Base.ToolbarButton tbbOperationGroup;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtReliefSROName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtReliefOrganization;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtReliefINN;
		private TelreDor.UI.Core.Controls.CalendarColumn colMemberDebtReliefDate;
		private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colMemberDebtReliefReliefDebt;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtReliefDescription;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtReliefRepresentative;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtReliefRepresentativeEmail;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtReliefRepresentativePhone;
	}
}
