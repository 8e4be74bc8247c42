namespace TelreDor.BRATENIA.FormPlugins.Core.References.Services
{
    partial class FRMServiceDetailList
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
        	this.colServiceDetailCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.colServiceDetailFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
        	this.dataToolbar.RefreshVisible = true;
        	this.dataToolbar.SaveVisible = true;
        	this.dataToolbar.Size = new System.Drawing.Size(210, 42);
        	// 
        	// dgvItems
        	// 
        	this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colServiceDetailCode,
			this.colServiceDetailFullName,
			this.colEmpty});
        	// 
        	// colServiceDetailCode
        	// 
        	this.colServiceDetailCode.DataPropertyName = "Code";
        	this.colServiceDetailCode.HeaderText = "Код";
        	this.colServiceDetailCode.MaxInputLength = 50;
        	this.colServiceDetailCode.Name = "colServiceDetailCode";
        	// 
        	// colServiceDetailFullName
        	// 
        	this.colServiceDetailFullName.DataPropertyName = "FullName";
        	this.colServiceDetailFullName.HeaderText = "Наименование";
        	this.colServiceDetailFullName.MaxInputLength = 500;
        	this.colServiceDetailFullName.Name = "colServiceDetailFullName";
        	// 
        	// colEmpty
        	// 
        	this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        	this.colEmpty.HeaderText = "";
        	this.colEmpty.Name = "colEmpty";
        	this.colEmpty.ReadOnly = true;
        	// 
        	// FRMServiceDetailList
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.ClientSize = new System.Drawing.Size(695, 388);
        	this.MaximumSize = new System.Drawing.Size(1280, 971);
        	this.Name = "FRMServiceDetailList";
        	this.Text = "Детализация работ";
        	((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
        	this.pnlTop.ResumeLayout(false);
        	this.pnlTop.PerformLayout();
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }
        private System.Windows.Forms.DataGridViewTextBoxColumn colServiceDetailCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServiceDetailFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;

        #endregion
    }
}
