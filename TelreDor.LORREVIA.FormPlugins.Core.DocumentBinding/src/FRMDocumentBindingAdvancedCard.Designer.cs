namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding
{
    partial class FRMDocumentBindingAdvancedCard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UI.Core.Controls.Base.VKTextBox vtbInternalName;
        private System.Windows.Forms.Label lblInternalName;
        private UI.Core.Controls.CoreDataGridView dgvChildDocumentBindingView;
        private UI.Core.Controls.Base.BaseButton btnAddNewVersion;
        private UI.Core.Controls.Base.LightLookUp lluBlockerUserId;
        private UI.Core.Controls.Base.LightLookUp lluChangeUserId;
        private System.Windows.Forms.Label lblChangeUserId;
        private System.Windows.Forms.Label lblBlockerUserId;
        private UI.Core.Controls.DataToolbar dataToolbar1;
        private UI.Core.Controls.Base.VKCheckBox vchkIsDeleted;
        private UI.Core.Controls.Base.BaseButton btnCancel;
        private UI.Core.Controls.Base.BaseButton btnOk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVersion;
        private UI.Core.Controls.CalendarColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumentBindingViewFileName;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colDocumentBindingViewUserName;
        private UI.Core.Controls.LightLookupColumn.LightLookupColumn colDocumentBindingViewBlockerUserName;
        private UI.Core.Controls.Base.BaseButton btnClearCash;
        private System.Windows.Forms.Label label1;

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
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMDocumentBindingAdvancedCard));
            this.vtbInternalName = new TelreDor.UI.Core.Controls.Base.VKTextBox();
            this.lblInternalName = new System.Windows.Forms.Label();
            this.dgvChildDocumentBindingView = new TelreDor.UI.Core.Controls.CoreDataGridView();
            this.colVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new TelreDor.UI.Core.Controls.CalendarColumn();
            this.colDocumentBindingViewFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocumentBindingViewUserName = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colDocumentBindingViewBlockerUserName = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.btnAddNewVersion = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.lluBlockerUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lluChangeUserId = new TelreDor.UI.Core.Controls.Base.LightLookUp();
            this.lblChangeUserId = new System.Windows.Forms.Label();
            this.lblBlockerUserId = new System.Windows.Forms.Label();
            this.dataToolbar1 = new TelreDor.UI.Core.Controls.DataToolbar();
            this.vchkIsDeleted = new TelreDor.UI.Core.Controls.Base.VKCheckBox();
            this.btnCancel = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnOk = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.btnClearCash = new TelreDor.UI.Core.Controls.Base.BaseButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildDocumentBindingView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).BeginInit();
            this.SuspendLayout();
            // 
            // vtbInternalName
            // 
            this.vtbInternalName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbInternalName.BackColor = System.Drawing.Color.White;
            this.vtbInternalName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbInternalName.Location = new System.Drawing.Point(154, 87);
            this.vtbInternalName.MaxLength = 255;
            this.vtbInternalName.Name = "vtbInternalName";
            this.vtbInternalName.Size = new System.Drawing.Size(438, 20);
            this.vtbInternalName.TabIndex = 4;
            // 
            // lblInternalName
            // 
            this.lblInternalName.AutoSize = true;
            this.lblInternalName.Location = new System.Drawing.Point(8, 89);
            this.lblInternalName.Name = "lblInternalName";
            this.lblInternalName.Size = new System.Drawing.Size(143, 13);
            this.lblInternalName.TabIndex = 5;
            this.lblInternalName.Text = "Наименование документа:";
            // 
            // dgvChildDocumentBindingView
            // 
            this.dgvChildDocumentBindingView.AllowUserToAddRows = false;
            this.dgvChildDocumentBindingView.AllowUserToDeleteRows = false;
            this.dgvChildDocumentBindingView.AllowUserToOrderColumns = true;
            this.dgvChildDocumentBindingView.AllowUserToResizeRows = false;
            this.dgvChildDocumentBindingView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChildDocumentBindingView.AutoGenerateColumns = false;
            this.dgvChildDocumentBindingView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChildDocumentBindingView.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvChildDocumentBindingView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvChildDocumentBindingView.Caption = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.DarkGoldenrod;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildDocumentBindingView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChildDocumentBindingView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVersion,
            this.colDate,
            this.colDocumentBindingViewFileName,
            this.colDocumentBindingViewUserName,
            this.colDocumentBindingViewBlockerUserName});
            this.dgvChildDocumentBindingView.DataSourceName = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvChildDocumentBindingView.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChildDocumentBindingView.EnableHeadersVisualStyles = false;
            this.dgvChildDocumentBindingView.Location = new System.Drawing.Point(11, 165);
            this.dgvChildDocumentBindingView.MultiSelect = false;
            this.dgvChildDocumentBindingView.Name = "dgvChildDocumentBindingView";
            this.dgvChildDocumentBindingView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.PapayaWhip;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChildDocumentBindingView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.AliceBlue;
            this.dgvChildDocumentBindingView.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvChildDocumentBindingView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChildDocumentBindingView.Size = new System.Drawing.Size(581, 185);
            this.dgvChildDocumentBindingView.TabIndex = 10;
            // 
            // colVersion
            // 
            this.colVersion.DataPropertyName = "Version";
            this.colVersion.HeaderText = "Версия";
            this.colVersion.Name = "colVersion";
            this.colVersion.ReadOnly = true;
            // 
            // colDate
            // 
            this.colDate.DataPropertyName = "CreationDate";
            this.colDate.HeaderText = "Создан";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.ShowCheckBox = false;
            this.colDate.UseDetailedTime = false;
            this.colDate.UseTime = false;
            // 
            // colDocumentBindingViewFileName
            // 
            this.colDocumentBindingViewFileName.DataPropertyName = "FileName";
            this.colDocumentBindingViewFileName.FillWeight = 105.5838F;
            this.colDocumentBindingViewFileName.HeaderText = "Имя файла";
            this.colDocumentBindingViewFileName.Name = "colDocumentBindingViewFileName";
            this.colDocumentBindingViewFileName.ReadOnly = true;
            // 
            // colDocumentBindingViewUserName
            // 
            this.colDocumentBindingViewUserName.DataPropertyName = "ChangedUserId";
            this.colDocumentBindingViewUserName.FillWeight = 105.5838F;
            this.colDocumentBindingViewUserName.GetOnlyMode = false;
            this.colDocumentBindingViewUserName.HeaderText = "Создал";
            this.colDocumentBindingViewUserName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colDocumentBindingViewUserName.Name = "colDocumentBindingViewUserName";
            this.colDocumentBindingViewUserName.ReadOnly = true;
            this.colDocumentBindingViewUserName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDocumentBindingViewUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colDocumentBindingViewBlockerUserName
            // 
            this.colDocumentBindingViewBlockerUserName.DataPropertyName = "BlockerUserId";
            this.colDocumentBindingViewBlockerUserName.FillWeight = 105.5838F;
            this.colDocumentBindingViewBlockerUserName.GetOnlyMode = false;
            this.colDocumentBindingViewBlockerUserName.HeaderText = "Блокировал";
            this.colDocumentBindingViewBlockerUserName.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.colDocumentBindingViewBlockerUserName.MustHaveNullableValue = true;
            this.colDocumentBindingViewBlockerUserName.Name = "colDocumentBindingViewBlockerUserName";
            this.colDocumentBindingViewBlockerUserName.NullableValueString = "-";
            this.colDocumentBindingViewBlockerUserName.ReadOnly = true;
            this.colDocumentBindingViewBlockerUserName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDocumentBindingViewBlockerUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btnAddNewVersion
            // 
            this.btnAddNewVersion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddNewVersion.BackgroundImage")));
            this.btnAddNewVersion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddNewVersion.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnAddNewVersion.FlatAppearance.BorderSize = 0;
            this.btnAddNewVersion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNewVersion.Location = new System.Drawing.Point(600, 35);
            this.btnAddNewVersion.Name = "btnAddNewVersion";
            this.btnAddNewVersion.Size = new System.Drawing.Size(36, 36);
            this.btnAddNewVersion.TabIndex = 12;
            this.btnAddNewVersion.Text = "add new";
            this.btnAddNewVersion.UseVisualStyleBackColor = true;
            this.btnAddNewVersion.Visible = false;
            // 
            // lluBlockerUserId
            // 
            this.lluBlockerUserId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lluBlockerUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluBlockerUserId.Enabled = false;
            this.lluBlockerUserId.Location = new System.Drawing.Point(154, 139);
            this.lluBlockerUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluBlockerUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluBlockerUserId.MaxLenght = 32767;
            this.lluBlockerUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluBlockerUserId.Multiline = false;
            this.lluBlockerUserId.MustHaveNullableValue = true;
            this.lluBlockerUserId.Name = "lluBlockerUserId";
            this.lluBlockerUserId.NullableValueString = "-";
            this.lluBlockerUserId.SelectedValue = null;
            this.lluBlockerUserId.Size = new System.Drawing.Size(438, 20);
            this.lluBlockerUserId.TabIndex = 17;
            // 
            // lluChangeUserId
            // 
            this.lluChangeUserId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lluChangeUserId.BackColor = System.Drawing.SystemColors.Control;
            this.lluChangeUserId.Enabled = false;
            this.lluChangeUserId.Location = new System.Drawing.Point(154, 113);
            this.lluChangeUserId.LookUpType = TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum.User;
            this.lluChangeUserId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluChangeUserId.MaxLenght = 32767;
            this.lluChangeUserId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluChangeUserId.Multiline = false;
            this.lluChangeUserId.MustHaveNullableValue = true;
            this.lluChangeUserId.Name = "lluChangeUserId";
            this.lluChangeUserId.SelectedValue = null;
            this.lluChangeUserId.Size = new System.Drawing.Size(438, 20);
            this.lluChangeUserId.TabIndex = 16;
            // 
            // lblChangeUserId
            // 
            this.lblChangeUserId.AutoSize = true;
            this.lblChangeUserId.Location = new System.Drawing.Point(8, 117);
            this.lblChangeUserId.Name = "lblChangeUserId";
            this.lblChangeUserId.Size = new System.Drawing.Size(37, 13);
            this.lblChangeUserId.TabIndex = 15;
            this.lblChangeUserId.Text = "Автор";
            // 
            // lblBlockerUserId
            // 
            this.lblBlockerUserId.AutoSize = true;
            this.lblBlockerUserId.Location = new System.Drawing.Point(8, 143);
            this.lblBlockerUserId.Name = "lblBlockerUserId";
            this.lblBlockerUserId.Size = new System.Drawing.Size(68, 13);
            this.lblBlockerUserId.TabIndex = 14;
            this.lblBlockerUserId.Text = "Блокировал";
            // 
            // dataToolbar1
            // 
            this.dataToolbar1.AddEnabled = true;
            this.dataToolbar1.AddVisible = true;
            this.dataToolbar1.AutoSize = true;
            this.dataToolbar1.CopyEnabled = false;
            this.dataToolbar1.CopyVisible = false;
            this.dataToolbar1.DeleteEnabled = false;
            this.dataToolbar1.DeleteVisible = false;
            this.dataToolbar1.DocumentBindingAutoVisibility = false;
            this.dataToolbar1.DocumentBindingEnabled = false;
            this.dataToolbar1.DocumentBindingVisible = false;
            this.dataToolbar1.EditEnabled = true;
            this.dataToolbar1.EditVisible = true;
            this.dataToolbar1.EnterOnBasisVisible = false;
            this.dataToolbar1.Location = new System.Drawing.Point(11, 34);
            this.dataToolbar1.MaximumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.MinimumSize = new System.Drawing.Size(0, 42);
            this.dataToolbar1.Name = "dataToolbar1";
            this.dataToolbar1.RefreshVisible = false;
            this.dataToolbar1.SaveEnabled = false;
            this.dataToolbar1.SaveVisible = false;
            this.dataToolbar1.Size = new System.Drawing.Size(126, 42);
            this.dataToolbar1.TabIndex = 20;
            this.dataToolbar1.UndeleteVisible = false;
            // 
            // vchkIsDeleted
            // 
            this.vchkIsDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vchkIsDeleted.AutoSize = true;
            this.vchkIsDeleted.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkIsDeleted.Enabled = false;
            this.vchkIsDeleted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIsDeleted.Location = new System.Drawing.Point(520, 64);
            this.vchkIsDeleted.Name = "vchkIsDeleted";
            this.vchkIsDeleted.Size = new System.Drawing.Size(61, 17);
            this.vchkIsDeleted.TabIndex = 21;
            this.vchkIsDeleted.Text = "Удалён";
            this.vchkIsDeleted.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(487, 360);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 27);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOk.BackgroundImage")));
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(368, 360);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(94, 27);
            this.btnOk.TabIndex = 22;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClearCash
            // 
            this.btnClearCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearCash.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClearCash.BackgroundImage")));
            this.btnClearCash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClearCash.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnClearCash.FlatAppearance.BorderSize = 0;
            this.btnClearCash.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearCash.Location = new System.Drawing.Point(11, 360);
            this.btnClearCash.Name = "btnClearCash";
            this.btnClearCash.Size = new System.Drawing.Size(94, 27);
            this.btnClearCash.TabIndex = 24;
            this.btnClearCash.Text = "Очистить кэш";
            this.btnClearCash.UseVisualStyleBackColor = true;
            this.btnClearCash.Click += new System.EventHandler(this.btnClearCash_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(179, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(402, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "ВНИМАНИЕ! Не рекомендуется прикрепление файлов объёмом более 30 Мб";
            // 
            // FRMDocumentBindingAdvancedCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(601, 419);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClearCash);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.vchkIsDeleted);
            this.Controls.Add(this.dataToolbar1);
            this.Controls.Add(this.lluBlockerUserId);
            this.Controls.Add(this.lluChangeUserId);
            this.Controls.Add(this.lblChangeUserId);
            this.Controls.Add(this.lblBlockerUserId);
            this.Controls.Add(this.btnAddNewVersion);
            this.Controls.Add(this.vtbInternalName);
            this.Controls.Add(this.dgvChildDocumentBindingView);
            this.Controls.Add(this.lblInternalName);
            this.MaximumSize = new System.Drawing.Size(1680, 1016);
            this.Name = "FRMDocumentBindingAdvancedCard";
            this.Text = "Карточка присоединенного документа";
            this.Controls.SetChildIndex(this.lblInternalName, 0);
            this.Controls.SetChildIndex(this.dgvChildDocumentBindingView, 0);
            this.Controls.SetChildIndex(this.vtbInternalName, 0);
            this.Controls.SetChildIndex(this.btnAddNewVersion, 0);
            this.Controls.SetChildIndex(this.lblBlockerUserId, 0);
            this.Controls.SetChildIndex(this.lblChangeUserId, 0);
            this.Controls.SetChildIndex(this.lluChangeUserId, 0);
            this.Controls.SetChildIndex(this.lluBlockerUserId, 0);
            this.Controls.SetChildIndex(this.dataToolbar1, 0);
            this.Controls.SetChildIndex(this.vchkIsDeleted, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnClearCash, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChildDocumentBindingView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
