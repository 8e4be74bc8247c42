namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom
{
    partial class FRMDocumentBindingListMultiStereo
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
            this.lblStereotypeId = new System.Windows.Forms.Label();
            this.lblBlockerUserId = new System.Windows.Forms.Label();
            this.lblChangeUserId = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lluStereotypeId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluDeletedUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluCreationUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.colInternalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStereotype = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colDocNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreationDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colUserName = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colBlockerUserName = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colLastVersion = new TelreDor.UI.Core.Controls.Columns.FileVersionColumnMultiStereo();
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
            this.colInternalName,
            this.colStereotype,
            this.colDocNumber,
            this.colCreationDate,
            this.colUserName,
            this.colBlockerUserName,
            this.colLastVersion,
            this.colIsDeleted});
            this.dgvItems.Location = new System.Drawing.Point(1, 121);
            this.dgvItems.Margin = new System.Windows.Forms.Padding(5);
            this.dgvItems.RowTemplate.Height = 24;
            this.dgvItems.Size = new System.Drawing.Size(957, 268);
            // 
            // pnlTop
            // 
            this.pnlTop.Margin = new System.Windows.Forms.Padding(5);
            this.pnlTop.Size = new System.Drawing.Size(957, 58);
            // 
            // lblStereotypeId
            // 
            this.lblStereotypeId.AutoSize = true;
            this.lblStereotypeId.Location = new System.Drawing.Point(3, 9);
            this.lblStereotypeId.Name = "lblStereotypeId";
            this.lblStereotypeId.Size = new System.Drawing.Size(61, 13);
            this.lblStereotypeId.TabIndex = 5;
            this.lblStereotypeId.Text = "Тип файла:";
            // 
            // lblChangeUserId
            // 
            this.lblChangeUserId.AutoSize = true;
            this.lblChangeUserId.Location = new System.Drawing.Point(278, 9);
            this.lblChangeUserId.Name = "lblChangeUserId";
            this.lblChangeUserId.Size = new System.Drawing.Size(97, 13);
            this.lblChangeUserId.TabIndex = 9;
            this.lblChangeUserId.Text = "Автор документа:";
            // 
            // lblBlockerUserId
            // 
            this.lblBlockerUserId.AutoSize = true;
            this.lblBlockerUserId.Location = new System.Drawing.Point(598, 9);
            this.lblBlockerUserId.Name = "lblBlockerUserId";
            this.lblBlockerUserId.Size = new System.Drawing.Size(142, 13);
            this.lblBlockerUserId.TabIndex = 7;
            this.lblBlockerUserId.Text = "Удаливший пользователь:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lluStereotypeId);
            this.panel1.Controls.Add(this.lluDeletedUserId);
            this.panel1.Controls.Add(this.lluCreationUserId);
            this.panel1.Controls.Add(this.lblStereotypeId);
            this.panel1.Controls.Add(this.lblChangeUserId);
            this.panel1.Controls.Add(this.lblBlockerUserId);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(957, 33);
            this.panel1.TabIndex = 10;
            // 
            // lluStereotypeId
            // 
            this.lluStereotypeId.BackColor = System.Drawing.SystemColors.Control;
            this.lluStereotypeId.Location = new System.Drawing.Point(70, 6);
            this.lluStereotypeId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.FileStereotype;
            this.lluStereotypeId.Margin = new System.Windows.Forms.Padding(4);
            this.lluStereotypeId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluStereotypeId.MaxLenght = 32767;
            this.lluStereotypeId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluStereotypeId.Multiline = false;
            this.lluStereotypeId.MustHaveNullableValue = true;
            this.lluStereotypeId.Name = "lluStereotypeId";
            this.lluStereotypeId.SelectedValue = null;
            this.lluStereotypeId.Size = new System.Drawing.Size(200, 20);
            this.lluStereotypeId.TabIndex = 6;
            // 
            // lluCreationUserId
            // 
            this.lluCreationUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluCreationUserId.Location = new System.Drawing.Point(381, 6);
            this.lluCreationUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluCreationUserId.Margin = new System.Windows.Forms.Padding(4);
            this.lluCreationUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluCreationUserId.MaxLenght = 32767;
            this.lluCreationUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluCreationUserId.Multiline = false;
            this.lluCreationUserId.MustHaveNullableValue = true;
            this.lluCreationUserId.Name = "lluCreationUserId";
            this.lluCreationUserId.SelectedValue = null;
            this.lluCreationUserId.Size = new System.Drawing.Size(210, 20);
            this.lluCreationUserId.TabIndex = 10;
            // 
            // lluDeletedUserId
            // 
            this.lluDeletedUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluDeletedUserId.Location = new System.Drawing.Point(746, 6);
            this.lluDeletedUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluDeletedUserId.Margin = new System.Windows.Forms.Padding(4);
            this.lluDeletedUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluDeletedUserId.MaxLenght = 32767;
            this.lluDeletedUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluDeletedUserId.Multiline = false;
            this.lluDeletedUserId.MustHaveNullableValue = true;
            this.lluDeletedUserId.Name = "lluDeletedUserId";
            this.lluDeletedUserId.SelectedValue = null;
            this.lluDeletedUserId.Size = new System.Drawing.Size(205, 20);
            this.lluDeletedUserId.TabIndex = 11;
            // 
            // colInternalName
            // 
            this.colInternalName.DataPropertyName = "FileCaption";
            this.colInternalName.FillWeight = 155.8208F;
            this.colInternalName.HeaderText = " Наименование документа";
            this.colInternalName.MaxInputLength = 255;
            this.colInternalName.Name = "colInternalName";
            this.colInternalName.ReadOnly = true;
            // 
            // colStereotype
            // 
            this.colStereotype.DataPropertyName = "StereoTypeId";
            this.colStereotype.FillWeight = 80F;
            this.colStereotype.GetOnlyMode = false;
            this.colStereotype.HeaderText = "Тип файла";
            this.colStereotype.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.FileStereotype;
            this.colStereotype.Name = "colStereotype";
            this.colStereotype.ReadOnly = true;
            this.colStereotype.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colStereotype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colDocNumber
            // 
            this.colDocNumber.DataPropertyName = "Name";
            this.colDocNumber.FillWeight = 60F;
            this.colDocNumber.HeaderText = "Номер";
            this.colDocNumber.Name = "colDocNumber";
            this.colDocNumber.ReadOnly = true;
            // 
            // colCreationDate
            // 
            this.colCreationDate.DataPropertyName = "CreationDate";
            this.colCreationDate.FillWeight = 60F;
            this.colCreationDate.HeaderText = "Дата создания";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.ReadOnly = true;
            this.colCreationDate.ShowCheckBox = false;
            this.colCreationDate.UseDetailedTime = false;
            this.colCreationDate.UseTime = false;
            // 
            // colUserName
            // 
            this.colUserName.DataPropertyName = "CreationUserId";
            this.colUserName.FillWeight = 49.44186F;
            this.colUserName.GetOnlyMode = false;
            this.colUserName.HeaderText = "Загрузивший пользователь";
            this.colUserName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colUserName.MustHaveNullableValue = true;
            this.colUserName.Name = "colUserName";
            this.colUserName.NullableValueString = "-";
            this.colUserName.ReadOnly = true;
            this.colUserName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colBlockerUserName
            // 
            this.colBlockerUserName.DataPropertyName = "DeletedUserId";
            this.colBlockerUserName.FillWeight = 57.11656F;
            this.colBlockerUserName.GetOnlyMode = false;
            this.colBlockerUserName.HeaderText = "Удаливший пользователь";
            this.colBlockerUserName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colBlockerUserName.MustHaveNullableValue = true;
            this.colBlockerUserName.Name = "colBlockerUserName";
            this.colBlockerUserName.NullableValueString = "-";
            this.colBlockerUserName.ReadOnly = true;
            this.colBlockerUserName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBlockerUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colLastVersion
            // 
            this.colLastVersion.DataPropertyName = "Version";
            this.colLastVersion.FillWeight = 71.95848F;
            this.colLastVersion.HeaderText = "Последняя версия";
            this.colLastVersion.Name = "colLastVersion";
            this.colLastVersion.StereotypeIdPropertyName = "StereoTypeId";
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
            // FRMDocumentBindingListMultiStereo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(959, 412);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(9, 7, 9, 7);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMDocumentBindingListMultiStereo";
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

        private System.Windows.Forms.Label lblStereotypeId;
        private System.Windows.Forms.Label lblBlockerUserId;
        private System.Windows.Forms.Label lblChangeUserId;
        private System.Windows.Forms.Panel panel1;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluStereotypeId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluDeletedUserId;
        private TelreDor.UI.Core.Controls.Base.LightLookUp lluCreationUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInternalName;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colStereotype;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocNumber;
        private UI.Core.Controls.CalendarColumn colCreationDate;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colUserName;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colBlockerUserName;
        private UI.Core.Controls.Columns.FileVersionColumnMultiStereo colLastVersion;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsDeleted;
    }
}
