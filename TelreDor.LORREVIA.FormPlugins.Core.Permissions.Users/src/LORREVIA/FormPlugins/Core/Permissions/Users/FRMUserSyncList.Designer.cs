namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users
{
    partial class FRMUserSyncList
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
            this.btnBlock = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btnSync = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.btnUnBlock = new TelreDor.UI.Core.Controls.Base.ToolbarButton();
            this.colUserSyncINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserSyncOrgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserSyncExistsAtPassport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUserSyncExistsAtPortal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colUserSyncStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserSyncIsBlocked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataToolbar
            // 
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DeleteEnabled = false;
            this.dataToolbar.DeleteVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.dataToolbar.MaximumSize = new System.Drawing.Size(0, 79);
            this.dataToolbar.MinimumSize = new System.Drawing.Size(0, 79);
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.SaveVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(224, 79);
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToOrderColumns = false;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUserSyncINN,
            this.colUserSyncOrgName,
            this.colUserSyncExistsAtPassport,
            this.colUserSyncExistsAtPortal,
            this.colUserSyncStatus,
            this.colUserSyncIsBlocked,
            this.colEmpty});
            this.dgvItems.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.Location = new System.Drawing.Point(1, 149);
            this.dgvItems.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.dgvItems.RowTemplate.Height = 24;
            this.dgvItems.Size = new System.Drawing.Size(1167, 280);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnUnBlock);
            this.pnlTop.Controls.Add(this.btnSync);
            this.pnlTop.Controls.Add(this.btnBlock);
            this.pnlTop.Location = new System.Drawing.Point(1, 86);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.pnlTop.Size = new System.Drawing.Size(1167, 63);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnBlock, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnSync, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnUnBlock, 0);
            // 
            // btnBlock
            // 
            this.btnBlock.AutoSize = true;
            this.btnBlock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnBlock.BackColor = System.Drawing.Color.Transparent;
            this.btnBlock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBlock.Image = global::TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.Properties.Resources.lock_closed;
            this.btnBlock.Location = new System.Drawing.Point(351, 5);
            this.btnBlock.Margin = new System.Windows.Forms.Padding(0);
            this.btnBlock.Name = "btnBlock";
            this.btnBlock.Size = new System.Drawing.Size(56, 52);
            this.btnBlock.TabIndex = 16;
            this.btnBlock.ToolTip = "Блокировка";
            this.btnBlock.ButtonClick += new System.EventHandler(this.btnBlock_ButtonClick);
            // 
            // btnSync
            // 
            this.btnSync.AutoSize = true;
            this.btnSync.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSync.BackColor = System.Drawing.Color.Transparent;
            this.btnSync.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSync.Image = global::TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.Properties.Resources.icon_synchronize;
            this.btnSync.Location = new System.Drawing.Point(463, 5);
            this.btnSync.Margin = new System.Windows.Forms.Padding(0);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(56, 52);
            this.btnSync.TabIndex = 17;
            this.btnSync.ToolTip = "Синхронизация";
            this.btnSync.ButtonClick += new System.EventHandler(this.btnSync_ButtonClick);
            // 
            // btnUnBlock
            // 
            this.btnUnBlock.AutoSize = true;
            this.btnUnBlock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnUnBlock.BackColor = System.Drawing.Color.Transparent;
            this.btnUnBlock.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUnBlock.Image = global::TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.Properties.Resources.lock_open;
            this.btnUnBlock.Location = new System.Drawing.Point(407, 5);
            this.btnUnBlock.Margin = new System.Windows.Forms.Padding(0);
            this.btnUnBlock.Name = "btnUnBlock";
            this.btnUnBlock.Size = new System.Drawing.Size(56, 52);
            this.btnUnBlock.TabIndex = 18;
            this.btnUnBlock.ToolTip = "Разблокировка";
            this.btnUnBlock.ButtonClick += new System.EventHandler(this.btnUnBlock_ButtonClick);
            // 
            // colUserSyncINN
            // 
            this.colUserSyncINN.DataPropertyName = "INN";
            this.colUserSyncINN.HeaderText = "Логин (ИНН)";
            this.colUserSyncINN.Name = "colUserSyncINN";
            // 
            // colUserSyncOrgName
            // 
            this.colUserSyncOrgName.DataPropertyName = "OrgName";
            this.colUserSyncOrgName.HeaderText = "Организация";
            this.colUserSyncOrgName.Name = "colUserSyncOrgName";
            // 
            // colUserSyncExistsAtPassport
            // 
            this.colUserSyncExistsAtPassport.DataPropertyName = "ExistsAtPassport";
            this.colUserSyncExistsAtPassport.HeaderText = "Есть в ЭП?";
            this.colUserSyncExistsAtPassport.Name = "colUserSyncExistsAtPassport";
            // 
            // colUserSyncExistsAtPortal
            // 
            this.colUserSyncExistsAtPortal.DataPropertyName = "ExistsAtPortal";
            this.colUserSyncExistsAtPortal.HeaderText = "Есть на сайте?";
            this.colUserSyncExistsAtPortal.Name = "colUserSyncExistsAtPortal";
            // 
            // colUserSyncStatus
            // 
            this.colUserSyncStatus.DataPropertyName = "Status";
            this.colUserSyncStatus.HeaderText = "Статус";
            this.colUserSyncStatus.MinimumWidth = 300;
            this.colUserSyncStatus.Name = "colUserSyncStatus";
            this.colUserSyncStatus.Width = 300;
            // 
            // colUserSyncIsBlocked
            // 
            this.colUserSyncIsBlocked.DataPropertyName = "IsBlockedAtPassport";
            this.colUserSyncIsBlocked.HeaderText = "Заблокирована";
            this.colUserSyncIsBlocked.Name = "colUserSyncIsBlocked";
            this.colUserSyncIsBlocked.ReadOnly = true;
            this.colUserSyncIsBlocked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colUserSyncIsBlocked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colEmpty
            // 
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            // 
            // FRMUserSyncList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.ClientSize = new System.Drawing.Size(1169, 452);
            this.Margin = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.MaximumSize = new System.Drawing.Size(1821, 896);
            this.Name = "FRMUserSyncList";
            this.Padding = new System.Windows.Forms.Padding(1, 86, 1, 1);
            this.Text = "Журнал синхронизации пользователей ЭП и Портала";
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnSync;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnBlock;
        private TelreDor.UI.Core.Controls.Base.ToolbarButton btnUnBlock;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserSyncINN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserSyncOrgName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colUserSyncExistsAtPassport;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colUserSyncExistsAtPortal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUserSyncStatus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colUserSyncIsBlocked;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;
    }
}
