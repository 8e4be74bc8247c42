namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom
{
    partial class FRMDocumentBindingList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMDocumentBindingList));
            this.lblBlockerUserId = new System.Windows.Forms.Label();
            this.lblChangeUserId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lluDeletedUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluCreationUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.btnScan = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.colLinkedDocumentHeaderInternalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLinkedDocumentHeaderUserName = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colLinkedDocumentHeaderBlockerUserName = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colLastVersion = new TelreDor.UI.Core.Controls.Columns.FileVersionColumn();
            this.colIsDeleted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkShowDeleted
            // 
            this.chkShowDeleted.Location = new System.Drawing.Point(614, 17);
            this.chkShowDeleted.Margin = new System.Windows.Forms.Padding(4);
            this.chkShowDeleted.Size = new System.Drawing.Size(203, 17);
            this.chkShowDeleted.Text = "Показывать удалённые документы";
            // 
            // dataToolbar
            // 
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.dataToolbar.MaximumSize = new System.Drawing.Size(0, 64);
            this.dataToolbar.MinimumSize = new System.Drawing.Size(0, 64);
            this.dataToolbar.SaveEnabled = false;
            this.dataToolbar.Size = new System.Drawing.Size(210, 64);
            // 
            // dgvItems
            // 
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLinkedDocumentHeaderInternalName,
            this.colLinkedDocumentHeaderUserName,
            this.colLinkedDocumentHeaderBlockerUserName,
            this.colLastVersion,
            this.colIsDeleted});
            this.dgvItems.Location = new System.Drawing.Point(1, 121);
            this.dgvItems.Margin = new System.Windows.Forms.Padding(5);
            this.dgvItems.RowTemplate.Height = 24;
            this.dgvItems.Size = new System.Drawing.Size(817, 268);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnScan);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(5);
            this.pnlTop.Size = new System.Drawing.Size(817, 58);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.chkShowDeleted, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnScan, 0);
            // 
            // lblBlockerUserId
            // 
            this.lblBlockerUserId.AutoSize = true;
            this.lblBlockerUserId.Location = new System.Drawing.Point(338, 9);
            this.lblBlockerUserId.Name = "lblBlockerUserId";
            this.lblBlockerUserId.Size = new System.Drawing.Size(142, 13);
            this.lblBlockerUserId.TabIndex = 7;
            this.lblBlockerUserId.Text = "Удаливший пользователь:";
            // 
            // lblChangeUserId
            // 
            this.lblChangeUserId.AutoSize = true;
            this.lblChangeUserId.Location = new System.Drawing.Point(3, 9);
            this.lblChangeUserId.Name = "lblChangeUserId";
            this.lblChangeUserId.Size = new System.Drawing.Size(97, 13);
            this.lblChangeUserId.TabIndex = 9;
            this.lblChangeUserId.Text = "Автор документа:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lluDeletedUserId);
            this.panel1.Controls.Add(this.lluCreationUserId);
            this.panel1.Controls.Add(this.lblChangeUserId);
            this.panel1.Controls.Add(this.lblBlockerUserId);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(817, 33);
            this.panel1.TabIndex = 10;
            this.panel1.Visible = false;
            // 
            // lluDeletedUserId
            // 
            this.lluDeletedUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluDeletedUserId.Location = new System.Drawing.Point(486, 6);
            this.lluDeletedUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluDeletedUserId.Margin = new System.Windows.Forms.Padding(4);
            this.lluDeletedUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluDeletedUserId.MaxLenght = 32767;
            this.lluDeletedUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluDeletedUserId.Multiline = false;
            this.lluDeletedUserId.MustHaveNullableValue = true;
            this.lluDeletedUserId.Name = "lluDeletedUserId";
            this.lluDeletedUserId.SelectedValue = null;
            this.lluDeletedUserId.Size = new System.Drawing.Size(215, 20);
            this.lluDeletedUserId.TabIndex = 11;
            // 
            // lluCreationUserId
            // 
            this.lluCreationUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluCreationUserId.Location = new System.Drawing.Point(106, 6);
            this.lluCreationUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluCreationUserId.Margin = new System.Windows.Forms.Padding(4);
            this.lluCreationUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluCreationUserId.MaxLenght = 32767;
            this.lluCreationUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluCreationUserId.Multiline = false;
            this.lluCreationUserId.MustHaveNullableValue = true;
            this.lluCreationUserId.Name = "lluCreationUserId";
            this.lluCreationUserId.SelectedValue = null;
            this.lluCreationUserId.Size = new System.Drawing.Size(215, 20);
            this.lluCreationUserId.TabIndex = 10;
            // 
            // btnScan
            // 
            this.btnScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScan.BackgroundImage")));
            this.btnScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnScan.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnScan.FlatAppearance.BorderSize = 0;
            this.btnScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScan.Image = global::TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom.Properties.Resources.scanner_24;
            this.btnScan.Location = new System.Drawing.Point(395, 4);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(42, 42);
            this.btnScan.TabIndex = 3;
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Visible = false;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // colLinkedDocumentHeaderInternalName
            // 
            this.colLinkedDocumentHeaderInternalName.DataPropertyName = "FileCaption";
            this.colLinkedDocumentHeaderInternalName.FillWeight = 155.8208F;
            this.colLinkedDocumentHeaderInternalName.HeaderText = " Наименование документа";
            this.colLinkedDocumentHeaderInternalName.MaxInputLength = 255;
            this.colLinkedDocumentHeaderInternalName.Name = "colLinkedDocumentHeaderInternalName";
            this.colLinkedDocumentHeaderInternalName.ReadOnly = true;
            // 
            // colLinkedDocumentHeaderUserName
            // 
            this.colLinkedDocumentHeaderUserName.DataPropertyName = "CreationUserId";
            this.colLinkedDocumentHeaderUserName.FillWeight = 49.44186F;
            this.colLinkedDocumentHeaderUserName.GetOnlyMode = false;
            this.colLinkedDocumentHeaderUserName.HeaderText = "Загрузивший пользователь";
            this.colLinkedDocumentHeaderUserName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colLinkedDocumentHeaderUserName.MustHaveNullableValue = true;
            this.colLinkedDocumentHeaderUserName.Name = "colLinkedDocumentHeaderUserName";
            this.colLinkedDocumentHeaderUserName.NullableValueString = "-";
            this.colLinkedDocumentHeaderUserName.ReadOnly = true;
            this.colLinkedDocumentHeaderUserName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLinkedDocumentHeaderUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colLinkedDocumentHeaderBlockerUserName
            // 
            this.colLinkedDocumentHeaderBlockerUserName.DataPropertyName = "DeletedUserId";
            this.colLinkedDocumentHeaderBlockerUserName.FillWeight = 57.11656F;
            this.colLinkedDocumentHeaderBlockerUserName.GetOnlyMode = false;
            this.colLinkedDocumentHeaderBlockerUserName.HeaderText = "Удаливший пользователь";
            this.colLinkedDocumentHeaderBlockerUserName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colLinkedDocumentHeaderBlockerUserName.MustHaveNullableValue = true;
            this.colLinkedDocumentHeaderBlockerUserName.Name = "colLinkedDocumentHeaderBlockerUserName";
            this.colLinkedDocumentHeaderBlockerUserName.NullableValueString = "-";
            this.colLinkedDocumentHeaderBlockerUserName.ReadOnly = true;
            this.colLinkedDocumentHeaderBlockerUserName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLinkedDocumentHeaderBlockerUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colLastVersion
            // 
            this.colLastVersion.DataPropertyName = "Version";
            this.colLastVersion.FileStereotype = TelreDor.Common.Consts.DocumentStereotypes.None;
            this.colLastVersion.FillWeight = 71.95848F;
            this.colLastVersion.HeaderText = "Последняя версия";
            this.colLastVersion.Name = "colLastVersion";
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.DataPropertyName = "IsDeleted";
            this.colIsDeleted.FillWeight = 74.75875F;
            this.colIsDeleted.HeaderText = "Удален";
            this.colIsDeleted.Name = "colIsDeleted";
            this.colIsDeleted.ReadOnly = true;
            this.colIsDeleted.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // FRMDocumentBindingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(819, 412);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMDocumentBindingList";
            this.Text = "Присоединенные документы";
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBlockerUserId;
        private System.Windows.Forms.Label lblChangeUserId;
        private System.Windows.Forms.Panel panel1;
        private TelreDor.UI.Core.Controls.Base.BaseButton btnScan;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluDeletedUserId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluCreationUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLinkedDocumentHeaderInternalName;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colLinkedDocumentHeaderUserName;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colLinkedDocumentHeaderBlockerUserName;
        private UI.Core.Controls.Columns.FileVersionColumn colLastVersion;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsDeleted;
    }
}
