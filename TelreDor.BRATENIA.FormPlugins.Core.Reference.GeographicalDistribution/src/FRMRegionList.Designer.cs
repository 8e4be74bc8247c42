namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.GeographicalDistribution
{
    partial class FRMRegionList : TelreDor.UI.Core.Forms.WinForm.ListBindingForm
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
            this.colRegionCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegionTypeId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colRegionShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRegionFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.colRegionCode,
            this.colRegionTypeId,
            this.colRegionShortName,
            this.colRegionFullName,
            this.colEmpty});
            // 
            // colRegionCode
            // 
            this.colRegionCode.DataPropertyName = "Code";
            this.colRegionCode.HeaderText = "Код";
            this.colRegionCode.MaxInputLength = 50;
            this.colRegionCode.Name = "colRegionCode";
            // 
            // colRegionTypeId
            // 
            this.colRegionTypeId.DataPropertyName = "TypeId";
            this.colRegionTypeId.HeaderText = "Тип субъекта федерации";
            this.colRegionTypeId.LookUpType = ((TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum)(13));
            this.colRegionTypeId.MustHaveNullableValue = true;
            this.colRegionTypeId.Name = "colRegionTypeId";
            this.colRegionTypeId.NullableValueInt = 0;
            this.colRegionTypeId.NullableValueString = " ";
            this.colRegionTypeId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRegionTypeId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colRegionShortName
            // 
            this.colRegionShortName.DataPropertyName = "ShortName";
            this.colRegionShortName.HeaderText = "Краткое наименование";
            this.colRegionShortName.MaxInputLength = 255;
            this.colRegionShortName.Name = "colRegionShortName";
            // 
            // colRegionFullName
            // 
            this.colRegionFullName.DataPropertyName = "FullName";
            this.colRegionFullName.HeaderText = "Полное наименование";
            this.colRegionFullName.MaxInputLength = 500;
            this.colRegionFullName.Name = "colRegionFullName";
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(695, 388);
            this.Name = "FRMRegionList";
            this.Text = "Классификатор субъектов федерации";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegionCode;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colRegionTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegionShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRegionFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
    }
}
