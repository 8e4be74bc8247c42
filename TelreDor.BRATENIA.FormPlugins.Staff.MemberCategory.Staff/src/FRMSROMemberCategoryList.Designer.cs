namespace TelreDor.BRATENIA.FormPlugins.Staff.MemberCategory.Staff
{
    partial class FRMSROMemberCategoryList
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
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.llpFilterSRO = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblFilterSRO = new System.Windows.Forms.Label();
            this.colSROMemberCategoryCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberCategoryDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberCategoryIsHead = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlFilter.SuspendLayout();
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
            this.dataToolbar.RefreshVisible = true;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberCategoryCategory,
            this.colSROMemberCategoryDescription,
            this.colSROMemberCategoryIsHead,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 121);
            this.dgvItems.Size = new System.Drawing.Size(693, 244);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.llpFilterSRO);
            this.pnlFilter.Controls.Add(this.lblFilterSRO);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(1, 81);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(693, 40);
            this.pnlFilter.TabIndex = 5;
            // 
            // llpFilterSRO
            // 
            this.llpFilterSRO.BackColor = System.Drawing.SystemColors.Control;
            this.llpFilterSRO.Location = new System.Drawing.Point(43, 10);
            this.llpFilterSRO.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.llpFilterSRO.MaximumSize = new System.Drawing.Size(200000, 20);
            this.llpFilterSRO.MaxLenght = 32767;
            this.llpFilterSRO.MinimumSize = new System.Drawing.Size(20, 20);
            this.llpFilterSRO.Multiline = false;
            this.llpFilterSRO.Name = "llpFilterSRO";
            this.llpFilterSRO.SelectedValue = null;
            this.llpFilterSRO.Size = new System.Drawing.Size(346, 20);
            this.llpFilterSRO.TabIndex = 1;
            // 
            // lblFilterSRO
            // 
            this.lblFilterSRO.AutoSize = true;
            this.lblFilterSRO.Location = new System.Drawing.Point(5, 14);
            this.lblFilterSRO.Name = "lblFilterSRO";
            this.lblFilterSRO.Size = new System.Drawing.Size(32, 13);
            this.lblFilterSRO.TabIndex = 0;
            this.lblFilterSRO.Text = "СРО:";
            // 
            // colSROMemberCategoryCategory
            // 
            this.colSROMemberCategoryCategory.DataPropertyName = "Category";
            this.colSROMemberCategoryCategory.HeaderText = "Категория сотрудников";
            this.colSROMemberCategoryCategory.MaxInputLength = 50;
            this.colSROMemberCategoryCategory.Name = "colSROMemberCategoryCategory";
            // 
            // colSROMemberCategoryDescription
            // 
            this.colSROMemberCategoryDescription.DataPropertyName = "Description";
            this.colSROMemberCategoryDescription.HeaderText = "Описание";
            this.colSROMemberCategoryDescription.MaxInputLength = 500;
            this.colSROMemberCategoryDescription.Name = "colSROMemberCategoryDescription";
            this.colSROMemberCategoryDescription.Width = 300;
            // 
            // colSROMemberCategoryIsHead
            // 
            this.colSROMemberCategoryIsHead.DataPropertyName = "IsHead";
            this.colSROMemberCategoryIsHead.HeaderText = "Руководитель?";
            this.colSROMemberCategoryIsHead.Name = "colSROMemberCategoryIsHead";
            this.colSROMemberCategoryIsHead.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberCategoryIsHead.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberCategoryIsHead.Width = 80;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            // 
            // FRMSROMemberCategoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(695, 388);
            this.Controls.Add(this.pnlFilter);
            this.Name = "FRMSROMemberCategoryList";
            this.Text = "Категории сотрудников";
            this.MaximumSize = new System.Drawing.Size(1360, 708);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlFilter, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlFilter;
        private System.Windows.Forms.Label lblFilterSRO;
        private TelreDor.UI.Core.Controls.Base.LightLookUp llpFilterSRO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberCategoryCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberCategoryDescription;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberCategoryIsHead;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
    }
}
