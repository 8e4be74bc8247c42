namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding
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
            this.lblChangeUserId = new System.Windows.Forms.Label();
            this.lblBlockerUserId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lluChangeUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluBlockerUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.colInternalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChangeUserId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colBlockerUserId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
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
            this.chkShowDeleted.Location = new System.Drawing.Point(400, 17);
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
            this.dataToolbar.EnterOnBasisVisible = false;
            this.dataToolbar.SaveVisible = true;
            this.dataToolbar.Size = new System.Drawing.Size(252, 42);
            // 
            // dgvItems
            // 
            this.dgvItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInternalName,
            this.colCurrentVersion,
            this.colChangeUserId,
            this.colBlockerUserId,
            this.colIsDeleted});
            this.dgvItems.Location = new System.Drawing.Point(1, 114);
            this.dgvItems.Size = new System.Drawing.Size(717, 251);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(717, 51);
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
            // lblBlockerUserId
            // 
            this.lblBlockerUserId.AutoSize = true;
            this.lblBlockerUserId.Location = new System.Drawing.Point(338, 9);
            this.lblBlockerUserId.Name = "lblBlockerUserId";
            this.lblBlockerUserId.Size = new System.Drawing.Size(70, 13);
            this.lblBlockerUserId.TabIndex = 7;
            this.lblBlockerUserId.Text = "Блокировал:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lluBlockerUserId);
            this.panel1.Controls.Add(this.lluChangeUserId);
            this.panel1.Controls.Add(this.lblChangeUserId);
            this.panel1.Controls.Add(this.lblBlockerUserId);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 81);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(717, 33);
            this.panel1.TabIndex = 10;
            // 
            // lluChangeUserId
            // 
            this.lluChangeUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluChangeUserId.Location = new System.Drawing.Point(106, 6);
            this.lluChangeUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluChangeUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluChangeUserId.MaxLenght = 32767;
            this.lluChangeUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluChangeUserId.Multiline = false;
            this.lluChangeUserId.MustHaveNullableValue = true;
            this.lluChangeUserId.Name = "lluChangeUserId";
            this.lluChangeUserId.SelectedValue = null;
            this.lluChangeUserId.Size = new System.Drawing.Size(215, 20);
            this.lluChangeUserId.TabIndex = 10;
            // 
            // lluBlockerUserId
            // 
            this.lluBlockerUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluBlockerUserId.Location = new System.Drawing.Point(414, 6);
            this.lluBlockerUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluBlockerUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluBlockerUserId.MaxLenght = 32767;
            this.lluBlockerUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluBlockerUserId.Multiline = false;
            this.lluBlockerUserId.MustHaveNullableValue = true;
            this.lluBlockerUserId.Name = "lluBlockerUserId";
            this.lluBlockerUserId.SelectedValue = null;
            this.lluBlockerUserId.Size = new System.Drawing.Size(215, 20);
            this.lluBlockerUserId.TabIndex = 11;
            // 
            // colInternalName
            // 
            this.colInternalName.DataPropertyName = "InternalName";
            this.colInternalName.FillWeight = 155F;
            this.colInternalName.HeaderText = "Наименование документа";
            this.colInternalName.Name = "colInternalName";
            this.colInternalName.ReadOnly = true;
            // 
            // colCurrentVersion
            // 
            this.colCurrentVersion.DataPropertyName = "CurrentVersion";
            this.colCurrentVersion.FillWeight = 50F;
            this.colCurrentVersion.HeaderText = "Последняя версия";
            this.colCurrentVersion.Name = "colCurrentVersion";
            this.colCurrentVersion.ReadOnly = true;
            // 
            // colChangeUserId
            // 
            this.colChangeUserId.DataPropertyName = "ChangeUserId";
            this.colChangeUserId.FillWeight = 60F;
            this.colChangeUserId.GetOnlyMode = false;
            this.colChangeUserId.HeaderText = "Автор";
            this.colChangeUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colChangeUserId.MustHaveNullableValue = true;
            this.colChangeUserId.Name = "colChangeUserId";
            this.colChangeUserId.NullableValueString = "-";
            this.colChangeUserId.ReadOnly = true;
            // 
            // colBlockerUserId
            // 
            this.colBlockerUserId.DataPropertyName = "BlockerUserId";
            this.colBlockerUserId.FillWeight = 60F;
            this.colBlockerUserId.GetOnlyMode = false;
            this.colBlockerUserId.HeaderText = "Блокировал";
            this.colBlockerUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colBlockerUserId.MustHaveNullableValue = true;
            this.colBlockerUserId.Name = "colBlockerUserId";
            this.colBlockerUserId.NullableValueString = "-";
            this.colBlockerUserId.ReadOnly = true;
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.DataPropertyName = "IsDeleted";
            this.colIsDeleted.FillWeight = 40F;
            this.colIsDeleted.HeaderText = "Удален";
            this.colIsDeleted.Name = "colIsDeleted";
            this.colIsDeleted.ReadOnly = true;
            // 
            // FRMDocumentBindingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(719, 388);
            this.Controls.Add(this.panel1);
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

        private System.Windows.Forms.Label lblChangeUserId;
        private System.Windows.Forms.Label lblBlockerUserId;
        private System.Windows.Forms.Panel panel1;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluChangeUserId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluBlockerUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInternalName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrentVersion;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colChangeUserId;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colBlockerUserId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsDeleted;
    }
}
