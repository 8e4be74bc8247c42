using TelreDor.UI.Core.Forms.WinForm;

// ReSharper disable once CheckNamespace
namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics
{
    partial class FRMDimensionGainPercentList : AdvancedJournalForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbINN = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.lluSROId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.vtbOrganization = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.colMemberEntryServiceDifferenceSROName = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colMemberEntryServiceDifferenceOrganization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceOldServiceList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMemberEntryServiceDifferenceAddedServiceList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.ReadOnly = true;
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // commonToolbar
            // 
            this.commonToolbar.PrintVisible = false;
            this.commonToolbar.Size = new System.Drawing.Size(84, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colMemberEntryServiceDifferenceSROName,
            this.colMemberEntryServiceDifferenceOrganization,
            this.colMemberEntryServiceDifferenceINN,
            this.colMemberEntryServiceDifferenceOldServiceList,
            this.colMemberEntryServiceDifferenceAddedServiceList,
            this.Column1});
            this.dgvItems.Location = new System.Drawing.Point(1, 105);
            this.dgvItems.Size = new System.Drawing.Size(802, 239);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tableLayoutPanel1);
            this.pnlTop.Size = new System.Drawing.Size(802, 75);
            this.pnlTop.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.lblSROId, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.vtbINN, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblINN, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lluSROId, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOrganization, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.vtbOrganization, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 49);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(799, 23);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // lblSROId
            // 
            this.lblSROId.AutoSize = true;
            this.lblSROId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSROId.Location = new System.Drawing.Point(3, 0);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(44, 23);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            this.lblSROId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vtbINN
            // 
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbINN.Location = new System.Drawing.Point(601, 3);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(195, 20);
            this.vtbINN.TabIndex = 9;
            // 
            // lblINN
            // 
            this.lblINN.AutoSize = true;
            this.lblINN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblINN.Location = new System.Drawing.Point(551, 0);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(44, 23);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН:";
            this.lblINN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lluSROId
            // 
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lluSROId.Location = new System.Drawing.Point(53, 3);
            this.lluSROId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.MustHaveNullableValue = true;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(193, 20);
            this.lluSROId.TabIndex = 5;
            // 
            // lblOrganization
            // 
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOrganization.Location = new System.Drawing.Point(252, 0);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(94, 23);
            this.lblOrganization.TabIndex = 8;
            this.lblOrganization.Text = "Организация:";
            this.lblOrganization.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // vtbOrganization
            // 
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vtbOrganization.Location = new System.Drawing.Point(352, 3);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(193, 20);
            this.vtbOrganization.TabIndex = 7;
            // 
            // colMemberEntryServiceDifferenceSROName
            // 
            this.colMemberEntryServiceDifferenceSROName.DataPropertyName = "SROId";
            this.colMemberEntryServiceDifferenceSROName.GetOnlyMode = false;
            this.colMemberEntryServiceDifferenceSROName.HeaderText = "СРО";
            this.colMemberEntryServiceDifferenceSROName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.Company;
            this.colMemberEntryServiceDifferenceSROName.Name = "colMemberEntryServiceDifferenceSROName";
            this.colMemberEntryServiceDifferenceSROName.ReadOnly = true;
            this.colMemberEntryServiceDifferenceSROName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colMemberEntryServiceDifferenceSROName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colMemberEntryServiceDifferenceSROName.Width = 150;
            // 
            // colMemberEntryServiceDifferenceOrganization
            // 
            this.colMemberEntryServiceDifferenceOrganization.DataPropertyName = "OrganizationCount";
            this.colMemberEntryServiceDifferenceOrganization.HeaderText = "Число организаций";
            this.colMemberEntryServiceDifferenceOrganization.Name = "colMemberEntryServiceDifferenceOrganization";
            this.colMemberEntryServiceDifferenceOrganization.ReadOnly = true;
            this.colMemberEntryServiceDifferenceOrganization.Width = 150;
            // 
            // colMemberEntryServiceDifferenceINN
            // 
            this.colMemberEntryServiceDifferenceINN.DataPropertyName = "DimensionAllTotal";
            this.colMemberEntryServiceDifferenceINN.HeaderText = "Объём выручки (млн. руб.)";
            this.colMemberEntryServiceDifferenceINN.Name = "colMemberEntryServiceDifferenceINN";
            this.colMemberEntryServiceDifferenceINN.ReadOnly = true;
            this.colMemberEntryServiceDifferenceINN.Width = 150;
            // 
            // colMemberEntryServiceDifferenceOldServiceList
            // 
            this.colMemberEntryServiceDifferenceOldServiceList.DataPropertyName = "MemberAmountTotal";
            this.colMemberEntryServiceDifferenceOldServiceList.HeaderText = "Объём ЧВ (млн. руб.)";
            this.colMemberEntryServiceDifferenceOldServiceList.Name = "colMemberEntryServiceDifferenceOldServiceList";
            this.colMemberEntryServiceDifferenceOldServiceList.ReadOnly = true;
            this.colMemberEntryServiceDifferenceOldServiceList.Width = 150;
            // 
            // colMemberEntryServiceDifferenceAddedServiceList
            // 
            this.colMemberEntryServiceDifferenceAddedServiceList.DataPropertyName = "PercentTotal100";
            this.colMemberEntryServiceDifferenceAddedServiceList.HeaderText = "Объем ЧВ / Объем выручки (% )";
            this.colMemberEntryServiceDifferenceAddedServiceList.Name = "colMemberEntryServiceDifferenceAddedServiceList";
            this.colMemberEntryServiceDifferenceAddedServiceList.ReadOnly = true;
            this.colMemberEntryServiceDifferenceAddedServiceList.Width = 150;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // FRMDimensionGainPercentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(804, 367);
            this.MaximumSize = new System.Drawing.Size(1366, 728);
            this.Name = "FRMDimensionGainPercentList";
            this.Text = "Процентное отношение годовых объемов ЧВ к выручке организаций";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion

        #endregion
        
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSROId;
        private UI.Core.Controls.Base.VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private UI.Core.Controls.Base.LightLookUp lluSROId;
        private System.Windows.Forms.Label lblOrganization;
        private UI.Core.Controls.Base.VKTextBox vtbOrganization;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colMemberEntryServiceDifferenceSROName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceOrganization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceOldServiceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMemberEntryServiceDifferenceAddedServiceList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;

    }
}
