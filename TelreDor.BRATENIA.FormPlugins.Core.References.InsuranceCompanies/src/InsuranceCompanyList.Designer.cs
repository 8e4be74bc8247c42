namespace TelreDor.BRATENIA.FormPlugins.Core.References.InsuranceCompanies
{
    partial class InsuranceCompanyList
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
            this.colInsuranceCompanyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInsuranceCompanyFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInsuranceCompanyComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.colInsuranceCompanyCode,
            this.colInsuranceCompanyFullName,
            this.colInsuranceCompanyComment,
            this.colFitEmpty});
            this.dgvItems.Size = new System.Drawing.Size(798, 496);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(798, 51);
            // 
            // colInsuranceCompanyCode
            // 
            this.colInsuranceCompanyCode.DataPropertyName = "Code";
            this.colInsuranceCompanyCode.HeaderText = "Код";
            this.colInsuranceCompanyCode.MaxInputLength = 10;
            this.colInsuranceCompanyCode.Name = "colInsuranceCompanyCode";
            // 
            // colInsuranceCompanyFullName
            // 
            this.colInsuranceCompanyFullName.DataPropertyName = "FullName";
            this.colInsuranceCompanyFullName.FillWeight = 200F;
            this.colInsuranceCompanyFullName.HeaderText = "Наименование страховой компании";
            this.colInsuranceCompanyFullName.MaxInputLength = 50;
            this.colInsuranceCompanyFullName.Name = "colInsuranceCompanyFullName";
            this.colInsuranceCompanyFullName.Width = 200;
            // 
            // colInsuranceCompanyComment
            // 
            this.colInsuranceCompanyComment.DataPropertyName = "Comment";
            this.colInsuranceCompanyComment.HeaderText = "Комментарий";
            this.colInsuranceCompanyComment.MaxInputLength = 255;
            this.colInsuranceCompanyComment.Name = "colInsuranceCompanyComment";
            // 
            // colFitEmpty
            // 
            this.colFitEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFitEmpty.HeaderText = "";
            this.colFitEmpty.Name = "colFitEmpty";
            this.colFitEmpty.ReadOnly = true;
            // 
            // InsuranceCompanyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "InsuranceCompanyList";
            this.Text = "Классификатор страховых компаний";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn colInsuranceCompanyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInsuranceCompanyFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInsuranceCompanyComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFitEmpty;

    }
}
