namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.Clusters
{
    partial class FRMClusterList
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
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
            this.colClusterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClusterIsUse = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.dataToolbar.CopyVisible = true;
            this.dataToolbar.DeleteVisible = true;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colClusterName,
            this.colClusterIsUse,
            this.colEmpty});
            // 
            // colClusterName
            // 
            this.colClusterName.DataPropertyName = "Name";
            this.colClusterName.HeaderText = "Наименование кластера";
            this.colClusterName.MaxInputLength = 500;
            this.colClusterName.Name = "colClusterName";
            // 
            // colClusterIsUse
            // 
            this.colClusterIsUse.DataPropertyName = "IsUse";
            this.colClusterIsUse.HeaderText = "Используется";
            this.colClusterIsUse.Name = "colClusterIsUse";
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // FRMClusterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(695, 388);
            this.Name = "FRMClusterList";
            this.Text = "Кластеры";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridViewTextBoxColumn colClusterName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colClusterIsUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
    }
}
