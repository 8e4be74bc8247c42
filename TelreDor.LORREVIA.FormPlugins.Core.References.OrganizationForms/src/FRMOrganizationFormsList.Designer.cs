namespace TelreDor.LORREVIA.FormPlugins.Core.References.OrganizationForms
{
    partial class FRMOrganizationFormsList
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
            this.colOrganizationFormCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrganizationFormShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrganizationFormFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFullName_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrganizationFormIsDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colINNCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOGRNCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKPPExist = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCheckFounder = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFitEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.AddVisible = true;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(210, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrganizationFormCode,
            this.colOrganizationFormShortName,
            this.colOrganizationFormFullName,
            this.colFullName_D,
            this.colOrganizationFormIsDefault,
            this.colINNCount,
            this.colOGRNCount,
            this.colKPPExist,
            this.colCheckFounder,
            this.colFitEmpty});
            this.dgvItems.RowHeadersWidth = 36;
            this.dgvItems.Size = new System.Drawing.Size(696, 284);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(696, 51);
            // 
            // colOrganizationFormCode
            // 
            this.colOrganizationFormCode.DataPropertyName = "Code";
            this.colOrganizationFormCode.HeaderText = "Код";
            this.colOrganizationFormCode.MaxInputLength = 10;
            this.colOrganizationFormCode.Name = "colOrganizationFormCode";
            // 
            // colOrganizationFormShortName
            // 
            this.colOrganizationFormShortName.DataPropertyName = "ShortName";
            this.colOrganizationFormShortName.HeaderText = "Короткое наименование";
            this.colOrganizationFormShortName.MaxInputLength = 200;
            this.colOrganizationFormShortName.Name = "colOrganizationFormShortName";
            // 
            // colOrganizationFormFullName
            // 
            this.colOrganizationFormFullName.DataPropertyName = "FullName";
            this.colOrganizationFormFullName.HeaderText = "Полное наименование";
            this.colOrganizationFormFullName.MaxInputLength = 200;
            this.colOrganizationFormFullName.Name = "colOrganizationFormFullName";
            // 
            // colFullName_D
            // 
            this.colFullName_D.DataPropertyName = "FullName_D";
            this.colFullName_D.HeaderText = "Полное наименование (д.п.)";
            this.colFullName_D.Name = "colFullName_D";
            // 
            // colOrganizationFormIsDefault
            // 
            this.colOrganizationFormIsDefault.DataPropertyName = "IsDefault";
            this.colOrganizationFormIsDefault.HeaderText = "По умолчанию";
            this.colOrganizationFormIsDefault.Name = "colOrganizationFormIsDefault";
            // 
            // colINNCount
            // 
            this.colINNCount.DataPropertyName = "INNCount";
            this.colINNCount.HeaderText = "ИНН";
            this.colINNCount.Name = "colINNCount";
            // 
            // colOGRNCount
            // 
            this.colOGRNCount.DataPropertyName = "OGRNCount";
            this.colOGRNCount.HeaderText = "ОГРН";
            this.colOGRNCount.Name = "colOGRNCount";
            // 
            // colKPPExist
            // 
            this.colKPPExist.DataPropertyName = "KPPExist";
            this.colKPPExist.HeaderText = "КПП";
            this.colKPPExist.Name = "colKPPExist";
            this.colKPPExist.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colKPPExist.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colCheckFounder
            // 
            this.colCheckFounder.DataPropertyName = "CheckFounder";
            this.colCheckFounder.HeaderText = "Проверять учредителей";
            this.colCheckFounder.Name = "colCheckFounder";
            // 
            // colFitEmpty
            // 
            this.colFitEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFitEmpty.HeaderText = "";
            this.colFitEmpty.Name = "colFitEmpty";
            this.colFitEmpty.ReadOnly = true;
            // 
            // FRMOrganizationFormsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(698, 388);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMOrganizationFormsList";
            this.Text = "Классификатор организационных форм";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn colOrganizationFormCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrganizationFormShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrganizationFormFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFullName_D;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOrganizationFormIsDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn colINNCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOGRNCount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colKPPExist;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheckFounder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFitEmpty;
    }
}
