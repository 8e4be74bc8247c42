namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.GeographicalDistribution
{
    partial class FRMFederalDistrictList : TelreDor.UI.Core.Forms.WinForm.ListBindingForm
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
            this.colFederalDistrictCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFederalDistrictName = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataToolbar.EditVisible = true;
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFederalDistrictCode,
            this.colFederalDistrictName,
            this.colEmpty});
            // 
            // colFederalDistrictCode
            // 
            this.colFederalDistrictCode.DataPropertyName = "Code";
            this.colFederalDistrictCode.HeaderText = "Код";
            this.colFederalDistrictCode.MaxInputLength = 50;
            this.colFederalDistrictCode.Name = "colFederalDistrictCode";
            // 
            // colFederalDistrictName
            // 
            this.colFederalDistrictName.DataPropertyName = "Name";
            this.colFederalDistrictName.HeaderText = "Наименование";
            this.colFederalDistrictName.MaxInputLength = 255;
            this.colFederalDistrictName.Name = "colFederalDistrictName";
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;

            
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(695, 388);
            this.Name = "FRMFederalDistrictList";
            this.Text = "Классификатор федеральных округов";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridViewTextBoxColumn colFederalDistrictCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFederalDistrictName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
    }
}
