namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.OrganizationAttribute
{
    partial class FRMOrganizationAttributeList
    {
        /// <summary>
        /// Требуется переменная конструктора.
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
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrganizationAttributeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrganizationAttributeComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.colOrganizationAttributeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrganizationAttributeComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrganizationAttributeName,
            this.colOrganizationAttributeComment,
            this.colEmpty});
            // 
            // colOrganizationAttributeName
            // 
            this.colOrganizationAttributeName.DataPropertyName = "Name";
            this.colOrganizationAttributeName.HeaderText = "Наименование";
            this.colOrganizationAttributeName.MaxInputLength = 500;
            this.colOrganizationAttributeName.Name = "colOrganizationAttributeName";
            // 
            // colOrganizationAttributeComment
            // 
            this.colOrganizationAttributeComment.DataPropertyName = "Comment";
            this.colOrganizationAttributeComment.HeaderText = "Комментарии";
            this.colOrganizationAttributeComment.MaxInputLength = 500;
            this.colOrganizationAttributeComment.Name = "colOrganizationAttributeComment";
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // FRMOrganizationAttributeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(691, 367);
            this.Name = "FRMOrganizationAttributeList";
            this.Text = "Классификатор признаков организации";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
