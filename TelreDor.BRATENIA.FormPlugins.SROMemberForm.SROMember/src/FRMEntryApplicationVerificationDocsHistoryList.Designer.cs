namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember
{
    partial class FRMEntryApplicationVerificationDocsHistoryList
    {
        /// <summary>
        /// Контейнер компонентов
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освобождение ресурсов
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
            this.colEntryApplicationVerificationDocsHistoryUserId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colEntryApplicationVerificationDocsHistoryCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntryApplicationVerificationDocsHistoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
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
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.Enabled = false;
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEntryApplicationVerificationDocsHistoryUserId,
            this.colEntryApplicationVerificationDocsHistoryCreateDate,
            this.colEntryApplicationVerificationDocsHistoryName});
            // 
            // colEntryApplicationVerificationDocsHistoryUserId
            // 
            this.colEntryApplicationVerificationDocsHistoryUserId.DataPropertyName = "UserId";
            this.colEntryApplicationVerificationDocsHistoryUserId.HeaderText = "UserId";
            this.colEntryApplicationVerificationDocsHistoryUserId.Name = "colEntryApplicationVerificationDocsHistoryUserId";
            // 
            // colEntryApplicationVerificationDocsHistoryCreateDate
            // 
            this.colEntryApplicationVerificationDocsHistoryCreateDate.DataPropertyName = "CreateDate";
            this.colEntryApplicationVerificationDocsHistoryCreateDate.HeaderText = "CreateDate";
            this.colEntryApplicationVerificationDocsHistoryCreateDate.Name = "colEntryApplicationVerificationDocsHistoryCreateDate";
            // 
            // colEntryApplicationVerificationDocsHistoryName
            // 
            this.colEntryApplicationVerificationDocsHistoryName.DataPropertyName = "Name";
            this.colEntryApplicationVerificationDocsHistoryName.HeaderText = "Name";
            this.colEntryApplicationVerificationDocsHistoryName.MaxInputLength = 250;
            this.colEntryApplicationVerificationDocsHistoryName.Name = "colEntryApplicationVerificationDocsHistoryName";
            // 
            // FRMEntryApplicationVerificationDocsHistoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(691, 367);
            this.MaximumSize = new System.Drawing.Size(1280, 971);
            this.Name = "FRMEntryApplicationVerificationDocsHistoryList";
            this.Text = "Журнал актов проверки";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridViewComboBoxColumn colEntryApplicationVerificationDocsHistoryUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationVerificationDocsHistoryCreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEntryApplicationVerificationDocsHistoryName;
    }
}
