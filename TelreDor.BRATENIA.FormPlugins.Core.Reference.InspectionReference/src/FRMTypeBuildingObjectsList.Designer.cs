namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.InspectionReference
{
    partial class FRMTypeBuildingObjectsList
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
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeBuildingObjectsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsApproved = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDateFrom = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colDateTo = new TelreDor.UI.Core.Controls.CalendarColumn();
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
            this.colCode,
            this.colShortName,
            this.colTypeBuildingObjectsName,
            this.colIsApproved,
            this.colDateFrom,
            this.colDateTo,
            this.colFake});
            // 
            // colCode
            // 
            this.colCode.DataPropertyName = "Code";
            this.colCode.HeaderText = "Код";
            this.colCode.Name = "colCode";
            this.colCode.ReadOnly = true;
            // 
            // colShortName
            // 
            this.colShortName.DataPropertyName = "ShortName";
            this.colShortName.HeaderText = "Короткое имя";
            this.colShortName.Name = "colShortName";
            this.colShortName.ReadOnly = true;
            this.colShortName.Width = 120;
            // 
            // colTypeBuildingObjectsName
            // 
            this.colTypeBuildingObjectsName.DataPropertyName = "Name";
            this.colTypeBuildingObjectsName.HeaderText = "Наименование";
            this.colTypeBuildingObjectsName.MaxInputLength = 100;
            this.colTypeBuildingObjectsName.Name = "colTypeBuildingObjectsName";
            this.colTypeBuildingObjectsName.ReadOnly = true;
            this.colTypeBuildingObjectsName.Width = 300;
            // 
            // colIsApproved
            // 
            this.colIsApproved.DataPropertyName = "IsApproved";
            this.colIsApproved.HeaderText = "Утвержден";
            this.colIsApproved.Name = "colIsApproved";
            // 
            // colDateFrom
            // 
            this.colDateFrom.DataPropertyName = "DateFrom";
            this.colDateFrom.HeaderText = "Начало договора";
            this.colDateFrom.Name = "colDateFrom";
            this.colDateFrom.ReadOnly = true;
            this.colDateFrom.ShowCheckBox = false;
            this.colDateFrom.UseDetailedTime = false;
            this.colDateFrom.UseTime = false;
            // 
            // colDateTo
            // 
            this.colDateTo.DataPropertyName = "DateTo";
            this.colDateTo.HeaderText = "Конец договора";
            this.colDateTo.Name = "colDateTo";
            this.colDateTo.ReadOnly = true;
            this.colDateTo.ShowCheckBox = false;
            this.colDateTo.UseDetailedTime = false;
            this.colDateTo.UseTime = false;
            // 
            // colFake
            // 
            this.colFake.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFake.HeaderText = "";
            this.colFake.Name = "colFake";
            this.colFake.ReadOnly = true;
            // 
            // FRMTypeBuildingObjectsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(695, 388);
            this.MaximumSize = new System.Drawing.Size(1366, 728);
            this.Name = "FRMTypeBuildingObjectsList";
            this.Text = "Классификатор объектов выполнения работ";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeBuildingObjectsName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsApproved;
        private TelreDor.UI.Core.Controls.CalendarColumn colDateFrom;
        private TelreDor.UI.Core.Controls.CalendarColumn colDateTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFake;
    }
}
