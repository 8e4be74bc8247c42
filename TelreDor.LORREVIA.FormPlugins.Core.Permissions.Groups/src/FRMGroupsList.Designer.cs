namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups
{
    partial class FRMGroupsList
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
            this.colGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGroupIsBlocked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            // 
            // dgvItems
            // 
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGroupId,
            this.colGroupGroupName,
            this.colGroupIsBlocked});
            this.dgvItems.Size = new System.Drawing.Size(798, 496);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(798, 51);
            // 
            // colGroupId
            // 
            this.colGroupId.DataPropertyName = "Id";
            this.colGroupId.FillWeight = 44.07121F;
            this.colGroupId.HeaderText = "Номер";
            this.colGroupId.Name = "colGroupId";
            this.colGroupId.ReadOnly = true;
            // 
            // colGroupGroupName
            // 
            this.colGroupGroupName.DataPropertyName = "GroupName";
            this.colGroupGroupName.FillWeight = 195.0151F;
            this.colGroupGroupName.HeaderText = "Наименование группы";
            this.colGroupGroupName.MaxInputLength = 25;
            this.colGroupGroupName.Name = "colGroupGroupName";
            this.colGroupGroupName.ReadOnly = true;
            // 
            // colGroupIsBlocked
            // 
            this.colGroupIsBlocked.DataPropertyName = "IsBlocked";
            this.colGroupIsBlocked.FillWeight = 60.9137F;
            this.colGroupIsBlocked.HeaderText = "Заблокирована";
            this.colGroupIsBlocked.Name = "colGroupIsBlocked";
            this.colGroupIsBlocked.ReadOnly = true;
            // 
            // FRMGroupsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "FRMGroupsList";
            this.Text = "Группы";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGroupGroupName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colGroupIsBlocked;
    }
}
