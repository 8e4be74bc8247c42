namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    partial class FRMTypeLawActsList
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
            this.colTypeLawActsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAttachedDocuments = new TelreDor.UI.Core.Controls.Columns.FileCountColumnCustom();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFake = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataToolbar.EditVisible = true;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(294, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTypeLawActsName,
            this.colCode,
            this.colAttachedDocuments,
            this.colDescription,
            this.colFake});
            // 
            // colTypeLawActsName
            // 
            this.colTypeLawActsName.DataPropertyName = "Name";
            this.colTypeLawActsName.HeaderText = "Наименование";
            this.colTypeLawActsName.Name = "colTypeLawActsName";
            this.colTypeLawActsName.Width = 200;
            // 
            // colCode
            // 
            this.colCode.DataPropertyName = "Code";
            this.colCode.HeaderText = "Номер";
            this.colCode.Name = "colCode";
            // 
            // colAttachedDocuments
            // 
            this.colAttachedDocuments.DataPropertyName = "DocumentCount";
            this.colAttachedDocuments.DocumentStereotype = TelreDor.Common.Consts.DocumentStereotypes.LawActDocument;
            this.colAttachedDocuments.HeaderText = "Документы";
            this.colAttachedDocuments.Name = "colAttachedDocuments";
            // 
            // colDescription
            // 
            this.colDescription.DataPropertyName = "Description";
            this.colDescription.HeaderText = "Комментарий";
            this.colDescription.Name = "colDescription";
            this.colDescription.Width = 300;
            // 
            // colFake
            // 
            this.colFake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFake.HeaderText = "";
            this.colFake.Name = "colFake";
            // 
            // FRMTypeLawActsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(695, 388);
            this.MaximumSize = new System.Drawing.Size(1366, 728);
            this.Name = "FRMTypeLawActsList";
            this.Text = "Классификатор нормативно-правовых актов";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeLawActsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private UI.Core.Controls.Columns.FileCountColumnCustom colAttachedDocuments;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFake;
    }
}
