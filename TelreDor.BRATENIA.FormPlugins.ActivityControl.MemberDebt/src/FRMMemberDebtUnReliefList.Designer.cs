using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.UI.Core.Enums;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDebt
{
    partial class FRMMemberDebtUnReliefList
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
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbOrganization = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbbOperationGroup = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.colMemberDebtUnReliefSROName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtUnReliefOrganization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtUnReliefINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtUnReliefUnReliefDebt = new TelreDor.UI.Core.Controls.MaskedTextBoxColumn();
            this.colMemberDebtUnReliefRepresentative = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtUnReliefRepresentativeEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberDebtUnReliefRepresentativePhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtUnReliefUnReliefDebt)).BeginInit();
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
            this.colMemberDebtUnReliefSROName,
            this.colMemberDebtUnReliefOrganization,
            this.colMemberDebtUnReliefINN,
            this.colMemberDebtUnReliefUnReliefDebt,
            this.colMemberDebtUnReliefRepresentative,
            this.colMemberDebtUnReliefRepresentativeEmail,
            this.colMemberDebtUnReliefRepresentativePhone});
            this.dgvItems.Location = new System.Drawing.Point(1, 154);
            this.dgvItems.Size = new System.Drawing.Size(740, 281);
            this.dgvItems.TabIndex = 2;
            this.dgvItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tbbOperationGroup);
            this.pnlTop.Size = new System.Drawing.Size(740, 51);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.tbbOperationGroup, 0);
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Location = new System.Drawing.Point(83, 3);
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
            this.lblSROId.Location = new System.Drawing.Point(3, 7);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(29, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО";
            // 
            // vtbOrganization
            // 
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Location = new System.Drawing.Point(83, 37);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(215, 20);
            this.vtbOrganization.TabIndex = 7;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Location = new System.Drawing.Point(3, 39);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(74, 13);
            this.lblOrganization.TabIndex = 8;
            this.lblOrganization.Text = "Организация";
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(351, 37);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(215, 20);
            this.vtbINN.TabIndex = 9;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(314, 39);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(31, 13);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vtbOrganization);
            this.panel1.Controls.Add(this.lblINN);
            this.panel1.Controls.Add(this.lluSROId);
            this.panel1.Controls.Add(this.vtbINN);
            this.panel1.Controls.Add(this.lblSROId);
            this.panel1.Controls.Add(this.lblOrganization);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(740, 73);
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
            this.tbbOperationGroup.TabIndex = 16;
            this.tbbOperationGroup.ToolTip = "Анкета: финансовая дисциплина";
            this.tbbOperationGroup.ButtonClick += new System.EventHandler(this.tbbOperationGroup_ButtonClick);
            // 
            // colMemberDebtUnReliefSROName
            // 
            this.colMemberDebtUnReliefSROName.DataPropertyName = "SROName";
            this.colMemberDebtUnReliefSROName.HeaderText = "СРО";
            this.colMemberDebtUnReliefSROName.Name = "colMemberDebtUnReliefSROName";
            this.colMemberDebtUnReliefSROName.ReadOnly = true;
            // 
            // colMemberDebtUnReliefOrganization
            // 
            this.colMemberDebtUnReliefOrganization.DataPropertyName = "Organization";
            this.colMemberDebtUnReliefOrganization.HeaderText = "Организация";
            this.colMemberDebtUnReliefOrganization.Name = "colMemberDebtUnReliefOrganization";
            this.colMemberDebtUnReliefOrganization.ReadOnly = true;
            // 
            // colMemberDebtUnReliefINN
            // 
            this.colMemberDebtUnReliefINN.DataPropertyName = "INN";
            this.colMemberDebtUnReliefINN.HeaderText = "ИНН";
            this.colMemberDebtUnReliefINN.Name = "colMemberDebtUnReliefINN";
            this.colMemberDebtUnReliefINN.ReadOnly = true;
            // 
            // colMemberDebtUnReliefUnReliefDebt
            // 
            this.colMemberDebtUnReliefUnReliefDebt.DataPropertyName = "UnReliefDebt";
            this.colMemberDebtUnReliefUnReliefDebt.DecimalFormat = "N0";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            this.colMemberDebtUnReliefUnReliefDebt.DefaultCellStyle = dataGridViewCellStyle1;
            this.colMemberDebtUnReliefUnReliefDebt.HeaderText = "Задолженность";
            this.colMemberDebtUnReliefUnReliefDebt.IncludeLiterals = false;
            this.colMemberDebtUnReliefUnReliefDebt.IncludePrompt = false;
            this.colMemberDebtUnReliefUnReliefDebt.Mask = null;
            this.colMemberDebtUnReliefUnReliefDebt.Name = "colMemberDebtUnReliefUnReliefDebt";
            this.colMemberDebtUnReliefUnReliefDebt.PromptChar = '\0';
            this.colMemberDebtUnReliefUnReliefDebt.ReadOnly = true;
            this.colMemberDebtUnReliefUnReliefDebt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberDebtUnReliefUnReliefDebt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberDebtUnReliefUnReliefDebt.ValidatingType = null;
            // 
            // colMemberDebtUnReliefRepresentative
            // 
            this.colMemberDebtUnReliefRepresentative.DataPropertyName = "Representative";
            this.colMemberDebtUnReliefRepresentative.HeaderText = "Представитель";
            this.colMemberDebtUnReliefRepresentative.Name = "colMemberDebtUnReliefRepresentative";
            this.colMemberDebtUnReliefRepresentative.ReadOnly = true;
            // 
            // colMemberDebtUnReliefRepresentativeEmail
            // 
            this.colMemberDebtUnReliefRepresentativeEmail.DataPropertyName = "RepresentativeEmail";
            this.colMemberDebtUnReliefRepresentativeEmail.HeaderText = "E-mail представителя";
            this.colMemberDebtUnReliefRepresentativeEmail.Name = "colMemberDebtUnReliefRepresentativeEmail";
            this.colMemberDebtUnReliefRepresentativeEmail.ReadOnly = true;
            // 
            // colMemberDebtUnReliefRepresentativePhone
            // 
            this.colMemberDebtUnReliefRepresentativePhone.DataPropertyName = "RepresentativePhone";
            this.colMemberDebtUnReliefRepresentativePhone.HeaderText = "Тел. представителя";
            this.colMemberDebtUnReliefRepresentativePhone.Name = "colMemberDebtUnReliefRepresentativePhone";
            this.colMemberDebtUnReliefRepresentativePhone.ReadOnly = true;
            // 
            // FRMMemberDebtUnReliefList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(742, 458);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(1280, 990);
            this.Name = "FRMMemberDebtUnReliefList";
            this.Text = "Журнал исключенных организаций с несписанной задолженностью";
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
            ((System.ComponentModel.ISupportInitialize)(this.colMemberDebtUnReliefUnReliefDebt)).EndInit();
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
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtUnReliefSROName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtUnReliefOrganization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtUnReliefINN;
        private TelreDor.UI.Core.Controls.MaskedTextBoxColumn colMemberDebtUnReliefUnReliefDebt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtUnReliefRepresentative;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtUnReliefRepresentativeEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberDebtUnReliefRepresentativePhone;
    }
}
